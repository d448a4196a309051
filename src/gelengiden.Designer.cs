using Telerik.WinControls.UI;
namespace valdevo
{
    partial class gelengiden
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.RadTreeNode radTreeNode1 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode2 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode3 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode4 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode5 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode6 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode7 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode8 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode9 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode10 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode11 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode12 = new Telerik.WinControls.UI.RadTreeNode();
            this.radPanel2 = new Telerik.WinControls.UI.RadPanel();
            this.radTextBox1 = new Telerik.WinControls.UI.RadTextBox();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radSplitContainer1 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel1 = new Telerik.WinControls.UI.SplitPanel();
            this.splitPanel2 = new Telerik.WinControls.UI.SplitPanel();
            this.radPageView1 = new Telerik.WinControls.UI.RadPageView();
            this.mesajpage = new Telerik.WinControls.UI.RadPageViewPage();
            this.radTreeView1 = new Telerik.WinControls.UI.RadTreeView();
            this.teklifpage = new Telerik.WinControls.UI.RadPageViewPage();
            this.radTreeView3 = new Telerik.WinControls.UI.RadTreeView();
            this.notpage = new Telerik.WinControls.UI.RadPageViewPage();
            this.radTreeView2 = new Telerik.WinControls.UI.RadTreeView();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.silToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mesajGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.silToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip5 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip6 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip7 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).BeginInit();
            this.radPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).BeginInit();
            this.radPageView1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).BeginInit();
            this.mesajpage.SuspendLayout();
            this.teklifpage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView3)).BeginInit();
            this.notpage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView2)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.contextMenuStrip4.SuspendLayout();
            this.contextMenuStrip5.SuspendLayout();
            this.contextMenuStrip6.SuspendLayout();
            this.contextMenuStrip7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radPanel2
            // 
            this.radPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.radPanel2.Controls.Add(this.radTextBox1);
            this.radPanel2.Controls.Add(this.radPanel1);
            this.radPanel2.Controls.Add(this.radGridView1);
            this.radPanel2.Controls.Add(this.radButton1);
            this.radPanel2.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Bold);
            this.radPanel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.radPanel2.Location = new System.Drawing.Point(211, 12);
            this.radPanel2.Name = "radPanel2";
            this.radPanel2.RootElement.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.radPanel2.Size = new System.Drawing.Size(653, 518);
            this.radPanel2.TabIndex = 6;
            this.radPanel2.Text = "--";
            ((Telerik.WinControls.UI.RadPanelElement)(this.radPanel2.GetChildAt(0))).TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            // 
            // radTextBox1
            // 
            this.radTextBox1.Location = new System.Drawing.Point(20, 328);
            this.radTextBox1.Multiline = true;
            this.radTextBox1.Name = "radTextBox1";
            this.radTextBox1.ReadOnly = true;
            this.radTextBox1.RootElement.StretchVertically = true;
            this.radTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.radTextBox1.Size = new System.Drawing.Size(612, 175);
            this.radTextBox1.TabIndex = 5;
            this.radTextBox1.TabStop = false;
            // 
            // radPanel1
            // 
            this.radPanel1.Location = new System.Drawing.Point(20, 282);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(612, 40);
            this.radPanel1.TabIndex = 4;
            // 
            // radGridView1
            // 
            this.radGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.radGridView1.Location = new System.Drawing.Point(20, 66);
            this.radGridView1.MasterTemplate.AllowAddNewRow = false;
            this.radGridView1.MasterTemplate.AllowCellContextMenu = false;
            this.radGridView1.MasterTemplate.AllowColumnChooser = false;
            this.radGridView1.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.radGridView1.MasterTemplate.AllowColumnReorder = false;
            this.radGridView1.MasterTemplate.AllowDeleteRow = false;
            this.radGridView1.MasterTemplate.AllowEditRow = false;
            this.radGridView1.MasterTemplate.AllowRowResize = false;
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.radGridView1.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.radGridView1.Size = new System.Drawing.Size(612, 210);
            this.radGridView1.TabIndex = 0;
            this.radGridView1.Text = "radGridView1";
            this.radGridView1.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.radGridView1_RowFormatting);
            this.radGridView1.CurrentRowChanged += new Telerik.WinControls.UI.CurrentRowChangedEventHandler(this.radGridView1_CurrentRowChanged);
            this.radGridView1.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridView1_CellClick);
            this.radGridView1.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridView1_CellDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(94, 48);
            this.contextMenuStrip1.Text = "Mesaj";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::valdevo.Resource1.reply;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(93, 22);
            this.toolStripMenuItem1.Text = "--";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = global::valdevo.Resource1.delete;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(93, 22);
            this.toolStripMenuItem2.Text = "--";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // radButton1
            // 
            this.radButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radButton1.Image = global::valdevo.Resource1.refresh;
            this.radButton1.Location = new System.Drawing.Point(20, 31);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(85, 29);
            this.radButton1.TabIndex = 1;
            this.radButton1.Tag = "refresh";
            this.radButton1.Text = "--";
            this.radButton1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.radButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Controls.Add(this.splitPanel1);
            this.radSplitContainer1.Controls.Add(this.splitPanel2);
            this.radSplitContainer1.Location = new System.Drawing.Point(932, 313);
            this.radSplitContainer1.Name = "radSplitContainer1";
            this.radSplitContainer1.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radSplitContainer1.Size = new System.Drawing.Size(278, 127);
            this.radSplitContainer1.TabIndex = 7;
            this.radSplitContainer1.TabStop = false;
            this.radSplitContainer1.Text = "radSplitContainer1";
            // 
            // splitPanel1
            // 
            this.splitPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.splitPanel1.Location = new System.Drawing.Point(0, 0);
            this.splitPanel1.Name = "splitPanel1";
            this.splitPanel1.RootElement.MinSize = new System.Drawing.Size(25, 25);
            // 
            // 
            // 
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.2751678F, 0F);
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(-236, 0);
            this.splitPanel1.Size = new System.Drawing.Size(62, 127);
            this.splitPanel1.TabIndex = 0;
            this.splitPanel1.TabStop = false;
            this.splitPanel1.Text = "splitPanel1";
            // 
            // splitPanel2
            // 
            this.splitPanel2.Location = new System.Drawing.Point(65, 0);
            this.splitPanel2.Name = "splitPanel2";
            this.splitPanel2.RootElement.MinSize = new System.Drawing.Size(25, 25);
            // 
            // 
            // 
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0.2751678F, 0F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(236, 0);
            this.splitPanel2.Size = new System.Drawing.Size(213, 127);
            this.splitPanel2.TabIndex = 1;
            this.splitPanel2.TabStop = false;
            this.splitPanel2.Text = "splitPanel2";
            // 
            // radPageView1
            // 
            this.radPageView1.Controls.Add(this.mesajpage);
            this.radPageView1.Controls.Add(this.teklifpage);
            this.radPageView1.Controls.Add(this.notpage);
            this.radPageView1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radPageView1.Location = new System.Drawing.Point(12, 12);
            this.radPageView1.Name = "radPageView1";
            this.radPageView1.SelectedPage = this.notpage;
            this.radPageView1.Size = new System.Drawing.Size(193, 297);
            this.radPageView1.TabIndex = 0;
            this.radPageView1.ViewMode = Telerik.WinControls.UI.PageViewMode.Explorer;
            this.radPageView1.SelectedPageChanged += new System.EventHandler(this.radPageView1_SelectedPageChanged);
            // 
            // mesajpage
            // 
            this.mesajpage.Controls.Add(this.radTreeView1);
            this.mesajpage.Image = global::valdevo.Resource1.message1;
            this.mesajpage.Location = new System.Drawing.Point(5, 31);
            this.mesajpage.Name = "mesajpage";
            this.mesajpage.Size = new System.Drawing.Size(183, 124);
            this.mesajpage.Text = "Mesaj Kutusu";
            // 
            // radTreeView1
            // 
            this.radTreeView1.BackColor = System.Drawing.SystemColors.Window;
            this.radTreeView1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radTreeView1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.radTreeView1.ForeColor = System.Drawing.Color.Black;
            this.radTreeView1.Location = new System.Drawing.Point(0, 0);
            this.radTreeView1.Name = "radTreeView1";
            radTreeNode1.Expanded = true;
            radTreeNode2.Image = global::valdevo.Resource1.message1;
            radTreeNode2.Name = "gelen";
            radTreeNode2.Text = "--";
            radTreeNode3.Image = global::valdevo.Resource1.message2;
            radTreeNode3.Name = "giden";
            radTreeNode3.Text = "--";
            radTreeNode4.Image = global::valdevo.Resource1.message3;
            radTreeNode4.Name = "yaz";
            radTreeNode4.Text = "--";
            radTreeNode5.Image = global::valdevo.Resource1.bin;
            radTreeNode5.Name = "sil";
            radTreeNode5.Text = "--";
            radTreeNode1.Image = global::valdevo.Resource1.message1;
            radTreeNode1.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode2,
            radTreeNode3,
            radTreeNode4,
            radTreeNode5});
            radTreeNode1.Text = "--";
            this.radTreeView1.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode1});
            this.radTreeView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.radTreeView1.RootElement.ForeColor = System.Drawing.Color.Black;
            this.radTreeView1.Size = new System.Drawing.Size(183, 124);
            this.radTreeView1.TabIndex = 0;
            this.radTreeView1.Text = "radTreeView1";
            this.radTreeView1.SelectedNodeChanged += new Telerik.WinControls.UI.RadTreeView.RadTreeViewEventHandler(this.radTreeView1_SelectedNodeChanged);
            // 
            // teklifpage
            // 
            this.teklifpage.Controls.Add(this.radTreeView3);
            this.teklifpage.Image = global::valdevo.Resource1.money1;
            this.teklifpage.Location = new System.Drawing.Point(5, 31);
            this.teklifpage.Name = "teklifpage";
            this.teklifpage.Size = new System.Drawing.Size(183, 124);
            this.teklifpage.Text = "Teklifler";
            // 
            // radTreeView3
            // 
            this.radTreeView3.BackColor = System.Drawing.SystemColors.Window;
            this.radTreeView3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radTreeView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radTreeView3.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.radTreeView3.ForeColor = System.Drawing.Color.Black;
            this.radTreeView3.Location = new System.Drawing.Point(0, 0);
            this.radTreeView3.Name = "radTreeView3";
            radTreeNode6.Expanded = true;
            radTreeNode7.Image = global::valdevo.Resource1.money1;
            radTreeNode7.Name = "gelen";
            radTreeNode7.Text = "--";
            radTreeNode8.Image = global::valdevo.Resource1.money1;
            radTreeNode8.Name = "giden";
            radTreeNode8.Text = "--";
            radTreeNode6.Image = global::valdevo.Resource1.money1;
            radTreeNode6.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode7,
            radTreeNode8});
            radTreeNode6.Text = "--";
            this.radTreeView3.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode6});
            this.radTreeView3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.radTreeView3.RootElement.ForeColor = System.Drawing.Color.Black;
            this.radTreeView3.Size = new System.Drawing.Size(183, 124);
            this.radTreeView3.TabIndex = 0;
            this.radTreeView3.Text = "radTreeView3";
            this.radTreeView3.SelectedNodeChanged += new Telerik.WinControls.UI.RadTreeView.RadTreeViewEventHandler(this.radTreeView3_SelectedNodeChanged);
            // 
            // notpage
            // 
            this.notpage.Controls.Add(this.radTreeView2);
            this.notpage.Image = global::valdevo.Resource1.note1;
            this.notpage.Location = new System.Drawing.Point(5, 31);
            this.notpage.Name = "notpage";
            this.notpage.Size = new System.Drawing.Size(183, 124);
            this.notpage.Text = "Notlar ";
            // 
            // radTreeView2
            // 
            this.radTreeView2.BackColor = System.Drawing.SystemColors.Window;
            this.radTreeView2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radTreeView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radTreeView2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.radTreeView2.ForeColor = System.Drawing.Color.Black;
            this.radTreeView2.Location = new System.Drawing.Point(0, 0);
            this.radTreeView2.Name = "radTreeView2";
            radTreeNode9.Expanded = true;
            radTreeNode10.Image = global::valdevo.Resource1.note1;
            radTreeNode10.Name = "not";
            radTreeNode10.Text = "--";
            radTreeNode11.Image = global::valdevo.Resource1.note2;
            radTreeNode11.Name = "gecmis";
            radTreeNode11.Text = "--";
            radTreeNode12.Image = global::valdevo.Resource1.note3;
            radTreeNode12.Name = "ekle";
            radTreeNode12.Text = "--";
            radTreeNode9.Image = global::valdevo.Resource1.note1;
            radTreeNode9.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode10,
            radTreeNode11,
            radTreeNode12});
            radTreeNode9.Text = "--";
            this.radTreeView2.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode9});
            this.radTreeView2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.radTreeView2.RootElement.ForeColor = System.Drawing.Color.Black;
            this.radTreeView2.Size = new System.Drawing.Size(183, 124);
            this.radTreeView2.TabIndex = 0;
            this.radTreeView2.Text = "radTreeView2";
            this.radTreeView2.SelectedNodeChanged += new Telerik.WinControls.UI.RadTreeView.RadTreeViewEventHandler(this.radTreeView2_SelectedNodeChanged);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.silToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(94, 26);
            // 
            // silToolStripMenuItem
            // 
            this.silToolStripMenuItem.Image = global::valdevo.Resource1.delete;
            this.silToolStripMenuItem.Name = "silToolStripMenuItem";
            this.silToolStripMenuItem.Size = new System.Drawing.Size(93, 22);
            this.silToolStripMenuItem.Text = "--";
            this.silToolStripMenuItem.Click += new System.EventHandler(this.silToolStripMenuItem_Click);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mesajGönderToolStripMenuItem,
            this.silToolStripMenuItem1});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Size = new System.Drawing.Size(94, 48);
            // 
            // mesajGönderToolStripMenuItem
            // 
            this.mesajGönderToolStripMenuItem.Image = global::valdevo.Resource1.reply;
            this.mesajGönderToolStripMenuItem.Name = "mesajGönderToolStripMenuItem";
            this.mesajGönderToolStripMenuItem.Size = new System.Drawing.Size(93, 22);
            this.mesajGönderToolStripMenuItem.Text = "--";
            this.mesajGönderToolStripMenuItem.Click += new System.EventHandler(this.mesajGönderToolStripMenuItem_Click);
            // 
            // silToolStripMenuItem1
            // 
            this.silToolStripMenuItem1.Image = global::valdevo.Resource1.delete;
            this.silToolStripMenuItem1.Name = "silToolStripMenuItem1";
            this.silToolStripMenuItem1.Size = new System.Drawing.Size(93, 22);
            this.silToolStripMenuItem1.Text = "--";
            this.silToolStripMenuItem1.Click += new System.EventHandler(this.silToolStripMenuItem1_Click);
            // 
            // contextMenuStrip4
            // 
            this.contextMenuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3});
            this.contextMenuStrip4.Name = "contextMenuStrip4";
            this.contextMenuStrip4.Size = new System.Drawing.Size(94, 26);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = global::valdevo.Resource1.delete;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(93, 22);
            this.toolStripMenuItem3.Text = "--";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // contextMenuStrip5
            // 
            this.contextMenuStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4});
            this.contextMenuStrip5.Name = "contextMenuStrip4";
            this.contextMenuStrip5.Size = new System.Drawing.Size(94, 26);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Image = global::valdevo.Resource1.delete;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(93, 22);
            this.toolStripMenuItem4.Text = "--";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // contextMenuStrip6
            // 
            this.contextMenuStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5});
            this.contextMenuStrip6.Name = "contextMenuStrip2";
            this.contextMenuStrip6.Size = new System.Drawing.Size(94, 26);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Image = global::valdevo.Resource1.delete;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem5.Text = "--";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // contextMenuStrip7
            // 
            this.contextMenuStrip7.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem6});
            this.contextMenuStrip7.Name = "contextMenuStrip2";
            this.contextMenuStrip7.Size = new System.Drawing.Size(94, 26);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Image = global::valdevo.Resource1.delete;
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem6.Text = "--";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // gelengiden
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 538);
            this.Controls.Add(this.radPanel2);
            this.Controls.Add(this.radPageView1);
            this.Controls.Add(this.radSplitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "gelengiden";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "--";
            this.ThemeName = "ControlDefault";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.gelengiden_FormClosing);
            this.Load += new System.EventHandler(this.gelengiden_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).EndInit();
            this.radPanel2.ResumeLayout(false);
            this.radPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
            this.radSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).EndInit();
            this.radPageView1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).EndInit();
            this.mesajpage.ResumeLayout(false);
            this.teklifpage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView3)).EndInit();
            this.notpage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView2)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip3.ResumeLayout(false);
            this.contextMenuStrip4.ResumeLayout(false);
            this.contextMenuStrip5.ResumeLayout(false);
            this.contextMenuStrip6.ResumeLayout(false);
            this.contextMenuStrip7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        private Telerik.WinControls.UI.RadPanel radPanel2;
        private Telerik.WinControls.UI.RadGridView radGridView1;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadSplitContainer radSplitContainer1;
        private Telerik.WinControls.UI.SplitPanel splitPanel1;
        private Telerik.WinControls.UI.SplitPanel splitPanel2;
        private Telerik.WinControls.UI.RadPageView radPageView1;
        private Telerik.WinControls.UI.RadPageViewPage mesajpage;
        private Telerik.WinControls.UI.RadPageViewPage teklifpage;
        private Telerik.WinControls.UI.RadPageViewPage notpage;
        private Telerik.WinControls.UI.RadTextBox radTextBox1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem silToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem silToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mesajGönderToolStripMenuItem;
        private Telerik.WinControls.UI.RadTreeView radTreeView3;
        private Telerik.WinControls.UI.RadTreeView radTreeView2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private Telerik.WinControls.UI.RadTreeView radTreeView1;
    }
}
