namespace valdevo
{
    partial class mesajgonder
    {
        private void InitializeComponent()
        {
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.radLabel29 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.radDropDownList1 = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox1 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox2 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.radPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radPanel1
            // 
            this.radPanel1.BackColor = System.Drawing.Color.FromArgb(233, 240, 249);
            this.radPanel1.Controls.Add(this.radLabel29);
            this.radPanel1.Controls.Add(this.radDropDownList1);
            this.radPanel1.Controls.Add(this.radLabel6);
            this.radPanel1.Controls.Add(this.radLabel7);
            this.radPanel1.Controls.Add(this.radTextBox1);
            this.radPanel1.Controls.Add(this.radLabel3);
            this.radPanel1.Controls.Add(this.radLabel8);
            this.radPanel1.Controls.Add(this.radTextBox2);
            this.radPanel1.Controls.Add(this.radLabel4);
            this.radPanel1.Location = new System.Drawing.Point(12, 12);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(456, 270);
            this.radPanel1.TabIndex = 0;
            this.radPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.radPanel1_Paint);
            // 
            // radLabel29
            // 
            this.radLabel29.Location = new System.Drawing.Point(10, 12);
            this.radLabel29.Name = "radLabel29";
            this.radLabel29.Tag = "companyname";
            this.radLabel29.Text = "--";
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(110, 12);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Text = "--";
            // 
            // radDropDownList1
            // 
            this.radDropDownList1.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownList1.Location = new System.Drawing.Point(110, 10);
            this.radDropDownList1.Name = "radDropDownList1";
            this.radDropDownList1.Size = new System.Drawing.Size(280, 20);
            this.radDropDownList1.TabIndex = 1;
            this.radDropDownList1.Visible = false;
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(10, 42);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Tag = "subject";
            this.radLabel7.Text = "--";
            // 
            // radTextBox1
            // 
            this.radTextBox1.Location = new System.Drawing.Point(110, 40);
            this.radTextBox1.Name = "radTextBox1";
            this.radTextBox1.Size = new System.Drawing.Size(280, 20);
            this.radTextBox1.TabIndex = 2;
            this.radTextBox1.TextChanged += new System.EventHandler(this.radTextBox1_TextChanged);
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(396, 42);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Text = "(40)";
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(10, 72);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Tag = "message";
            this.radLabel8.Text = "--";
            // 
            // radTextBox2
            // 
            this.radTextBox2.AcceptsReturn = true;
            this.radTextBox2.Location = new System.Drawing.Point(110, 70);
            this.radTextBox2.Multiline = true;
            this.radTextBox2.Name = "radTextBox2";
            this.radTextBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.radTextBox2.Size = new System.Drawing.Size(280, 185);
            this.radTextBox2.TabIndex = 3;
            this.radTextBox2.TextChanged += new System.EventHandler(this.radTextBox2_TextChanged);
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(396, 72);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Text = "(500)";
            // 
            // radButton1
            // 
            this.radButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radButton1.Location = new System.Drawing.Point(132, 292);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(100, 24);
            this.radButton1.TabIndex = 4;
            this.radButton1.Tag = "send";
            this.radButton1.Text = "--";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // radButton2
            // 
            this.radButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radButton2.Location = new System.Drawing.Point(248, 292);
            this.radButton2.Name = "radButton2";
            this.radButton2.Size = new System.Drawing.Size(100, 24);
            this.radButton2.TabIndex = 5;
            this.radButton2.Tag = "reset";
            this.radButton2.Text = "--";
            this.radButton2.Click += new System.EventHandler(this.radButton2_Click);
            // 
            // mesajgonder
            // 
            this.ClientSize = new System.Drawing.Size(480, 328);
            this.Controls.Add(this.radPanel1);
            this.Controls.Add(this.radButton1);
            this.Controls.Add(this.radButton2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "mesajgonder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "--";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mesajgonder_FormClosing);
            this.Load += new System.EventHandler(this.mesajgonder_Load);
            this.radPanel1.ResumeLayout(false);
            this.radPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
