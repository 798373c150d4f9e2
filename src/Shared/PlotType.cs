namespace SmartDCP.Shared
{
    /// <summary>
    /// What a plot draws along its horizontal axis against depth.
    /// </summary>
    public enum PlotType
    {
        DepthVsCbr,
        DepthVsDelta,
        DepthVsBlow,
    }
}
