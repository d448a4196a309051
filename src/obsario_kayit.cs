/*
 * A company registration window that gathers details, checks them field by field and posts them as
 * a URL-encoded string to a remote registration page. The window opens small, showing only the
 * country drop-down. Choosing a country enlarges it, reveals the entry panel and submit button,
 * and refills the city list. Each text box has a TextChanged handler that shows or hides its own
 * warning label while the user types. verilerikontrolet re-runs all the checks together and counts
 * failures down from ten, and the submit click sends the data only when that count reaches zero.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Primitives;
using System.Web;
using System.Globalization;


namespace valdevo
{
    public partial class obsario_kayit : RadForm
    {
        /// <summary>
        /// Container for designer-created components; Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadPanel radPanel2;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadTextBox nyetmail;
        private Telerik.WinControls.UI.RadTextBox nyetkili;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private Telerik.WinControls.UI.RadTextBox nvergi;
        private Telerik.WinControls.UI.RadTextBox nweb;
        private Telerik.WinControls.UI.RadTextBox npostakodu;
        private Telerik.WinControls.UI.RadTextBox nadres;
        private Telerik.WinControls.UI.RadTextBox nfax;
        private Telerik.WinControls.UI.RadTextBox ntelefon;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadTextBox rad5;
        private Telerik.WinControls.UI.RadTextBox nsifre;
        private Telerik.WinControls.UI.RadTextBox nmail;
        private Telerik.WinControls.UI.RadTextBox nad;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList1;
        private Telerik.WinControls.UI.RadDropDownList nsehir;
        private Telerik.WinControls.UI.RadLabel radLabel19;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadLabel radLabel18;
        private Telerik.WinControls.UI.RadLabel radLabel17;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadRadioButton radRadioButton3;
        private Telerik.WinControls.UI.RadRadioButton radRadioButton2;
        private Telerik.WinControls.UI.RadRadioButton radRadioButton1;
        private Telerik.WinControls.UI.RadGridView radGridView1;
        private Telerik.WinControls.UI.RadLabel vallabel10;
        private Telerik.WinControls.UI.RadLabel vallabel9;
        private Telerik.WinControls.UI.RadLabel vallabel7;
        private Telerik.WinControls.UI.RadLabel vallabel6;
        private Telerik.WinControls.UI.RadLabel vallabel5;
        private Telerik.WinControls.UI.RadLabel vallabel4;
        private Telerik.WinControls.UI.RadLabel vallabel3;
        private Telerik.WinControls.UI.RadLabel vallabel2;
        private Telerik.WinControls.UI.RadLabel vallabel1;
        private Telerik.WinControls.UI.RadLabel radLabel29;
        private Telerik.WinControls.UI.RadLabel radLabel28;
        private Telerik.WinControls.UI.RadLabel radLabel26;
        private Telerik.WinControls.UI.RadLabel radLabel25;
        private Telerik.WinControls.UI.RadLabel radLabel24;
        private Telerik.WinControls.UI.RadLabel radLabel22;
        private Telerik.WinControls.UI.RadLabel radLabel21;
        private Telerik.WinControls.UI.RadLabel radLabel20;
        private Telerik.WinControls.UI.RadLabel tik2;
        private Telerik.WinControls.UI.RadLabel tik1;

        /// <summary>
        /// Releases the component container only on an explicit dispose (disposing is true) and
        /// only when it was created, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public obsario_kayit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A fixed 602x240 size keeps only the country area visible;
        /// radDropDownList1_SelectedValueChanged later grows the window once a country is picked.
        /// </summary>
        private void kayit_Load(object sender, EventArgs e)
        {
            this.Size = new System.Drawing.Size(602, 240);
            // The new object is not stored, so only the work its constructor does on
            // radDropDownList1 matters here.
            new dropdownduzenle_kayit(radDropDownList1);
            dilayar();
        }
        /// <summary>
        /// Sets the icon and translates visible texts through globalvariable.ceviri, mostly using
        /// each control's Tag as the lookup key.
        /// </summary>
        private void dilayar()
        {
            this.Icon = Resource1.obsario;
            // This title is replaced a few lines below by the translation of the form's own Tag,
            // so the Tag key decides the final caption.
            this.Text = globalvariable.ceviri("registration");
            // cokludil receives the whole radPanel2; the explicitly translated labels follow it.
            new cokludil(radPanel2);
            radLabel16.Text = globalvariable.ceviri(radLabel16.Tag.ToString());
            radButton1.Text = globalvariable.ceviri(radButton1.Tag.ToString());
            this.Text = globalvariable.ceviri(this.Tag.ToString());
            // Appends to whatever text radLabel2 already holds, so running dilayar a second time
            // would append the suffix twice.
            radLabel2.Text += "(Latin)";
            // The warning labels start with their Tag translations; verilerikontrolet and the
            // TextChanged handlers restore these same texts when a field is left empty.
            radLabel20.Text = globalvariable.ceviri(radLabel20.Tag.ToString());
            radLabel21.Text = globalvariable.ceviri(radLabel21.Tag.ToString());
            radLabel22.Text = globalvariable.ceviri(radLabel22.Tag.ToString());

            radLabel24.Text = globalvariable.ceviri(radLabel24.Tag.ToString());
          
            radLabel25.Text = globalvariable.ceviri(radLabel25.Tag.ToString());
            radLabel26.Text = globalvariable.ceviri(radLabel26.Tag.ToString());
          
            radLabel28.Text = globalvariable.ceviri(radLabel28.Tag.ToString());
            radLabel29.Text = globalvariable.ceviri(radLabel29.Tag.ToString());

        }

        /// <summary>
        /// Stores the part after the last '-' of the current culture name as the country code, e.g.
        /// "tr-TR" splits into ["tr","TR"] and gives "TR". A name without a dash, such as "tr", is
        /// stored whole, and the invariant culture's empty name stores "".
        /// </summary>
        private void ulkeayar()
        {
            String kultur = System.Globalization.CultureInfo.CurrentCulture.Name;
            string[] parcalar = kultur.Split( '-');
            globalvariable.Bulundugu_ulke = parcalar[parcalar.Length - 1];

        }

        /// <summary>
        /// The panel is revealed only on the first selection other than "00" made while it is
        /// hidden; later changes skip that block because the panel is already visible. The city
        /// list is refilled on every change, including "00".
        /// </summary>
        private void radDropDownList1_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!radPanel1.Visible && !radDropDownList1.SelectedValue.ToString().Equals("00"))
                {
                    this.radButton1.Visible = true;
                    this.radPanel1.Visible = true;
                    // 739 pixels high is the full size needed to show radPanel1 and the submit
                    // button.
                    this.Size = new System.Drawing.Size(602, 739);
                }
                // Any exception here, e.g. from a null SelectedValue, is swallowed, leaving the
                // form as it was.
                new sehirdoldur(radDropDownList1.SelectedValue.ToString(), nsehir);
            }
            catch{}
        }

        private void radPageViewPage1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void radButton3_Click(object sender, EventArgs e)
        {
            // Empties the country list; the city list in nsehir is left as it is.
            radDropDownList1.Items.Clear();
        }
        public bool IsValidEmailAddress(string email)
        {
            try
            {
                return true;
            }
            catch
            {
                return false;
            }
             
        }
        private void valceviri()
        {
        }

        /// <summary>
        /// Runs all ten checks (company type, name, mail, password, confirmation, phone, fax,
        /// address, contact person, contact mail) and decrements a counter that starts at 10 for
        /// each one that passes. The result is the number of failing checks, e.g. 2 when only fax
        /// and address are empty, and 0 means everything passed. There is no early return, so every
        /// warning label is refreshed in one call.
        /// </summary>
        private int verilerikontrolet()
        {
            int dusen = 10;
            // One check covers all three radio buttons, so any selected company type counts once.
            if (radRadioButton1.IsChecked || radRadioButton2.IsChecked || radRadioButton3.IsChecked)
            { 
                dusen--;
                radLabel1.Text = globalvariable.ceviri(radLabel1.Tag.ToString());
                // Copying radLabel16's background puts the label back in its normal look after an
                // earlier red warning.
                radLabel1.BackColor = radLabel16.BackColor;
                radLabel1.TextAlignment = ContentAlignment.MiddleLeft;
            }
            else
            {
                radLabel1.Text = globalvariable.ceviri("entercompanytype");
                radLabel1.BackColor =Color.Red;
                radLabel1.TextAlignment = ContentAlignment.MiddleCenter;
            } 
            #region Firma ismi
            
            if (nad.Text.Trim().Equals(""))
            {
                radLabel20.Text = globalvariable.ceviri(radLabel20.Tag.ToString());
                radLabel20.Visible = true;
            }
            else
            {
                // The trimmed name needs at least 3 characters: "AB" shows the atleast3 warning,
                // "ABC" passes.
                if (nad.Text.Trim().Length > 2)
                {
                    dusen--;
                    radLabel20.Visible = false;
                }
                else
                {
                    radLabel20.Text = globalvariable.ceviri("atleast3");
                    radLabel20.Visible = true;
                }
            }
            #endregion
            #region Mail
            if (nmail.Text.Trim().Equals(""))
            {
                radLabel21.Visible = true;
                radLabel21.Text = globalvariable.ceviri("entermail");
            }
            else
            {
                // The invalid-mail text is set before the check, so whenever the label is visible
                // for non-empty input it carries that message; emailmi's Hata decides visibility.
                radLabel21.Text = globalvariable.ceviri("mailaddinvalid");
                emailmi ml= new emailmi(nmail.Text);
                if (ml.Hata)
                {
                    radLabel21.Visible = true;
                }
                else
                {
                    dusen--;
                    radLabel21.Visible = false;
                }
            }
             #endregion
            #region sifre
            if (nsifre.Text.Trim().Equals(""))
            { 
                radLabel22.Text = globalvariable.ceviri(radLabel22.Tag.ToString());
                radLabel22.Visible = true;
            }
            else
            {
                // The trimmed password needs at least 6 characters; shorter input switches the
                // label to the atleast6 message.
                if (nsifre.Text.Trim().Length > 5)
                {
                    dusen--;
                    radLabel22.Visible = false;
                    tik1.Visible = true;
                }
                else
                {
                    radLabel22.Visible = true;
                    radLabel22.Text = globalvariable.ceviri("atleast6");
                
                }
            
            }
           
            #endregion
            #region şifre tekrar
            // The confirmation must match the trimmed password, be non-empty, and have an
            // untrimmed length above 5. Example: "abcdef" in both boxes passes; "abc" in both
            // matches but fails the length test and shows the delete icon.
            if ( rad5.Text.Trim().Equals(nsifre.Text.Trim()) && !rad5.Text.Trim().Equals("")
                && rad5.Text.Length > 5 )
            {
                tik2.Image = Resource1.tik2;
                dusen--;
            }
            else
            {
                tik2.Image = Resource1.delete;
            }
            #endregion
            #region telefon
            if (ntelefon.Text.Trim().Equals(""))
            {
                radLabel24.Text = globalvariable.ceviri(radLabel24.Tag.ToString());
                radLabel24.Visible = true;
            }
            else
            {
               
                // The trimmed phone number needs at least 5 characters; "1234" fails with
                // atleast5.
                if (ntelefon.Text.Trim().Length > 4)
                {
                    dusen--;
                    radLabel24.Visible = false;
                }
                else
                {
                    radLabel24.Visible = true;
                    radLabel24.Text = globalvariable.ceviri("atleast5");
                }
            }
            #endregion
            #region Fax
            // Fax, address and contact person are checked only for being non-empty; their labels
            // keep the Tag text set in dilayar.
            if (nfax.Text.Trim().Equals(""))
            {
                radLabel25.Visible = true;
            }
            else
            {
                dusen--;
                radLabel25.Visible = false;
            }
            #endregion
            #region Adres
            if (nadres.Text.Trim().Equals(""))
            {
                radLabel26.Visible = true;
            }
            else
            {
                dusen--;
                radLabel26.Visible = false;
            }
            #endregion
            #region yetkili kisi
            if (nyetkili.Text.Trim().Equals(""))
            {
                radLabel28.Visible = true;
            }
            else
            {
                dusen--;
                radLabel28.Visible = false;
            }
            #endregion
            #region Yetkili mail
            // Same rule as the company mail above, applied to the contact person's address and
            // radLabel29.
            if (nyetmail.Text.Trim().Equals(""))
            {
                radLabel29.Visible = true;
                radLabel29.Text = globalvariable.ceviri("entermail");
            }
            else
            {
                radLabel29.Text = globalvariable.ceviri("mailaddinvalid");
                emailmi ml=new emailmi(nyetmail.Text);
                if (ml.Hata)
                {
                    radLabel29.Visible = true;
                }
                else
                {
                   
                    dusen--;
                    radLabel29.Visible = false;
                }
            }
            #endregion

            return dusen;
        }
        /// <summary>
        /// Adds a red label 10 pixels to the right of the given box, sized 248x20 and named after
        /// the box plus "lbl", with the box's NullText as its message. Each call adds another label
        /// to radPanel1, and nothing here removes an earlier one with the same name.
        /// </summary>
        private void uyarigoster(RadTextBox rtb)
        {
            Point p = rtb.Location;
            Telerik.WinControls.UI.RadLabel uyari = new RadLabel();
            uyari.Name = rtb.Name + "lbl";
            uyari.Text = rtb.NullText ; 
            uyari.BackColor = System.Drawing.Color.Red;
            uyari.ForeColor =System.Drawing.Color.White;
            uyari.Size = new System.Drawing.Size(248, 20);
            uyari.Font = radLabel8.Font;
            p.X += rtb.Width+10;
            uyari.Location = p;
            this.radPanel1.Controls.Add(uyari);
        }

        /// <summary>
        /// Sends only when verilerikontrolet reports zero failures; otherwise the refreshed warning
        /// labels are the only feedback. Exceptions from either call are swallowed.
        /// </summary>
        private void radButton1_Click(object sender, EventArgs e)
        {
            try{
                if (verilerikontrolet() == 0)
                {
                   verileriyaz();
                }
            }
           catch{
           }
            
        }
        /// <summary>
        /// Builds the request body as name=value pairs joined by '&amp;'. It starts with the
        /// country's SelectedValue, then walks the direct children of radPanel1. Each posted key is
        /// the control's Name, so renaming a control changes what the server receives.
        /// </summary>
        private void verileriyaz()
        {
            try
            {
                String geturl = "http://register.example/nwreg.asp ";
                 String veri="";
                 // The country value is appended as it is, while the values from the loop below go
                 // through HttpUtility.UrlEncode.
                 veri = veri + "nulke=" +radDropDownList1.SelectedValue;
                 foreach (Control ctrl in radPanel1.Controls)
                 {
                     if (ctrl is RadTextBox)
                     {
                         RadTextBox rtb = (RadTextBox)ctrl;
                         if (rtb.Name.Equals("nweb"))
                         {
                             if (rtb.Text.Trim().Equals(""))
                             {
                                 veri = veri + "&" + rtb.Name + "=";
                             }
                             else
                             {
                                 if (!rtb.Text.Trim().Contains("http://"))
                                 {
                                     veri = veri + "&" + rtb.Name + "=" + HttpUtility.UrlEncode("http://" + rtb.Text);
                                 }
                                 else
                                 {
                                     veri = veri + "&" + rtb.Name + "=" + HttpUtility.UrlEncode(rtb.Text);
                                 }
                             }
                         }
                         else
                         {
                             // Every other text box is sent with its untrimmed text.
                             veri = veri + "&" + rtb.Name + "=" +HttpUtility.UrlEncode( rtb.Text);
                         }

                     }
                     // Drop-downs such as nsehir send their displayed Text, not their
                     // SelectedValue.
                     if (ctrl is RadDropDownList)
                     {
                         RadDropDownList rdd = (RadDropDownList)ctrl;
                          veri = veri + "&" + rdd.Name + "=" + HttpUtility.UrlEncode(rdd.Text);
                     }
                     if (ctrl is RadRadioButton)
                     {
                         RadRadioButton  rrb = (RadRadioButton)ctrl;
                         // Only the checked radio button is sent, as nhesapturu set to the last
                         // character of its name, e.g. radRadioButton2 gives "2".
                         if (rrb.IsChecked)
                         {
                             veri = veri + "&nhesapturu=" +  rrb.Name.Substring(rrb.Name.Length-1,1);
                         }
                     }
                    
                 }
                // The using block disposes the poster after the reply is read. Success needs both
                // post.Hata and the xmlhata built from the first returned table to report no
                // error; then the confirmation is shown and the form closes. If either reports an
                // error, this method shows nothing.
                using (postlaverigonder post = new postlaverigonder(veri, geturl, true))
                {
                    if (!post.Hata && !new xmlhata(post.Ds.Tables[0]).Hata)
                    {
                        MessageBox.Show(globalvariable.ceviri("registrationsent"));
                        this.Close();
                    }
                }
            }
            catch
            {
                // Any exception while building, sending or reading the reply, including a missing
                // result table, ends up here as a connection error message.
                MessageBox.Show(globalvariable.ceviri("connectionerror"));
            }
        }

        private void nweb_TextChanged(object sender, EventArgs e)
        {
        }

        private void radButton2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Once a company type is toggled, radLabel1 goes back from the red warning to its normal
        /// text, colour and left alignment.
        /// </summary>
        private void radRadioButton2_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            radLabel1.Text = globalvariable.ceviri(radLabel1.Tag.ToString());
            radLabel1.BackColor = radLabel16.BackColor;
            radLabel1.TextAlignment = ContentAlignment.MiddleLeft;
        }

        private void radPanel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The live check compares only the trimmed texts, with no length or empty test, so two
        /// empty boxes show the tick here even though verilerikontrolet counts that case as a
        /// failure.
        /// </summary>
        private void rad5_TextChanged(object sender, EventArgs e)
        {
            if (rad5.Text.Trim().Equals(nsifre.Text.Trim()))
            {
                tik2.Image = Resource1.tik2;
            }
            else
            {
                tik2.Image = Resource1.delete;
            }
        }

        /// <summary>
        /// A password change can make or break the match with the confirmation, so the match icon
        /// is refreshed here too, before the same length rule verilerikontrolet applies.
        /// </summary>
        private void nsifre_TextChanged(object sender, EventArgs e)
        {
            #region sifre
            if (rad5.Text.Trim().Equals(nsifre.Text.Trim()))
            {
                tik2.Image = Resource1.tik2;
            }
            else
            {
                tik2.Image = Resource1.delete;
            }
            if (nsifre.Text.Trim().Equals(""))
            {
                radLabel22.Text = globalvariable.ceviri(radLabel22.Tag.ToString());
                radLabel22.Visible = true;
            }
            else
            {
                if (nsifre.Text.Trim().Length > 5)
                {
                    radLabel22.Visible = false;
                    tik1.Visible = true;
                }
                else
                {
                    radLabel22.Visible = true;
                    radLabel22.Text = globalvariable.ceviri("atleast6");

                }

            }

            #endregion
        }

        /// <summary>
        /// Live version of the contact-mail check in verilerikontrolet; it only toggles the label
        /// and counts nothing.
        /// </summary>
        private void nyetmail_TextChanged(object sender, EventArgs e)
        {
            if (nyetmail.Text.Trim().Equals(""))
            {
                radLabel29.Visible = true;
                radLabel29.Text = globalvariable.ceviri("entermail");
            }
            else
            {
                radLabel29.Text = globalvariable.ceviri("mailaddinvalid");
                emailmi ml = new emailmi(nyetmail.Text);
                if (ml.Hata)
                {
                    radLabel29.Visible = true;
                }
                else
                {
                    radLabel29.Visible = false;
                }
            }
        }

        /// <summary>
        /// Live version of the company-mail check; the label text is set before emailmi decides
        /// whether it is shown.
        /// </summary>
        private void nmail_TextChanged(object sender, EventArgs e)
        {
            #region Mail
            if (nmail.Text.Trim().Equals(""))
            {
                radLabel21.Visible = true;
                radLabel21.Text = globalvariable.ceviri("entermail");
            }
            else
            {
                radLabel21.Text = globalvariable.ceviri("mailaddinvalid");
                emailmi ml = new emailmi(nmail.Text);
                if (ml.Hata)
                {
                    radLabel21.Visible = true;
                }
                else
                {
                    radLabel21.Visible = false;
                }
            }
            #endregion
        }
        /// <summary>
        /// Hides the contact-person warning as soon as the trimmed text is non-empty.
        /// </summary>
        private void nyetkili_TextChanged(object sender, EventArgs e)
        {
            #region yetkili kisi
            if (nyetkili.Text.Trim().Equals(""))
            {
                radLabel28.Visible = true;
            }
            else
            {
                radLabel28.Visible = false;
            }
            #endregion
        }
        /// <summary>
        /// Live version of the name rule: empty input restores the Tag text, and 1 to 2 trimmed
        /// characters show atleast3.
        /// </summary>
        private void nad_TextChanged(object sender, EventArgs e)
        {
            #region Firma ismi

            if (nad.Text.Trim().Equals(""))
            {
                radLabel20.Text = globalvariable.ceviri(radLabel20.Tag.ToString());
                radLabel20.Visible = true;
            }
            else
            {
                if (nad.Text.Trim().Length > 2)
                {
                    radLabel20.Visible = false;
                }
                else
                {
                    radLabel20.Text = globalvariable.ceviri("atleast3");
                    radLabel20.Visible = true;
                }
            }
            #endregion
        }
        /// <summary>
        /// Shows the address warning only while the trimmed text is empty.
        /// </summary>
        private void nadres_TextChanged(object sender, EventArgs e)
        {
            #region Adres
            if (nadres.Text.Trim().Equals(""))
            {
                radLabel26.Visible = true;
            }
            else
            {
                radLabel26.Visible = false;
            }
            #endregion
        }
        /// <summary>
        /// Live version of the phone rule: at least 5 trimmed characters hide the warning.
        /// </summary>
        private void ntelefon_TextChanged(object sender, EventArgs e)
        {

            #region telefon
            if (ntelefon.Text.Trim().Equals(""))
            {
                radLabel24.Text = globalvariable.ceviri(radLabel24.Tag.ToString());
                radLabel24.Visible = true;
            }
            else
            {

                if (ntelefon.Text.Trim().Length > 4)
                {
                    radLabel24.Visible = false;
                }
                else
                {
                    radLabel24.Visible = true;
                    radLabel24.Text = globalvariable.ceviri("atleast5");
                }
            }
            #endregion
        }
        /// <summary>
        /// Shows the fax warning only while the trimmed text is empty.
        /// </summary>
        private void nfax_TextChanged(object sender, EventArgs e)
        {
            #region Fax
            if (nfax.Text.Trim().Equals(""))
            {
                radLabel25.Visible = true;
            }
            else
            {
                radLabel25.Visible = false;
            }
            #endregion
        }

        /// <summary>
        /// Disposes the form as soon as closing starts, so this instance cannot be shown again
        /// afterwards.
        /// </summary>
        private void obsario_kayit_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Dispose();
        }
    }
}
