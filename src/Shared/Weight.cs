namespace SmartDCP.Shared
{
    /// <summary>
    /// The mass of the DCP's hammer: the standard 8 kg, or the 4.6 kg one for softer ground.
    /// </summary>
    public enum Weight
    {
        EightKg,
        FourPointSixKg,
    }
}
