using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace valdevo
{
    partial class bildir_gemi
    {
        private RadPanel radPanel1;
        private RadTextBox yetkili, mail, digernot, liman, portofreg, insaat, pandi, klas, days, rota, ulkeler;
        private RadDropDownList kalkisulke, kalkissehir, bayrak;
        private RadDateTimePicker tarih;
        private RadLabel valyetkili, valmail;
        private RadButton radButton1;

        /// <summary>
        /// Kutuların adı gönderilen alan, sayı Tag'i onay sırasıdır; başlıkların Tag'i çeviri kodudur
        /// </summary>
        private void InitializeComponent()
        {
            radPanel1 = new RadPanel();
            radPanel1.Location = new Point(12, 12);
            radPanel1.Size = new Size(660, 485);
            void yer(Control c, string ad, int x, int y, int w, string tag)
            {
                c.Name = ad;
                c.Location = new Point(x, y);
                c.Size = new Size(w, 20);
                c.Tag = tag;
                radPanel1.Controls.Add(c);
            }
            void etiket(string tag, int x, int y)
            {
                radPanel1.Controls.Add(new RadLabel { Location = new Point(x, y + 2), Tag = tag });
            }
            etiket("yourname", 5, 5);
            yer(yetkili = new RadTextBox(), "yetkili", 130, 5, 180, "0");
            yer(valyetkili = new RadLabel(), "valyetkili", 340, 7, 200, null);
            etiket("email", 5, 31);
            yer(mail = new RadTextBox(), "mail", 130, 31, 180, "1");
            yer(valmail = new RadLabel(), "valmail", 340, 33, 200, null);
            etiket("note", 5, 57);
            yer(digernot = new RadTextBox(), "digernot", 130, 57, 490, "3");
            digernot.Multiline = true;
            digernot.Height = 40;
            etiket("departure", 5, 103);
            yer(kalkisulke = new RadDropDownList(), "kalkisulke", 130, 103, 180, null);
            etiket("city", 340, 103);
            yer(kalkissehir = new RadDropDownList(), "kalkissehir", 450, 103, 180, null);
            etiket("port", 5, 129);
            yer(liman = new RadTextBox(), "liman", 130, 129, 180, null);
            etiket("flag", 340, 129);
            yer(bayrak = new RadDropDownList(), "bayrak", 450, 129, 180, null);
            etiket("portofreg", 5, 155);
            yer(portofreg = new RadTextBox(), "portofreg", 130, 155, 180, "6");
            etiket("builtdate", 340, 155);
            yer(insaat = new RadTextBox(), "insaat", 450, 155, 180, "7");
            radPanel1.Controls.Add(new RadLabel { Location = new Point(5, 183), Text = "P&I:", UseMnemonic = false });
            yer(pandi = new RadTextBox(), "pandi", 130, 181, 180, "8");
            etiket("class", 340, 181);
            yer(klas = new RadTextBox(), "klas", 450, 181, 180, "11");
            etiket("date", 5, 207);
            yer(tarih = new RadDateTimePicker(), "tarih", 130, 207, 180, null);
            etiket("duration", 340, 207);
            yer(days = new RadTextBox(), "days", 450, 207, 180, null);
            etiket("route", 5, 233);
            yer(rota = new RadTextBox(), "rota", 130, 233, 490, "14");
            etiket("arrival", 5, 259);
            yer(ulkeler = new RadTextBox(), "ulkeler", 130, 259, 490, "15");
            string[] gemi = { "LOA", "Hatch", "DWT", "Grain", "Crane", "Geared", "BM", "Hold", "DWCC", "Bale", "Speed", "Order", "Draft", "Gang", "GRT", "Hatch Cover", "Depth", "NRT" };
            for (int n = 0; n < gemi.Length; n++)
            {
                radPanel1.Controls.Add(new RadLabel { Location = new Point(5 + 210 * (n % 3), 294 + 26 * (n / 3)), Text = gemi[n] + ":" });
                yer(new RadTextBox(), gemi[n].Replace(" ", "").ToLowerInvariant(), 95 + 210 * (n % 3), 292 + 26 * (n / 3), 100, (50 + n).ToString());
            }
            yer(radButton1 = new RadButton(), "radButton1", 5, 450, 635, null);
            radButton1.Height = 26;
            valyetkili.ForeColor = Color.Red;
            valyetkili.Visible = false;
            valmail.ForeColor = Color.Red;
            valmail.Visible = false;
            kalkisulke.SelectedValueChanged += new System.EventHandler(this.kalkisulke_SelectedValueChanged);
            radButton1.Click += new System.EventHandler(this.radButton1_Click);
            this.ClientSize = new Size(684, 509);
            this.Controls.Add(radPanel1);
            this.Name = "bildir_gemi";
            this.Load += new System.EventHandler(this.bildir_gemi_Load);
        }
    }
}
