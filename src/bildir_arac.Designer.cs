using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace valdevo
{
    partial class bildir_arac
    {
        private RadPanel radPanel1;
        private RadDropDownList ulke, sehir, hedefulke, hedefsehir, aractip, yuklemebicim;
        private RadDateTimePicker loading, unloading;
        private RadTextBox digerulkeler, tonaj, hacim, yetkili, mail;
        private RadLabel valyetkili, valmail;
        private RadButton radButton1;

        /// <summary>
        /// Başlıkların Tag'i çeviri kodudur; yuklemebicim'in Tag'i yükleme tiplerinin kod önekidir
        /// </summary>
        private void InitializeComponent()
        {
            radPanel1 = new RadPanel();
            radPanel1.Location = new Point(12, 12);
            radPanel1.Size = new Size(660, 250);
            void yer(Control c, string ad, string baslik, int x, int y, int w)
            {
                if (baslik != null)
                {
                    radPanel1.Controls.Add(new RadLabel { Location = new Point(x - 125, y + 2), Tag = baslik });
                }
                c.Name = ad;
                c.Location = new Point(x, y);
                c.Size = new Size(w, 20);
                radPanel1.Controls.Add(c);
            }
            yer(ulke = new RadDropDownList(), "ulke", "departure", 130, 5, 180);
            yer(sehir = new RadDropDownList(), "sehir", "city", 460, 5, 180);
            yer(hedefulke = new RadDropDownList(), "hedefulke", "arrival", 130, 31, 180);
            yer(hedefsehir = new RadDropDownList(), "hedefsehir", "city", 460, 31, 180);
            yer(digerulkeler = new RadTextBox(), "digerulkeler", "other", 130, 57, 510);
            yer(loading = new RadDateTimePicker(), "loading", "loading", 130, 83, 180);
            yer(unloading = new RadDateTimePicker(), "unloading", "unloading", 460, 83, 180);
            yer(aractip = new RadDropDownList(), "aractip", "vehicletype", 130, 109, 180);
            yer(yuklemebicim = new RadDropDownList(), "yuklemebicim", "placementtype", 460, 109, 180);
            yuklemebicim.Tag = "yuklemebicim";
            yer(tonaj = new RadTextBox(), "tonaj", "weight", 130, 135, 180);
            yer(hacim = new RadTextBox(), "hacim", "volume", 460, 135, 180);
            yer(yetkili = new RadTextBox(), "yetkili", "yourname", 130, 161, 180);
            yer(valyetkili = new RadLabel(), "valyetkili", null, 340, 163, 200);
            yer(mail = new RadTextBox(), "mail", "email", 130, 187, 180);
            yer(valmail = new RadLabel(), "valmail", null, 340, 189, 200);
            yer(radButton1 = new RadButton(), "radButton1", null, 5, 217, 635);
            radButton1.Height = 26;
            valyetkili.ForeColor = Color.Red;
            valyetkili.Visible = false;
            valmail.ForeColor = Color.Red;
            valmail.Visible = false;
            ulke.SelectedValueChanged += new System.EventHandler(this.ulke_SelectedValueChanged);
            hedefulke.SelectedValueChanged += new System.EventHandler(this.ulke_SelectedValueChanged);
            radButton1.Click += new System.EventHandler(this.radButton1_Click);
            this.ClientSize = new Size(684, 274);
            this.Controls.Add(radPanel1);
            this.Name = "bildir_arac";
            this.Load += new System.EventHandler(this.bildir_arac_Load);
        }
    }
}
