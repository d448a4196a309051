namespace valdevo
{
    partial class obsario_kayit
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.radPanel2 = new Telerik.WinControls.UI.RadPanel();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.radDropDownList1 = new Telerik.WinControls.UI.RadDropDownList();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radRadioButton1 = new Telerik.WinControls.UI.RadRadioButton();
            this.radRadioButton2 = new Telerik.WinControls.UI.RadRadioButton();
            this.radRadioButton3 = new Telerik.WinControls.UI.RadRadioButton();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.nad = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel20 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.nmail = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel21 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.nsifre = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel22 = new Telerik.WinControls.UI.RadLabel();
            this.tik1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.rad5 = new Telerik.WinControls.UI.RadTextBox();
            this.tik2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.ntelefon = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel24 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.nfax = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel25 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel18 = new Telerik.WinControls.UI.RadLabel();
            this.nsehir = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.nadres = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel26 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.npostakodu = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.nweb = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.nvergi = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.nyetkili = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel28 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.nyetmail = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel29 = new Telerik.WinControls.UI.RadLabel();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radPanel2.SuspendLayout();
            this.radPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radPanel2
            // 
            this.radPanel2.Controls.Add(this.radLabel16);
            this.radPanel2.Controls.Add(this.radLabel17);
            this.radPanel2.Controls.Add(this.radDropDownList1);
            this.radPanel2.Controls.Add(this.radPanel1);
            this.radPanel2.Controls.Add(this.radButton1);
            this.radPanel2.Location = new System.Drawing.Point(10, 10);
            this.radPanel2.Name = "radPanel2";
            this.radPanel2.Size = new System.Drawing.Size(566, 580);
            this.radPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.radPanel2_Paint);
            // 
            // radLabel16
            // 
            this.radLabel16.Location = new System.Drawing.Point(12, 10);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Size = new System.Drawing.Size(540, 20);
            this.radLabel16.Tag = "selectcountry";
            this.radLabel16.Text = "Select the country of your company";
            // 
            // radLabel17
            // 
            this.radLabel17.Location = new System.Drawing.Point(12, 41);
            this.radLabel17.Name = "radLabel17";
            this.radLabel17.Size = new System.Drawing.Size(160, 18);
            this.radLabel17.Tag = "country";
            this.radLabel17.Text = "Country:";
            // 
            // radDropDownList1
            // 
            this.radDropDownList1.Location = new System.Drawing.Point(180, 40);
            this.radDropDownList1.Name = "radDropDownList1";
            this.radDropDownList1.Size = new System.Drawing.Size(200, 20);
            this.radDropDownList1.TabIndex = 0;
            this.radDropDownList1.SelectedValueChanged += new System.EventHandler(this.radDropDownList1_SelectedValueChanged);
            // 
            // radPanel1
            // 
            this.radPanel1.Controls.Add(this.radLabel1);
            this.radPanel1.Controls.Add(this.radRadioButton1);
            this.radPanel1.Controls.Add(this.radRadioButton2);
            this.radPanel1.Controls.Add(this.radRadioButton3);
            this.radPanel1.Controls.Add(this.radLabel2);
            this.radPanel1.Controls.Add(this.nad);
            this.radPanel1.Controls.Add(this.radLabel20);
            this.radPanel1.Controls.Add(this.radLabel4);
            this.radPanel1.Controls.Add(this.nmail);
            this.radPanel1.Controls.Add(this.radLabel21);
            this.radPanel1.Controls.Add(this.radLabel5);
            this.radPanel1.Controls.Add(this.nsifre);
            this.radPanel1.Controls.Add(this.tik1);
            this.radPanel1.Controls.Add(this.radLabel22);
            this.radPanel1.Controls.Add(this.radLabel6);
            this.radPanel1.Controls.Add(this.rad5);
            this.radPanel1.Controls.Add(this.tik2);
            this.radPanel1.Controls.Add(this.radLabel7);
            this.radPanel1.Controls.Add(this.ntelefon);
            this.radPanel1.Controls.Add(this.radLabel24);
            this.radPanel1.Controls.Add(this.radLabel8);
            this.radPanel1.Controls.Add(this.nfax);
            this.radPanel1.Controls.Add(this.radLabel25);
            this.radPanel1.Controls.Add(this.radLabel18);
            this.radPanel1.Controls.Add(this.nsehir);
            this.radPanel1.Controls.Add(this.radLabel9);
            this.radPanel1.Controls.Add(this.nadres);
            this.radPanel1.Controls.Add(this.radLabel26);
            this.radPanel1.Controls.Add(this.radLabel10);
            this.radPanel1.Controls.Add(this.npostakodu);
            this.radPanel1.Controls.Add(this.radLabel11);
            this.radPanel1.Controls.Add(this.nweb);
            this.radPanel1.Controls.Add(this.radLabel12);
            this.radPanel1.Controls.Add(this.nvergi);
            this.radPanel1.Controls.Add(this.radLabel13);
            this.radPanel1.Controls.Add(this.nyetkili);
            this.radPanel1.Controls.Add(this.radLabel28);
            this.radPanel1.Controls.Add(this.radLabel14);
            this.radPanel1.Controls.Add(this.nyetmail);
            this.radPanel1.Controls.Add(this.radLabel29);
            this.radPanel1.Location = new System.Drawing.Point(0, 70);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(566, 460);
            this.radPanel1.Visible = false;
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(12, 10);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(540, 20);
            this.radLabel1.Tag = "companytype";
            this.radLabel1.Text = "Company type:";
            // 
            // radRadioButton1
            // 
            this.radRadioButton1.Location = new System.Drawing.Point(12, 34);
            this.radRadioButton1.Name = "radRadioButton1";
            this.radRadioButton1.Size = new System.Drawing.Size(170, 18);
            this.radRadioButton1.TabIndex = 1;
            this.radRadioButton1.Text = "Shipper";
            this.radRadioButton1.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radRadioButton2_ToggleStateChanged);
            // 
            // radRadioButton2
            // 
            this.radRadioButton2.Location = new System.Drawing.Point(190, 34);
            this.radRadioButton2.Name = "radRadioButton2";
            this.radRadioButton2.Size = new System.Drawing.Size(170, 18);
            this.radRadioButton2.TabIndex = 2;
            this.radRadioButton2.Text = "Carrier";
            this.radRadioButton2.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radRadioButton2_ToggleStateChanged);
            // 
            // radRadioButton3
            // 
            this.radRadioButton3.Location = new System.Drawing.Point(368, 34);
            this.radRadioButton3.Name = "radRadioButton3";
            this.radRadioButton3.Size = new System.Drawing.Size(170, 18);
            this.radRadioButton3.TabIndex = 3;
            this.radRadioButton3.Text = "Forwarder";
            this.radRadioButton3.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radRadioButton2_ToggleStateChanged);
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(12, 65);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(160, 18);
            this.radLabel2.Tag = "companyname";
            this.radLabel2.Text = "Company name:";
            // 
            // nad
            // 
            this.nad.Location = new System.Drawing.Point(180, 64);
            this.nad.Name = "nad";
            this.nad.Size = new System.Drawing.Size(200, 20);
            this.nad.TabIndex = 4;
            this.nad.TextChanged += new System.EventHandler(this.nad_TextChanged);
            // 
            // radLabel20
            // 
            this.radLabel20.BackColor = System.Drawing.Color.Red;
            this.radLabel20.ForeColor = System.Drawing.Color.White;
            this.radLabel20.Location = new System.Drawing.Point(410, 64);
            this.radLabel20.Name = "radLabel20";
            this.radLabel20.Size = new System.Drawing.Size(150, 20);
            this.radLabel20.Tag = "cantbenull";
            this.radLabel20.Text = "Cannot be empty";
            this.radLabel20.Visible = false;
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(12, 95);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(160, 18);
            this.radLabel4.Tag = "email";
            this.radLabel4.Text = "E-mail:";
            // 
            // nmail
            // 
            this.nmail.Location = new System.Drawing.Point(180, 94);
            this.nmail.Name = "nmail";
            this.nmail.Size = new System.Drawing.Size(200, 20);
            this.nmail.TabIndex = 5;
            this.nmail.TextChanged += new System.EventHandler(this.nmail_TextChanged);
            // 
            // radLabel21
            // 
            this.radLabel21.BackColor = System.Drawing.Color.Red;
            this.radLabel21.ForeColor = System.Drawing.Color.White;
            this.radLabel21.Location = new System.Drawing.Point(410, 94);
            this.radLabel21.Name = "radLabel21";
            this.radLabel21.Size = new System.Drawing.Size(150, 20);
            this.radLabel21.Tag = "entermail";
            this.radLabel21.Text = "Enter an e-mail address";
            this.radLabel21.Visible = false;
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(12, 125);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(160, 18);
            this.radLabel5.Tag = "password";
            this.radLabel5.Text = "Password:";
            // 
            // nsifre
            // 
            this.nsifre.Location = new System.Drawing.Point(180, 124);
            this.nsifre.Name = "nsifre";
            this.nsifre.PasswordChar = '*';
            this.nsifre.Size = new System.Drawing.Size(200, 20);
            this.nsifre.TabIndex = 6;
            this.nsifre.TextChanged += new System.EventHandler(this.nsifre_TextChanged);
            // 
            // tik1
            // 
            this.tik1.Image = global::valdevo.Resource1.tik2;
            this.tik1.Location = new System.Drawing.Point(386, 124);
            this.tik1.Name = "tik1";
            this.tik1.Size = new System.Drawing.Size(20, 20);
            this.tik1.Text = "";
            this.tik1.Visible = false;
            // 
            // radLabel22
            // 
            this.radLabel22.BackColor = System.Drawing.Color.Red;
            this.radLabel22.ForeColor = System.Drawing.Color.White;
            this.radLabel22.Location = new System.Drawing.Point(410, 124);
            this.radLabel22.Name = "radLabel22";
            this.radLabel22.Size = new System.Drawing.Size(150, 20);
            this.radLabel22.Tag = "cantbenull";
            this.radLabel22.Text = "Cannot be empty";
            this.radLabel22.Visible = false;
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(12, 155);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(160, 18);
            this.radLabel6.Tag = "passwordagain";
            this.radLabel6.Text = "Password (again):";
            // 
            // rad5
            // 
            this.rad5.Location = new System.Drawing.Point(180, 154);
            this.rad5.Name = "rad5";
            this.rad5.PasswordChar = '*';
            this.rad5.Size = new System.Drawing.Size(200, 20);
            this.rad5.TabIndex = 7;
            this.rad5.TextChanged += new System.EventHandler(this.rad5_TextChanged);
            // 
            // tik2
            // 
            this.tik2.Location = new System.Drawing.Point(386, 154);
            this.tik2.Name = "tik2";
            this.tik2.Size = new System.Drawing.Size(20, 20);
            this.tik2.Text = "";
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(12, 185);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(160, 18);
            this.radLabel7.Tag = "phone";
            this.radLabel7.Text = "Phone:";
            // 
            // ntelefon
            // 
            this.ntelefon.Location = new System.Drawing.Point(180, 184);
            this.ntelefon.Name = "ntelefon";
            this.ntelefon.Size = new System.Drawing.Size(200, 20);
            this.ntelefon.TabIndex = 8;
            this.ntelefon.TextChanged += new System.EventHandler(this.ntelefon_TextChanged);
            // 
            // radLabel24
            // 
            this.radLabel24.BackColor = System.Drawing.Color.Red;
            this.radLabel24.ForeColor = System.Drawing.Color.White;
            this.radLabel24.Location = new System.Drawing.Point(410, 184);
            this.radLabel24.Name = "radLabel24";
            this.radLabel24.Size = new System.Drawing.Size(150, 20);
            this.radLabel24.Tag = "cantbenull";
            this.radLabel24.Text = "Cannot be empty";
            this.radLabel24.Visible = false;
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(12, 215);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(160, 18);
            this.radLabel8.Tag = "fax";
            this.radLabel8.Text = "Fax:";
            // 
            // nfax
            // 
            this.nfax.Location = new System.Drawing.Point(180, 214);
            this.nfax.Name = "nfax";
            this.nfax.Size = new System.Drawing.Size(200, 20);
            this.nfax.TabIndex = 9;
            this.nfax.TextChanged += new System.EventHandler(this.nfax_TextChanged);
            // 
            // radLabel25
            // 
            this.radLabel25.BackColor = System.Drawing.Color.Red;
            this.radLabel25.ForeColor = System.Drawing.Color.White;
            this.radLabel25.Location = new System.Drawing.Point(410, 214);
            this.radLabel25.Name = "radLabel25";
            this.radLabel25.Size = new System.Drawing.Size(150, 20);
            this.radLabel25.Tag = "cantbenull";
            this.radLabel25.Text = "Cannot be empty";
            this.radLabel25.Visible = false;
            // 
            // radLabel18
            // 
            this.radLabel18.Location = new System.Drawing.Point(12, 245);
            this.radLabel18.Name = "radLabel18";
            this.radLabel18.Size = new System.Drawing.Size(160, 18);
            this.radLabel18.Tag = "city";
            this.radLabel18.Text = "City:";
            // 
            // nsehir
            // 
            this.nsehir.Location = new System.Drawing.Point(180, 244);
            this.nsehir.Name = "nsehir";
            this.nsehir.Size = new System.Drawing.Size(200, 20);
            this.nsehir.TabIndex = 10;
            // 
            // radLabel9
            // 
            this.radLabel9.Location = new System.Drawing.Point(12, 275);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(160, 18);
            this.radLabel9.Tag = "address";
            this.radLabel9.Text = "Address:";
            // 
            // nadres
            // 
            this.nadres.Location = new System.Drawing.Point(180, 274);
            this.nadres.Name = "nadres";
            this.nadres.Size = new System.Drawing.Size(200, 20);
            this.nadres.TabIndex = 11;
            this.nadres.TextChanged += new System.EventHandler(this.nadres_TextChanged);
            // 
            // radLabel26
            // 
            this.radLabel26.BackColor = System.Drawing.Color.Red;
            this.radLabel26.ForeColor = System.Drawing.Color.White;
            this.radLabel26.Location = new System.Drawing.Point(410, 274);
            this.radLabel26.Name = "radLabel26";
            this.radLabel26.Size = new System.Drawing.Size(150, 20);
            this.radLabel26.Tag = "cantbenull";
            this.radLabel26.Text = "Cannot be empty";
            this.radLabel26.Visible = false;
            // 
            // radLabel10
            // 
            this.radLabel10.Location = new System.Drawing.Point(12, 305);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new System.Drawing.Size(160, 18);
            this.radLabel10.Tag = "zipcode";
            this.radLabel10.Text = "Zip code:";
            // 
            // npostakodu
            // 
            this.npostakodu.Location = new System.Drawing.Point(180, 304);
            this.npostakodu.Name = "npostakodu";
            this.npostakodu.Size = new System.Drawing.Size(200, 20);
            this.npostakodu.TabIndex = 12;
            // 
            // radLabel11
            // 
            this.radLabel11.Location = new System.Drawing.Point(12, 335);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Size = new System.Drawing.Size(160, 18);
            this.radLabel11.Tag = "website";
            this.radLabel11.Text = "Web site:";
            // 
            // nweb
            // 
            this.nweb.Location = new System.Drawing.Point(180, 334);
            this.nweb.Name = "nweb";
            this.nweb.Size = new System.Drawing.Size(200, 20);
            this.nweb.TabIndex = 13;
            this.nweb.TextChanged += new System.EventHandler(this.nweb_TextChanged);
            // 
            // radLabel12
            // 
            this.radLabel12.Location = new System.Drawing.Point(12, 365);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Size = new System.Drawing.Size(160, 18);
            this.radLabel12.Tag = "taxnumber";
            this.radLabel12.Text = "Tax number:";
            // 
            // nvergi
            // 
            this.nvergi.Location = new System.Drawing.Point(180, 364);
            this.nvergi.Name = "nvergi";
            this.nvergi.Size = new System.Drawing.Size(200, 20);
            this.nvergi.TabIndex = 14;
            // 
            // radLabel13
            // 
            this.radLabel13.Location = new System.Drawing.Point(12, 395);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Size = new System.Drawing.Size(160, 18);
            this.radLabel13.Tag = "contactperson";
            this.radLabel13.Text = "Contact person:";
            // 
            // nyetkili
            // 
            this.nyetkili.Location = new System.Drawing.Point(180, 394);
            this.nyetkili.Name = "nyetkili";
            this.nyetkili.Size = new System.Drawing.Size(200, 20);
            this.nyetkili.TabIndex = 15;
            this.nyetkili.TextChanged += new System.EventHandler(this.nyetkili_TextChanged);
            // 
            // radLabel28
            // 
            this.radLabel28.BackColor = System.Drawing.Color.Red;
            this.radLabel28.ForeColor = System.Drawing.Color.White;
            this.radLabel28.Location = new System.Drawing.Point(410, 394);
            this.radLabel28.Name = "radLabel28";
            this.radLabel28.Size = new System.Drawing.Size(150, 20);
            this.radLabel28.Tag = "entername";
            this.radLabel28.Text = "Enter a name";
            this.radLabel28.Visible = false;
            // 
            // radLabel14
            // 
            this.radLabel14.Location = new System.Drawing.Point(12, 425);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Size = new System.Drawing.Size(160, 18);
            this.radLabel14.Tag = "contactemail";
            this.radLabel14.Text = "Contact person's e-mail:";
            // 
            // nyetmail
            // 
            this.nyetmail.Location = new System.Drawing.Point(180, 424);
            this.nyetmail.Name = "nyetmail";
            this.nyetmail.Size = new System.Drawing.Size(200, 20);
            this.nyetmail.TabIndex = 16;
            this.nyetmail.TextChanged += new System.EventHandler(this.nyetmail_TextChanged);
            // 
            // radLabel29
            // 
            this.radLabel29.BackColor = System.Drawing.Color.Red;
            this.radLabel29.ForeColor = System.Drawing.Color.White;
            this.radLabel29.Location = new System.Drawing.Point(410, 424);
            this.radLabel29.Name = "radLabel29";
            this.radLabel29.Size = new System.Drawing.Size(150, 20);
            this.radLabel29.Tag = "entermail";
            this.radLabel29.Text = "Enter an e-mail address";
            this.radLabel29.Visible = false;
            // 
            // radButton1
            // 
            this.radButton1.Location = new System.Drawing.Point(432, 540);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(120, 28);
            this.radButton1.TabIndex = 17;
            this.radButton1.Tag = "signup";
            this.radButton1.Text = "Sign up";
            this.radButton1.Visible = false;
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // obsario_kayit
            // 
            this.ClientSize = new System.Drawing.Size(586, 201);
            this.Controls.Add(this.radPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "obsario_kayit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "registration";
            this.Text = "Registration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.obsario_kayit_FormClosing);
            this.Load += new System.EventHandler(this.kayit_Load);
            this.radPanel1.ResumeLayout(false);
            this.radPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
