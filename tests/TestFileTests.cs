/*
 * Checks Test's file format against the scratch data folder, which the constructor empties before
 * each test. Writing appends a header and one row per sample to the file named in the samples'
 * Path, loading reads the rows back into a Test, and a file name of date and time digits gives the
 * test's date text.
 */
using SmartDCP.Shared;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using Xunit;

namespace SmartDCP.Tests
{
    public class TestFileTests
    {
        public TestFileTests()
        {
            DataFolder.Reset();
        }

        [Fact]
        public void WriteThenLoadRoundTripsTheRowsAndAppends()
        {
            var path = Path.Combine(Test.Directory, "20261213101500.csv");
            // The values show how Write rounds: 1000.9, 20.7 and 5.5 become 1000, 20 and 5, CBR
            // 35.456 becomes 35.46, and the comma in the name becomes an underscore so that it
            // cannot split the row.
            var samples = new List<Sample> { new Sample { Path = path, Time = 1000.9, Name = "Road, 1", Depth = 20.7, Delta = 5.5, CBR = 35.456 } };

            Test.Write(samples);
            Test.Write(samples);
            // An empty list writes nothing, not even a header.
            Test.Write(new List<Sample>());

            const string header = "Time (ms), Name, Depth (mm), Delta (mm), CBR (%)";
            Assert.Equal(new[] { header, "1000,Road_ 1,20,5,35.46", header, "1000,Road_ 1,20,5,35.46" }, File.ReadAllLines(path));
            var test = Test.Load(path);
            Assert.Equal("Road_ 1", test.Name);
            // Two samples from four lines: the header rows are skipped.
            Assert.Equal(2, test.Samples.Count);
            var sample = test.Samples[1];
            Assert.Equal(new[] { 1000, 20, 5, 35.46 }, new[] { sample.Time, sample.Depth, sample.Delta, sample.CBR });
            Assert.Equal(path, sample.Path);

            // A culture with a decimal comma writes and reads the same rows.
            var culture = Thread.CurrentThread.CurrentCulture;
            // German formats numbers with a decimal comma, which would clash with the comma
            // between fields.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Test.Write(samples);
                Assert.Equal("1000,Road_ 1,20,5,35.46", File.ReadAllLines(path)[5]);
                Assert.Equal(35.46, Test.Load(path).Samples[2].CBR);
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }

            // Loading a missing file or an empty path gives null.
            Assert.Null(Test.Load(Path.Combine(Test.Directory, "missing.csv")));
            Assert.Null(Test.Load(""));
        }

        [Fact]
        public void LoadAllCreatesTheDataFolderAndLeavesOutFilesWithNoRows()
        {
            // LoadAll must create the data folder when it is absent.
            Directory.Delete(Test.Directory, true);
            Assert.Empty(Test.LoadAll());
            Assert.True(Directory.Exists(Test.Directory));

            // A row with no header still loads, while notes.csv holds only a header and is left
            // out.
            DataFolder.Write("20261213101500.csv", "1000,Road 1,20,20,35.20\n");
            DataFolder.Write("notes.csv", "Time (ms), Name, Depth (mm), Delta (mm), CBR (%)\n");

            Assert.Equal("Road 1", Assert.Single(Test.LoadAll()).Name);
        }

        [Fact]
        public void DateTimeReadsTheFileNameOrFallsBackToIt()
        {
            var date = new DateTime(2026, 12, 13, 10, 15, 0);
            Assert.Equal(date.ToLongDateString() + " " + date.ToLongTimeString(), new Test { Path = "/data/20261213101500.csv" }.DateTime);
            // Too few digits to read as a date, so the text is the file name.
            Assert.Equal("2026.csv", new Test { Path = "/data/2026.csv" }.DateTime);
            // Month 13 is not a valid date, so this also falls back to the file name.
            Assert.Equal("20261313101500.csv", new Test { Path = "/data/20261313101500.csv" }.DateTime);
        }
    }
}
