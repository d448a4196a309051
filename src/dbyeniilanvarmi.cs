/*
 * Checks for listings newer than the ones already seen and builds one alert row for each, with its
 * screen position. The constructor does all the work, so callers only read Ikaz_dt and Yenimsj. It
 * uses dbdensonilanlarial's per-type flags (Ilanal) and last seen ids (Dbilanid), together with
 * one row of newest ids from the server. The four arrays are matched by index. Any exception ends
 * the constructor and keeps whatever rows were added so far.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace valdevo
{
    /// <summary>
    /// New listings of the user's country since the last seen ids (lastposts.asp), one alert row per type whose
    /// alert is on, in the column order OBSARIO2.timer2 reads; what is shown is recorded with dbyesonilanlariyaz.
    /// </summary>
    internal class dbyeniilanvarmi : IDisposable
    {
        /// <summary>
        /// This stays 7 unless at least one alert row is added, in which case it becomes the row
        /// count.
        /// </summary>
        private int yenimsj = 7;
        private DataTable ikaz_dt = new DataTable();
        public int Yenimsj { get { return yenimsj; } }
        public DataTable Ikaz_dt { get { return ikaz_dt; } }
        public dbyeniilanvarmi()
        {
            try
            {
                string[] ad = { "yuk", "arac", "gemi", "depo" };
                string[] baslik = { "freightexchange", "freevehicles", "openvessels", "warehouserequests" };
                string[] img = { "cargo_icon", "camion_icon", "yacht_icon", "forklift_icon" };
                ikaz_dt.Columns.Add("baslik");
                ikaz_dt.Columns.Add("text");
                ikaz_dt.Columns.Add("img", typeof(Image));
                ikaz_dt.Columns.Add("p", typeof(Point));
                ikaz_dt.Columns.Add("sure");
                ikaz_dt.Columns.Add("id", typeof(int));
                ikaz_dt.Columns.Add("id2", typeof(int));
                using (dbdensonilanlarial d = new dbdensonilanlarial())
                {
                    // If none of the four types has its flag set to "1", the server is not called,
                    // the table stays empty and Yenimsj stays 7.
                    if (Array.IndexOf(d.Ilanal, "1", 0, 4) < 0) return;
                    using (xmloku x = new xmloku("http://www.freightexchange.example/xmlserv/lastposts.asp?country=" + globalvariable.Bulundugu_ulke, false))
                    {
                        Rectangle ekran = Screen.PrimaryScreen.WorkingArea;
                        for (int z = 0; z < 4; z++)
                        {
                            // Takes the newest id of type z from the first row of the first table,
                            // using the column named ad[z].
                            int son = Convert.ToInt32(x.Ds.Tables[0].Rows[0][ad[z]]);
                            // Each Point is built before its row is added, so alerts stack upward.
                            // With a working area of Right 1920 and Bottom 1040, the first alert
                            // is at (1650, 930) and the second at (1650, 820).
                            if (d.Ilanal[z] == "1" && son > Convert.ToInt32(d.Dbilanid[z]))
                                ikaz_dt.Rows.Add(globalvariable.ceviri(baslik[z]), globalvariable.ceviri("newlisting") + " [" + son + "]", Resource1.ResourceManager.GetObject(img[z]),
                                    new Point(ekran.Right - 270, ekran.Bottom - 110 * (ikaz_dt.Rows.Count + 1)), "2000", z, son);
                        }
                    }
                }
                // dbyesonilanlariyaz is only constructed when something is shown, so the recorded
                // ids move forward only then.
                if (ikaz_dt.Rows.Count > 0)
                {
                    yenimsj = ikaz_dt.Rows.Count;
                    new dbyesonilanlariyaz();
                }
            }
            catch
            {
            }
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
