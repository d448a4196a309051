/*
 * Checks a remote update service when constructed. If the service reports that an update exists
 * (stat "1"), Hata becomes 1 and opening the returned url is queued on the thread pool. If the
 * reader reports an error, Hata is 2; otherwise it stays 0. Any exception is swallowed and leaves
 * Hata at whatever it was already set to.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows;
using System.Threading;
using System.Diagnostics;

namespace valdevo
{
    class upgrade : IDisposable
    {
        
        private int hata;
        public int Hata
        {
            get { return hata; }
        }
        public upgrade()
        {
            try
            {
                using (xmloku xml = new xmloku("http://updates.example/xmlserv/updtsrc.asp?ver=1001", false))
                {
                    if (xml.Hata == false)
                    {
                        if (xml.Ds.Tables[0].Rows[0]["stat"].ToString().Equals("1"))
                        {
                            hata = 1;
                            WaitCallback tt = new WaitCallback(guncellemeyegit);
                        // Queue the task.
                            ThreadPool.QueueUserWorkItem(tt, xml.Ds.Tables[0].Rows[0]["url"].ToString());

                        }
                    }
                    else
                    {
                        hata = 2;
                        
                    }


                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread. Only an absolute http or https address is passed to
        /// Process.Start, which opens it with the system's default handler. Any other string is
        /// ignored.
        /// </summary>
        private void guncellemeyegit(Object d)
        {
            string ss=(string)d;
            Uri adres;
            if (!Uri.TryCreate(ss, UriKind.Absolute, out adres))
                return;
            if (adres.Scheme != Uri.UriSchemeHttp && adres.Scheme != Uri.UriSchemeHttps)
                return;
            Process.Start(adres.AbsoluteUri);
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
