/*
 * Saves a test as CSV sample rows and reads such files back. Write appends rows to each sample's
 * own Path, and Load turns each parsable line back into a Sample, so both must keep the same
 * column order. LoadAll scans the fixed Directory for these files, and DateTime builds a readable
 * timestamp from the file name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace SmartDCP.Shared
{
    #region Test

    public class Test
    {
        public string Path = string.Empty;

        private string _name = null;
        /// <summary>
        /// A null name reads as empty, which Load relies on when choosing the first non-empty
        /// sample name.
        /// </summary>
        public string Name { get { return _name == null ? string.Empty : _name; } set { _name = value; } }

        public List<Sample> Samples = new List<Sample>();

        public Weight Weight;

        #region Serialization
        /// <summary>
        /// Reads the first 14 characters of the file name as a four-digit year followed by
        /// two-digit month, day, hour, minute and second. Shorter names make Substring throw, and
        /// out-of-range parts make the DateTime constructor throw. Both cases are caught and return
        /// the raw file name.
        /// </summary>
        public string DateTime
        {
            get
            {
                var name = System.IO.Path.GetFileName(Path);
                try
                {
                    int year, month, day, hour, minute, second;
                    if (!string.IsNullOrEmpty(name) &&
                        int.TryParse(name.Substring(0, 4), out year) &&
                        int.TryParse(name.Substring(4, 2), out month) &&
                        int.TryParse(name.Substring(6, 2), out day) &&
                        int.TryParse(name.Substring(8, 2), out hour) &&
                        int.TryParse(name.Substring(10, 2), out minute) &&
                        int.TryParse(name.Substring(12, 2), out second)
                       )
                    {
                        var datetime = new System.DateTime(year, month, day, hour, minute, second);
                        return string.Format("{0} {1}", datetime.ToLongDateString(), datetime.ToLongTimeString());
                    }
                }
                catch (Exception)
                { }
                return name;
            }
        }

        public static string Directory
        {
            get
            {
                return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "SmartDCP");
            }
        }

        /// <summary>
        /// Appends rather than overwrites, so each call adds another header line. An empty list
        /// writes nothing.
        /// </summary>
        public static void Write(IReadOnlyList<Sample> samples)
        {
            if (samples.Count > 0)
            {
                // Only the first sample's file gets the header, while each row goes to its own
                // sample's Path.
                File.AppendAllText(samples[0].Path, "Time (ms), Name, Depth (mm), Delta (mm), CBR (%)\n");
                foreach (var sample in samples)
                {
                    var name = sample.Name == null ? string.Empty : sample.Name;
                    // Time, Depth and Delta are truncated, so 12.7 is written as 12. CBR keeps two
                    // decimals. Commas in the name become underscores so that Load's Split still
                    // finds five fields.
                    File.AppendAllText(sample.Path, string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3},{4:F2}\n", (long)sample.Time, name.Replace(",", "_"), (long)sample.Depth, (long)sample.Delta, sample.CBR));
                }
            }
        }

        public static List<Test> LoadAll()
        {
            var tests = new List<Test>();
            if (!System.IO.Directory.Exists(Directory))
                System.IO.Directory.CreateDirectory(Directory);
            var paths = System.IO.Directory.GetFiles(Directory, "*.csv", SearchOption.TopDirectoryOnly);
            if (paths != null)
                foreach (var path in paths)
                {
                    var test = Load(path);
                    // Missing files and files with no parsable rows are left out.
                    if (test != null && test.Samples.Count > 0)
                        tests.Add(test);
                }
            return tests;
        }

        public static Test Load(string path)
        {
            Test test = null;
            // Returns null for an empty or missing path, but a Test with no samples when no line
            // parses.
            if (!string.IsNullOrEmpty(path) && File.Exists(path))
            {
                test = new Test { Path = path };
                var lines = File.ReadAllLines(path);
                if (lines != null)
                    foreach (var line in lines)
                    {
                        var items = line.Split(',');
                        if (items.Length >= 5)
                        {
                            var sample = new Sample();
                            sample.Path = path;
                            // The header line fails here because its first field is text. A row
                            // that fails any of the four numbers is dropped whole.
                            if (double.TryParse(items[0], NumberStyles.Float, CultureInfo.InvariantCulture, out sample.Time) &&
                                double.TryParse(items[2], NumberStyles.Float, CultureInfo.InvariantCulture, out sample.Depth) &&
                                double.TryParse(items[3], NumberStyles.Float, CultureInfo.InvariantCulture, out sample.Delta) &&
                                double.TryParse(items[4], NumberStyles.Float, CultureInfo.InvariantCulture, out sample.CBR)
                                )
                            {
                                var name = items[1].Trim();
                                sample.Name = name;
                                // The test takes the first non-empty trimmed sample name in file
                                // order.
                                if (string.IsNullOrEmpty(test.Name) && !string.IsNullOrEmpty(name))
                                    test.Name = name;
                                test.Samples.Add(sample);
                            }
                        }
                    }
            }
            return test;
        }
        #endregion
    }
    #endregion
}
