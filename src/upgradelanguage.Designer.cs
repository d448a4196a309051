namespace valdevo
{
    partial class upgradelanguage
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radPanel2 = new Telerik.WinControls.UI.RadPanel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radProgressBar1 = new Telerik.WinControls.UI.RadProgressBar();
            this.radTextBox1 = new Telerik.WinControls.UI.RadTextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.radPanel1.SuspendLayout();
            this.radPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // radPanel1: the language list and the update button, disabled while the update runs
            // 
            this.radPanel1.Controls.Add(this.radGridView1);
            this.radPanel1.Controls.Add(this.radButton1);
            this.radPanel1.Location = new System.Drawing.Point(12, 12);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(306, 270);
            // 
            // radGridView1
            // 
            this.radGridView1.Location = new System.Drawing.Point(0, 0);
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.Size = new System.Drawing.Size(306, 230);
            this.radGridView1.TabIndex = 0;
            this.radGridView1.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.radGridView1_RowFormatting);
            // 
            // radButton1
            // 
            this.radButton1.Location = new System.Drawing.Point(186, 240);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(120, 28);
            this.radButton1.TabIndex = 1;
            this.radButton1.Text = "Update now";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // radPanel2: progress of the update
            // 
            this.radPanel2.Controls.Add(this.radLabel1);
            this.radPanel2.Controls.Add(this.radProgressBar1);
            this.radPanel2.Controls.Add(this.radTextBox1);
            this.radPanel2.Location = new System.Drawing.Point(12, 288);
            this.radPanel2.Name = "radPanel2";
            this.radPanel2.Size = new System.Drawing.Size(306, 48);
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(0, 0);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "";
            this.radLabel1.Visible = false;
            // 
            // radProgressBar1
            // 
            this.radProgressBar1.Location = new System.Drawing.Point(0, 22);
            this.radProgressBar1.Name = "radProgressBar1";
            this.radProgressBar1.Size = new System.Drawing.Size(306, 20);
            this.radProgressBar1.Visible = false;
            // 
            // radTextBox1: the last statement run, not shown
            // 
            this.radTextBox1.Name = "radTextBox1";
            this.radTextBox1.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // upgradelanguage
            // 
            this.ClientSize = new System.Drawing.Size(330, 344);
            this.Controls.Add(this.radPanel1);
            this.Controls.Add(this.radPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "upgradelanguage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update languages";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.upgradelanguage_FormClosing);
            this.Load += new System.EventHandler(this.upgradelanguage_Load);
            this.radPanel1.ResumeLayout(false);
            this.radPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
