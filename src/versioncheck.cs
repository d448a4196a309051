/*
 * Compares the size of the local obsario.db3 file with the Content-Length the server reports for
 * its copy. Equal sizes (1) and a failed check (3) both lead to acilis, which finds the open
 * OBSARIO form and calls hazir. A mismatch (2) shows the download form instead.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.IO;

namespace valdevo
{
    class versioncheck
    {
        private bool hata = true;
        public bool Hata
        {
            get { return hata; }
            set { hata = value; }
        }   
        public versioncheck()
        {

            try
            {
                int tamam = 0;
                // 1 means the sizes match, 2 means they differ and 3 means the check failed.
                int c = karsilastir();
                if (c == 1 || c == 3)
                {
                    tamam++;
                }
                if (c == 2)
                {
                    download d = new download();
                    d.Show();
                }
                if (tamam == 1)
                {
                    acilis();
                }
            }
            catch (Exception)
            {}
        }
        /// <summary>
        /// Stops at the first open form named OBSARIO, and does nothing if there is none.
        /// </summary>
        internal static void acilis()
        {
            try
            {
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm.Name == "OBSARIO")
                    {
                        OBSARIO l = (OBSARIO)frm;
                        l.hazir();
                        break;
                    }
                }                
            }
            catch (Exception)
            {}
        }
        private int karsilastir()
        {
            int a = 2;
            try
            {
                WebClient wc = new WebClient();
                // Only the headers are read; closing the body frees the connection for later requests.
                wc.OpenRead("http://www.portal.example/lonakconnect/veri/1001/obsario.db3").Close();
                Int64 serdb3 = Convert.ToInt64(wc.ResponseHeaders["Content-Length"]);
                FileStream fs = File.Open(Application.StartupPath + @"\obsario.db3", FileMode.Open);
                // Seeking to the end returns the file length, so a 2048-byte file gives 2048.
                Int64 locdb3 = fs.Seek(0, SeekOrigin.End);
                fs.Dispose();
                wc.Dispose();
                if (serdb3 == locdb3)
                {
                    a = 1;
                }
                else
                {
                    a = 2;
                }
            }
            catch (Exception)
            {
                a = 3;
                MessageBox.Show("connectionerror");
            }
            return a;
        }
    }
}
