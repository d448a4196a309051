namespace valdevo
{
    partial class ayarlar
    {
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList1;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList2;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList3;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox1;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox2;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox3;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox4;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox5;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox6;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadButton radButton2;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radDropDownList1 = new Telerik.WinControls.UI.RadDropDownList();
            this.radDropDownList2 = new Telerik.WinControls.UI.RadDropDownList();
            this.radDropDownList3 = new Telerik.WinControls.UI.RadDropDownList();
            this.radCheckBox1 = new Telerik.WinControls.UI.RadCheckBox();
            this.radCheckBox2 = new Telerik.WinControls.UI.RadCheckBox();
            this.radCheckBox3 = new Telerik.WinControls.UI.RadCheckBox();
            this.radCheckBox4 = new Telerik.WinControls.UI.RadCheckBox();
            this.radCheckBox5 = new Telerik.WinControls.UI.RadCheckBox();
            this.radCheckBox6 = new Telerik.WinControls.UI.RadCheckBox();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // radLabel1 .. radLabel3, radDropDownList1 .. radDropDownList3: country, language, currency
            // 
            this.radLabel1.Location = new System.Drawing.Point(12, 14);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Tag = "country";
            this.radLabel1.Text = "Country:";
            this.radDropDownList1.Location = new System.Drawing.Point(110, 12);
            this.radDropDownList1.Name = "radDropDownList1";
            this.radDropDownList1.Size = new System.Drawing.Size(200, 20);
            this.radDropDownList1.TabIndex = 0;
            this.radLabel2.Location = new System.Drawing.Point(12, 44);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Tag = "languagename";
            this.radLabel2.Text = "Language:";
            this.radDropDownList2.Location = new System.Drawing.Point(110, 42);
            this.radDropDownList2.Name = "radDropDownList2";
            this.radDropDownList2.Size = new System.Drawing.Size(200, 20);
            this.radDropDownList2.TabIndex = 1;
            this.radLabel3.Location = new System.Drawing.Point(12, 74);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Tag = "currency";
            this.radLabel3.Text = "Currency:";
            this.radDropDownList3.Location = new System.Drawing.Point(110, 72);
            this.radDropDownList3.Name = "radDropDownList3";
            this.radDropDownList3.Size = new System.Drawing.Size(200, 20);
            this.radDropDownList3.TabIndex = 2;
            // 
            // radCheckBox1 .. radCheckBox6: acilis, sesikaz, yukal, aracal, gemial, depoal
            // 
            this.radCheckBox1.Location = new System.Drawing.Point(12, 106);
            this.radCheckBox1.Name = "radCheckBox1";
            this.radCheckBox1.Size = new System.Drawing.Size(298, 20);
            this.radCheckBox1.TabIndex = 3;
            this.radCheckBox1.Tag = "signmeauto";
            this.radCheckBox1.Text = "Sign me in automatically";
            this.radCheckBox2.Location = new System.Drawing.Point(12, 130);
            this.radCheckBox2.Name = "radCheckBox2";
            this.radCheckBox2.Size = new System.Drawing.Size(298, 20);
            this.radCheckBox2.TabIndex = 4;
            this.radCheckBox2.Tag = "sound";
            this.radCheckBox2.Text = "Sound alerts";
            this.radCheckBox3.Location = new System.Drawing.Point(12, 154);
            this.radCheckBox3.Name = "radCheckBox3";
            this.radCheckBox3.Size = new System.Drawing.Size(298, 20);
            this.radCheckBox3.TabIndex = 5;
            this.radCheckBox3.Tag = "newloadalert";
            this.radCheckBox3.Text = "Alert me to new loads";
            this.radCheckBox4.Location = new System.Drawing.Point(12, 178);
            this.radCheckBox4.Name = "radCheckBox4";
            this.radCheckBox4.Size = new System.Drawing.Size(298, 20);
            this.radCheckBox4.TabIndex = 6;
            this.radCheckBox4.Tag = "newvehiclealert";
            this.radCheckBox4.Text = "Alert me to new empty vehicles";
            this.radCheckBox5.Location = new System.Drawing.Point(12, 202);
            this.radCheckBox5.Name = "radCheckBox5";
            this.radCheckBox5.Size = new System.Drawing.Size(298, 20);
            this.radCheckBox5.TabIndex = 7;
            this.radCheckBox5.Tag = "newvesselalert";
            this.radCheckBox5.Text = "Alert me to new open vessels";
            this.radCheckBox6.Location = new System.Drawing.Point(12, 226);
            this.radCheckBox6.Name = "radCheckBox6";
            this.radCheckBox6.Size = new System.Drawing.Size(298, 20);
            this.radCheckBox6.TabIndex = 8;
            this.radCheckBox6.Tag = "newwarehousealert";
            this.radCheckBox6.Text = "Alert me to new warehouse requests";
            // 
            // radButton2: opens upgradelanguage
            // 
            this.radButton2.Location = new System.Drawing.Point(12, 262);
            this.radButton2.Name = "radButton2";
            this.radButton2.Size = new System.Drawing.Size(170, 26);
            this.radButton2.TabIndex = 10;
            this.radButton2.Tag = "upgradelanguage";
            this.radButton2.Text = "Update languages";
            this.radButton2.Click += new System.EventHandler(this.radButton2_Click);
            // 
            // radButton1: save
            // 
            this.radButton1.Location = new System.Drawing.Point(210, 262);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(100, 26);
            this.radButton1.TabIndex = 9;
            this.radButton1.Tag = "save";
            this.radButton1.Text = "Save";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // ayarlar
            // 
            this.ClientSize = new System.Drawing.Size(322, 300);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.radDropDownList1);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radDropDownList2);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.radDropDownList3);
            this.Controls.Add(this.radCheckBox1);
            this.Controls.Add(this.radCheckBox2);
            this.Controls.Add(this.radCheckBox3);
            this.Controls.Add(this.radCheckBox4);
            this.Controls.Add(this.radCheckBox5);
            this.Controls.Add(this.radCheckBox6);
            this.Controls.Add(this.radButton2);
            this.Controls.Add(this.radButton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ayarlar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.ayarlar_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
