/*
 * Loads the current country, language, currency and six switches into the form, and saves them
 * back to ayarlar row ayarID=1. The switches move through the parallel arrays alanlar and kutular,
 * so one loop reads or binds all six. Saving updates the table first, then copies country,
 * language, currency and the sound switch into globalvariable.
 */
using System;
using System.Data.SQLite;
using Telerik.WinControls.UI;

namespace valdevo
{
    /// <summary>
    /// Settings: country, language, currency and the switches of ayarlar row 1.
    /// </summary>
    public partial class ayarlar : Telerik.WinControls.UI.RadForm
    {
        // The ayarlar columns of the check boxes, in the order of kutular.
        static readonly string[] alanlar = { "acilis", "sesikaz", "yukal", "aracal", "gemial", "depoal" };
        /// <summary>
        /// kutular[i] belongs to alanlar[i]; for example, radCheckBox2 holds sesikaz, which is the
        /// value Ses takes on save.
        /// </summary>
        private RadCheckBox[] kutular;

        public ayarlar()
        {
            InitializeComponent();
            // Built after InitializeComponent, since the check box fields are null before it runs.
            kutular = new RadCheckBox[] { radCheckBox1, radCheckBox2, radCheckBox3, radCheckBox4, radCheckBox5, radCheckBox6 };
        }
        private void ayarlar_Load(object sender, EventArgs e)
        {
            this.Icon = Resource1.obsario;
            this.Text = globalvariable.ceviri("settings");
            new cokludil(this);
            new ulkedoldur(radDropDownList1);
            radDropDownList1.SelectedValue = globalvariable.Bulundugu_ulke;
            new dropdownduzenledil(radDropDownList2);
            new dropdownduzenlekur(radDropDownList3);
            radDropDownList3.SelectedValue = globalvariable.Kullandigi_para;
            // The column list comes from alanlar, giving SELECT
            // acilis,sesikaz,yukal,aracal,gemial,depoal FROM ayarlar WHERE ayarID=1.
            using (dbdendtyeat db = new dbdendtyeat("SELECT " + string.Join(",", alanlar) + " FROM ayarlar WHERE ayarID=1", true))
            {
                if (!db.Hata)
                {
                    for (int i = 0; i < alanlar.Length; i++)
                    {
                        // A box is checked only when the column's text is exactly 1; 0, an empty
                        // value or any other text leaves it clear.
                        kutular[i].Checked = db.Dt.Rows[0][alanlar[i]].ToString().Equals("1");
                    }
                }
            }
        }
        private void radButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // The old language is kept before globalvariable changes, so the check below can
                // tell whether it changed.
                string dil = globalvariable.Kullandigi_dil;
                using (dbbagla db = new dbbagla(true))
                {
                    using (SQLiteCommand cmd = new SQLiteCommand("UPDATE ayarlar SET ulke=@ulke, dil=@dil, para=@para, acilis=@acilis, sesikaz=@sesikaz, yukal=@yukal, aracal=@aracal, gemial=@gemial, depoal=@depoal WHERE ayarID=1", db.Cnn))
                    {
                        cmd.Parameters.AddWithValue("@ulke", radDropDownList1.SelectedValue);
                        cmd.Parameters.AddWithValue("@dil", radDropDownList2.SelectedValue);
                        cmd.Parameters.AddWithValue("@para", radDropDownList3.SelectedValue);
                        for (int i = 0; i < alanlar.Length; i++)
                        {
                            // Switches are stored as 1 or 0, the same form that Load compares with
                            // 1.
                            cmd.Parameters.AddWithValue("@" + alanlar[i], kutular[i].Checked ? 1 : 0);
                        }
                        cmd.ExecuteNonQuery();
                    }
                    db.Cnn.Close();
                }
                // Any exception in this block is swallowed and leaves the form open; the globals
                // change only after the UPDATE has run.
                globalvariable.Bulundugu_ulke = radDropDownList1.SelectedValue.ToString();
                globalvariable.Kullandigi_dil = radDropDownList2.SelectedValue.ToString();
                globalvariable.Kullandigi_para = radDropDownList3.SelectedValue.ToString();
                globalvariable.Ses = radCheckBox2.Checked;
                // A new language reloads the translations and the country names, as hazir() loads them.
                if (!dil.Equals(globalvariable.Kullandigi_dil))
                {
                    new globalvariable();
                    new ulkedoldur2();
                }
                this.Close();
            }
            catch
            {
            }
        }
        /// <summary>
        /// ShowDialog blocks until upgradelanguage closes, so the language list is rebuilt
        /// afterwards.
        /// </summary>
        private void radButton2_Click(object sender, EventArgs e)
        {
            using (upgradelanguage up = new upgradelanguage())
            {
                up.ShowDialog();
            }
            // Languages the update made active join the list.
            new dropdownduzenledil(radDropDownList2);
        }
    }
}
