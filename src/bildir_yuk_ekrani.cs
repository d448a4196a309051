using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace valdevo
{
    /// <summary>
    /// Yük ilanının onay ekranı: özeti gösterir, onaylanınca ilanı gönderir
    /// </summary>
    public partial class bildir_yuk_ekrani : RadForm
    {
        public string url;
        public string data;
        public string[] onay;
        public int i;
        private bool gonderildi;

        public bildir_yuk_ekrani()
        {
            InitializeComponent();
        }

        private void bildir_yuk_ekrani_Load(object sender, EventArgs e)
        {
            this.Icon = Resource1.obsario;
            this.Text = globalvariable.ceviri("confirm") + " " + globalvariable.ceviri("addload");
            radButton1.Text = globalvariable.ceviri("confirm");
            radButton2.Text = globalvariable.ceviri("edit");
            foreach (Control c in radPanel1.Controls)
            {
                using (rakam r = new rakam(c.Tag.ToString()))
                {
                    if (r.Hata)
                    {
                        c.Text = string.Join(" - ", Array.ConvertAll(c.Tag.ToString().Split('-'), globalvariable.ceviri)) + ":";
                    }
                    else if (r.Sayi > 2 && r.Sayi < 9)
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
                            gonderildi = true;
                            Close();
                        }
                    }
                }
            }
            catch { }
        }

        private void radButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// İlan formu bu pencere açıkken kapanmaz (Mono), bu yüzden onu bildirsayfakapat ShowDialog bitince kapatır
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing && gonderildi)
            {
                gonderildi = false;
                new bildirsayfakapat(i.ToString());
            }
        }
    }
}
