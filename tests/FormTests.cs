using SmartDCP.Shared;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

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

    public class FormTests : IDisposable
    {
        const string Road = "Time (ms), Name, Depth (mm), Delta (mm), CBR (%)\n1000,Road 1,20,20,35.20\n2000,Road 1,45,25,27.10\n3000,Road 1,75,30,21.80\n";

        SmartDCPForm _form;

        public FormTests()
        {
            DataFolder.Reset();
        }

        public void Dispose()
        {
            if (_form != null && !_form.IsDisposed)
                _form.Dispose();
        }

        void Open()
        {
            // As Program creates it.
            _form = new SmartDCPForm();
            _form.Show();
            Application.DoEvents();
        }

        TreeNode DataNode()
        {
            return ((TreeView)_form.Controls.Find("treeView", true).Single()).Nodes["Data"];
        }

        static string[] Texts(TreeNode node)
        {
            return node.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        static TreeNode Child(TreeNode node, string text)
        {
            return node.Nodes.Cast<TreeNode>().Single(n => n.Text == text);
        }

        [Fact]
        public void OpenListsTheTestsOfTheDataFolder()
        {
            DataFolder.Write("20261213101500.csv", Road);
            DataFolder.Write(Path.Combine("Site B", "20261212093000.csv"), "1000,,30,30,22.00\n");
            DataFolder.Write(Path.Combine("Empty", "notes.csv"), "Time (ms), Name, Depth (mm), Delta (mm), CBR (%)\n");

            Open();

            var data = DataNode();
            // Tests come before folders.
            Assert.Equal("Road 1", data.Nodes[0].Text);
            Assert.IsType<Test>(data.Nodes[0].Tag);
            Assert.Equal(new[] { "Empty", "Site B" }, Texts(data).Skip(1).OrderBy(t => t));
            var date = new DateTime(2026, 12, 12, 9, 30, 0);
            Assert.Equal(new[] { date.ToLongDateString() + " " + date.ToLongTimeString() }, Texts(Child(data, "Site B")));
            Assert.Empty(Child(data, "Empty").Nodes);
        }
    }
}
