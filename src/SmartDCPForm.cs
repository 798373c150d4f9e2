/*
 * Builds the main window that lists saved tests and plots the selected one. The constructor
 * creates three OxyPlot views and puts each into one of the designer's tab pages. On Load and on
 * View > Refresh, Refresh scans Test.Directory and its subfolders for CSV files, loads each with
 * Test.Load, and adds a tree node that carries the Test in its Tag. Selecting such a node rebuilds
 * all three plot models through PlotBuilder. Each Copy button renders its plot to a bitmap on the
 * clipboard, and every handler reports exceptions in a message box.
 */
using SmartDCP.Shared;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace SmartDCP
{
    public partial class SmartDCPForm : Form
    {
        List<Test> _tests = new List<Test>();
        /// <summary>
        /// Null until the constructor runs; the Update*Plot methods swap their Model on each
        /// selection.
        /// </summary>
        OxyPlot.WindowsForms.PlotView _cbrPlot;
        OxyPlot.WindowsForms.PlotView _deltaPlot;
        OxyPlot.WindowsForms.PlotView _depthPlot;

        public SmartDCPForm()
        {
            // Must come first, because the table layout panels that receive the plot views are
            // created here.
            InitializeComponent();

            // Load
            Load += (s, e) =>
            {
                try
                {
                    // Runs the directory scan when the form loads rather than in the constructor,
                    // with its own catch, so a scan failure shows a message but the window still
                    // opens.
                    Refresh();
                }
                catch (Exception ex) { ShowException(ex); }
            };

            try
            {
                // Version
                try
                {
                    toolStripStatusLabelVersion.Text = string.Format("{0}.{1}.{2}", Assembly.GetExecutingAssembly().GetName().Version.Major,
                        Assembly.GetExecutingAssembly().GetName().Version.Minor, Assembly.GetExecutingAssembly().GetName().Version.Revision);
                }
                catch (Exception) { }

                // Plots
                _cbrPlot = new OxyPlot.WindowsForms.PlotView()
                {
                    BackColor = Color.White,
                    Dock = DockStyle.Fill,
                    Location = new System.Drawing.Point(0, 0),
                    Name = "_cbrPlot",
                    PanCursor = Cursors.Hand,
                    Size = new Size(500, 500),
                    TabIndex = 0,
                    Text = "_cbrPlot",
                    ZoomHorizontalCursor = Cursors.SizeWE,
                    ZoomRectangleCursor = Cursors.SizeNWSE,
                    ZoomVerticalCursor = Cursors.SizeNS,
                };
                // No cell is given, so the table places the view in the first free cell. That is
                // row 0, the 50% row, because the Copy panel already sits at column 0, row 1 (43
                // px).
                tableLayoutPanelCBRPlot.Controls.Add(_cbrPlot);

                _deltaPlot = new OxyPlot.WindowsForms.PlotView()
                {
                    BackColor = Color.White,
                    Dock = DockStyle.Fill,
                    Location = new System.Drawing.Point(0, 0),
                    Name = "_deltaPlot",
                    PanCursor = Cursors.Hand,
                    Size = new Size(500, 500),
                    TabIndex = 0,
                    Text = "_deltaPlot",
                    ZoomHorizontalCursor = Cursors.SizeWE,
                    ZoomRectangleCursor = Cursors.SizeNWSE,
                    ZoomVerticalCursor = Cursors.SizeNS,
                };
                tableLayoutPanelDeltaPlot.Controls.Add(_deltaPlot);

                _depthPlot = new OxyPlot.WindowsForms.PlotView()
                {
                    BackColor = Color.White,
                    Dock = DockStyle.Fill,
                    Location = new System.Drawing.Point(0, 0),
                    Name = "_depthPlot",
                    PanCursor = Cursors.Hand,
                    Size = new Size(500, 500),
                    TabIndex = 0,
                    Text = "_depthPlot",
                    ZoomHorizontalCursor = Cursors.SizeWE,
                    ZoomRectangleCursor = Cursors.SizeNWSE,
                    ZoomVerticalCursor = Cursors.SizeNS,
                };
                tableLayoutPanelDepthPlot.Controls.Add(_depthPlot);
            }
            catch (Exception ex) { ShowException(ex); }
        }

        /// <summary>
        /// Calls named Refresh inside this class bind to this method, not Control.Refresh.
        /// </summary>
        void Refresh()
        {
            // Creating the folder up front keeps the GetFiles and GetDirectories calls below from
            // throwing on a first run.
            if (!Directory.Exists(Test.Directory))
            {
                Directory.CreateDirectory(Test.Directory);
            }

            try
            {
                // Paired with EndUpdate in the finally block, so tree redrawing resumes even when
                // loading a file throws partway through.
                treeView.BeginUpdate();

                // Looks up only the top-level "Data" node created by the designer. If it is
                // missing, nothing is listed, but ExpandAll still runs.
                TreeNode[] dataNodes = treeView.Nodes.Find("Data", false);
                if (dataNodes.Length > 0)
                {
                    TreeNode node = dataNodes[0];
                    node.ToolTipText = Test.Directory;
                    node.SelectedImageIndex = 0;
                    node.ImageIndex = 0;
                    // Clearing first keeps repeated refreshes from adding duplicate children.
                    node.Nodes.Clear();
                    RefreshDirectoryIterator(Test.Directory, node);
                }
                treeView.ExpandAll();
            }
            finally
            {
                treeView.EndUpdate();
            }
        }

        /// <summary>
        /// Adds, depth first, one node per loadable test file in this folder, then one node per
        /// subfolder, recursing into each. Within a folder, tests come before subfolders, and empty
        /// subfolders still get a node.
        /// </summary>
        void RefreshDirectoryIterator(string directory, TreeNode directoryNode)
        {
            string[] files = Directory.GetFiles(directory, "*.csv", SearchOption.TopDirectoryOnly);
            if (files != null)
            {
                foreach (string file in files)
                {
                    Test test = Test.Load(file);
                    // A null result or a test with no samples gets no node, so such files are
                    // skipped without any message.
                    if (test != null && test.Samples.Count > 0)
                    {
                        // Add Node
                        TreeNode tn = directoryNode.Nodes.Add(GetTestName(test));
                        tn.ToolTipText = test.DateTime;
                        // Index 1 is the "File" image and index 0 the "Folder" image, as keyed in
                        // the image list.
                        tn.SelectedImageIndex = 1;
                        tn.ImageIndex = 1;
                        // treeView_AfterSelect uses this Tag to tell test nodes from folder nodes.
                        tn.Tag = test;
                    }
                }
            }

            string[] directories = Directory.GetDirectories(directory, "*", SearchOption.TopDirectoryOnly);
            if (directories != null)
            {
                foreach (string dir in directories)
                {
                    string name = new DirectoryInfo(dir).Name;
                    TreeNode tn = directoryNode.Nodes.Add(name);
                    tn.ToolTipText = dir;
                    tn.SelectedImageIndex = 0;
                    tn.ImageIndex = 0;
                    RefreshDirectoryIterator(dir, tn);
                }
            }
        }

        void UpdateCBRPlot(Test test)
        {
            PlotBuilder modelBuilder = new PlotBuilder(test, PlotType.DepthVsCbr);
            // A new builder and model are made on every selection, replacing the view's previous
            // model.
            _cbrPlot.Model = modelBuilder.BuildModel(false);
        }

        void UpdateDeltaPlot(Test test)
        {
            PlotBuilder modelBuilder = new PlotBuilder(test, PlotType.DepthVsDelta);
            _deltaPlot.Model = modelBuilder.BuildModel(false);
        }

        void UpdateDepthPlot(Test test)
        {
            PlotBuilder modelBuilder = new PlotBuilder(test, PlotType.DepthVsBlow);
            _depthPlot.Model = modelBuilder.BuildModel(false);
        }

        /// <summary>
        /// Prefers Name and falls back to DateTime when Name is null or empty, so an unnamed test
        /// is listed by its date text.
        /// </summary>
        string GetTestName(Test test)
        {
            string name = test.DateTime;
            if (!string.IsNullOrEmpty(test.Name))
            {
                name = test.Name;
            }
            return name;
        }

        void ShowException(Exception ex)
        {
            // Only the message is shown; the exception type and stack trace are dropped.
            MessageBox.Show(ex.Message, "Smart DCP", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Close
                Close();
            }
            catch (Exception ex) { ShowException(ex); }
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Folder nodes and the root have no Test in Tag, so selecting them leaves the
                // title and plots showing the last test.
                if (e.Node.Tag is Test)
                {
                    Test t = e.Node.Tag as Test;
                    // Unlike GetTestName, this uses Name directly, so an unnamed test gives "Smart
                    // DCP -  - " followed by its date.
                    Text = "Smart DCP - " + t.Name + " - " + t.DateTime;
                    UpdateCBRPlot(t);
                    UpdateDeltaPlot(t);
                    UpdateDepthPlot(t);
                }
            }
            catch (Exception ex) { ShowException(ex); }
        }

        private void buttonCopyCBRPlot_Click(object sender, EventArgs e)
        {
            try
            {
                // The bitmap matches the control's current size, so the copied image matches the
                // plot as it appears on screen.
                var bmp = new Bitmap(_cbrPlot.Width, _cbrPlot.Height);
                _cbrPlot.DrawToBitmap(bmp, _cbrPlot.ClientRectangle);
                Clipboard.SetImage(bmp);
            }
            catch (Exception ex) { ShowException(ex); }
        }

        private void buttonCopyDeltaPlot_Click(object sender, EventArgs e)
        {
            try
            {
                // Same capture as the CBR copy, applied to the delta plot.
                var bmp = new Bitmap(_deltaPlot.Width, _deltaPlot.Height);
                _deltaPlot.DrawToBitmap(bmp, _deltaPlot.ClientRectangle);
                Clipboard.SetImage(bmp);
            }
            catch (Exception ex) { ShowException(ex); }
        }

        private void buttonCopyDepthPlot_Click(object sender, EventArgs e)
        {
            try
            {
                // Same capture as the CBR copy, applied to the depth plot.
                var bmp = new Bitmap(_depthPlot.Width, _depthPlot.Height);
                _depthPlot.DrawToBitmap(bmp, _depthPlot.ClientRectangle);
                Clipboard.SetImage(bmp);
            }
            catch (Exception ex) { ShowException(ex); }
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Refresh
                Refresh();
            }
            catch (Exception ex) { ShowException(ex); }
        }

        private void dataFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Directory.Exists(Test.Directory))
                {
                    // Ensures the folder exists before handing its path to Process.Start, which
                    // opens it through the shell.
                    Directory.CreateDirectory(Test.Directory);
                }

                // Open
                System.Diagnostics.Process.Start(Test.Directory);
            }
            catch (Exception ex) { ShowException(ex); }
        }
    }
}
