/*
 * Shows a read-only summary of a listing before it is posted. The caller sets url, data, onay and
 * formtag. Load turns each panel label into either a translated title or an onay value, and
 * confirm posts data to url. After a reply that xmlhata accepts, the window marks itself sent and
 * closes, and Dispose then passes formtag to bildirsayfakapat. Edit only closes the window.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace valdevo
{
    /// <summary>
    /// Yük ilanının onay ekranı: özeti gösterir, onaylanınca ilanı gönderir. Depo talebininki
    /// (bildir_depo_ekrani) bu ekrandır, kendi başlıklarıyla.
    /// </summary>
    public partial class bildir_yuk_ekrani : RadForm
    {
        /// <summary>
        /// url and data must be set before confirm is clicked, because they are posted unchanged.
        /// </summary>
        public string url;
        public string data;
        /// <summary>
        /// onay must be set before the form loads and must hold at least one entry for each title,
        /// since row n reads onay[n].
        /// </summary>
        public string[] onay;
        public int formtag;
        /// <summary>
        /// This flag is set only after an accepted reply. Dispose reads it and clears it, so
        /// bildirsayfakapat runs at most once.
        /// </summary>
        private bool gonderildi;
        private string ilan;
        private int cevirilen1, cevirilen2;

        /// <summary>
        /// The 17 titles give rows 0 to 16. Values 3 to 8, from timing through packing, are
        /// translation codes and are translated when shown.
        /// </summary>
        public bildir_yuk_ekrani() : this("addload", 3, 8, "yourname", "email", "note", "timing", "vehicletype", "container",
            "placementtype", "materialtype", "packing", "weight", "volume", "stackable", "departure", "arrival",
            "departure-customs", "arrival-customs", "date") { }

        /// <summary>
        /// onay[cevirilen1..cevirilen2] çeviri kodudur; basliklar her onay satırının başlığının çeviri kodu
        /// </summary>
        protected bildir_yuk_ekrani(string ilan, int cevirilen1, int cevirilen2, params string[] basliklar)
        {
            this.ilan = ilan;
            this.cevirilen1 = cevirilen1;
            this.cevirilen2 = cevirilen2;
            InitializeComponent(basliklar);
        }

        private void bildir_yuk_ekrani_Load(object sender, EventArgs e)
        {
            this.Icon = Resource1.obsario;
            this.Text = globalvariable.ceviri("confirm") + " " + globalvariable.ceviri(ilan);
            radButton1.Text = globalvariable.ceviri("confirm");
            radButton2.Text = globalvariable.ceviri("edit");
            foreach (Control c in radPanel1.Controls)
            {
                // No Tag here is null: each title carries its code and each value carries its row
                // number from InitializeComponent.
                using (rakam r = new rakam(c.Tag.ToString()))
                {
                    if (r.Hata)
                    {
                        // A title code is split on '-' and each part is translated, so
                        // "departure-customs" shows as ceviri("departure") + " - " +
                        // ceviri("customs") + ":".
                        c.Text = string.Join(" - ", Array.ConvertAll(c.Tag.ToString().Split('-'), globalvariable.ceviri)) + ":";
                    }
                    else if (r.Sayi >= cevirilen1 && r.Sayi <= cevirilen2)
                    {
                        c.Text = globalvariable.ceviri(onay[r.Sayi]);
                    }
                    else
                    {
                        c.Text = onay[r.Sayi];
                    }
                }
            }
        }

        /// <summary>
        /// Any exception during the post or the reply check shows "ilannotsent" and leaves the
        /// window open.
        /// </summary>
        private void radButton1_Click(object sender, EventArgs e)
        {
            try
            {
                using (postlaverigonder p = new postlaverigonder(data, url, true))
                {
                    if (p.Hata)
                    {
                        return;
                    }
                    using (xmlhata x = new xmlhata(p.Ds.Tables[0]))
                    {
                        if (!x.Hata)
                        {
                            // The flag is set before Close so that Dispose finds it when the form
                            // is disposed.
                            gonderildi = true;
                            Close();
                        }
                    }
                }
            }
            catch { MessageBox.Show(globalvariable.ceviri("ilannotsent")); }
        }

        private void radButton2_Click(object sender, EventArgs e)
        {
            // Closes without setting gonderildi, so Dispose does not call bildirsayfakapat and
            // nothing is posted.
            Close();
        }

        /// <summary>
        /// İlan formu bu pencere açıkken kapanmaz (Mono), bu yüzden onu bildirsayfakapat ShowDialog bitince kapatır
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Base disposal runs first, and the sent check follows it.
            base.Dispose(disposing);
            if (disposing && gonderildi)
            {
                gonderildi = false;
                new bildirsayfakapat(formtag.ToString());
            }
        }
    }
}
