namespace SmartDCP
{
    partial class SmartDCPForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Data");
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(SmartDCPForm));
            this.statusStrip = new global::System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelFiller = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelVersion = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip = new global::System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.openDataFolderToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.dataFolderToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer = new global::System.Windows.Forms.SplitContainer();
            this.treeView = new global::System.Windows.Forms.TreeView();
            this.imageList = new global::System.Windows.Forms.ImageList(this.components);
            this.tabControl = new global::System.Windows.Forms.TabControl();
            this.tabPageCBRPlot = new global::System.Windows.Forms.TabPage();
            this.tableLayoutPanelCBRPlot = new global::System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanelCBRPlot = new global::System.Windows.Forms.FlowLayoutPanel();
            this.buttonCopyCBRPlot = new global::System.Windows.Forms.Button();
            this.tabPageDeltaPlot = new global::System.Windows.Forms.TabPage();
            this.tableLayoutPanelDeltaPlot = new global::System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanelDeltaPlot = new global::System.Windows.Forms.FlowLayoutPanel();
            this.buttonCopyDeltaPlot = new global::System.Windows.Forms.Button();
            this.tabPageDepthPlot = new global::System.Windows.Forms.TabPage();
            this.tableLayoutPanelDepthPlot = new global::System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanelDepthPlot = new global::System.Windows.Forms.FlowLayoutPanel();
            this.buttonCopyDepthPlot = new global::System.Windows.Forms.Button();
            this.statusStrip.SuspendLayout();
            this.menuStrip.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageCBRPlot.SuspendLayout();
            this.tableLayoutPanelCBRPlot.SuspendLayout();
            this.flowLayoutPanelCBRPlot.SuspendLayout();
            this.tabPageDeltaPlot.SuspendLayout();
            this.tableLayoutPanelDeltaPlot.SuspendLayout();
            this.flowLayoutPanelDeltaPlot.SuspendLayout();
            this.tabPageDepthPlot.SuspendLayout();
            this.tableLayoutPanelDepthPlot.SuspendLayout();
            this.flowLayoutPanelDepthPlot.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel,
            this.toolStripStatusLabelFiller,
            this.toolStripStatusLabelVersion});
            this.statusStrip.Location = new global::System.Drawing.Point(0, 716);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new global::System.Drawing.Size(987, 22);
            this.statusStrip.TabIndex = 0;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new global::System.Drawing.Size(39, 17);
            this.toolStripStatusLabel.Text = "Ready";
            // 
            // toolStripStatusLabelFiller
            // 
            this.toolStripStatusLabelFiller.Name = "toolStripStatusLabelFiller";
            this.toolStripStatusLabelFiller.Size = new global::System.Drawing.Size(902, 17);
            this.toolStripStatusLabelFiller.Spring = true;
            // 
            // toolStripStatusLabelVersion
            // 
            this.toolStripStatusLabelVersion.Name = "toolStripStatusLabelVersion";
            this.toolStripStatusLabelVersion.Size = new global::System.Drawing.Size(0, 17);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem});
            this.menuStrip.Location = new global::System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new global::System.Drawing.Size(987, 24);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.openDataFolderToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new global::System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openDataFolderToolStripMenuItem
            // 
            this.openDataFolderToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.dataFolderToolStripMenuItem});
            this.openDataFolderToolStripMenuItem.Name = "openDataFolderToolStripMenuItem";
            this.openDataFolderToolStripMenuItem.Size = new global::System.Drawing.Size(103, 22);
            this.openDataFolderToolStripMenuItem.Text = "&Open";
            // 
            // dataFolderToolStripMenuItem
            // 
            this.dataFolderToolStripMenuItem.Name = "dataFolderToolStripMenuItem";
            this.dataFolderToolStripMenuItem.Size = new global::System.Drawing.Size(134, 22);
            this.dataFolderToolStripMenuItem.Text = "&Data Folder";
            this.dataFolderToolStripMenuItem.Click += new global::System.EventHandler(this.dataFolderToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new global::System.Drawing.Size(103, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new global::System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new global::System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new global::System.Drawing.Size(113, 22);
            this.refreshToolStripMenuItem.Text = "&Refresh";
            this.refreshToolStripMenuItem.Click += new global::System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new global::System.Drawing.Point(0, 24);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.treeView);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.tabControl);
            this.splitContainer.Size = new global::System.Drawing.Size(987, 692);
            this.splitContainer.SplitterDistance = 232;
            this.splitContainer.TabIndex = 2;
            // 
            // treeView
            // 
            this.treeView.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.treeView.FullRowSelect = true;
            this.treeView.HideSelection = false;
            this.treeView.HotTracking = true;
            this.treeView.ImageIndex = 0;
            this.treeView.ImageList = this.imageList;
            this.treeView.Location = new global::System.Drawing.Point(0, 0);
            this.treeView.Name = "treeView";
            treeNode1.Name = "Data";
            treeNode1.Text = "Data";
            this.treeView.Nodes.AddRange(new global::System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.treeView.SelectedImageIndex = 0;
            this.treeView.ShowNodeToolTips = true;
            this.treeView.Size = new global::System.Drawing.Size(232, 692);
            this.treeView.TabIndex = 0;
            this.treeView.AfterSelect += new global::System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = global::System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Folder");
            this.imageList.Images.SetKeyName(1, "File");
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageCBRPlot);
            this.tabControl.Controls.Add(this.tabPageDeltaPlot);
            this.tabControl.Controls.Add(this.tabPageDepthPlot);
            this.tabControl.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new global::System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new global::System.Drawing.Size(751, 692);
            this.tabControl.TabIndex = 0;
            // 
            // tabPageCBRPlot
            // 
            this.tabPageCBRPlot.Controls.Add(this.tableLayoutPanelCBRPlot);
            this.tabPageCBRPlot.Location = new global::System.Drawing.Point(4, 25);
            this.tabPageCBRPlot.Name = "tabPageCBRPlot";
            this.tabPageCBRPlot.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPageCBRPlot.Size = new global::System.Drawing.Size(743, 663);
            this.tabPageCBRPlot.TabIndex = 1;
            this.tabPageCBRPlot.Text = "CBR Plot";
            this.tabPageCBRPlot.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelCBRPlot
            // 
            this.tableLayoutPanelCBRPlot.ColumnCount = 1;
            this.tableLayoutPanelCBRPlot.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelCBRPlot.Controls.Add(this.flowLayoutPanelCBRPlot, 0, 1);
            this.tableLayoutPanelCBRPlot.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelCBRPlot.Location = new global::System.Drawing.Point(3, 3);
            this.tableLayoutPanelCBRPlot.Name = "tableLayoutPanelCBRPlot";
            this.tableLayoutPanelCBRPlot.RowCount = 2;
            this.tableLayoutPanelCBRPlot.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelCBRPlot.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanelCBRPlot.Size = new global::System.Drawing.Size(737, 657);
            this.tableLayoutPanelCBRPlot.TabIndex = 0;
            // 
            // flowLayoutPanelCBRPlot
            // 
            this.flowLayoutPanelCBRPlot.Controls.Add(this.buttonCopyCBRPlot);
            this.flowLayoutPanelCBRPlot.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelCBRPlot.Location = new global::System.Drawing.Point(3, 617);
            this.flowLayoutPanelCBRPlot.Name = "flowLayoutPanelCBRPlot";
            this.flowLayoutPanelCBRPlot.Size = new global::System.Drawing.Size(731, 37);
            this.flowLayoutPanelCBRPlot.TabIndex = 0;
            // 
            // buttonCopyCBRPlot
            // 
            this.buttonCopyCBRPlot.Location = new global::System.Drawing.Point(3, 3);
            this.buttonCopyCBRPlot.Name = "buttonCopyCBRPlot";
            this.buttonCopyCBRPlot.Size = new global::System.Drawing.Size(99, 34);
            this.buttonCopyCBRPlot.TabIndex = 0;
            this.buttonCopyCBRPlot.Text = "Copy";
            this.buttonCopyCBRPlot.UseVisualStyleBackColor = true;
            this.buttonCopyCBRPlot.Click += new global::System.EventHandler(this.buttonCopyCBRPlot_Click);
            // 
            // tabPageDeltaPlot
            // 
            this.tabPageDeltaPlot.Controls.Add(this.tableLayoutPanelDeltaPlot);
            this.tabPageDeltaPlot.Location = new global::System.Drawing.Point(4, 22);
            this.tabPageDeltaPlot.Name = "tabPageDeltaPlot";
            this.tabPageDeltaPlot.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPageDeltaPlot.Size = new global::System.Drawing.Size(743, 666);
            this.tabPageDeltaPlot.TabIndex = 2;
            this.tabPageDeltaPlot.Text = "Delta Plot";
            this.tabPageDeltaPlot.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelDeltaPlot
            // 
            this.tableLayoutPanelDeltaPlot.ColumnCount = 1;
            this.tableLayoutPanelDeltaPlot.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelDeltaPlot.Controls.Add(this.flowLayoutPanelDeltaPlot, 0, 1);
            this.tableLayoutPanelDeltaPlot.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDeltaPlot.Location = new global::System.Drawing.Point(3, 3);
            this.tableLayoutPanelDeltaPlot.Name = "tableLayoutPanelDeltaPlot";
            this.tableLayoutPanelDeltaPlot.RowCount = 2;
            this.tableLayoutPanelDeltaPlot.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelDeltaPlot.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanelDeltaPlot.Size = new global::System.Drawing.Size(737, 660);
            this.tableLayoutPanelDeltaPlot.TabIndex = 1;
            // 
            // flowLayoutPanelDeltaPlot
            // 
            this.flowLayoutPanelDeltaPlot.Controls.Add(this.buttonCopyDeltaPlot);
            this.flowLayoutPanelDeltaPlot.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelDeltaPlot.Location = new global::System.Drawing.Point(3, 620);
            this.flowLayoutPanelDeltaPlot.Name = "flowLayoutPanelDeltaPlot";
            this.flowLayoutPanelDeltaPlot.Size = new global::System.Drawing.Size(731, 37);
            this.flowLayoutPanelDeltaPlot.TabIndex = 0;
            // 
            // buttonCopyDeltaPlot
            // 
            this.buttonCopyDeltaPlot.Location = new global::System.Drawing.Point(3, 3);
            this.buttonCopyDeltaPlot.Name = "buttonCopyDeltaPlot";
            this.buttonCopyDeltaPlot.Size = new global::System.Drawing.Size(99, 34);
            this.buttonCopyDeltaPlot.TabIndex = 0;
            this.buttonCopyDeltaPlot.Text = "Copy";
            this.buttonCopyDeltaPlot.UseVisualStyleBackColor = true;
            this.buttonCopyDeltaPlot.Click += new global::System.EventHandler(this.buttonCopyDeltaPlot_Click);
            // 
            // tabPageDepthPlot
            // 
            this.tabPageDepthPlot.Controls.Add(this.tableLayoutPanelDepthPlot);
            this.tabPageDepthPlot.Location = new global::System.Drawing.Point(4, 22);
            this.tabPageDepthPlot.Name = "tabPageDepthPlot";
            this.tabPageDepthPlot.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPageDepthPlot.Size = new global::System.Drawing.Size(743, 666);
            this.tabPageDepthPlot.TabIndex = 3;
            this.tabPageDepthPlot.Text = "Depth Plot";
            this.tabPageDepthPlot.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelDepthPlot
            // 
            this.tableLayoutPanelDepthPlot.ColumnCount = 1;
            this.tableLayoutPanelDepthPlot.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelDepthPlot.Controls.Add(this.flowLayoutPanelDepthPlot, 0, 1);
            this.tableLayoutPanelDepthPlot.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDepthPlot.Location = new global::System.Drawing.Point(3, 3);
            this.tableLayoutPanelDepthPlot.Name = "tableLayoutPanelDepthPlot";
            this.tableLayoutPanelDepthPlot.RowCount = 2;
            this.tableLayoutPanelDepthPlot.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelDepthPlot.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanelDepthPlot.Size = new global::System.Drawing.Size(737, 660);
            this.tableLayoutPanelDepthPlot.TabIndex = 1;
            // 
            // flowLayoutPanelDepthPlot
            // 
            this.flowLayoutPanelDepthPlot.Controls.Add(this.buttonCopyDepthPlot);
            this.flowLayoutPanelDepthPlot.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelDepthPlot.Location = new global::System.Drawing.Point(3, 620);
            this.flowLayoutPanelDepthPlot.Name = "flowLayoutPanelDepthPlot";
            this.flowLayoutPanelDepthPlot.Size = new global::System.Drawing.Size(731, 37);
            this.flowLayoutPanelDepthPlot.TabIndex = 0;
            // 
            // buttonCopyDepthPlot
            // 
            this.buttonCopyDepthPlot.Location = new global::System.Drawing.Point(3, 3);
            this.buttonCopyDepthPlot.Name = "buttonCopyDepthPlot";
            this.buttonCopyDepthPlot.Size = new global::System.Drawing.Size(99, 34);
            this.buttonCopyDepthPlot.TabIndex = 0;
            this.buttonCopyDepthPlot.Text = "Copy";
            this.buttonCopyDepthPlot.UseVisualStyleBackColor = true;
            this.buttonCopyDepthPlot.Click += new global::System.EventHandler(this.buttonCopyDepthPlot_Click);
            // 
            // SmartDCPForm
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(987, 738);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Font = new global::System.Drawing.Font("Tahoma", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SmartDCPForm";
            this.SizeGripStyle = global::System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Smart DCP";
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPageCBRPlot.ResumeLayout(false);
            this.tableLayoutPanelCBRPlot.ResumeLayout(false);
            this.flowLayoutPanelCBRPlot.ResumeLayout(false);
            this.tabPageDeltaPlot.ResumeLayout(false);
            this.tableLayoutPanelDeltaPlot.ResumeLayout(false);
            this.flowLayoutPanelDeltaPlot.ResumeLayout(false);
            this.tabPageDepthPlot.ResumeLayout(false);
            this.tableLayoutPanelDepthPlot.ResumeLayout(false);
            this.flowLayoutPanelDepthPlot.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private global::System.Windows.Forms.StatusStrip statusStrip;
        private global::System.Windows.Forms.MenuStrip menuStrip;
        private global::System.Windows.Forms.SplitContainer splitContainer;
        private global::System.Windows.Forms.TreeView treeView;
        private global::System.Windows.Forms.TabControl tabControl;
        private global::System.Windows.Forms.TabPage tabPageCBRPlot;
        private global::System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private global::System.Windows.Forms.ImageList imageList;
        private global::System.Windows.Forms.TabPage tabPageDeltaPlot;
        private global::System.Windows.Forms.TabPage tabPageDepthPlot;
        private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanelCBRPlot;
        private global::System.Windows.Forms.FlowLayoutPanel flowLayoutPanelCBRPlot;
        private global::System.Windows.Forms.Button buttonCopyCBRPlot;
        private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanelDeltaPlot;
        private global::System.Windows.Forms.FlowLayoutPanel flowLayoutPanelDeltaPlot;
        private global::System.Windows.Forms.Button buttonCopyDeltaPlot;
        private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanelDepthPlot;
        private global::System.Windows.Forms.FlowLayoutPanel flowLayoutPanelDepthPlot;
        private global::System.Windows.Forms.Button buttonCopyDepthPlot;
        private global::System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem openDataFolderToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem dataFolderToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelFiller;
        private global::System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelVersion;
    }
}
