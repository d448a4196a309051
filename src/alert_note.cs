/*
 * Shows one reminder. The caller sets baslik, tarih, text2 and id before Show; Load copies the
 * first three into the labels, and closing the window updates the notlar row that matches id.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace valdevo
{
    /// <summary>
    /// zamani gelen notu kucuk pencerede gosterir; kullanici kapatinca not gecmis notlara (aktif=1) gecer
    /// </summary>
    public partial class alert_note : Telerik.WinControls.UI.RadForm
    {
        public string baslik;
        public string text2;
        public string tarih;
        public string id;

        public alert_note()
        {
            InitializeComponent();
        }

        private void alert_note_Load(object sender, EventArgs e)
        {
            this.Icon = Resource1.obsario;
            this.Text = globalvariable.ceviri("reminder");
            radLabel1.Text = baslik;
            radLabel2.Text = tarih;
            radLabel3.Text = text2;
        }

        private void alert_note_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes for other reasons, such as Windows shutting down or the application exiting,
            // return here and leave the row as it was.
            if (e.CloseReason != CloseReason.UserClosing)
            {
                return;
            }
            // Any database failure is swallowed; e.Cancel is never set, so the window closes
            // either way.
            try
            {
                using (dbbagla db = new dbbagla(true))
                {
                    using (SQLiteCommand cmd = new SQLiteCommand("UPDATE notlar SET aktif=1 WHERE id=@id", db.Cnn))
                    {
                        cmd.Parameters.AddWithValue("@id", id);
                        cmd.ExecuteNonQuery();
                    }
                    db.Cnn.Close();
                }
            }
            catch
            {
            }
        }
    }
}
