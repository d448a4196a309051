/*
 * Form that stores a new note. Load sets the icon, translated title and language, and puts the
 * picker at the current time; the button click writes subject, body, picker date-time, creation
 * time and reminder flag as one row in notlar through a dbbagla connection, then closes the form.
 */
using System;
using System.Data.SQLite;

namespace valdevo
{
    /// <summary>
    /// notlar tablosuna yeni not ekler (konu, icerik, hatirlatma tarihi, hatirlat)
    /// </summary>
    public partial class notekle : Telerik.WinControls.UI.RadForm
    {
        public notekle()
        {
            InitializeComponent();
        }

        private void notekle_Load(object sender, EventArgs e)
        {
            this.Icon = Resource1.obsario;
            this.Text = globalvariable.ceviri("addnote");
            new cokludil(this);
            tarih.Value = DateTime.Now;
        }

        private void radButton1_Click(object sender, EventArgs e)
        {
            try
            {
                using (dbbagla db = new dbbagla(true))
                {
                    // aktif and gosterim start at 0; notyukle reads only rows with gosterim=0, so
                    // a new note can be shown once.
                    using (SQLiteCommand cmd = new SQLiteCommand("INSERT INTO notlar (konu,icerik,tarih,simdi,hatirlat,aktif,gosterim) VALUES (@konu,@icerik,@tarih,@simdi,@hatirlat,0,0)", db.Cnn))
                    {
                        cmd.Parameters.AddWithValue("@konu", konu.Text);
                        cmd.Parameters.AddWithValue("@icerik", icerik.Text);
                        // Both dates are saved as text from ToString(), so their layout follows
                        // the current culture.
                        cmd.Parameters.AddWithValue("@tarih", tarih.Value.ToString());
                        cmd.Parameters.AddWithValue("@simdi", DateTime.Now.ToString());
                        cmd.Parameters.AddWithValue("@hatirlat", hatirlat.Checked ? 1 : 0);
                        cmd.ExecuteNonQuery();
                    }
                    db.Cnn.Close();
                }
            }
            catch
            {
            }
            finally
            {
                // Runs after success or after any exception, so the form closes either way.
                this.Close();
            }
        }
    }
}
