/*
 * On load, the form translates its captions, fills both currency lists and builds dovizcaprazkur.
 * Its Dt2 table feeds the grid and is later passed to the converter. A connection error only shows
 * a message, and Dt2 is still bound. The convert button passes Dt2, both selected codes and the
 * typed amount to dovizhesapla and shows its Sonuc.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace valdevo
{
    /// <summary>
    /// Döviz kurları: the central bank's rates on the user's currency, and a converter between two currencies
    /// </summary>
    public partial class doviz : RadForm
    {
        /// <summary>
        /// Set in doviz_Load and read by radButton1_Click, so the conversion depends on the rates
        /// loaded when the form opened.
        /// </summary>
        dovizcaprazkur kur;

        public doviz()
        {
            InitializeComponent();
        }

        private void doviz_Load(object sender, EventArgs e)
        {
            this.Icon = Resource1.obsario;
            this.Text = globalvariable.ceviri("currencyrates");
            radLabel1.Text = globalvariable.ceviri(radLabel1.Tag.ToString());
            radButton1.Text = globalvariable.ceviri(radButton1.Tag.ToString());
            new dropdownduzenlekur(radDropDownList1);
            new dropdownduzenlekur(radDropDownList2);
            kur = new dovizcaprazkur();
            if (kur.Hata)
            {
                MessageBox.Show(globalvariable.ceviri("connectionerror"));
            }
            radGridView1.DataSource = kur.Dt2;
            // Each header comes from the key "kur_" plus the column name, for example "kur_alis".
            foreach (string k in new string[] { "sayi", "bayrak", "kod", "isim", "alis", "satis" })
            {
                radGridView1.Columns[k].HeaderText = globalvariable.ceviri("kur_" + k);
            }
        }

        private void radButton1_Click(object sender, EventArgs e)
        {
            // Dots are turned into commas before parsing, so a typed 2.5 reaches dovizhesapla as
            // "2,5".
            using (dovizhesapla dh = new dovizhesapla(kur.Dt2, radDropDownList1.SelectedValue.ToString(), radDropDownList2.SelectedValue.ToString(), radTextBox1.Text.Replace('.', ',')))
            {
                radLabel2.Text = dh.Sonuc;
            }
        }

        private void doviz_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Dispose();
        }
    }
}
