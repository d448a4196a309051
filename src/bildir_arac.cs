/*
 * Lets the user post an empty-vehicle listing. Load translates the form and fills its defaults and
 * lists, the country lists drive their city lists, and the send button checks the name and e-mail
 * before gonder posts every field as one form-encoded string. The server's reply table goes
 * through xmlhata. The form closes only when xmlhata reports no error, so a failed post or an
 * error reply leaves the form open with the entries kept.
 */
using System;
using System.Web;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace valdevo
{
    /// <summary>
    /// Boş araç ilanı girişi; doğrudan sndtrk.asp'ye gönderir
    /// </summary>
    public partial class bildir_arac : RadForm
    {
        public bildir_arac()
        {
            InitializeComponent();
        }

        private void bildir_arac_Load(object sender, EventArgs e)
        {
            this.Icon = Resource1.obsario;
            this.Text = globalvariable.ceviri("addvehicle");
            // cokludil is created and disposed at once, so it acts only through its constructor
            // and Dispose; the list and city fillers below follow the same pattern.
            new cokludil(radPanel1).Dispose();
            radButton1.Text = globalvariable.ceviri("send");
            valyetkili.Text = globalvariable.ceviri("entername");
            // Both pickers start at the current time, but gonder sends only the day-month-year
            // part.
            loading.Value = DateTime.Now;
            unloading.Value = DateTime.Now;
            yetkili.Text = globalvariable.Kullanici_adi;
            mail.Text = globalvariable.Email;
            new bildir_arac_raddropdownlistdoldur(new RadDropDownList[] { aractip, yuklemebicim }, globalvariable.Dt_dil).Dispose();
            globalvariable.dropdownduzenle(ulke);
            globalvariable.dropdownduzenle(hedefulke);
        }

        private void ulke_SelectedValueChanged(object sender, EventArgs e)
        {
            RadDropDownList u = (RadDropDownList)sender;
            // The sender picks the target: a change in ulke refills sehir, and any other sender
            // refills hedefsehir, so this one handler can serve both country lists.
            new sehirdoldur(Convert.ToString(u.SelectedValue), u == ulke ? sehir : hedefsehir).Dispose();
        }

        private void radButton1_Click(object sender, EventArgs e)
        {
            // A name of only spaces counts as missing.
            bool adyok = yetkili.Text.Trim().Equals("");
            bool mailyok;
            using (emailmi em = new emailmi(mail.Text))
            {
                mailyok = em.Hata;
            }
            // The text is chosen before visibility is set: a blank or all-space address gets
            // "entermail", anything else gets "mailaddinvalid". The label is shown only when
            // emailmi reports Hata.
            valmail.Text = globalvariable.ceviri(mail.Text.Trim().Equals("") ? "entermail" : "mailaddinvalid");
            valyetkili.Visible = adyok;
            valmail.Visible = mailyok;
            // Both checks have run and both labels are updated before this test, so the user sees
            // every problem at once.
            if (!adyok && !mailyok)
            {
                gonder();
            }
        }

        private void gonder()
        {
            string yukleme = loading.Value.ToString("dd-MM-yyyy");
            string data = "firmaid=" + globalvariable.Uyeid + "&loading=" + yukleme;
            // The key is built from the password, a fixed string and the same yukleme text that is
            // sent as loading, so the two must keep one format.
            data += "&key=" + globalvariable.md5ecevir(globalvariable.Sifre + "KEY_SALT_PLACEHOLDER" + yukleme);
            data += "&unloading=" + unloading.Value.ToString("dd-MM-yyyy");
            // Free-text values are URL-encoded, while the lists' selected values are appended as
            // they are.
            data += "&ulke=" + ulke.SelectedValue + "&sehir=" + HttpUtility.UrlEncode(sehir.Text);
            data += "&hedefulke=" + hedefulke.SelectedValue + "&hedefsehir=" + HttpUtility.UrlEncode(hedefsehir.Text);
            data += "&digerulkeler=" + HttpUtility.UrlEncode(digerulkeler.Text);
            data += "&aractip=" + aractip.SelectedValue + "&yuklemebicim=" + yuklemebicim.SelectedValue;
            data += "&tonaj=" + HttpUtility.UrlEncode(tonaj.Text) + "&hacim=" + HttpUtility.UrlEncode(hacim.Text);
            data += "&yetkili=" + HttpUtility.UrlEncode(yetkili.Text) + "&mail=" + HttpUtility.UrlEncode(mail.Text);
            using (postlaverigonder p = new postlaverigonder(data, "http://www.obsario.example/xmlserv/sndtrk.asp", true))
            {
                // A failed post returns without closing, so the entries stay for another try.
                if (p.Hata)
                {
                    return;
                }
                using (xmlhata x = new xmlhata(p.Ds.Tables[0]))
                {
                    // Only an error-free reply shows the sent message and closes the form.
                    if (!x.Hata)
                    {
                        MessageBox.Show(globalvariable.ceviri("ilansent"));
                        Close();
                    }
                }
            }
        }
    }
}
