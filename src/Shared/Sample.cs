/*
 * Holds one CSV row of a test: time, name, depth, delta and CBR.
 */
using System.IO;

namespace SmartDCP.Shared
{
    public class Sample
    {
        public string Path;
        public double Time;
        public string Name;
        public double Depth; //mm
        public double Delta; //mm
        public double CBR;   //%
    }
}
