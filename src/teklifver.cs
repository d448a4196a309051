/*
 * A dialog for sending an offer on a listing, identified by ilanid and tip. The user fills in
 * name, details, expiry date, price and currency, and must tick the confirmation box before the
 * send button is enabled. The click handler checks that the required fields are not blank, then
 * gonder posts a form body to the server. When the server's reply reports no error, verileriyaz
 * writes a copy into the local SQLite table gidenteklifler and the form disposes itself. The
 * warning icons valayrinti and valfiyat are shown or hidden by the TextChanged handlers and by the
 * click handler.
 */
namespace valdevo
{
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;
    using System.Data.SQLite;
    using System.Drawing.Imaging;
    using System.Web;

    public class teklifver : RadForm
    {
        /// <summary>
        /// Listing number. It is posted as id, hashed into key, stored as ilanno and shown on load,
        /// so it must be set before the form loads; if it is never set it stays 0.
        /// </summary>
        public int ilanid;
        /// <summary>
        /// Listing type, posted as tip and stored as ilantip.
        /// </summary>
        public int tip;
        private IContainer components;
        private RadLabel radLabel1;
        private RadLabel radLabel2;
        private RadLabel radLabel3;
        private RadLabel radLabel4;
        private RadLabel radLabel5;
        private RadLabel radLabel7;
        private RadPanel radPanel1;
        private RadTextBox isim;
        private RadTextBox ayrinti;
        private RadDateTimePicker bitistarih;
        private RadTextBox fiyat;
        private RadDropDownList para;
        private RadCheckBox radCheckBox1;
        private RadButton radButton1;
        private RadLabel valfiyat;
        private RadLabel valayrinti;

        public teklifver()
        {
            this.InitializeComponent();
        }
        private int validation()
        {
            return 0;
       
        }
        private void radButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // All three fields are required, but only details and price have warning icons, so
                // a blank name alone shows nothing. Any exception thrown while sending is caught
                // below and reported as offernotsent.
                if (!this.isim.Text.Trim().Equals("") && !this.ayrinti.Text.Trim().Equals("") && !this.fiyat.Text.Trim().Equals(""))
                {
                    this.gonder();
                }
                else 
                {
                    if (this.ayrinti.Text.Trim().Equals(""))
                    {
                        this.valayrinti.Visible = true;
                    }
                    if (this.fiyat.Text.Trim().Equals(""))
                    {
                        this.valfiyat.Visible = true;
                    }
                }
            
            }
            catch { MessageBox.Show(globalvariable.ceviri("offernotsent")); }
        }
        private void gonder()
        {
            using (mesajteklif m= new mesajteklif())
            {
                // If m reports an error, nothing is sent and the form stays open.
                if (m.Hata == false)
                {
                
                string postdatastr = "";

	            	postdatastr += "firmaid=" + globalvariable.Uyeid;
		            postdatastr += "&tip=" + tip;
		            postdatastr += "&id=" + ilanid;
		            // Concatenates, in this order, the password, a fixed salt, ilanid and
		            // m.Teklifid, then passes the result to md5ecevir. Changing any part or the
		            // order changes the key.
		            postdatastr += "&key=" + globalvariable.md5ecevir(globalvariable.Sifre +"KEY_SALT_PLACEHOLDER" + ilanid + m.Teklifid);
    
		            // Only the free-text fields are URL-encoded; the other values are appended as
		            // they are.
		            postdatastr += "&isim=" + HttpUtility.UrlEncode(isim.Text);
		            postdatastr += "&detay=" + HttpUtility.UrlEncode(ayrinti.Text);
                    // A date of 13 May 2011 becomes "13-05-2011" and then "13.05.2011".
                    postdatastr += "&bitistarihi=" + bitistarih.Value.ToString("dd-MM-yyyy").Replace('-','.');
                    postdatastr += "&fiyat=" + globalvariable.regpara(fiyat.Text);
                    // If no currency is selected, SelectedValue is null and this throws, which
                    // ends in the offernotsent message.
                    postdatastr += "&parabirimi=" + para.SelectedValue.ToString();

                    postlaverigonder p = new postlaverigonder(postdatastr, "http://www.obsario.example/xmlserv/sndofr.asp", true);
                    try
                    {
                    // Tables[0] assumes the reply dataset holds at least one table. The finally
                    // block disposes p even if this throws.
                    if (p.Hata == false)
                    {
                        using (xmlhata x = new xmlhata(p.Ds.Tables[0]))
                        {
                            if (x.Hata == false)
                            {
                                MessageBox.Show(globalvariable.ceviri("offersent"));
                                // Runs before Dispose because it reads values from the form's
                                // controls.
                                this.verileriyaz();
                                this.Dispose();
                            }                      
                        }
                   

                    }}
                    finally
                    {
                        p.Dispose();
                    }
                   
                   
                    
                }
               
            }        
        }
        private void verileriyaz()
        {
            using (dbbagla t = new dbbagla(true))
            {
                using (SQLiteCommand command = new SQLiteCommand("INSERT INTO gidenteklifler (tarih,gonderenid,gonderenad,ilantip,ilanno,isim,detay,fiyat,geldi,okundu) VALUES (@tarih,@gonderenid,@gonderenad,@ilantip,@ilanno,@isim,@detay,@fiyat,@geldi,@okundu)", t.Cnn))
                {
                    // The tarih column receives the expiry date in the same dotted format, not the
                    // time of sending.
                    command.Parameters.AddWithValue("@tarih", bitistarih.Value.ToString("dd-MM-yyyy").Replace('-','.'));
                    command.Parameters.AddWithValue("@gonderenid", globalvariable.Uyeid);
                    command.Parameters.AddWithValue("@gonderenad", isim.Text);
                    command.Parameters.AddWithValue("@ilantip", tip);
                    command.Parameters.AddWithValue("@ilanno", ilanid);
                    command.Parameters.AddWithValue("@isim", isim.Text);
                    command.Parameters.AddWithValue("@detay", ayrinti.Text);
                    // Stores the raw price text plus the currency, unlike the posted value, which
                    // goes through regpara.
                    command.Parameters.AddWithValue("@fiyat", fiyat.Text + " " + para.SelectedValue);                                          
                    command.Parameters.AddWithValue("@geldi", 1);
                    command.Parameters.AddWithValue("@okundu", 1);
                    command.ExecuteNonQuery();
                }
                t.Cnn.Close();
            }
        }

        private void teklifver_Load(object sender, EventArgs e)
        {
            this.radLabel7.Text = this.ilanid.ToString();
            this.Icon = global::valdevo.Resource1.obsario;
            this.Text = globalvariable.ceviri("offer");
            this.isim.Text = globalvariable.Kullanici_adi;
            // Only the constructor call is used; the object is disposed straight away.
            dropdownparaduzenle paraduzenle = new dropdownparaduzenle(this.para);
            paraduzenle.Dispose();
            paraduzenle = null;
            cokludil dilver = new cokludil(this);
            dilver.Dispose();
            dilver = null;
            this.radLabel2.Text = globalvariable.ceviri("firstname") + " , " + globalvariable.ceviri("lastname") + ":";
            this.radButton1.Text = globalvariable.ceviri("send");

            // Replaces the tr-TR culture set in InitializeComponent, and resets the value set
            // there to the current time.
            this.bitistarih.Culture = System.Globalization.CultureInfo.CreateSpecificCulture(globalvariable.kultur());
            bitistarih.Value=System.DateTime.Now;
        }

        private void radCheckBox1_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The button starts disabled in InitializeComponent and is enabled only while the box
            // is ticked.
            if (radCheckBox1.Checked)
            {
                radButton1.Enabled = true;
            }
            else 
            {
                radButton1.Enabled = false;
            }
        }
        /// <summary>
        /// Returns the UTF-8 byte count, so "abc" gives 3 and "ğ" gives 2.
        /// </summary>
        private int  encode_uzunluk(string ss)
        {
            System.Text.UTF8Encoding N = new System.Text.UTF8Encoding();
	        byte[] ss2 =N.GetBytes(ss);
            return ss2.Length;
        }

        private void para_SelectedValueChanged(object sender, EventArgs e)
        {
                 
        }

        private void teklifver_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the window also disposes the form, the same as after a successful send.
            this.Dispose();
        }

        private void ayrinti_TextChanged(object sender, EventArgs e)
        {
          

            // Shows the warning icon again if the details are cleared to whitespace.
            if (this.ayrinti.Text.Trim().Equals(""))
            {
                this.valayrinti.Visible = true;
            }
            else 
            {
                this.valayrinti.Visible = false;
            }
        }

        private void fiyat_TextChanged(object sender, EventArgs e)
        {
            // Hides the warning icon as soon as the price contains any non-space character.
            if (this.fiyat.Text.Trim().Equals(""))
            {
                this.valfiyat.Visible = true;
            }
            else
            {
                this.valfiyat.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.radLabel1 = new RadLabel();
            this.radLabel2 = new RadLabel();
            this.radLabel3 = new RadLabel();
            this.radLabel4 = new RadLabel();
            this.radLabel5 = new RadLabel();
            this.radLabel7 = new RadLabel();
            this.radPanel1 = new RadPanel();
            this.valfiyat = new RadLabel();
            this.valayrinti = new RadLabel();
            this.radCheckBox1 = new RadCheckBox();
            this.para = new RadDropDownList();
            this.isim = new RadTextBox();
            this.fiyat = new RadTextBox();
            this.ayrinti = new RadTextBox();
            this.bitistarih = new RadDateTimePicker();
            this.radButton1 = new RadButton();
            ((ISupportInitialize)(this.radLabel1)).BeginInit();
            ((ISupportInitialize)(this.radLabel2)).BeginInit();
            ((ISupportInitialize)(this.radLabel3)).BeginInit();
            ((ISupportInitialize)(this.radLabel4)).BeginInit();
            ((ISupportInitialize)(this.radLabel5)).BeginInit();
            ((ISupportInitialize)(this.radLabel7)).BeginInit();
            ((ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            ((ISupportInitialize)(this.valfiyat)).BeginInit();
            ((ISupportInitialize)(this.valayrinti)).BeginInit();
            ((ISupportInitialize)(this.radCheckBox1)).BeginInit();
            ((ISupportInitialize)(this.para)).BeginInit();
            ((ISupportInitialize)(this.isim)).BeginInit();
            ((ISupportInitialize)(this.fiyat)).BeginInit();
            ((ISupportInitialize)(this.ayrinti)).BeginInit();
            ((ISupportInitialize)(this.bitistarih)).BeginInit();
            ((ISupportInitialize)(this.radButton1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new Font("Segoe UI", 8.25F);
            this.radLabel1.Location = new Point(14, 13);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new Size(20, 18);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "ID:";
            // 
            // radLabel2
            // 
            this.radLabel2.Font = new Font("Segoe UI", 8.25F);
            this.radLabel2.Location = new Point(14, 37);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new Size(15, 18);
            this.radLabel2.TabIndex = 1;
            this.radLabel2.Text = "--";
            // 
            // radLabel3
            // 
            this.radLabel3.Font = new Font("Segoe UI", 8.25F);
            this.radLabel3.Location = new Point(14, 63);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new Size(15, 18);
            this.radLabel3.TabIndex = 1;
            this.radLabel3.Tag = "details";
            this.radLabel3.Text = "--";
            // 
            // radLabel4
            // 
            this.radLabel4.Font = new Font("Segoe UI", 8.25F);
            this.radLabel4.Location = new Point(14, 152);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new Size(15, 18);
            this.radLabel4.TabIndex = 1;
            this.radLabel4.Tag = "expirydate";
            this.radLabel4.Text = "--";
            // 
            // radLabel5
            // 
            this.radLabel5.Font = new Font("Segoe UI", 8.25F);
            this.radLabel5.Location = new Point(14, 180);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new Size(15, 18);
            this.radLabel5.TabIndex = 2;
            this.radLabel5.Tag = "price";
            this.radLabel5.Text = "--";
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new Point(150, 13);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new Size(15, 18);
            this.radLabel7.TabIndex = 4;
            this.radLabel7.Text = "--";
            // 
            // radPanel1
            // 
            this.radPanel1.BackColor = Color.FromArgb(233, 240, 249);
            this.radPanel1.Controls.Add(this.valfiyat);
            this.radPanel1.Controls.Add(this.valayrinti);
            this.radPanel1.Controls.Add(this.radCheckBox1);
            this.radPanel1.Controls.Add(this.radLabel1);
            this.radPanel1.Controls.Add(this.para);
            this.radPanel1.Controls.Add(this.isim);
            this.radPanel1.Controls.Add(this.fiyat);
            this.radPanel1.Controls.Add(this.ayrinti);
            this.radPanel1.Controls.Add(this.bitistarih);
            this.radPanel1.Controls.Add(this.radLabel7);
            this.radPanel1.Controls.Add(this.radLabel2);
            this.radPanel1.Controls.Add(this.radLabel3);
            this.radPanel1.Controls.Add(this.radLabel5);
            this.radPanel1.Controls.Add(this.radLabel4);
            this.radPanel1.Location = new Point(12, 12);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new Size(469, 234);
            this.radPanel1.TabIndex = 5;
            // 
            // valfiyat
            // 
            this.valfiyat.Image = global::valdevo.Resource1.unlem;
            this.valfiyat.Location = new Point(250, 174);
            this.valfiyat.Name = "valfiyat";
            this.valfiyat.Size = new Size(24, 24);
            this.valfiyat.TabIndex = 13;
            this.valfiyat.Visible = false;
            // 
            // valayrinti
            // 
            this.valayrinti.Image = global::valdevo.Resource1.unlem;
            this.valayrinti.Location = new Point(440, 123);
            this.valayrinti.Name = "valayrinti";
            this.valayrinti.Size = new Size(24, 24);
            this.valayrinti.TabIndex = 12;
            this.valayrinti.Visible = false;
            // 
            // radCheckBox1
            // 
            this.radCheckBox1.Location = new Point(150, 204);
            this.radCheckBox1.Name = "radCheckBox1";
            this.radCheckBox1.Size = new Size(34, 18);
            this.radCheckBox1.TabIndex = 11;
            this.radCheckBox1.Tag = "confirmdetails";
            this.radCheckBox1.Text = "---";
            this.radCheckBox1.ToggleStateChanged += new StateChangedEventHandler(this.radCheckBox1_ToggleStateChanged);
            // 
            // para
            // 
            this.para.Location = new Point(284, 178);
            this.para.Name = "para";
            this.para.Size = new Size(150, 20);
            this.para.TabIndex = 10;
            this.para.SelectedValueChanged += new EventHandler(this.para_SelectedValueChanged);
            // 
            // isim
            // 
            this.isim.Location = new Point(150, 37);
            this.isim.Name = "isim";
            this.isim.Size = new Size(150, 20);
            this.isim.TabIndex = 6;
            this.isim.TabStop = false;
            // 
            // fiyat
            // 
            this.fiyat.Location = new Point(150, 178);
            this.fiyat.Name = "fiyat";
            this.fiyat.Size = new Size(94, 20);
            this.fiyat.TabIndex = 9;
            this.fiyat.TabStop = false;
            this.fiyat.TextChanged += new EventHandler(this.fiyat_TextChanged);
            // 
            // ayrinti
            // 
            this.ayrinti.AcceptsReturn = true;
            this.ayrinti.Location = new Point(150, 63);
            this.ayrinti.Multiline = true;
            this.ayrinti.Name = "ayrinti";
            this.ayrinti.RootElement.StretchVertically = true;
            this.ayrinti.ScrollBars = ScrollBars.Vertical;
            this.ayrinti.Size = new Size(284, 83);
            this.ayrinti.TabIndex = 7;
            this.ayrinti.TabStop = false;
            this.ayrinti.WordWrap = false;
            this.ayrinti.TextChanged += new EventHandler(this.ayrinti_TextChanged);
            // 
            // bitistarih
            // 
            this.bitistarih.Culture = new System.Globalization.CultureInfo("tr-TR");
            this.bitistarih.Format = DateTimePickerFormat.Long;
            this.bitistarih.Location = new Point(150, 152);
            this.bitistarih.MaxDate = new DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.bitistarih.MinDate = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.bitistarih.Name = "bitistarih";
            this.bitistarih.NullDate = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.bitistarih.Size = new Size(215, 20);
            this.bitistarih.TabIndex = 8;
            this.bitistarih.TabStop = false;
            this.bitistarih.Text = "radDateTimePicker1";
            this.bitistarih.Value = new DateTime(2011, 5, 13, 12, 46, 13, 140);
            // 
            // radButton1
            // 
            this.radButton1.Cursor = Cursors.Hand;
            this.radButton1.Enabled = false;
            this.radButton1.Location = new Point(167, 255);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new Size(159, 24);
            this.radButton1.TabIndex = 12;
            this.radButton1.Text = "--";
            this.radButton1.Click += new EventHandler(this.radButton1_Click);
            // 
            // teklifver
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(495, 288);
            this.Controls.Add(this.radButton1);
            this.Controls.Add(this.radPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "teklifver";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "--";
            this.ThemeName = "ControlDefault";
            this.FormClosing += new FormClosingEventHandler(this.teklifver_FormClosing);
            this.Load += new EventHandler(this.teklifver_Load);
            ((ISupportInitialize)(this.radLabel1)).EndInit();
            ((ISupportInitialize)(this.radLabel2)).EndInit();
            ((ISupportInitialize)(this.radLabel3)).EndInit();
            ((ISupportInitialize)(this.radLabel4)).EndInit();
            ((ISupportInitialize)(this.radLabel5)).EndInit();
            ((ISupportInitialize)(this.radLabel7)).EndInit();
            ((ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            this.radPanel1.PerformLayout();
            ((ISupportInitialize)(this.valfiyat)).EndInit();
            ((ISupportInitialize)(this.valayrinti)).EndInit();
            ((ISupportInitialize)(this.radCheckBox1)).EndInit();
            ((ISupportInitialize)(this.para)).EndInit();
            ((ISupportInitialize)(this.isim)).EndInit();
            ((ISupportInitialize)(this.fiyat)).EndInit();
            ((ISupportInitialize)(this.ayrinti)).EndInit();
            ((ISupportInitialize)(this.bitistarih)).EndInit();
            ((ISupportInitialize)(this.radButton1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
      
    }
}
