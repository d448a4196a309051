namespace valdevo
{
    partial class bildir_yuk
    {
        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.radPageViewPage2 = new Telerik.WinControls.UI.RadPageViewPage();
            this.radDropDownList4 = new Telerik.WinControls.UI.RadDropDownList();
            this.radDropDownList2 = new Telerik.WinControls.UI.RadDropDownList();
            this.radDropDownList1 = new Telerik.WinControls.UI.RadDropDownList();
            this.radPageView1 = new Telerik.WinControls.UI.RadPageView();
            this.radPageViewPage1 = new Telerik.WinControls.UI.RadPageViewPage();
            this.ygitsehir2 = new Telerik.WinControls.UI.RadDropDownList();
            this.ybulsehir2 = new Telerik.WinControls.UI.RadDropDownList();
            this.yyuktarih2 = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel31 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel28 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel27 = new Telerik.WinControls.UI.RadLabel();
            this.volunit2 = new Telerik.WinControls.UI.RadDropDownList();
            this.massunit2 = new Telerik.WinControls.UI.RadDropDownList();
            this.malhacim2 = new Telerik.WinControls.UI.RadTextBox();
            this.maltonaj2 = new Telerik.WinControls.UI.RadTextBox();
            this.malcins2 = new Telerik.WinControls.UI.RadDropDownList();
            this.yuklemebicim2 = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel25 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel24 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel20 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel19 = new Telerik.WinControls.UI.RadLabel();
            this.radPanel4 = new Telerik.WinControls.UI.RadPanel();

            this.ymail2 = new Telerik.WinControls.UI.RadTextBox();
            this.yyetkili2 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();

            this.radLabel33 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel32 = new Telerik.WinControls.UI.RadLabel();
            this.kalkisbolge2 = new Telerik.WinControls.UI.RadTextBox();
            this.radTextBox5 = new Telerik.WinControls.UI.RadTextBox();
            this.radDropDownList3 = new Telerik.WinControls.UI.RadDropDownList();
            this.varisbolge2 = new Telerik.WinControls.UI.RadTextBox();
            this.radTextBox8 = new Telerik.WinControls.UI.RadTextBox();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.radPanel7 = new Telerik.WinControls.UI.RadPanel();
            this.varisgum = new Telerik.WinControls.UI.RadTextBox();
            this.variszip = new Telerik.WinControls.UI.RadTextBox();
            this.cikisgum = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel48 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel49 = new Telerik.WinControls.UI.RadLabel();
            this.kalkiszip = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel50 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel51 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel52 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel53 = new Telerik.WinControls.UI.RadLabel();
            this.ygitsehir = new Telerik.WinControls.UI.RadDropDownList();
            this.ybulsehir = new Telerik.WinControls.UI.RadDropDownList();
            this.varisbolge = new Telerik.WinControls.UI.RadTextBox();
            this.kalkisbolge = new Telerik.WinControls.UI.RadTextBox();
            this.yyuktarih = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.radLabel54 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel55 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel56 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel57 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel58 = new Telerik.WinControls.UI.RadLabel();
            this.radPanel8 = new Telerik.WinControls.UI.RadPanel();
            this.volunit = new Telerik.WinControls.UI.RadDropDownList();
            this.massunit = new Telerik.WinControls.UI.RadDropDownList();
            this.malhacim = new Telerik.WinControls.UI.RadTextBox();
            this.maltonaj = new Telerik.WinControls.UI.RadTextBox();
            this.ambalaj = new Telerik.WinControls.UI.RadDropDownList();
            this.malcins = new Telerik.WinControls.UI.RadDropDownList();
            this.yuklemebicim = new Telerik.WinControls.UI.RadDropDownList();
            this.konteyner = new Telerik.WinControls.UI.RadDropDownList();
            this.termin = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel59 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel60 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel61 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel62 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel63 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel64 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel65 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel66 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel67 = new Telerik.WinControls.UI.RadLabel();
            this.radPanel9 = new Telerik.WinControls.UI.RadPanel();
            this.ymail = new Telerik.WinControls.UI.RadTextBox();
            this.yyetkili = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel71 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel75 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel76 = new Telerik.WinControls.UI.RadLabel();
            this.vasitaozel = new Telerik.WinControls.UI.RadDropDownList();
            this.PanelContainer = new Telerik.WinControls.UI.RadScrollablePanelContainer();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.ustuste = new Telerik.WinControls.UI.RadCheckBox();
            this.ydiger2 = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.ydiger = new Telerik.WinControls.UI.RadTextBox();
            this.valyyuktarih = new Telerik.WinControls.UI.RadLabel();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.valymail = new Telerik.WinControls.UI.RadLabel();
            this.valyyetkili = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
   
            this.vallabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();

            this.valyyuktarih2 = new Telerik.WinControls.UI.RadLabel();
            this.valymail2 = new Telerik.WinControls.UI.RadLabel();
            this.valyyetkili2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel18 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel21 = new Telerik.WinControls.UI.RadLabel();
            this.loading = new Telerik.WinControls.UI.RadLabel();

            this.radPageViewPage1.Controls.Add(this.radLabel1);
            this.radPageViewPage1.Controls.Add(this.ygitsehir2);
            this.radPageViewPage1.Controls.Add(this.ybulsehir2);
            this.radPageViewPage1.Controls.Add(this.kalkisbolge2);
            this.radPageViewPage1.Controls.Add(this.varisbolge2);
            this.radPageViewPage1.Controls.Add(this.yyuktarih2);
            this.radPageViewPage1.Controls.Add(this.radLabel31);
            this.radPageViewPage1.Controls.Add(this.radLabel28);
            this.radPageViewPage1.Controls.Add(this.radLabel27);
            this.radPageViewPage1.Controls.Add(this.volunit2);
            this.radPageViewPage1.Controls.Add(this.massunit2);
            this.radPageViewPage1.Controls.Add(this.malhacim2);
            this.radPageViewPage1.Controls.Add(this.maltonaj2);
            this.radPageViewPage1.Controls.Add(this.malcins2);
            this.radPageViewPage1.Controls.Add(this.yuklemebicim2);
            this.radPageViewPage1.Controls.Add(this.radLabel25);
            this.radPageViewPage1.Controls.Add(this.radLabel24);
            this.radPageViewPage1.Controls.Add(this.radLabel20);
            this.radPageViewPage1.Controls.Add(this.radLabel19);
            this.radPageViewPage1.Controls.Add(this.ydiger2);
            this.radPageViewPage1.Controls.Add(this.radButton1);
            this.radPageViewPage1.Controls.Add(this.radPanel4);
            this.radPanel4.Controls.Add(this.ymail2);
            this.radPanel4.Controls.Add(this.yyetkili2);
            this.radPanel4.Controls.Add(this.radLabel14);
            this.radPanel4.Controls.Add(this.radLabel10);
            this.radPanel4.Controls.Add(this.radLabel9);
            this.radPanel4.Controls.Add(this.valyyuktarih2);
            this.radPanel4.Controls.Add(this.valymail2);
            this.radPanel4.Controls.Add(this.valyyetkili2);
            this.radPageViewPage2.Controls.Add(this.radPanel1);
            this.radPanel1.Controls.Add(this.radLabel4);
            this.radPanel1.Controls.Add(this.radPanel7);
            this.radPanel1.Controls.Add(this.radLabel3);
            this.radPanel1.Controls.Add(this.radPanel8);
            this.radPanel1.Controls.Add(this.radLabel2);
            this.radPanel1.Controls.Add(this.radPanel9);
            this.radPanel1.Controls.Add(this.radButton2);
            this.radPanel7.Controls.Add(this.varisgum);
            this.radPanel7.Controls.Add(this.variszip);
            this.radPanel7.Controls.Add(this.cikisgum);
            this.radPanel7.Controls.Add(this.kalkiszip);
            this.radPanel7.Controls.Add(this.radLabel52);
            this.radPanel7.Controls.Add(this.radLabel53);
            this.radPanel7.Controls.Add(this.ygitsehir);
            this.radPanel7.Controls.Add(this.ybulsehir);
            this.radPanel7.Controls.Add(this.varisbolge);
            this.radPanel7.Controls.Add(this.kalkisbolge);
            this.radPanel7.Controls.Add(this.yyuktarih);
            this.radPanel7.Controls.Add(this.valyyuktarih);
            this.radPanel7.Controls.Add(this.radLabel54);
            this.radPanel7.Controls.Add(this.radLabel55);
            this.radPanel7.Controls.Add(this.radLabel56);
            this.radPanel7.Controls.Add(this.radLabel57);
            this.radPanel7.Controls.Add(this.radLabel58);
            this.radPanel8.Controls.Add(this.volunit);
            this.radPanel8.Controls.Add(this.massunit);
            this.radPanel8.Controls.Add(this.malhacim);
            this.radPanel8.Controls.Add(this.maltonaj);
            this.radPanel8.Controls.Add(this.ambalaj);
            this.radPanel8.Controls.Add(this.malcins);
            this.radPanel8.Controls.Add(this.yuklemebicim);
            this.radPanel8.Controls.Add(this.konteyner);
            this.radPanel8.Controls.Add(this.termin);
            this.radPanel8.Controls.Add(this.vasitaozel);
            this.radPanel8.Controls.Add(this.ustuste);
            this.radPanel8.Controls.Add(this.radLabel59);
            this.radPanel8.Controls.Add(this.radLabel60);
            this.radPanel8.Controls.Add(this.radLabel61);
            this.radPanel8.Controls.Add(this.radLabel62);
            this.radPanel8.Controls.Add(this.radLabel64);
            this.radPanel8.Controls.Add(this.radLabel65);
            this.radPanel8.Controls.Add(this.radLabel66);
            this.radPanel8.Controls.Add(this.radLabel67);
            this.radPanel9.Controls.Add(this.ymail);
            this.radPanel9.Controls.Add(this.yyetkili);
            this.radPanel9.Controls.Add(this.ydiger);
            this.radPanel9.Controls.Add(this.valymail);
            this.radPanel9.Controls.Add(this.valyyetkili);
            this.radPanel9.Controls.Add(this.radLabel75);
            this.radPanel9.Controls.Add(this.radLabel76);
            this.radPanel9.Controls.Add(this.radLabel8);
            this.radPanel7.Controls.Add(this.loading);  
            // 
            // radPageViewPage2
            // 
            this.radPageViewPage2.Location = new System.Drawing.Point(10, 42);
            this.radPageViewPage2.Name = "radPageViewPage2";
            this.radPageViewPage2.Size = new System.Drawing.Size(613, 324);
            this.radPageViewPage2.Text = "Ayrıntılı Hesapla";
            // 
            // radDropDownList4
            // 
            this.radDropDownList4.Location = new System.Drawing.Point(340, 23);
            this.radDropDownList4.Name = "radDropDownList4";
            this.radDropDownList4.RootElement.StretchHorizontally = true;
            this.radDropDownList4.RootElement.StretchVertically = true;
            this.radDropDownList4.Size = new System.Drawing.Size(200, 20);
            this.radDropDownList4.TabIndex = 20;
            this.radDropDownList4.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList4_SelectedIndexChanged);
            this.radDropDownList4.SelectedValueChanged += new System.EventHandler(this.radDropDownList4_SelectedValueChanged);
            // 
            // radDropDownList2
            // 
            this.radDropDownList2.Location = new System.Drawing.Point(300, 2);
            this.radDropDownList2.Name = "radDropDownList2";
            this.radDropDownList2.RootElement.StretchHorizontally = true;
            this.radDropDownList2.RootElement.StretchVertically = true;
            this.radDropDownList2.Size = new System.Drawing.Size(207, 20);
            this.radDropDownList2.TabIndex = 20;
            this.radDropDownList2.SelectedValueChanged += new System.EventHandler(this.radDropDownList2_SelectedValueChanged);
            // 
            // radDropDownList1
            // 
            this.radDropDownList1.Location = new System.Drawing.Point(12, 2);
            this.radDropDownList1.Name = "radDropDownList1";
            this.radDropDownList1.RootElement.StretchHorizontally = true;
            this.radDropDownList1.RootElement.StretchVertically = true;
            this.radDropDownList1.Size = new System.Drawing.Size(168, 20);
            this.radDropDownList1.TabIndex = 20;
            this.radDropDownList1.SelectedValueChanged += new System.EventHandler(this.radDropDownList1_SelectedValueChanged);
            // 
            // radPageView1
            // 
            this.radPageView1.Location = new System.Drawing.Point(12, 48);
            this.radPageView1.Name = "radPageView1";
            this.radPageView1.Controls.Add(this.radPageViewPage1);
            this.radPageView1.Controls.Add(this.radPageViewPage2);
            this.radPageView1.Size = new System.Drawing.Size(630, 175);
            this.radPageView1.SelectedPageChanged += new System.EventHandler(this.radPageView1_SelectedPageChanged);
            // 
            // radPageViewPage1
            // 
            this.radPageViewPage1.Location = new System.Drawing.Point(10, 42);
            this.radPageViewPage1.Name = "radPageViewPage1";
            this.radPageViewPage1.Size = new System.Drawing.Size(613, 124);
            this.radPageViewPage1.Text = "Hızlı Hesapla";
            // 
            // ygitsehir2
            // 
            this.ygitsehir2.Location = new System.Drawing.Point(425, 35);
            this.ygitsehir2.Name = "ygitsehir2";
            this.ygitsehir2.RootElement.StretchHorizontally = true;
            this.ygitsehir2.RootElement.StretchVertically = true;
            this.ygitsehir2.Size = new System.Drawing.Size(160, 20);
            this.ygitsehir2.TabIndex = 41;
            // 
            // ybulsehir2
            // 
            this.ybulsehir2.Location = new System.Drawing.Point(130, 35);
            this.ybulsehir2.Name = "ybulsehir2";
            this.ybulsehir2.RootElement.StretchHorizontally = true;
            this.ybulsehir2.RootElement.StretchVertically = true;
            this.ybulsehir2.Size = new System.Drawing.Size(170, 20);
            this.ybulsehir2.TabIndex = 41;
            // 
            // yyuktarih2
            // 
            this.yyuktarih2.CustomFormat = "dd/MM/yyyy";
            this.yyuktarih2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.yyuktarih2.Location = new System.Drawing.Point(130, 87);
            this.yyuktarih2.Name = "yyuktarih2";
            this.yyuktarih2.RootElement.StretchHorizontally = true;
            this.yyuktarih2.RootElement.StretchVertically = true;
            this.yyuktarih2.Size = new System.Drawing.Size(170, 20);
            this.yyuktarih2.TabIndex = 30;
            this.yyuktarih2.TabStop = false;
            this.yyuktarih2.Text = "21/06/2017";
            this.yyuktarih2.Value = new System.DateTime(2017, 6, 21, 16, 45, 34, 131);
            this.yyuktarih2.ValueChanged += new System.EventHandler(this.yyuktarih2_ValueChanged);
            // 
            // radLabel31
            // 
            this.radLabel31.Location = new System.Drawing.Point(10, 218);
            this.radLabel31.Name = "radLabel31";
            this.radLabel31.Tag = "note";
            this.radLabel31.Size = new System.Drawing.Size(45, 18);
            this.radLabel31.TabIndex = 22;
            this.radLabel31.Text = "Tonaj :";
            // 
            // radLabel28
            // 
            this.radLabel28.Location = new System.Drawing.Point(315, 36);
            this.radLabel28.Name = "radLabel28";
            this.radLabel28.Size = new System.Drawing.Size(147, 18);
            this.radLabel28.TabIndex = 0;
            this.radLabel28.Text = "Varış - İl/Ülke/Bölge/Posta Kodu :";
            // 
            // radLabel27
            // 
            this.radLabel27.Location = new System.Drawing.Point(10, 36);
            this.radLabel27.Name = "radLabel27";
            this.radLabel27.Size = new System.Drawing.Size(151, 18);
            this.radLabel27.TabIndex = 0;
            this.radLabel27.Text = "Kalkış - İl/Ülke/Bölge/Posta Kodu :";
            // 
            // volunit2
            // 
            this.volunit2.Location = new System.Drawing.Point(520, 139);
            this.volunit2.Name = "volunit2";
            this.volunit2.Tag = "volume";
            this.volunit2.RootElement.StretchHorizontally = true;
            this.volunit2.RootElement.StretchVertically = true;
            this.volunit2.Size = new System.Drawing.Size(65, 20);
            this.volunit2.TabIndex = 18;
            // 
            // massunit2
            // 
            this.massunit2.Location = new System.Drawing.Point(235, 139);
            this.massunit2.Name = "massunit2";
            this.massunit2.Tag = "weight";
            this.massunit2.RootElement.StretchHorizontally = true;
            this.massunit2.RootElement.StretchVertically = true;
            this.massunit2.Size = new System.Drawing.Size(65, 20);
            this.massunit2.TabIndex = 17;
            // 
            // malhacim2
            // 
            this.malhacim2.Location = new System.Drawing.Point(425, 139);
            this.malhacim2.Name = "malhacim2";
            this.malhacim2.RootElement.StretchHorizontally = true;
            this.malhacim2.RootElement.StretchVertically = true;
            this.malhacim2.Size = new System.Drawing.Size(90, 20);
            this.malhacim2.TabIndex = 21;
            this.malhacim2.TextChanged += new System.EventHandler(this.maltonaj2_TextChanged);
            // 
            // maltonaj2
            // 
            this.maltonaj2.Location = new System.Drawing.Point(130, 139);
            this.maltonaj2.Name = "maltonaj2";
            this.maltonaj2.RootElement.StretchHorizontally = true;
            this.maltonaj2.RootElement.StretchVertically = true;
            this.maltonaj2.Size = new System.Drawing.Size(100, 20);
            this.maltonaj2.TabIndex = 21;
            this.maltonaj2.TextChanged += new System.EventHandler(this.maltonaj2_TextChanged);
            // 
            // malcins2
            // 
            this.malcins2.Location = new System.Drawing.Point(130, 113);
            this.malcins2.Name = "malcins2";
            this.malcins2.Tag = "malcins";
            this.malcins2.RootElement.StretchHorizontally = true;
            this.malcins2.RootElement.StretchVertically = true;
            this.malcins2.Size = new System.Drawing.Size(170, 20);
            this.malcins2.TabIndex = 19;
            // 
            // yuklemebicim2
            // 
            this.yuklemebicim2.Location = new System.Drawing.Point(425, 113);
            this.yuklemebicim2.Name = "yuklemebicim2";
            this.yuklemebicim2.Tag = "yuklemebicim";
            this.yuklemebicim2.RootElement.StretchHorizontally = true;
            this.yuklemebicim2.RootElement.StretchVertically = true;
            this.yuklemebicim2.Size = new System.Drawing.Size(160, 20);
            this.yuklemebicim2.TabIndex = 19;
            // 
            // radLabel25
            // 
            this.radLabel25.Location = new System.Drawing.Point(10, 192);
            this.radLabel25.Name = "radLabel25";
            this.radLabel25.Tag = "email";
            this.radLabel25.Size = new System.Drawing.Size(111, 18);
            this.radLabel25.TabIndex = 0;
            this.radLabel25.Text = "E-Posta Adresiniz :";
            // 
            // radLabel24
            // 
            this.radLabel24.Location = new System.Drawing.Point(10, 166);
            this.radLabel24.Name = "radLabel24";
            this.radLabel24.Tag = "yourname";
            this.radLabel24.Size = new System.Drawing.Size(117, 18);
            this.radLabel24.TabIndex = 0;
            this.radLabel24.Text = "Adınız, Soyadınız :";
            // 
            // radLabel20
            // 
            this.radLabel20.Location = new System.Drawing.Point(10, 88);
            this.radLabel20.Name = "radLabel20";
            this.radLabel20.Tag = "date";
            this.radLabel20.Size = new System.Drawing.Size(154, 18);
            this.radLabel20.TabIndex = 0;
            this.radLabel20.Text = "Yol Tipi (Gidiş-Dönüş, E.T.) :";
            // 
            // radLabel19
            // 
            this.radLabel19.Location = new System.Drawing.Point(10, 114);
            this.radLabel19.Name = "radLabel19";
            this.radLabel19.Tag = "materialtype";
            this.radLabel19.Size = new System.Drawing.Size(102, 18);
            this.radLabel19.TabIndex = 0;
            this.radLabel19.Text = "Eşya Cinsi Tercihi :";
            // 
            // radPanel4
            // 
            this.radPanel4.Location = new System.Drawing.Point(0, 0);
            this.radPanel4.Name = "radPanel4";
            this.radPanel4.RootElement.StretchHorizontally = true;
            this.radPanel4.RootElement.StretchVertically = true;
            this.radPanel4.Size = new System.Drawing.Size(589, 313);
            this.radPanel4.TabIndex = 0;
            // 
            // ymail2
            // 
            this.ymail2.Location = new System.Drawing.Point(130, 191);
            this.ymail2.Name = "ymail2";
            this.ymail2.RootElement.StretchHorizontally = true;
            this.ymail2.RootElement.StretchVertically = true;
            this.ymail2.Size = new System.Drawing.Size(170, 20);
            this.ymail2.TabIndex = 18;
            this.ymail2.TextChanged += new System.EventHandler(this.ymail2_TextChanged);
            // 
            // yyetkili2
            // 
            this.yyetkili2.Location = new System.Drawing.Point(130, 165);
            this.yyetkili2.Name = "yyetkili2";
            this.yyetkili2.RootElement.StretchHorizontally = true;
            this.yyetkili2.RootElement.StretchVertically = true;
            this.yyetkili2.Size = new System.Drawing.Size(170, 20);
            this.yyetkili2.TabIndex = 16;
            this.yyetkili2.TextChanged += new System.EventHandler(this.yyetkili2_TextChanged);
            // 
            // radLabel14
            // 
            this.radLabel14.Location = new System.Drawing.Point(315, 114);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Tag = "placementtype";
            this.radLabel14.Size = new System.Drawing.Size(109, 18);
            this.radLabel14.TabIndex = 0;
            this.radLabel14.Text = "Yükleme Biçimi :";
            // 
            // radLabel10
            // 
            this.radLabel10.Location = new System.Drawing.Point(315, 140);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Tag = "volume";
            this.radLabel10.Size = new System.Drawing.Size(78, 18);
            this.radLabel10.TabIndex = 0;
            this.radLabel10.Text = "Mal Hacim :";
            // 
            // radLabel9
            // 
            this.radLabel9.Location = new System.Drawing.Point(10, 140);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Tag = "weight";
            this.radLabel9.Size = new System.Drawing.Size(85, 18);
            this.radLabel9.TabIndex = 0;
            this.radLabel9.Text = "Mal Ağırlık :";
            // 
            // radLabel33
            // 
            this.radLabel33.Location = new System.Drawing.Point(298, 109);
            this.radLabel33.Name = "radLabel33";
            this.radLabel33.Size = new System.Drawing.Size(44, 18);
            this.radLabel33.TabIndex = 0;
            this.radLabel33.Text = "Tercih:";
            // 
            // radLabel32
            // 
            this.radLabel32.Location = new System.Drawing.Point(8, 109);
            this.radLabel32.Name = "radLabel32";
            this.radLabel32.Size = new System.Drawing.Size(116, 18);
            this.radLabel32.TabIndex = 0;
            this.radLabel32.Text = "Ülke Geçiş Seçenegi";
            // 
            // kalkisbolge2
            // 
            this.kalkisbolge2.Location = new System.Drawing.Point(130, 61);
            this.kalkisbolge2.Name = "kalkisbolge2";
            this.kalkisbolge2.Size = new System.Drawing.Size(170, 20);
            this.kalkisbolge2.TabIndex = 9;
            // 
            // radTextBox5
            // 
            this.radTextBox5.Location = new System.Drawing.Point(212, 85);
            this.radTextBox5.Name = "radTextBox5";
            this.radTextBox5.Size = new System.Drawing.Size(177, 20);
            this.radTextBox5.TabIndex = 5;
            // 
            // radDropDownList3
            // 
            this.radDropDownList3.Location = new System.Drawing.Point(60, 23);
            this.radDropDownList3.Name = "radDropDownList3";
            this.radDropDownList3.RootElement.StretchHorizontally = true;
            this.radDropDownList3.RootElement.StretchVertically = true;
            this.radDropDownList3.Size = new System.Drawing.Size(200, 20);
            this.radDropDownList3.TabIndex = 22;
            this.radDropDownList3.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList4_SelectedIndexChanged);
            this.radDropDownList3.SelectedValueChanged += new System.EventHandler(this.radDropDownList3_SelectedValueChanged);
            // 
            // varisbolge2
            // 
            this.varisbolge2.Location = new System.Drawing.Point(425, 61);
            this.varisbolge2.Name = "varisbolge2";
            this.varisbolge2.Size = new System.Drawing.Size(160, 20);
            this.varisbolge2.TabIndex = 1;
            // 
            // radTextBox8
            // 
            this.radTextBox8.Location = new System.Drawing.Point(85, 85);
            this.radTextBox8.Name = "radTextBox8";
            this.radTextBox8.Size = new System.Drawing.Size(0, 20);
            this.radTextBox8.TabIndex = 2;
            // 
            // radPanel1
            // 
            this.radPanel1.Location = new System.Drawing.Point(6, 3);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.RootElement.StretchHorizontally = true;
            this.radPanel1.RootElement.StretchVertically = true;
            this.radPanel1.Size = new System.Drawing.Size(604, 535);
            this.radPanel1.TabIndex = 0;
            // 
            // radPanel7
            // 
            this.radPanel7.Location = new System.Drawing.Point(0, 22);
            this.radPanel7.Name = "radPanel7";
            this.radPanel7.RootElement.StretchHorizontally = true;
            this.radPanel7.RootElement.StretchVertically = true;
            this.radPanel7.Size = new System.Drawing.Size(604, 175);
            this.radPanel7.TabIndex = 0;
            // 
            // varisgum
            // 
            this.varisgum.Enabled = false;
            this.varisgum.Location = new System.Drawing.Point(305, 122);
            this.varisgum.Name = "varisgum";
            this.varisgum.Tag = "15";
            this.varisgum.RootElement.StretchHorizontally = true;
            this.varisgum.RootElement.StretchVertically = true;
            this.varisgum.Size = new System.Drawing.Size(290, 20);
            this.varisgum.TabIndex = 47;
            // 
            // variszip
            // 
            this.variszip.Enabled = false;
            this.variszip.Location = new System.Drawing.Point(400, 75);
            this.variszip.Name = "variszip";
            this.variszip.RootElement.StretchHorizontally = true;
            this.variszip.RootElement.StretchVertically = true;
            this.variszip.Size = new System.Drawing.Size(195, 20);
            this.variszip.TabIndex = 46;
            // 
            // cikisgum
            // 
            this.cikisgum.Enabled = false;
            this.cikisgum.Location = new System.Drawing.Point(5, 122);
            this.cikisgum.Name = "cikisgum";
            this.cikisgum.Tag = "14";
            this.cikisgum.RootElement.StretchHorizontally = true;
            this.cikisgum.RootElement.StretchVertically = true;
            this.cikisgum.Size = new System.Drawing.Size(290, 20);
            this.cikisgum.TabIndex = 45;
            // 
            // radLabel48
            // 
            this.radLabel48.Location = new System.Drawing.Point(213, 157);
            this.radLabel48.Name = "radLabel48";
            this.radLabel48.Size = new System.Drawing.Size(174, 18);
            this.radLabel48.TabIndex = 43;
            this.radLabel48.Text = "Varış - İl/Ülke/Bölge/Posta Kodu :";
            // 
            // radLabel49
            // 
            this.radLabel49.Location = new System.Drawing.Point(6, 157);
            this.radLabel49.Name = "radLabel49";
            this.radLabel49.Size = new System.Drawing.Size(178, 18);
            this.radLabel49.TabIndex = 44;
            this.radLabel49.Text = "Kalkış - İl/Ülke/Bölge/Posta Kodu :";
            // 
            // kalkiszip
            // 
            this.kalkiszip.Enabled = false;
            this.kalkiszip.Location = new System.Drawing.Point(100, 75);
            this.kalkiszip.Name = "kalkiszip";
            this.kalkiszip.RootElement.StretchHorizontally = true;
            this.kalkiszip.RootElement.StretchVertically = true;
            this.kalkiszip.Size = new System.Drawing.Size(195, 20);
            this.kalkiszip.TabIndex = 16;
            // 
            // radLabel50
            // 
            this.radLabel50.Location = new System.Drawing.Point(418, 64);
            this.radLabel50.Name = "radLabel50";
            this.radLabel50.Size = new System.Drawing.Size(154, 18);
            this.radLabel50.TabIndex = 0;
            this.radLabel50.Text = "Yol Tipi (Gidiş-Dönüş, E.T.) :";
            // 
            // radLabel51
            // 
            this.radLabel51.Location = new System.Drawing.Point(8, 66);
            this.radLabel51.Name = "radLabel51";
            this.radLabel51.Size = new System.Drawing.Size(149, 18);
            this.radLabel51.TabIndex = 0;
            this.radLabel51.Text = "Aranacak Yolun Ülkesi :";
            // 
            // radLabel52
            // 
            this.radLabel52.Location = new System.Drawing.Point(305, 77);
            this.radLabel52.Name = "radLabel52";
            this.radLabel52.Tag = "zipcode";
            this.radLabel52.Size = new System.Drawing.Size(110, 18);
            this.radLabel52.TabIndex = 0;
            this.radLabel52.Text = "Varış Bölgesi Filtre :";
            // 
            // radLabel53
            // 
            this.radLabel53.Location = new System.Drawing.Point(5, 77);
            this.radLabel53.Name = "radLabel53";
            this.radLabel53.Tag = "zipcode";
            this.radLabel53.Size = new System.Drawing.Size(113, 18);
            this.radLabel53.TabIndex = 0;
            this.radLabel53.Text = "Kalkış Bölgesi Filtre :";
            // 
            // ygitsehir
            // 
            this.ygitsehir.Location = new System.Drawing.Point(305, 25);
            this.ygitsehir.Name = "ygitsehir";
            this.ygitsehir.Tag = "13";
            this.ygitsehir.RootElement.StretchHorizontally = true;
            this.ygitsehir.RootElement.StretchVertically = true;
            this.ygitsehir.Size = new System.Drawing.Size(290, 20);
            this.ygitsehir.TabIndex = 41;
            // 
            // ybulsehir
            // 
            this.ybulsehir.Location = new System.Drawing.Point(5, 25);
            this.ybulsehir.Name = "ybulsehir";
            this.ybulsehir.Tag = "12";
            this.ybulsehir.RootElement.StretchHorizontally = true;
            this.ybulsehir.RootElement.StretchVertically = true;
            this.ybulsehir.Size = new System.Drawing.Size(290, 20);
            this.ybulsehir.TabIndex = 41;
            // 
            // varisbolge
            // 
            this.varisbolge.Location = new System.Drawing.Point(305, 50);
            this.varisbolge.Name = "varisbolge";
            this.varisbolge.Size = new System.Drawing.Size(290, 20);
            this.varisbolge.TabIndex = 4;
            // 
            // kalkisbolge
            // 
            this.kalkisbolge.Location = new System.Drawing.Point(5, 50);
            this.kalkisbolge.Name = "kalkisbolge";
            this.kalkisbolge.Size = new System.Drawing.Size(290, 20);
            this.kalkisbolge.TabIndex = 5;
            // 
            // yyuktarih
            // 
            this.yyuktarih.CustomFormat = "dd/MM/yyyy";
            this.yyuktarih.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.yyuktarih.Location = new System.Drawing.Point(100, 150);
            this.yyuktarih.Name = "yyuktarih";
            this.yyuktarih.RootElement.StretchHorizontally = true;
            this.yyuktarih.RootElement.StretchVertically = true;
            this.yyuktarih.Size = new System.Drawing.Size(195, 20);
            this.yyuktarih.TabIndex = 30;
            this.yyuktarih.TabStop = false;
            this.yyuktarih.Text = "21/06/2017";
            this.yyuktarih.Value = new System.DateTime(2017, 6, 21, 16, 45, 34, 131);
            this.yyuktarih.ValueChanged += new System.EventHandler(this.yyuktarih_ValueChanged);
            // 
            // radButton2
            // 
            this.radButton2.Font = new System.Drawing.Font("Trebuchet MS", 12F);
            this.radButton2.Location = new System.Drawing.Point(0, 505);
            this.radButton2.Name = "radButton2";
            this.radButton2.RootElement.StretchHorizontally = true;
            this.radButton2.RootElement.StretchVertically = true;
            this.radButton2.Size = new System.Drawing.Size(604, 26);
            this.radButton2.TabIndex = 18;
            this.radButton2.Text = "Send Request";
            this.radButton2.Click += new System.EventHandler(this.radButton2_Click);
            // 
            // radLabel54
            // 
            this.radLabel54.Location = new System.Drawing.Point(5, 152);
            this.radLabel54.Name = "radLabel54";
            this.radLabel54.Tag = "date";
            this.radLabel54.Size = new System.Drawing.Size(150, 18);
            this.radLabel54.TabIndex = 0;
            this.radLabel54.Text = "Kalkış - İl/Ülke/Bölge/Posta Kodu :";
            // 
            // radLabel55
            // 
            this.radLabel55.Location = new System.Drawing.Point(305, 102);
            this.radLabel55.Name = "radLabel55";
            this.radLabel55.Size = new System.Drawing.Size(147, 18);
            this.radLabel55.TabIndex = 0;
            this.radLabel55.Text = "Varış - İl/Ülke/Bölge/Posta Kodu :";
            // 
            // radLabel56
            // 
            this.radLabel56.Location = new System.Drawing.Point(5, 102);
            this.radLabel56.Name = "radLabel56";
            this.radLabel56.Size = new System.Drawing.Size(151, 18);
            this.radLabel56.TabIndex = 0;
            this.radLabel56.Text = "Kalkış - İl/Ülke/Bölge/Posta Kodu :";
            // 
            // radLabel57
            // 
            this.radLabel57.Location = new System.Drawing.Point(305, 5);
            this.radLabel57.Name = "radLabel57";
            this.radLabel57.Size = new System.Drawing.Size(147, 18);
            this.radLabel57.TabIndex = 0;
            this.radLabel57.Text = "Varış - İl/Ülke/Bölge/Posta Kodu :";
            // 
            // radLabel58
            // 
            this.radLabel58.Location = new System.Drawing.Point(5, 5);
            this.radLabel58.Name = "radLabel58";
            this.radLabel58.Size = new System.Drawing.Size(110, 18);
            this.radLabel58.TabIndex = 0;
            this.radLabel58.Text = "Kalkış Bölgesi Filtre :";
            // 
            // radPanel8
            // 
            this.radPanel8.Location = new System.Drawing.Point(0, 222);
            this.radPanel8.Name = "radPanel8";
            this.radPanel8.RootElement.StretchHorizontally = true;
            this.radPanel8.RootElement.StretchVertically = true;
            this.radPanel8.Size = new System.Drawing.Size(604, 135);
            this.radPanel8.TabIndex = 0;
            // 
            // volunit
            // 
            this.volunit.Location = new System.Drawing.Point(525, 83);
            this.volunit.Name = "volunit";
            this.volunit.Tag = "volume";
            this.volunit.RootElement.StretchHorizontally = true;
            this.volunit.RootElement.StretchVertically = true;
            this.volunit.Size = new System.Drawing.Size(70, 20);
            this.volunit.TabIndex = 18;
            // 
            // massunit
            // 
            this.massunit.Location = new System.Drawing.Point(225, 83);
            this.massunit.Name = "massunit";
            this.massunit.Tag = "weight";
            this.massunit.RootElement.StretchHorizontally = true;
            this.massunit.RootElement.StretchVertically = true;
            this.massunit.Size = new System.Drawing.Size(70, 20);
            this.massunit.TabIndex = 17;
            // 
            // malhacim
            // 
            this.malhacim.Location = new System.Drawing.Point(410, 83);
            this.malhacim.Name = "malhacim";
            this.malhacim.Tag = "10";
            this.malhacim.RootElement.StretchHorizontally = true;
            this.malhacim.RootElement.StretchVertically = true;
            this.malhacim.Size = new System.Drawing.Size(110, 20);
            this.malhacim.TabIndex = 21;
            this.malhacim.TextChanged += new System.EventHandler(this.maltonaj2_TextChanged);
            // 
            // maltonaj
            // 
            this.maltonaj.Location = new System.Drawing.Point(110, 83);
            this.maltonaj.Name = "maltonaj";
            this.maltonaj.Tag = "9";
            this.maltonaj.RootElement.StretchHorizontally = true;
            this.maltonaj.RootElement.StretchVertically = true;
            this.maltonaj.Size = new System.Drawing.Size(110, 20);
            this.maltonaj.TabIndex = 21;
            this.maltonaj.TextChanged += new System.EventHandler(this.maltonaj2_TextChanged);
            // 
            // ambalaj
            // 
            this.ambalaj.Location = new System.Drawing.Point(110, 57);
            this.ambalaj.Name = "ambalaj";
            this.ambalaj.Tag = "8";
            this.ambalaj.RootElement.StretchHorizontally = true;
            this.ambalaj.RootElement.StretchVertically = true;
            this.ambalaj.Size = new System.Drawing.Size(185, 20);
            this.ambalaj.TabIndex = 20;
            // 
            // malcins
            // 
            this.malcins.Location = new System.Drawing.Point(410, 31);
            this.malcins.Name = "malcins";
            this.malcins.Tag = "7";
            this.malcins.RootElement.StretchHorizontally = true;
            this.malcins.RootElement.StretchVertically = true;
            this.malcins.Size = new System.Drawing.Size(185, 20);
            this.malcins.TabIndex = 19;
            // 
            // yuklemebicim
            // 
            this.yuklemebicim.Location = new System.Drawing.Point(110, 31);
            this.yuklemebicim.Name = "yuklemebicim";
            this.yuklemebicim.Tag = "6";
            this.yuklemebicim.RootElement.StretchHorizontally = true;
            this.yuklemebicim.RootElement.StretchVertically = true;
            this.yuklemebicim.Size = new System.Drawing.Size(185, 20);
            this.yuklemebicim.TabIndex = 19;
            // 
            // konteyner
            // 
            this.konteyner.Location = new System.Drawing.Point(410, 5);
            this.konteyner.Name = "konteyner";
            this.konteyner.Tag = "5";
            this.konteyner.RootElement.StretchHorizontally = true;
            this.konteyner.RootElement.StretchVertically = true;
            this.konteyner.Size = new System.Drawing.Size(185, 20);
            this.konteyner.TabIndex = 19;
            // 
            // termin
            // 
            this.termin.Location = new System.Drawing.Point(110, 5);
            this.termin.Name = "termin";
            this.termin.Tag = "3";
            this.termin.RootElement.StretchHorizontally = true;
            this.termin.RootElement.StretchVertically = true;
            this.termin.Size = new System.Drawing.Size(185, 20);
            this.termin.TabIndex = 19;
            // 
            // radLabel59
            // 
            this.radLabel59.Location = new System.Drawing.Point(305, 59);
            this.radLabel59.Name = "radLabel59";
            this.radLabel59.Tag = "vehicletype";
            this.radLabel59.Size = new System.Drawing.Size(116, 18);
            this.radLabel59.TabIndex = 0;
            this.radLabel59.Text = "Ülke Geçiş Seçenegi";
            // 
            // radLabel60
            // 
            this.radLabel60.Location = new System.Drawing.Point(305, 33);
            this.radLabel60.Name = "radLabel60";
            this.radLabel60.Tag = "materialtype";
            this.radLabel60.Size = new System.Drawing.Size(102, 18);
            this.radLabel60.TabIndex = 0;
            this.radLabel60.Text = "Eşya Cinsi Tercihi :";
            // 
            // radLabel61
            // 
            this.radLabel61.Location = new System.Drawing.Point(5, 7);
            this.radLabel61.Name = "radLabel61";
            this.radLabel61.Tag = "timing";
            this.radLabel61.Size = new System.Drawing.Size(44, 18);
            this.radLabel61.TabIndex = 0;
            this.radLabel61.Text = "Tercih:";
            // 
            // radLabel62
            // 
            this.radLabel62.Location = new System.Drawing.Point(5, 33);
            this.radLabel62.Name = "radLabel62";
            this.radLabel62.Tag = "placementtype";
            this.radLabel62.Size = new System.Drawing.Size(115, 18);
            this.radLabel62.TabIndex = 0;
            this.radLabel62.Text = "Yük Tipi(Parsiyel,FTL):";
            // 
            // radLabel63
            // 
            this.radLabel63.Location = new System.Drawing.Point(300, 153);
            this.radLabel63.Name = "radLabel63";
            this.radLabel63.Size = new System.Drawing.Size(109, 18);
            this.radLabel63.TabIndex = 0;
            this.radLabel63.Text = "Yükleme Biçimi :";
            // 
            // radLabel64
            // 
            this.radLabel64.Location = new System.Drawing.Point(305, 85);
            this.radLabel64.Name = "radLabel64";
            this.radLabel64.Tag = "volume";
            this.radLabel64.Size = new System.Drawing.Size(79, 18);
            this.radLabel64.TabIndex = 0;
            this.radLabel64.Text = "Mal Hacim :";
            // 
            // radLabel65
            // 
            this.radLabel65.Location = new System.Drawing.Point(5, 85);
            this.radLabel65.Name = "radLabel65";
            this.radLabel65.Tag = "weight";
            this.radLabel65.Size = new System.Drawing.Size(93, 18);
            this.radLabel65.TabIndex = 0;
            this.radLabel65.Text = "Mal Ağırlık :";
            // 
            // radLabel66
            // 
            this.radLabel66.Location = new System.Drawing.Point(5, 59);
            this.radLabel66.Name = "radLabel66";
            this.radLabel66.Tag = "packing";
            this.radLabel66.Size = new System.Drawing.Size(80, 18);
            this.radLabel66.TabIndex = 0;
            this.radLabel66.Text = "Ambalaj Tipi:";
            // 
            // radLabel67
            // 
            this.radLabel67.Location = new System.Drawing.Point(305, 7);
            this.radLabel67.Name = "radLabel67";
            this.radLabel67.Tag = "container";
            this.radLabel67.Size = new System.Drawing.Size(117, 18);
            this.radLabel67.TabIndex = 0;
            this.radLabel67.Text = "Konteyner Tercihi :";
            // 
            // radPanel9
            // 
            this.radPanel9.AllowDrop = true;
            this.radPanel9.Location = new System.Drawing.Point(0, 382);
            this.radPanel9.Name = "radPanel9";
            this.radPanel9.RootElement.StretchHorizontally = true;
            this.radPanel9.RootElement.StretchVertically = true;
            this.radPanel9.Size = new System.Drawing.Size(604, 115);
            this.radPanel9.TabIndex = 0;
            // 
            // ymail
            // 
            this.ymail.Location = new System.Drawing.Point(110, 31);
            this.ymail.Name = "ymail";
            this.ymail.Tag = "1";
            this.ymail.RootElement.StretchHorizontally = true;
            this.ymail.RootElement.StretchVertically = true;
            this.ymail.Size = new System.Drawing.Size(185, 20);
            this.ymail.TabIndex = 18;
            this.ymail.TextChanged += new System.EventHandler(this.ymail_TextChanged);
            // 
            // yyetkili
            // 
            this.yyetkili.Location = new System.Drawing.Point(110, 5);
            this.yyetkili.Name = "yyetkili";
            this.yyetkili.Tag = "0";
            this.yyetkili.RootElement.StretchHorizontally = true;
            this.yyetkili.RootElement.StretchVertically = true;
            this.yyetkili.Size = new System.Drawing.Size(185, 20);
            this.yyetkili.TabIndex = 16;
            this.yyetkili.TextChanged += new System.EventHandler(this.yyetkili_TextChanged);
            // 
            // radLabel71
            // 
            this.radLabel71.Location = new System.Drawing.Point(417, 197);
            this.radLabel71.Name = "radLabel71";
            this.radLabel71.Size = new System.Drawing.Size(45, 18);
            this.radLabel71.TabIndex = 0;
            this.radLabel71.Text = "Tonaj :";
            // 
            // radLabel75
            // 
            this.radLabel75.Location = new System.Drawing.Point(5, 33);
            this.radLabel75.Name = "radLabel75";
            this.radLabel75.Tag = "email";
            this.radLabel75.Size = new System.Drawing.Size(111, 18);
            this.radLabel75.TabIndex = 0;
            this.radLabel75.Text = "E-Posta Adresiniz :";
            // 
            // radLabel76
            // 
            this.radLabel76.Location = new System.Drawing.Point(5, 7);
            this.radLabel76.Name = "radLabel76";
            this.radLabel76.Tag = "yourname";
            this.radLabel76.Size = new System.Drawing.Size(117, 18);
            this.radLabel76.TabIndex = 0;
            this.radLabel76.Text = "Adınız, Soyadınız :";
            // 
            // vasitaozel
            // 
            this.vasitaozel.Location = new System.Drawing.Point(410, 57);
            this.vasitaozel.Name = "vasitaozel";
            this.vasitaozel.Tag = "4";
            this.vasitaozel.RootElement.StretchHorizontally = true;
            this.vasitaozel.RootElement.StretchVertically = true;
            this.vasitaozel.Size = new System.Drawing.Size(185, 20);
            this.vasitaozel.TabIndex = 19;
            // 
            // PanelContainer
            // 
            this.PanelContainer.BackColor = System.Drawing.Color.White;
            this.PanelContainer.Cursor = System.Windows.Forms.Cursors.Default;
            this.PanelContainer.Location = new System.Drawing.Point(6, 181);
            this.PanelContainer.Name = "PanelContainer";
            // 
            // PanelContainer.PanelContainer
            // 
            this.PanelContainer.Size = new System.Drawing.Size(575, 64);
            this.PanelContainer.TabIndex = 48;
            this.PanelContainer.Text = "radScrollablePanelContainer1";
            // 
            // radButton1
            // 
            this.radButton1.Font = new System.Drawing.Font("Trebuchet MS", 12F);
            this.radButton1.Location = new System.Drawing.Point(10, 275);
            this.radButton1.Name = "radButton1";
            this.radButton1.RootElement.StretchHorizontally = true;
            this.radButton1.RootElement.StretchVertically = true;
            this.radButton1.Size = new System.Drawing.Size(575, 26);
            this.radButton1.TabIndex = 48;
            this.radButton1.Text = "Send Request";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // ustuste
            // 
            this.ustuste.Location = new System.Drawing.Point(5, 109);
            this.ustuste.Name = "ustuste";
            this.ustuste.Tag = "stackable";
            this.ustuste.Size = new System.Drawing.Size(150, 18);
            this.ustuste.TabIndex = 47;
            this.ustuste.Text = "Ust Uste Yukle";
            // 
            // ydiger2
            // 
            this.ydiger2.Location = new System.Drawing.Point(130, 217);
            this.ydiger2.Multiline = true;
            this.ydiger2.Name = "ydiger2";
            this.ydiger2.RootElement.StretchHorizontally = true;
            this.ydiger2.RootElement.StretchVertically = true;
            this.ydiger2.Size = new System.Drawing.Size(455, 50);
            this.ydiger2.TabIndex = 22;
            


            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(0, 2);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(69, 18);
            this.radLabel4.TabIndex = 0;
            this.radLabel4.Text = "Yol-Tarih:";
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(0, 202);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(121, 18);
            this.radLabel3.TabIndex = 0;
            this.radLabel3.Text = "Yuk-Teslim Yerleri:";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(0, 362);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(108, 18);
            this.radLabel2.TabIndex = 0;
            this.radLabel2.Text = "İletişim Bilgileri:";
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(10, 8);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(66, 18);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "Yuk Bilgi:";
            // 
            // ydiger
            // 
            this.ydiger.Location = new System.Drawing.Point(110, 57);
            this.ydiger.Multiline = true;
            this.ydiger.Name = "ydiger";
            this.ydiger.RootElement.StretchHorizontally = true;
            this.ydiger.RootElement.StretchVertically = true;
            this.ydiger.Size = new System.Drawing.Size(485, 50);
            this.ydiger.TabIndex = 22;
            // 
            // valyyuktarih
            // 
            this.valyyuktarih.ForeColor = System.Drawing.Color.Red;
            this.valyyuktarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valyyuktarih.Location = new System.Drawing.Point(305, 152);
            this.valyyuktarih.Name = "valyyuktarih";
            this.valyyuktarih.Size = new System.Drawing.Size(122, 16);
            this.valyyuktarih.TabIndex = 0;
            this.valyyuktarih.Text = "Geçersiz Yük Tarihi";
            this.valyyuktarih.Visible = false;
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(7, 48);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(34, 18);
            this.radLabel6.TabIndex = 0;
            this.radLabel6.Text = "Tarih:";
            // 
            // valymail
            // 
            this.valymail.ForeColor = System.Drawing.Color.Red;
            this.valymail.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valymail.Location = new System.Drawing.Point(305, 33);
            this.valymail.Name = "valymail";
            this.valymail.Size = new System.Drawing.Size(112, 14);
            this.valymail.TabIndex = 0;
            this.valymail.Text = "Geçersiz Mail Adresi";
            this.valymail.Visible = false;
            // 
            // valyyetkili
            // 
            this.valyyetkili.ForeColor = System.Drawing.Color.Red;
            this.valyyetkili.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valyyetkili.Location = new System.Drawing.Point(305, 7);
            this.valyyetkili.Name = "valyyetkili";
            this.valyyetkili.Size = new System.Drawing.Size(151, 15);
            this.valyyetkili.TabIndex = 0;
            this.valyyetkili.Text = "Geçersiz Yetkili Bilgisi";
            this.valyyetkili.Visible = false;
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(8, 251);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(117, 18);
            this.radLabel5.TabIndex = 0;
            this.radLabel5.Text = "Adınız, Soyadınız :";
            // 
            // vallabel4
            // 
            this.vallabel4.ForeColor = System.Drawing.Color.Red;
            this.vallabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vallabel4.Location = new System.Drawing.Point(119, 140);
            this.vallabel4.Name = "vallabel4";
            this.vallabel4.Size = new System.Drawing.Size(105, 15);
            this.vallabel4.TabIndex = 0;
            this.vallabel4.Text = "Seçtiğiniz Ülke";
            this.vallabel4.Visible = false;
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(7, 89);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(150, 18);
            this.radLabel7.TabIndex = 0;
            this.radLabel7.Text = "Kalkış - İl/Ülke/Bölge/Posta Kodu :";
            // 
            // radLabel11
            // 
            this.radLabel11.Location = new System.Drawing.Point(7, 153);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Size = new System.Drawing.Size(102, 18);
            this.radLabel11.TabIndex = 0;
            this.radLabel11.Text = "Eşya Cinsi Tercihi :";
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(5, 59);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Tag = "note";
            this.radLabel8.Size = new System.Drawing.Size(117, 18);
            this.radLabel8.TabIndex = 0;
            this.radLabel8.Text = "Exstra Bilgi/Yorum :";
            // 
            // valyyuktarih2
            // 
            this.valyyuktarih2.ForeColor = System.Drawing.Color.Red;
            this.valyyuktarih2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valyyuktarih2.Location = new System.Drawing.Point(315, 88);
            this.valyyuktarih2.Name = "valyyuktarih2";
            this.valyyuktarih2.Size = new System.Drawing.Size(130, 15);
            this.valyyuktarih2.TabIndex = 0;
            this.valyyuktarih2.Text = "Geçersiz Yük Tarihi";
            this.valyyuktarih2.Visible = false;
            // 
            // valymail2
            // 
            this.valymail2.ForeColor = System.Drawing.Color.Red;
            this.valymail2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valymail2.Location = new System.Drawing.Point(315, 192);
            this.valymail2.Name = "valymail2";
            this.valymail2.Size = new System.Drawing.Size(108, 15);
            this.valymail2.TabIndex = 0;
            this.valymail2.Text = "Geçersiz Mail Adresi";
            this.valymail2.Visible = false;
            // 
            // valyyetkili2
            // 
            this.valyyetkili2.ForeColor = System.Drawing.Color.Red;
            this.valyyetkili2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valyyetkili2.Location = new System.Drawing.Point(315, 166);
            this.valyyetkili2.Name = "valyyetkili2";
            this.valyyetkili2.Size = new System.Drawing.Size(138, 15);
            this.valyyetkili2.TabIndex = 0;
            this.valyyetkili2.Text = "Geçersiz Yetkili Bilgisi";
            this.valyyetkili2.Visible = false;
            // 
            // radLabel16
            // 
            this.radLabel16.Location = new System.Drawing.Point(12, 24);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Size = new System.Drawing.Size(151, 18);
            this.radLabel16.TabIndex = 0;
            this.radLabel16.Tag = "depart";
            this.radLabel16.Text = "Kalkış - İl/Ülke/Bölge/Posta Kodu :";
            // 
            // radLabel17
            // 
            this.radLabel17.Location = new System.Drawing.Point(300, 24);
            this.radLabel17.Name = "radLabel17";
            this.radLabel17.Size = new System.Drawing.Size(147, 18);
            this.radLabel17.TabIndex = 0;
            this.radLabel17.Tag = "arrive";
            this.radLabel17.Text = "Varış - İl/Ülke/Bölge/Posta Kodu :";
            // 
            // radLabel18
            // 
            this.radLabel18.Location = new System.Drawing.Point(200, 3);
            this.radLabel18.Name = "radLabel18";
            this.radLabel18.Size = new System.Drawing.Size(118, 18);
            this.radLabel18.TabIndex = 0;
            this.radLabel18.Tag = "transittype";
            this.radLabel18.Text = "Yol Tipi (Gidiş-Dönüş-ET)";
            // 
            // radLabel21
            // 
            this.radLabel21.Location = new System.Drawing.Point(301, 131);
            this.radLabel21.Name = "radLabel21";
            this.radLabel21.Size = new System.Drawing.Size(110, 18);
            this.radLabel21.TabIndex = 0;
            this.radLabel21.Tag = "transitfilter";
            this.radLabel21.Text = "Varış-Kalkış Bölgesi";
            // 
            // loading
            // 
            this.loading.Location = new System.Drawing.Point(-75, 200);
            this.loading.Name = "loading";
            this.loading.Size = new System.Drawing.Size(75, 75);
            this.loading.TabIndex = 1;
            this.loading.Text = "Loading";
            // 
            // bildir_yuk
            // 
            this.Controls.Add(this.radPageView1);
            this.Controls.Add(this.radDropDownList1);
            this.Controls.Add(this.radDropDownList2);
            this.Controls.Add(this.radDropDownList3);
            this.Controls.Add(this.radDropDownList4);
            this.Controls.Add(this.radLabel16);
            this.Controls.Add(this.radLabel17);
            this.Controls.Add(this.radLabel18);
            this.Name = "bildir_yuk";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.bildir_yuk_FormClosing);
            this.Load += new System.EventHandler(this.bildir_yuk_Load);
            this.Shown += new System.EventHandler(this.bildir_yuk_Shown);
        }

        #endregion

        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage2;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList4;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList2;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList1;
        private Telerik.WinControls.UI.RadPageView radPageView1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage1;
        private Telerik.WinControls.UI.RadDropDownList ygitsehir2;
        private Telerik.WinControls.UI.RadDropDownList ybulsehir2;
        private Telerik.WinControls.UI.RadDateTimePicker yyuktarih2;
        private Telerik.WinControls.UI.RadLabel radLabel31;
        private Telerik.WinControls.UI.RadLabel radLabel28;
        private Telerik.WinControls.UI.RadLabel radLabel27;
        private Telerik.WinControls.UI.RadDropDownList volunit2;
        private Telerik.WinControls.UI.RadDropDownList massunit2;
        private Telerik.WinControls.UI.RadTextBox malhacim2;
        private Telerik.WinControls.UI.RadTextBox maltonaj2;
        private Telerik.WinControls.UI.RadDropDownList malcins2;
        private Telerik.WinControls.UI.RadDropDownList yuklemebicim2;
        private Telerik.WinControls.UI.RadLabel radLabel25;
        private Telerik.WinControls.UI.RadLabel radLabel24;
        private Telerik.WinControls.UI.RadLabel radLabel20;
        private Telerik.WinControls.UI.RadLabel radLabel19;
        private Telerik.WinControls.UI.RadPanel radPanel4;
        private Telerik.WinControls.UI.RadTextBox ymail2;
        private Telerik.WinControls.UI.RadTextBox yyetkili2;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadLabel radLabel33;
        private Telerik.WinControls.UI.RadLabel radLabel32;
        private Telerik.WinControls.UI.RadTextBox kalkisbolge2;
        private Telerik.WinControls.UI.RadTextBox radTextBox5;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList3;
        private Telerik.WinControls.UI.RadTextBox varisbolge2;
        private Telerik.WinControls.UI.RadTextBox radTextBox8;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadPanel radPanel7;
        private Telerik.WinControls.UI.RadTextBox varisgum;
        private Telerik.WinControls.UI.RadTextBox variszip;
        private Telerik.WinControls.UI.RadTextBox cikisgum;
        private Telerik.WinControls.UI.RadLabel radLabel48;
        private Telerik.WinControls.UI.RadLabel radLabel49;
        private Telerik.WinControls.UI.RadTextBox kalkiszip;
        private Telerik.WinControls.UI.RadLabel radLabel50;
        private Telerik.WinControls.UI.RadLabel radLabel51;
        private Telerik.WinControls.UI.RadLabel radLabel52;
        private Telerik.WinControls.UI.RadLabel radLabel53;
        private Telerik.WinControls.UI.RadDropDownList ygitsehir;
        private Telerik.WinControls.UI.RadDropDownList ybulsehir;
        private Telerik.WinControls.UI.RadTextBox varisbolge;
        private Telerik.WinControls.UI.RadTextBox kalkisbolge;
        private Telerik.WinControls.UI.RadDateTimePicker yyuktarih;
        private Telerik.WinControls.UI.RadButton radButton2;
        private Telerik.WinControls.UI.RadLabel radLabel54;
        private Telerik.WinControls.UI.RadLabel radLabel55;
        private Telerik.WinControls.UI.RadLabel radLabel56;
        private Telerik.WinControls.UI.RadLabel radLabel57;
        private Telerik.WinControls.UI.RadLabel radLabel58;
        private Telerik.WinControls.UI.RadPanel radPanel8;
        private Telerik.WinControls.UI.RadDropDownList volunit;
        private Telerik.WinControls.UI.RadDropDownList massunit;
        private Telerik.WinControls.UI.RadTextBox malhacim;
        private Telerik.WinControls.UI.RadTextBox maltonaj;
        private Telerik.WinControls.UI.RadDropDownList ambalaj;
        private Telerik.WinControls.UI.RadDropDownList malcins;
        private Telerik.WinControls.UI.RadDropDownList yuklemebicim;
        private Telerik.WinControls.UI.RadDropDownList konteyner;
        private Telerik.WinControls.UI.RadDropDownList termin;
        private Telerik.WinControls.UI.RadLabel radLabel59;
        private Telerik.WinControls.UI.RadLabel radLabel60;
        private Telerik.WinControls.UI.RadLabel radLabel61;
        private Telerik.WinControls.UI.RadLabel radLabel62;
        private Telerik.WinControls.UI.RadLabel radLabel63;
        private Telerik.WinControls.UI.RadLabel radLabel64;
        private Telerik.WinControls.UI.RadLabel radLabel65;
        private Telerik.WinControls.UI.RadLabel radLabel66;
        private Telerik.WinControls.UI.RadLabel radLabel67;
        private Telerik.WinControls.UI.RadPanel radPanel9;
        private Telerik.WinControls.UI.RadTextBox ymail;
        private Telerik.WinControls.UI.RadTextBox yyetkili;
        private Telerik.WinControls.UI.RadLabel radLabel71;
        private Telerik.WinControls.UI.RadLabel radLabel75;
        private Telerik.WinControls.UI.RadLabel radLabel76;
        private Telerik.WinControls.UI.RadDropDownList vasitaozel;
        private Telerik.WinControls.UI.RadScrollablePanelContainer PanelContainer;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadCheckBox ustuste;
        private Telerik.WinControls.UI.RadTextBox ydiger2;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox ydiger;
        private Telerik.WinControls.UI.RadLabel valyyuktarih;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadLabel valymail;
        private Telerik.WinControls.UI.RadLabel valyyetkili;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel vallabel4;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadLabel valyyuktarih2;
        private Telerik.WinControls.UI.RadLabel valymail2;
        private Telerik.WinControls.UI.RadLabel valyyetkili2;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadLabel radLabel17;
        private Telerik.WinControls.UI.RadLabel radLabel18;
        private Telerik.WinControls.UI.RadLabel radLabel21;
        private Telerik.WinControls.UI.RadLabel loading;
    }
}
