namespace valdevo
{
    partial class mapapi
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.radTextBox1 = new Telerik.WinControls.UI.RadTextBox();
            this.radTextBox2 = new Telerik.WinControls.UI.RadTextBox();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radTextBox3 = new Telerik.WinControls.UI.RadTextBox();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.radButton3 = new Telerik.WinControls.UI.RadButton();
            this.radButton4 = new Telerik.WinControls.UI.RadButton();
            this.radButton5 = new Telerik.WinControls.UI.RadButton();
            this.radButton7 = new Telerik.WinControls.UI.RadButton();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox4 = new Telerik.WinControls.UI.RadTextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // radTextBox1
            // 
            this.radTextBox1.Location = new System.Drawing.Point(12, 12);
            this.radTextBox1.Name = "radTextBox1";
            this.radTextBox1.Size = new System.Drawing.Size(200, 20);
            // 
            // radTextBox2
            // 
            this.radTextBox2.Location = new System.Drawing.Point(218, 12);
            this.radTextBox2.Name = "radTextBox2";
            this.radTextBox2.Size = new System.Drawing.Size(200, 20);
            // 
            // radButton1
            // 
            this.radButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radButton1.Location = new System.Drawing.Point(424, 10);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(120, 24);
            this.radButton1.Text = "--";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // radTextBox3
            // 
            this.radTextBox3.Location = new System.Drawing.Point(12, 42);
            this.radTextBox3.Name = "radTextBox3";
            this.radTextBox3.Size = new System.Drawing.Size(200, 20);
            // 
            // radButton2
            // 
            this.radButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radButton2.Location = new System.Drawing.Point(218, 40);
            this.radButton2.Name = "radButton2";
            this.radButton2.Size = new System.Drawing.Size(120, 24);
            this.radButton2.Text = "--";
            this.radButton2.Click += new System.EventHandler(this.radButton2_Click);
            // 
            // radButton3
            // 
            this.radButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radButton3.Location = new System.Drawing.Point(560, 10);
            this.radButton3.Name = "radButton3";
            this.radButton3.Size = new System.Drawing.Size(100, 24);
            this.radButton3.Text = "--";
            this.radButton3.Click += new System.EventHandler(this.radButton3_Click);
            // 
            // radButton4
            // 
            this.radButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radButton4.Location = new System.Drawing.Point(666, 10);
            this.radButton4.Name = "radButton4";
            this.radButton4.Size = new System.Drawing.Size(100, 24);
            this.radButton4.Text = "--";
            this.radButton4.Click += new System.EventHandler(this.radButton4_Click);
            // 
            // radButton5
            // 
            this.radButton5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radButton5.Location = new System.Drawing.Point(560, 40);
            this.radButton5.Name = "radButton5";
            this.radButton5.Size = new System.Drawing.Size(100, 24);
            this.radButton5.Text = "--";
            this.radButton5.Click += new System.EventHandler(this.radButton5_Click);
            // 
            // radButton7
            // 
            this.radButton7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radButton7.Location = new System.Drawing.Point(666, 40);
            this.radButton7.Name = "radButton7";
            this.radButton7.Size = new System.Drawing.Size(100, 24);
            this.radButton7.Text = "--";
            this.radButton7.Click += new System.EventHandler(this.radButton7_Click);
            // 
            // radLabel1
            // 
            this.radLabel1.AutoSize = false;
            this.radLabel1.Location = new System.Drawing.Point(12, 72);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(560, 20);
            this.radLabel1.Text = "";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(12, 96);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(560, 440);
            // 
            // radLabel2
            // 
            this.radLabel2.AutoSize = false;
            this.radLabel2.Location = new System.Drawing.Point(580, 72);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(186, 20);
            this.radLabel2.Text = "";
            // 
            // radTextBox4
            // 
            this.radTextBox4.Location = new System.Drawing.Point(580, 96);
            this.radTextBox4.Multiline = true;
            this.radTextBox4.Name = "radTextBox4";
            this.radTextBox4.ReadOnly = true;
            this.radTextBox4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.radTextBox4.Size = new System.Drawing.Size(186, 440);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Enabled = true;
            this.timer3.Interval = 1000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // mapapi
            // 
            this.ClientSize = new System.Drawing.Size(778, 548);
            this.Controls.Add(this.radTextBox1);
            this.Controls.Add(this.radTextBox2);
            this.Controls.Add(this.radButton1);
            this.Controls.Add(this.radTextBox3);
            this.Controls.Add(this.radButton2);
            this.Controls.Add(this.radButton3);
            this.Controls.Add(this.radButton4);
            this.Controls.Add(this.radButton5);
            this.Controls.Add(this.radButton7);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radTextBox4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "mapapi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "--";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mapapi_FormClosing);
            this.Load += new System.EventHandler(this.mapapi_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
