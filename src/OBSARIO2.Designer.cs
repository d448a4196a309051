namespace valdevo
{
    partial class OBSARIO2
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
            if (disposing && (components != null))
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
            this.components = new System.ComponentModel.Container();
            this.radToggleButton1 = new Telerik.WinControls.UI.RadToggleButton();
            this.radToggleButton2 = new Telerik.WinControls.UI.RadToggleButton();
            this.radToggleButton3 = new Telerik.WinControls.UI.RadToggleButton();
            this.radToggleButton4 = new Telerik.WinControls.UI.RadToggleButton();
            this.radToggleButton5 = new Telerik.WinControls.UI.RadToggleButton();
            this.radToggleButton6 = new Telerik.WinControls.UI.RadToggleButton();
            this.radToggleButton7 = new Telerik.WinControls.UI.RadToggleButton();
            this.radToggleButton8 = new Telerik.WinControls.UI.RadToggleButton();
            this.radToggleButton9 = new Telerik.WinControls.UI.RadToggleButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.radToggleButton11 = new Telerik.WinControls.UI.RadToggleButton();
            this.panelmain = new Telerik.WinControls.UI.RadPanel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.radToggleButton12 = new Telerik.WinControls.UI.RadToggleButton();
            this.radToggleButton13 = new Telerik.WinControls.UI.RadToggleButton();
            this.radToggleButton10 = new Telerik.WinControls.UI.RadToggleButton();
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.timer5 = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.sistemmsg = new Telerik.WinControls.UI.RadLabel();
            this.sistemust = new Telerik.WinControls.UI.RadButton();
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.radButton4 = new Telerik.WinControls.UI.RadButton();
            this.radButton3 = new Telerik.WinControls.UI.RadButton();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.firmaadi = new Telerik.WinControls.UI.RadLabel();
            this.cmnt = new Telerik.WinControls.UI.RadLabel();
            this.yeniirtibat = new Telerik.WinControls.UI.RadLabel();
            this.searchcompany = new Telerik.WinControls.UI.RadLabel();
            this.radScrollablePanel1 = new Telerik.WinControls.UI.RadScrollablePanel();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelmain)).BeginInit();
            this.panelmain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sistemmsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sistemust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.firmaadi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yeniirtibat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchcompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radScrollablePanel1)).BeginInit();
            this.radScrollablePanel1.PanelContainer.SuspendLayout();
            this.radScrollablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // radToggleButton1
            // 
            this.radToggleButton1.Location = new System.Drawing.Point(4, 4);
            this.radToggleButton1.Name = "radToggleButton1";
            this.radToggleButton1.ShowBorder = false;
            this.radToggleButton1.Size = new System.Drawing.Size(147, 65);
            this.radToggleButton1.TabIndex = 3;
            this.radToggleButton1.Tag = "1";
            this.radToggleButton1.Text = "Inbox(0)";
            this.radToggleButton1.TextWrap = true;
            this.radToggleButton1.Click += new System.EventHandler(this.radToggleButton1_Click);
            // 
            // radToggleButton2
            // 
            this.radToggleButton2.Location = new System.Drawing.Point(157, 4);
            this.radToggleButton2.Name = "radToggleButton2";
            this.radToggleButton2.ShowBorder = false;
            this.radToggleButton2.Size = new System.Drawing.Size(147, 65);
            this.radToggleButton2.TabIndex = 1;
            this.radToggleButton2.Tag = "3";
            this.radToggleButton2.Text = "Freight Exchange";
            this.radToggleButton2.TextWrap = true;
            this.radToggleButton2.Click += new System.EventHandler(this.radToggleButton5_Click);
            // 
            // radToggleButton3
            // 
            this.radToggleButton3.Location = new System.Drawing.Point(4, 75);
            this.radToggleButton3.Name = "radToggleButton3";
            this.radToggleButton3.ShowBorder = false;
            this.radToggleButton3.Size = new System.Drawing.Size(147, 65);
            this.radToggleButton3.TabIndex = 2;
            this.radToggleButton3.Tag = "4";
            this.radToggleButton3.Text = "Free Vehicles";
            this.radToggleButton3.TextWrap = true;
            this.radToggleButton3.Click += new System.EventHandler(this.radToggleButton5_Click);
            // 
            // radToggleButton4
            // 
            this.radToggleButton4.Location = new System.Drawing.Point(157, 75);
            this.radToggleButton4.Name = "radToggleButton4";
            this.radToggleButton4.ShowBorder = false;
            this.radToggleButton4.Size = new System.Drawing.Size(147, 65);
            this.radToggleButton4.TabIndex = 3;
            this.radToggleButton4.Tag = "5";
            this.radToggleButton4.Text = "Warehouse Requests";
            this.radToggleButton4.TextWrap = true;
            this.radToggleButton4.Click += new System.EventHandler(this.radToggleButton5_Click);
            // 
            // radToggleButton5
            // 
            this.radToggleButton5.Location = new System.Drawing.Point(308, 4);
            this.radToggleButton5.Name = "radToggleButton5";
            this.radToggleButton5.ShowBorder = false;
            this.radToggleButton5.Size = new System.Drawing.Size(147, 65);
            this.radToggleButton5.TabIndex = 4;
            this.radToggleButton5.Tag = "6";
            this.radToggleButton5.Text = "Open Vessels";
            this.radToggleButton5.TextWrap = true;
            this.radToggleButton5.Click += new System.EventHandler(this.radToggleButton5_Click);
            // 
            // radToggleButton6
            // 
            this.radToggleButton6.Location = new System.Drawing.Point(308, 75);
            this.radToggleButton6.Name = "radToggleButton6";
            this.radToggleButton6.ShowBorder = false;
            this.radToggleButton6.Size = new System.Drawing.Size(147, 65);
            this.radToggleButton6.TabIndex = 5;
            this.radToggleButton6.Tag = "7";
            this.radToggleButton6.Text = "Freight Prices";
            this.radToggleButton6.TextWrap = true;
            this.radToggleButton6.Click += new System.EventHandler(this.radToggleButton1_Click);
            // 
            // radToggleButton7
            // 
            this.radToggleButton7.Location = new System.Drawing.Point(308, 146);
            this.radToggleButton7.Name = "radToggleButton7";
            this.radToggleButton7.ShowBorder = false;
            this.radToggleButton7.Size = new System.Drawing.Size(147, 65);
            this.radToggleButton7.TabIndex = 9;
            this.radToggleButton7.Tag = "9";
            this.radToggleButton7.Text = "Cargo Tracking";
            this.radToggleButton7.TextWrap = true;
            this.radToggleButton7.Click += new System.EventHandler(this.radToggleButton1_Click);
            // 
            // radToggleButton8
            // 
            this.radToggleButton8.Location = new System.Drawing.Point(4, 146);
            this.radToggleButton8.Name = "radToggleButton8";
            this.radToggleButton8.ShowBorder = false;
            this.radToggleButton8.Size = new System.Drawing.Size(147, 65);
            this.radToggleButton8.TabIndex = 6;
            this.radToggleButton8.Tag = "8";
            this.radToggleButton8.Text = "Search Company";
            this.radToggleButton8.TextWrap = true;
            this.radToggleButton8.Click += new System.EventHandler(this.radToggleButton1_Click);
            // 
            // radToggleButton9
            // 
            this.radToggleButton9.Location = new System.Drawing.Point(157, 146);
            this.radToggleButton9.Name = "radToggleButton9";
            this.radToggleButton9.ShowBorder = false;
            this.radToggleButton9.Size = new System.Drawing.Size(147, 65);
            this.radToggleButton9.TabIndex = 7;
            this.radToggleButton9.Tag = "11";
            this.radToggleButton9.Text = "Currency Rates";
            this.radToggleButton9.TextWrap = true;
            this.radToggleButton9.Click += new System.EventHandler(this.radToggleButton1_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::valdevo.Resource1.valdevologo;
            this.pictureBox1.Location = new System.Drawing.Point(340, 671);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(163, 30);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // radToggleButton11
            // 
            this.radToggleButton11.Location = new System.Drawing.Point(308, 604);
            this.radToggleButton11.Name = "radToggleButton11";
            this.radToggleButton11.ShowBorder = false;
            this.radToggleButton11.Size = new System.Drawing.Size(147, 65);
            this.radToggleButton11.TabIndex = 11;
            this.radToggleButton11.Tag = "13";
            this.radToggleButton11.Text = "Contact List";
            this.radToggleButton11.TextWrap = true;
            this.radToggleButton11.Click += new System.EventHandler(this.radToggleButton11_Click);
            // 
            // panelmain
            // 
            this.panelmain.Controls.Add(this.radLabel4);
            this.panelmain.Controls.Add(this.radLabel5);
            this.panelmain.Controls.Add(this.radLabel6);
            this.panelmain.Controls.Add(this.radLabel7);
            this.panelmain.Controls.Add(this.radToggleButton12);
            this.panelmain.Controls.Add(this.radToggleButton13);
            this.panelmain.Controls.Add(this.radToggleButton10);
            this.panelmain.Controls.Add(this.pictureBox1);
            this.panelmain.Controls.Add(this.radToggleButton11);
            this.panelmain.Controls.Add(this.radToggleButton8);
            this.panelmain.Controls.Add(this.radToggleButton9);
            this.panelmain.Controls.Add(this.radToggleButton7);
            this.panelmain.Controls.Add(this.radToggleButton1);
            this.panelmain.Controls.Add(this.radToggleButton6);
            this.panelmain.Controls.Add(this.radToggleButton2);
            this.panelmain.Controls.Add(this.radToggleButton5);
            this.panelmain.Controls.Add(this.radToggleButton3);
            this.panelmain.Controls.Add(this.radToggleButton4);
            this.panelmain.Location = new System.Drawing.Point(1, 174);
            this.panelmain.Name = "panelmain";
            this.panelmain.Size = new System.Drawing.Size(462, 706);
            this.panelmain.TabIndex = 12;
            this.panelmain.Visible = false;
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(5, 482);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(92, 18);
            this.radLabel4.TabIndex = 28;
            this.radLabel4.Text = "Internet status:";
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(5, 514);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(102, 18);
            this.radLabel5.TabIndex = 28;
            this.radLabel5.Text = "Services status:";
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(119, 482);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(59, 18);
            this.radLabel6.TabIndex = 28;
            this.radLabel6.Text = "Line status";
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(119, 514);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(66, 18);
            this.radLabel7.TabIndex = 28;
            this.radLabel7.Text = "Server status";
            // 
            // radToggleButton12
            // 
            this.radToggleButton12.Location = new System.Drawing.Point(157, 604);
            this.radToggleButton12.Name = "radToggleButton12";
            this.radToggleButton12.ShowBorder = false;
            this.radToggleButton12.Size = new System.Drawing.Size(147, 65);
            this.radToggleButton12.TabIndex = 14;
            this.radToggleButton12.Tag = "12";
            this.radToggleButton12.Text = "Unit Converter";
            this.radToggleButton12.TextWrap = true;
            this.radToggleButton12.Click += new System.EventHandler(this.radToggleButton1_Click);
            // 
            // radToggleButton13
            // 
            this.radToggleButton13.Location = new System.Drawing.Point(4, 604);
            this.radToggleButton13.Name = "radToggleButton13";
            this.radToggleButton13.ShowBorder = false;
            this.radToggleButton13.Size = new System.Drawing.Size(147, 65);
            this.radToggleButton13.TabIndex = 13;
            this.radToggleButton13.Tag = "13";
            this.radToggleButton13.Text = "Options";
            this.radToggleButton13.TextWrap = true;
            this.radToggleButton13.Click += new System.EventHandler(this.radToggleButton13_Click);
            // 
            // radToggleButton10
            // 
            this.radToggleButton10.Location = new System.Drawing.Point(157, 217);
            this.radToggleButton10.Name = "radToggleButton10";
            this.radToggleButton10.ShowBorder = false;
            this.radToggleButton10.Size = new System.Drawing.Size(147, 60);
            this.radToggleButton10.TabIndex = 10;
            this.radToggleButton10.Text = "Map";
            this.radToggleButton10.TextWrap = true;
            this.radToggleButton10.Click += new System.EventHandler(this.radToggleButton10_Click_2);
            // 
            // timer4
            // 
            this.timer4.Interval = 5000;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // timer5
            // 
            this.timer5.Enabled = true;
            this.timer5.Interval = 2000;
            this.timer5.Tick += new System.EventHandler(this.timer5_Tick);
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 500;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // sistemmsg
            // 
            this.sistemmsg.Font = new System.Drawing.Font("Tahoma", 27.75F);
            this.sistemmsg.Location = new System.Drawing.Point(0, 0);
            this.sistemmsg.Name = "sistemmsg";
            this.sistemmsg.Size = new System.Drawing.Size(474, 39);
            this.sistemmsg.TabIndex = 15;
            this.sistemmsg.Text = "|";
            this.sistemmsg.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.sistemmsg.Visible = false;
            // 
            // sistemust
            // 
            this.sistemust.Location = new System.Drawing.Point(0, 44);
            this.sistemust.Name = "sistemust";
            this.sistemust.Size = new System.Drawing.Size(463, 24);
            this.sistemust.TabIndex = 16;
            this.sistemust.Text = "";
            this.sistemust.Visible = false;
            // 
            // timer3
            // 
            this.timer3.Enabled = true;
            this.timer3.Interval = 120000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick_1);
            // 
            // radLabel1
            // 
            this.radLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radLabel1.Font = new System.Drawing.Font("Segoe UI Semibold", 16.5F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
            | System.Drawing.FontStyle.Strikeout))));
            this.radLabel1.Location = new System.Drawing.Point(6, 729);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(35, 30);
            this.radLabel1.TabIndex = 18;
            this.radLabel1.Text = "√";
            this.radLabel1.Visible = false;
            this.radLabel1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // radLabel2
            // 
            this.radLabel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radLabel2.Font = new System.Drawing.Font("Segoe UI Semibold", 16.5F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
            | System.Drawing.FontStyle.Strikeout))));
            this.radLabel2.Location = new System.Drawing.Point(425, 0);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(35, 30);
            this.radLabel2.TabIndex = 18;
            this.radLabel2.Text = "X";
            this.radLabel2.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // radButton2
            // 
            this.radButton2.DisplayStyle = Telerik.WinControls.DisplayStyle.ImageAndText;
            this.radButton2.Location = new System.Drawing.Point(5, 462);
            this.radButton2.Visible = false;
            this.radButton2.Name = "radButton2";
            this.radButton2.Size = new System.Drawing.Size(149, 93);
            this.radButton2.TabIndex = 19;
            this.radButton2.Click += new System.EventHandler(this.radButton2_Click_1);
            // 
            // radButton4
            // 
            this.radButton4.DisplayStyle = Telerik.WinControls.DisplayStyle.ImageAndText;
            this.radButton4.Location = new System.Drawing.Point(311, 462);
            this.radButton4.Visible = false;
            this.radButton4.Name = "radButton4";
            this.radButton4.Size = new System.Drawing.Size(149, 93);
            this.radButton4.TabIndex = 19;
            this.radButton4.Click += new System.EventHandler(this.radButton2_Click_1);
            // 
            // radButton3
            // 
            this.radButton3.DisplayStyle = Telerik.WinControls.DisplayStyle.ImageAndText;
            this.radButton3.Location = new System.Drawing.Point(158, 462);
            this.radButton3.Visible = false;
            this.radButton3.Name = "radButton3";
            this.radButton3.Size = new System.Drawing.Size(149, 93);
            this.radButton3.TabIndex = 20;
            this.radButton3.Click += new System.EventHandler(this.radButton2_Click_1);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(6, 560);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(150, 93);
            this.webBrowser1.TabIndex = 21;
            this.webBrowser1.Url = new System.Uri("http://www.freightportal.example/ads/connectad1.asp", System.UriKind.Absolute);
            this.webBrowser1.Visible = false;
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            // 
            // webBrowser2
            // 
            this.webBrowser2.Location = new System.Drawing.Point(158, 560);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.ScriptErrorsSuppressed = true;
            this.webBrowser2.Size = new System.Drawing.Size(150, 93);
            this.webBrowser2.TabIndex = 22;
            this.webBrowser2.Url = new System.Uri("http://www.freightportal.example/ads/connectad2.asp", System.UriKind.Absolute);
            this.webBrowser2.Visible = false;
            this.webBrowser2.WebBrowserShortcutsEnabled = false;
            // 
            // radPanel1
            // 
            this.radPanel1.Controls.Add(this.radLabel2);
            this.radPanel1.Controls.Add(this.firmaadi);
            this.radPanel1.Controls.Add(this.cmnt);
            this.radPanel1.Controls.Add(this.yeniirtibat);
            this.radPanel1.Controls.Add(this.searchcompany);
            this.radPanel1.Controls.Add(this.radScrollablePanel1);
            this.radPanel1.Location = new System.Drawing.Point(1, 174);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(462, 706);
            this.radPanel1.TabIndex = 23;
            // 
            // firmaadi
            // 
            this.firmaadi.Location = new System.Drawing.Point(3, 6);
            this.firmaadi.Name = "firmaadi";
            this.firmaadi.Size = new System.Drawing.Size(147, 18);
            this.firmaadi.TabIndex = 28;
            this.firmaadi.Text = "Fırma Adı";
            this.firmaadi.Click += new System.EventHandler(this.firmaadi_Click);
            // 
            // cmnt
            // 
            this.cmnt.Location = new System.Drawing.Point(3, 30);
            this.cmnt.Name = "cmnt";
            this.cmnt.Size = new System.Drawing.Size(91, 18);
            this.cmnt.TabIndex = 28;
            this.cmnt.Text = "Your comment";
            this.cmnt.Click += new System.EventHandler(this.cmnt_Click);
            // 
            // yeniirtibat
            // 
            this.yeniirtibat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.yeniirtibat.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
            | System.Drawing.FontStyle.Strikeout))));
            this.yeniirtibat.Location = new System.Drawing.Point(157, 36);
            this.yeniirtibat.Name = "yeniirtibat";
            this.yeniirtibat.Size = new System.Drawing.Size(142, 28);
            this.yeniirtibat.TabIndex = 31;
            this.yeniirtibat.Text = "Yeni İrtibat+";
            this.yeniirtibat.Click += new System.EventHandler(this.yeniirtibat_Click);
            // 
            // searchcompany
            // 
            this.searchcompany.Cursor = System.Windows.Forms.Cursors.Hand;
            this.searchcompany.Font = new System.Drawing.Font("Segoe UI Semibold", 15.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
            | System.Drawing.FontStyle.Strikeout))));
            this.searchcompany.Location = new System.Drawing.Point(305, 36);
            this.searchcompany.Name = "searchcompany";
            this.searchcompany.Size = new System.Drawing.Size(150, 28);
            this.searchcompany.TabIndex = 32;
            this.searchcompany.Text = "Clear";
            this.searchcompany.Click += new System.EventHandler(this.searchcompany_Click);
            // 
            // radScrollablePanel1
            // 
            this.radScrollablePanel1.Location = new System.Drawing.Point(7, 73);
            this.radScrollablePanel1.Name = "radScrollablePanel1";
            // 
            // radScrollablePanel1.PanelContainer
            // 
            this.radScrollablePanel1.PanelContainer.Size = new System.Drawing.Size(450, 626);
            this.radScrollablePanel1.Size = new System.Drawing.Size(452, 628);
            this.radScrollablePanel1.TabIndex = 27;
            this.radScrollablePanel1.ThemeName = "MaterialBlueGrey";
            // 
            // radGridView1
            // 
            this.radGridView1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridView1.Location = new System.Drawing.Point(0, 0);
            this.radGridView1.Name = "radGridView1";
            // 
            // 
            // 
            this.radGridView1.RootElement.ControlBounds = new System.Drawing.Rectangle(0, 0, 450, 626);
            this.radGridView1.Size = new System.Drawing.Size(450, 626);
            this.radGridView1.TabIndex = 26;
            this.radGridView1.Text = "radGridView1";
            this.radGridView1.Visible = false;
            // 
            // OBSARIO2
            // 
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(464, 877);
            this.Controls.Add(this.radGridView1);
            this.Controls.Add(this.radButton3);
            this.Controls.Add(this.webBrowser2);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.radButton4);
            this.Controls.Add(this.radButton2);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.sistemust);
            this.Controls.Add(this.sistemmsg);
            this.Controls.Add(this.radPanel1);
            this.Controls.Add(this.panelmain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OBSARIO2";
            this.Text = "OBSARIO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OBSARIO2_FormClosing);
            this.Load += new System.EventHandler(this.OBSARIO2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelmain)).EndInit();
            this.panelmain.ResumeLayout(false);
            this.panelmain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sistemmsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sistemust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            this.radPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.firmaadi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yeniirtibat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchcompany)).EndInit();
            this.radScrollablePanel1.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radScrollablePanel1)).EndInit();
            this.radScrollablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadToggleButton radToggleButton1;
        private Telerik.WinControls.UI.RadToggleButton radToggleButton2;
        private Telerik.WinControls.UI.RadToggleButton radToggleButton3;
        private Telerik.WinControls.UI.RadToggleButton radToggleButton4;
        private Telerik.WinControls.UI.RadToggleButton radToggleButton5;
        private Telerik.WinControls.UI.RadToggleButton radToggleButton6;
        private Telerik.WinControls.UI.RadToggleButton radToggleButton7;
        private Telerik.WinControls.UI.RadToggleButton radToggleButton8;
        private Telerik.WinControls.UI.RadToggleButton radToggleButton9;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Telerik.WinControls.UI.RadToggleButton radToggleButton11;
        private Telerik.WinControls.UI.RadPanel panelmain;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private Telerik.WinControls.UI.RadToggleButton radToggleButton10;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadToggleButton radToggleButton12;
        private Telerik.WinControls.UI.RadToggleButton radToggleButton13;
        private System.Windows.Forms.Timer timer4;
        private System.Windows.Forms.Timer timer5;
        private Telerik.WinControls.UI.RadLabel sistemmsg;
        private Telerik.WinControls.UI.RadButton sistemust;
        private System.Windows.Forms.Timer timer3;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadButton radButton2;
        private Telerik.WinControls.UI.RadButton radButton4;
        private Telerik.WinControls.UI.RadButton radButton3;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.WebBrowser webBrowser2;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadScrollablePanel radScrollablePanel1;
        private Telerik.WinControls.UI.RadGridView radGridView1;
        private Telerik.WinControls.UI.RadLabel firmaadi;
        private Telerik.WinControls.UI.RadLabel cmnt;
        private Telerik.WinControls.UI.RadLabel yeniirtibat;
        private Telerik.WinControls.UI.RadLabel searchcompany;
    }
}
