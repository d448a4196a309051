namespace valdevo
{
    partial class obsario_giris
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox1 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBox2 = new Telerik.WinControls.UI.RadTextBox();
            this.radCheckBox1 = new Telerik.WinControls.UI.RadCheckBox();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.radPanel2 = new Telerik.WinControls.UI.RadPanel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.off1 = new Telerik.WinControls.UI.RadLabel();
            this.off2 = new Telerik.WinControls.UI.RadLabel();
            this.off3 = new Telerik.WinControls.UI.RadLabel();
            this.off4 = new Telerik.WinControls.UI.RadLabel();
            this.off5 = new Telerik.WinControls.UI.RadLabel();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.radPanel1.SuspendLayout();
            this.radPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // radLabel5
            // 
            this.radLabel5.Image = global::valdevo.Resource1.valdevologo;
            this.radLabel5.Location = new System.Drawing.Point(12, 8);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(270, 50);
            this.radLabel5.Text = "";
            // 
            // radPanel1
            // 
            this.radPanel1.Controls.Add(this.radLabel2);
            this.radPanel1.Controls.Add(this.radTextBox1);
            this.radPanel1.Controls.Add(this.radLabel3);
            this.radPanel1.Controls.Add(this.radTextBox2);
            this.radPanel1.Controls.Add(this.radCheckBox1);
            this.radPanel1.Controls.Add(this.radButton2);
            this.radPanel1.Location = new System.Drawing.Point(12, 64);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(270, 180);
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(10, 10);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(250, 18);
            this.radLabel2.Tag = "email";
            this.radLabel2.Text = "E-mail:";
            // 
            // radTextBox1
            // 
            this.radTextBox1.Location = new System.Drawing.Point(10, 30);
            this.radTextBox1.Name = "radTextBox1";
            this.radTextBox1.Size = new System.Drawing.Size(250, 20);
            this.radTextBox1.TabIndex = 0;
            this.radTextBox1.Tag = "email";
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(10, 58);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(250, 18);
            this.radLabel3.Tag = "password";
            this.radLabel3.Text = "Password:";
            // 
            // radTextBox2
            // 
            this.radTextBox2.Location = new System.Drawing.Point(10, 78);
            this.radTextBox2.Name = "radTextBox2";
            this.radTextBox2.PasswordChar = '*';
            this.radTextBox2.Size = new System.Drawing.Size(250, 20);
            this.radTextBox2.TabIndex = 1;
            this.radTextBox2.Tag = "password";
            this.radTextBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radTextBox2_KeyDown);
            // 
            // radCheckBox1
            // 
            this.radCheckBox1.Location = new System.Drawing.Point(10, 106);
            this.radCheckBox1.Name = "radCheckBox1";
            this.radCheckBox1.Size = new System.Drawing.Size(250, 18);
            this.radCheckBox1.TabIndex = 2;
            this.radCheckBox1.Text = "Sign me in automatically";
            // 
            // radButton2
            // 
            this.radButton2.Location = new System.Drawing.Point(140, 136);
            this.radButton2.Name = "radButton2";
            this.radButton2.Size = new System.Drawing.Size(120, 28);
            this.radButton2.TabIndex = 3;
            this.radButton2.Tag = "signin";
            this.radButton2.Text = "Sign in";
            this.radButton2.Click += new System.EventHandler(this.radButton2_Click);
            // 
            // radPanel2
            // 
            this.radPanel2.Controls.Add(this.radLabel1);
            this.radPanel2.Controls.Add(this.off1);
            this.radPanel2.Controls.Add(this.off2);
            this.radPanel2.Controls.Add(this.off3);
            this.radPanel2.Controls.Add(this.off4);
            this.radPanel2.Controls.Add(this.off5);
            this.radPanel2.Controls.Add(this.radButton1);
            this.radPanel2.Location = new System.Drawing.Point(12, 64);
            this.radPanel2.Name = "radPanel2";
            this.radPanel2.Size = new System.Drawing.Size(270, 180);
            this.radPanel2.Visible = false;
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(10, 30);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(250, 18);
            this.radLabel1.Text = "Signing in";
            // 
            // off1 .. off5
            // 
            this.off1.Image = global::valdevo.Resource1.offline;
            this.off1.Location = new System.Drawing.Point(70, 70);
            this.off1.Name = "off1";
            this.off1.Size = new System.Drawing.Size(20, 20);
            this.off2.Image = global::valdevo.Resource1.offline;
            this.off2.Location = new System.Drawing.Point(95, 70);
            this.off2.Name = "off2";
            this.off2.Size = new System.Drawing.Size(20, 20);
            this.off3.Image = global::valdevo.Resource1.offline;
            this.off3.Location = new System.Drawing.Point(120, 70);
            this.off3.Name = "off3";
            this.off3.Size = new System.Drawing.Size(20, 20);
            this.off4.Image = global::valdevo.Resource1.offline;
            this.off4.Location = new System.Drawing.Point(145, 70);
            this.off4.Name = "off4";
            this.off4.Size = new System.Drawing.Size(20, 20);
            this.off5.Image = global::valdevo.Resource1.offline;
            this.off5.Location = new System.Drawing.Point(170, 70);
            this.off5.Name = "off5";
            this.off5.Size = new System.Drawing.Size(20, 20);
            // 
            // radButton1
            // 
            this.radButton1.Location = new System.Drawing.Point(75, 120);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(120, 28);
            this.radButton1.Tag = "cancel";
            this.radButton1.Text = "Cancel";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click_1);
            // 
            // radLabel4
            // 
            this.radLabel4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radLabel4.ForeColor = System.Drawing.Color.Blue;
            this.radLabel4.Location = new System.Drawing.Point(12, 252);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(270, 18);
            this.radLabel4.Tag = "forgotpassword";
            this.radLabel4.Text = "Forgot password";
            this.radLabel4.Click += new System.EventHandler(this.radLabel4_Click);
            // 
            // radLabel7
            // 
            this.radLabel7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radLabel7.ForeColor = System.Drawing.Color.Blue;
            this.radLabel7.Location = new System.Drawing.Point(12, 274);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(270, 18);
            this.radLabel7.Tag = "signup";
            this.radLabel7.Text = "Sign up";
            this.radLabel7.Click += new System.EventHandler(this.radLabel7_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 300;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // obsario_giris
            // 
            this.ClientSize = new System.Drawing.Size(294, 304);
            this.Controls.Add(this.radLabel5);
            this.Controls.Add(this.radPanel1);
            this.Controls.Add(this.radPanel2);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.radLabel7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "obsario_giris";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "signin";
            this.Text = "Sign in";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.obsario_giris_FormClosing);
            this.Load += new System.EventHandler(this.obsario_giris_Load);
            this.radPanel1.ResumeLayout(false);
            this.radPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
