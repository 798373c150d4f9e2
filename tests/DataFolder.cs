using SmartDCP.Shared;
using System.IO;
using Xunit;

// The tests share the data folder and the forms' thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SmartDCP.Tests
{
    /// <summary>
    /// Resets the scratch data folder that the runsettings point HOME at, and writes test files in it.
    /// </summary>
    static class DataFolder
    {
        public static void Reset()
        {
            // Guards the real data folder in case HOME was not redirected.
            Assert.StartsWith(Path.GetTempPath(), Test.Directory);
            if (Directory.Exists(Test.Directory))
                Directory.Delete(Test.Directory, true);
            Directory.CreateDirectory(Test.Directory);
        }

        public static void Write(string relativePath, string text)
        {
            var path = Path.Combine(Test.Directory, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }
    }
}
