using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace valdevo
{
    partial class bildir_depo
    {
        /// <summary>
        /// Ülke ve depo tipi formda; gonder ve dil radPanel3 içindeki panelleri gezer, kutuların adı gönderilen alandır
        /// </summary>
        private void InitializeComponent()
        {
            void yer(Control c, Control ust, string ad, int x, int y, int w, string tag = null)
            {
                c.Name = ad;
                c.Location = new Point(x, y);
                c.Size = new Size(w, 20);
                c.Tag = tag;
                ust.Controls.Add(c);
            }
            yer(radLabel7 = new RadLabel(), this, "radLabel7", 12, 12, 80, "country");
            yer(radDropDownList1 = new RadDropDownList(), this, "radDropDownList1", 100, 10, 200);
            yer(radDropDownList2 = new RadDropDownList(), this, "radDropDownList2", 310, 10, 200);
            yer(radPanel3 = new RadPanel(), this, "radPanel3", 12, 40, 680);
            radPanel3.Size = new Size(680, 600);
            radPanel3.Visible = false;
            yer(radLabel4 = new RadLabel(), radPanel3, "radLabel4", 0, 0, 300);
            yer(radPanel4 = new RadPanel(), radPanel3, "radPanel4", 0, 20, 680);
            radPanel4.Height = 110;
            yer(radLabel9 = new RadLabel(), radPanel4, "radLabel9", 5, 7, 120, "yourname");
            yer(yetkili = new RadTextBox(), radPanel4, "yetkili", 130, 5, 200);
            yer(valyetkili = new RadLabel(), radPanel4, "valyetkili", 340, 7, 200);
            yer(radLabel10 = new RadLabel(), radPanel4, "radLabel10", 5, 33, 120, "email");
            yer(mail = new RadTextBox(), radPanel4, "mail", 130, 31, 200);
            yer(valmail = new RadLabel(), radPanel4, "valmail", 340, 33, 200);
            yer(radLabel14 = new RadLabel(), radPanel4, "radLabel14", 5, 59, 120, "note");
            yer(digernot = new RadTextBox(), radPanel4, "digernot", 130, 57, 540);
            digernot.Multiline = true;
            digernot.Height = 45;
            yer(radLabel5 = new RadLabel(), radPanel3, "radLabel5", 0, 135, 300);
            yer(radPanel5 = new RadPanel(), radPanel3, "radPanel5", 0, 155, 680);
            radPanel5.Height = 245;
            yer(radLabel18 = new RadLabel(), radPanel5, "radLabel18", 5, 7, 120);
            yer(sehir = new RadDropDownList(), radPanel5, "sehir", 130, 5, 200);
            yer(province = new RadTextBox(), radPanel5, "province", 340, 5, 200);
            yer(radLabel19 = new RadLabel(), radPanel5, "radLabel19", 5, 33, 120);
            yer(gumruk = new RadTextBox(), radPanel5, "gumruk", 130, 31, 150);
            yer(radLabel33 = new RadLabel(), radPanel5, "radLabel33", 284, 33, 10);
            radLabel33.Text = "-";
            yer(yoltipi = new RadDropDownList(), radPanel5, "yoltipi", 296, 31, 130);
            yer(radLabel20 = new RadLabel(), radPanel5, "radLabel20", 5, 59, 120, "date");
            yer(gelistarihi = new RadDateTimePicker(), radPanel5, "gelistarihi", 130, 57, 200);
            yer(radLabel21 = new RadLabel(), radPanel5, "radLabel21", 5, 85, 120, "duration");
            yer(gunsayisi = new RadTextBox(), radPanel5, "gunsayisi", 130, 83, 60);
            yer(valgunsayisi = new RadLabel(), radPanel5, "valgunsayisi", 200, 85, 200);
            yer(radLabel22 = new RadLabel(), radPanel5, "radLabel22", 5, 111, 120, "materialtype");
            yer(malcins = new RadDropDownList(), radPanel5, "malcins", 130, 109, 200, "malcins");
            yer(radLabel23 = new RadLabel(), radPanel5, "radLabel23", 5, 137, 120, "packing");
            yer(ambalaj = new RadDropDownList(), radPanel5, "ambalaj", 130, 135, 200, "ambalaj");
            yer(radLabel24 = new RadLabel(), radPanel5, "radLabel24", 5, 163, 120, "weight");
            yer(tonaj = new RadTextBox(), radPanel5, "tonaj", 130, 161, 120);
            yer(massunit = new RadDropDownList(), radPanel5, "massunit", 255, 161, 75, "weight");
            yer(valtonaj = new RadLabel(), radPanel5, "valtonaj", 340, 163, 200);
            yer(radLabel25 = new RadLabel(), radPanel5, "radLabel25", 5, 189, 120, "volume");
            yer(hacim = new RadTextBox(), radPanel5, "hacim", 130, 187, 120);
            yer(volunit = new RadDropDownList(), radPanel5, "volunit", 255, 187, 75, "volume");
            yer(valhacim = new RadLabel(), radPanel5, "valhacim", 340, 189, 200);
            yer(radLabel27 = new RadLabel(), radPanel5, "radLabel27", 5, 215, 120, "stackable");
            yer(ustuste = new RadDropDownList(), radPanel5, "ustuste", 130, 213, 120);
            yer(radLabel32 = new RadLabel(), radPanel5, "radLabel32", 340, 215, 120, "inlandtransport");
            yer(icnakliye = new RadDropDownList(), radPanel5, "icnakliye", 470, 213, 120);
            yer(radLabel6 = new RadLabel(), radPanel3, "radLabel6", 0, 405, 300);
            yer(radPanel6 = new RadPanel(), radPanel3, "radPanel6", 0, 425, 680);
            radPanel6.Height = 165;
            yer(radLabel28 = new RadLabel(), radPanel6, "radLabel28", 5, 7, 120, "temperature");
            yer(sicaklik = new RadTextBox(), radPanel6, "sicaklik", 130, 5, 60);
            yer(radLabel3 = new RadLabel(), radPanel6, "radLabel3", 5, 35, 10);
            yer(radButton1 = new RadButton(), this, "radButton1", 12, 645, 680);
            radButton1.Height = 26;
            yer(loading = new RadLabel(), this, "loading", 0, 0, 75);
            foreach (RadLabel val in new[] { valyetkili, valmail, valgunsayisi, valtonaj, valhacim })
            {
                val.ForeColor = Color.Red;
                val.Visible = false;
            }
            radDropDownList1.SelectedValueChanged += new System.EventHandler(this.radDropDownList1_SelectedValueChanged);
            radDropDownList2.SelectedValueChanged += new System.EventHandler(this.radDropDownList2_SelectedValueChanged);
            yetkili.TextChanged += new System.EventHandler(this.yetkili_TextChanged);
            mail.TextChanged += new System.EventHandler(this.mail_TextChanged);
            gunsayisi.TextChanged += new System.EventHandler(this.gunsayisi_TextChanged);
            tonaj.TextChanged += new System.EventHandler(this.tonaj_TextChanged);
            hacim.TextChanged += new System.EventHandler(this.hacim_TextChanged);
            radButton1.Click += new System.EventHandler(this.radButton1_Click);
            this.Name = "bildir_depo";
            this.FormClosing += new FormClosingEventHandler(this.bildir_depo_FormClosing);
            this.Load += new System.EventHandler(this.bildir_depo_Load);
            this.Shown += new System.EventHandler(this.bildir_depo_Shown);
        }
    }
}
