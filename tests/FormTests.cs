/*
 * Drives SmartDCPForm through its named controls and menu items, as a user would, over test files
 * written into the scratch data folder. The constructor empties that folder before each test, and
 * each test then writes its files, opens the form and checks the tree of tests, the window title,
 * the three plot models or the clipboard. Open shows the form and processes pending window
 * messages before any check runs. Dispose closes out a form that is still alive, so windows do not
 * pile up from one test to the next.
 */
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using SmartDCP.Shared;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SmartDCP.Tests
{
    public class FormTests : IDisposable
    {
        /// <summary>
        /// A header row and three samples at depths 20, 45 and 75 mm. AssertPlot expects these
        /// depths as the vertical values of every plot, and the file name used with this text gives
        /// the date in the expected window title.
        /// </summary>
        const string Road = "Time (ms), Name, Depth (mm), Delta (mm), CBR (%)\n1000,Road 1,20,20,35.20\n2000,Road 1,45,25,27.10\n3000,Road 1,75,30,21.80\n";

        SmartDCPForm _form;

        public FormTests()
        {
            DataFolder.Reset();
        }

        public void Dispose()
        {
            // _form stays null in a test that never calls Open, and ExitClosesTheWindow has
            // already disposed it.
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
            // The indexer looks the node up by its Name key, not by its text.
            return Find<TreeView>("treeView").Nodes["Data"];
        }

        T Find<T>(string name) where T : Control
        {
            // The true flag searches nested controls too, and Single fails the test unless exactly
            // one control has that name.
            return (T)_form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// PerformClick raises the item's Click event, the same path a mouse click takes.
        /// </summary>
        void Click(string menu, string item)
        {
            ((ToolStripMenuItem)_form.MainMenuStrip.Items[menu]).DropDownItems[item].PerformClick();
        }

        void SelectFirstTest()
        {
            Find<TreeView>("treeView").SelectedNode = DataNode().Nodes[0];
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
            // A row with an empty name and no header row; the Site B check below expects this
            // node's text to be the date taken from the file name.
            DataFolder.Write(Path.Combine("Site B", "20261212093000.csv"), "1000,,30,30,22.00\n");
            // A header with no rows, which loading leaves out, so the Empty folder node has no
            // children.
            DataFolder.Write(Path.Combine("Empty", "notes.csv"), "Time (ms), Name, Depth (mm), Delta (mm), CBR (%)\n");

            Open();

            var data = DataNode();
            // Tests come before folders.
            Assert.Equal("Road 1", data.Nodes[0].Text);
            Assert.IsType<Test>(data.Nodes[0].Tag);
            // The order of the folder nodes is not part of the check, hence the sort.
            Assert.Equal(new[] { "Empty", "Site B" }, Texts(data).Skip(1).OrderBy(t => t));
            var date = new DateTime(2026, 12, 12, 9, 30, 0);
            // The long date and time formats depend on the culture, so the expected text is built
            // the same way rather than written out.
            Assert.Equal(new[] { date.ToLongDateString() + " " + date.ToLongTimeString() }, Texts(Child(data, "Site B")));
            Assert.Empty(Child(data, "Empty").Nodes);
        }

        [Fact]
        public void RefreshListsANewFileOnce()
        {
            DataFolder.Write("20261213101500.csv", Road);
            Open();
            // Written after Open, so only a refresh can list it.
            DataFolder.Write("20261213120000.csv", "1000,Road 2,20,20,35.20\n");

            Click("viewToolStripMenuItem", "refreshToolStripMenuItem");

            // An exact match fails if the refresh adds Road 1 a second time.
            Assert.Equal(new[] { "Road 1", "Road 2" }, Texts(DataNode()).OrderBy(t => t));
        }

        [Fact]
        public void SelectingATestTitlesTheWindowAndPlotsItsSamples()
        {
            DataFolder.Write("20261213101500.csv", Road);
            Open();

            SelectFirstTest();

            var date = new DateTime(2026, 12, 13, 10, 15, 0);
            Assert.Equal("Smart DCP - Road 1 - " + date.ToLongDateString() + " " + date.ToLongTimeString(), _form.Text);
            // The x values are Road's CBR column for the CBR plot, its Delta column for the Delta
            // plot, and the blow numbers 1, 2 and 3 for the depth plot.
            AssertPlot("_cbrPlot", "CBR (%)", new[] { 35.2, 27.1, 21.8 });
            AssertPlot("_deltaPlot", "Delta (mm)", new[] { 20.0, 25, 30 });
            AssertPlot("_depthPlot", "Blow", new[] { 1.0, 2, 3 });
            // Only a caller that asks for it gets the test's name as the title.
            Assert.Equal("Road 1", new PlotBuilder((Test)DataNode().Nodes[0].Tag, PlotType.DepthVsBlow).BuildModel(true).Title);

            // Selecting a folder leaves the test on screen.
            Find<TreeView>("treeView").SelectedNode = DataNode();
            Assert.StartsWith("Smart DCP - Road 1", _form.Text);
        }

        void AssertPlot(string name, string xTitle, double[] x)
        {
            var model = Find<PlotView>(name).Model;
            var points = ((LineSeries)model.Series.Single()).Points;
            Assert.Equal(x, points.Select(p => p.X));
            // Every plot takes its vertical values from the depth column, whatever its horizontal
            // axis shows.
            Assert.Equal(new[] { 20.0, 45, 75 }, points.Select(p => p.Y));
            Assert.Equal(xTitle, model.Axes.Single(a => a.Position == AxisPosition.Bottom).Title);
            var depth = model.Axes.Single(a => a.Position == AxisPosition.Left);
            Assert.Equal("Depth (mm)", depth.Title);
            // A start position above the end position reverses the axis, so 20 mm is drawn above
            // 75 mm.
            Assert.True(depth.StartPosition > depth.EndPosition, "depth grows downwards");
            // The form's plots are built without a title.
            Assert.True(string.IsNullOrEmpty(model.Title));
        }

        // Mono neither reads an image back from its own clipboard (GetImage gives null) nor serves it
        // to other programs, so what can be seen is that an image is there after Copy.
        [Theory]
        [InlineData("tabPageCBRPlot", "buttonCopyCBRPlot")]
        [InlineData("tabPageDeltaPlot", "buttonCopyDeltaPlot")]
        [InlineData("tabPageDepthPlot", "buttonCopyDepthPlot")]
        public void CopyPutsAnImageOnTheClipboard(string page, string button)
        {
            DataFolder.Write("20261213101500.csv", Road);
            Open();
            SelectFirstTest();
            // Selecting the tab and then processing messages lays out the page's plot before it is
            // copied.
            Find<TabControl>("tabControl").SelectedTab = Find<TabPage>(page);
            Application.DoEvents();
            // Clearing first keeps an image left over from an earlier test from passing the check.
            Clipboard.Clear();

            Find<Button>(button).PerformClick();

            Assert.True(Clipboard.ContainsImage());
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            Open();

            Click("fileToolStripMenuItem", "exitToolStripMenuItem");

            // A form shown with Show is disposed when it closes, so IsDisposed tells that Exit
            // closed it.
            Assert.True(_form.IsDisposed);
        }
    }
}
