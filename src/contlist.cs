/*
 * Downloads the member's contact list from a remote XML service and copies it into the local
 * contlist table. The constructor sends the member id with a hash key, exposes the first reply
 * table as Dt and sets globalvariable.Services on success. It then hands that table to veriyiyaz
 * on a thread-pool thread. Hata covers only the download, so insert failures show up in
 * Hatasayisi, which may still be rising after the constructor returns.
 */
using System;
using System.Threading;
using System.Data;
namespace valdevo
{
    class contlist : IDisposable
    {
        DataTable dt;
        public DataTable Dt
        {
            get { return dt; }
        }

        bool hata = false;
        public bool Hata
        {
            get { return hata; }
            set { hata = value; }
        }

        int hatasayisi = 0;
        public int Hatasayisi
        {
            get { return hatasayisi; }
            set { hatasayisi = value; }
        }

        public contlist()
        {
            try
            {
                string link = "http://www.obsario.com/xmlserv/cntlist.asp?";
                link += "id=" + globalvariable.Uyeid;
                // The key is md5ecevir of Uyeid, Sifre and a fixed suffix joined in that order;
                // any other order gives a different hash.
                link += "&key=" + globalvariable.md5ecevir(globalvariable.Uyeid + globalvariable.Sifre + "KEY_SALT_PLACEHOLDER");

                using (xmloku xml = new xmloku(link, false))
                {                    
                    if (!xml.Hata)
                    {
                        globalvariable.Services = true;
                        dt = xml.Ds.Tables[0];

                        WaitCallback wc = new WaitCallback(veriyiyaz);
                        // The worker gets the same DataTable instance that Dt returns.
                        ThreadPool.QueueUserWorkItem(wc, dt);                        
                    }
                    else
                    {
                        hata = true;
                    }
                }
            }
            catch
            {
                hata = true;
            }
            finally
            {
                this.Dispose();
            }
        }
        /// <summary>
        /// Doubles single quotes, so a value such as O'Neil becomes O''Neil and stays inside its
        /// quoted SQL literal.
        /// </summary>
        string sqlmetin(string ss)
        {
            return ss.Replace("'", "''");
        }
        /// <summary>
        /// Empties contlist first and inserts only if that delete succeeds. Each row becomes one
        /// INSERT with id, ad, status and online in that positional order, so the table's column
        /// order must match.
        /// </summary>
        void veriyiyaz(object d)
        {
            DataTable dt = (DataTable)d;
            this.hatasayisi = 0;

            using (dbyeveriyaz yaz = new dbyeveriyaz("DELETE FROM contlist"))
            {
                if (!yaz.Hata)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string s1 = "INSERT INTO contlist VALUES ( ";
                        s1 += "'" + sqlmetin(dt.Rows[i]["id"].ToString()) + "' , ";
                        s1 += "'" + sqlmetin(dt.Rows[i]["ad"].ToString()) + "' , ";
                        s1 += "'" + sqlmetin(dt.Rows[i]["status"].ToString()) + "' , ";
                        s1 += "'" + sqlmetin(dt.Rows[i]["online"].ToString()) + "' )";
                        using (dbyeveriyaz yaz1 = new dbyeveriyaz(s1))
                        {
                            if (yaz1.Hata)
                            {
                                this.hatasayisi++;
                            }
                        }
                    }
                }
            }
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
