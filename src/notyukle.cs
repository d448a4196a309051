/*
 * Builds an in-memory table of notes due for display, one row per note, each with a screen point
 * for stacking pop-ups above the bottom-right corner of the primary working area. Candidate ids
 * come from gelengidennot; each note is read only while its gosterim is 0 and is then set to 1, so
 * a later pass does not return it.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace valdevo
{
    /// <summary>
    /// zamani gelmis, bu calismada gosterilmemis notlari alert_note icin verir ve gosterildi (gosterim=1) yazar
    /// </summary>
    internal class notyukle : IDisposable
    {
        /// <summary>
        /// Stays true unless the whole pass completes; after an exception Dt may hold only some of
        /// the rows.
        /// </summary>
        private bool hata = true;
        private DataTable dt = new DataTable();
        public bool Hata { get { return hata; } }
        public DataTable Dt { get { return dt; } }
        public notyukle()
        {
            try
            {
                dt.Columns.Add("baslik");
                dt.Columns.Add("text");
                dt.Columns.Add("tarih");
                dt.Columns.Add("p", typeof(Point));
                dt.Columns.Add("id");
                Rectangle ekran = Screen.PrimaryScreen.WorkingArea;
                using (gelengidennot g = new gelengidennot())
                {
                    using (dbbagla db = new dbbagla(true))
                    {
                        foreach (DataRow n in g.Gosterilecek_dt.Rows)
                        {
                            using (SQLiteCommand cmd = new SQLiteCommand("SELECT konu,icerik,tarih FROM notlar WHERE id=@id AND gosterim=0", db.Cnn))
                            {
                                cmd.Parameters.AddWithValue("@id", n["id"]);
                                using (SQLiteDataReader r = cmd.ExecuteReader())
                                {
                                    if (r.Read())
                                    {
                                        // Each row sits 130 px above the previous one: with a
                                        // working-area bottom of 1040, the first row gets y 910
                                        // and the second 780; x is always 260 px left of the right
                                        // edge.
                                        dt.Rows.Add(r["konu"], r["icerik"], r["tarih"], new Point(ekran.Right - 260, ekran.Bottom - 130 * (dt.Rows.Count + 1)), n["id"]);
                                    }
                                }
                                // The same command and @id value are reused, and the update runs
                                // for every candidate id, even one the select did not return.
                                cmd.CommandText = "UPDATE notlar SET gosterim=1 WHERE id=@id";
                                cmd.ExecuteNonQuery();
                            }
                        }
                        db.Cnn.Close();
                    }
                }
                hata = false;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Releases nothing; the table stays reachable through Dt.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
