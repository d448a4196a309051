/*
 * Collects an open-vessel listing. Load translates and fills the form, the departure country
 * refills its city list, and the send button checks the name and e-mail before gonder builds the
 * post data and two summary arrays. Nothing is posted here. gonder hands the url, the data and the
 * summaries to a bildir_gemi_ekrani window, and gives that window and this form's Tag the same
 * random number.
 */
using System;
using System.Web;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace valdevo
{
    /// <summary>
    /// Açık gemi ilanı girişi; değerler bildir_gemi_ekrani'nda onaylanıp gönderilir
    /// </summary>
    public partial class bildir_gemi : RadForm
    {
        public bildir_gemi()
        {
            InitializeComponent();
        }

        private void bildir_gemi_Load(object sender, EventArgs e)
        {
            this.Icon = Resource1.obsario;
            this.Text = globalvariable.ceviri("addopenvessel");
            new cokludil(radPanel1).Dispose();
            radButton1.Text = globalvariable.ceviri("send");
            valyetkili.Text = globalvariable.ceviri("entername");
            tarih.Value = DateTime.Now;
            yetkili.Text = globalvariable.Kullanici_adi;
            mail.Text = globalvariable.Email;
            globalvariable.dropdownduzenle(kalkisulke);
            globalvariable.dropdownduzenle(bayrak);
        }

        private void kalkisulke_SelectedValueChanged(object sender, EventArgs e)
        {
            // Each change of the departure country refills kalkissehir for that country.
            new sehirdoldur(Convert.ToString(kalkisulke.SelectedValue), kalkissehir).Dispose();
        }

        private void radButton1_Click(object sender, EventArgs e)
        {
            bool adyok = yetkili.Text.Trim().Equals("");
            bool mailyok;
            using (emailmi em = new emailmi(mail.Text))
            {
                mailyok = em.Hata;
            }
            // A blank address gets "entermail" and any other gets "mailaddinvalid". The label is
            // visible only when emailmi reports Hata.
            valmail.Text = globalvariable.ceviri(mail.Text.Trim().Equals("") ? "entermail" : "mailaddinvalid");
            valyetkili.Visible = adyok;
            valmail.Visible = mailyok;
            if (!adyok && !mailyok)
            {
                gonder();
            }
        }

        /// <summary>
        /// Paneldeki kutuları adlarıyla gönderir; sayı Tag'leri onay (0-15) ve onay2 (50-67) sırasıdır
        /// </summary>
        private void gonder()
        {
            // onay2 has one slot for each ship box, whose Tags run from 50 to 67. Slots in onay
            // that neither a Tag nor the lines after the loop fill, such as 10 and 13, stay null.
            string[] onay = new string[16];
            string[] onay2 = new string[18];
            string gun = tarih.Value.ToString("dd-MM-yyyy");
            string data = "firmaid=" + globalvariable.Uyeid + "&tarih=" + gun;
            // The key uses the same gun text that is sent as tarih, so both come from one
            // formatting of tarih.Value.
            data += "&key=" + globalvariable.md5ecevir(globalvariable.Sifre + "KEY_SALT_PLACEHOLDER" + gun) + "&onay=1";
            // Every text box and list in radPanel1 is posted under its control Name, so renaming a
            // control renames the posted field. Labels add nothing to data.
            foreach (Control c in radPanel1.Controls)
            {
                if (c is RadTextBox)
                {
                    data += "&" + c.Name + "=" + HttpUtility.UrlEncode(c.Text);
                }
                if (c is RadDropDownList)
                {
                    // kalkissehir sends the text it shows, while kalkisulke and bayrak send their
                    // selected value.
                    data += "&" + c.Name + "=" + HttpUtility.UrlEncode(c == kalkissehir ? c.Text : Convert.ToString(((RadDropDownList)c).SelectedValue));
                }
                // A null Tag becomes an empty string, and a Tag that gives rakam Hata fills no
                // slot. For example, the Hatch Cover box, n = 15 in the designer loop, is named
                // hatchcover and tagged "65", so its text lands in onay2[15].
                using (rakam r = new rakam(Convert.ToString(c.Tag)))
                {
                    if (!r.Hata && r.Sayi < 50)
                    {
                        onay[r.Sayi] = c.Text;
                    }
                    if (!r.Hata && r.Sayi > 49)
                    {
                        onay2[r.Sayi - 50] = c.Text;
                    }
                }
            }
            data += "&irtifax=1&irtiphone=1";
            // Slots that no box fills get composed values. Slot 2 lists the translated phone, fax
            // and message channels that match the irtifax and irtiphone flags, slot 9 joins city
            // and port, and slot 12 joins the short date with the day count.
            onay[2] = globalvariable.ceviri("phone") + "," + globalvariable.ceviri("fax") + "," + globalvariable.ceviri("lonakmessages");
            onay[4] = kalkisulke.Text;
            onay[5] = Convert.ToString(bayrak.SelectedValue);
            onay[9] = kalkissehir.Text + " - " + liman.Text;
            onay[12] = tarih.Value.ToShortDateString() + " - " + days.Text + " " + globalvariable.ceviri("day");
            bildir_gemi_ekrani g = new bildir_gemi_ekrani();
            g.url = "http://www.obsario.example/xmlserv/sndves.asp";
            g.data = data;
            g.onay = onay;
            g.onay2 = onay2;
            // The window and this form's Tag get the same random number, which ties the pair
            // together.
            g.formtag = globalvariable.rnd();
            this.Tag = g.formtag;
            // Show is not modal, so gonder returns at once and this form stays open behind the
            // summary.
            g.Show();
        }
    }
}
