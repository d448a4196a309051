/*
 * Checks whether an upgrade is available. It reads the local version from the version table and
 * sends it to the remote download service, then sets Upg when the reply's first cell equals "1".
 * Hata is set only when the reply reports an error. Exceptions, such as an empty version table,
 * leave both flags false.
 */
using System;
namespace valdevo
{
    class downloadcontrol : IDisposable
    {
        bool upg = false;
        public bool Upg
        {
            get { return upg; }
        }

        bool hata = false;
        public bool Hata
        {
            get { return hata; }
        }

        public downloadcontrol()
        {
            try
            {
                using (dbdendtyeat yeat = new dbdendtyeat("select version from version", false))
                {
                    using (xmloku xml = new xmloku("http://www.obsario.com/xmlserv/download.asp?ver=" + yeat.Dt.Rows[0][0].ToString(), false))
                    {
                        if (!xml.Hata)
                        {
                            if (xml.Ds.Tables[0].Rows[0][0].ToString().Equals("1")) { this.upg = true; }
                        }
                        else
                        {
                            hata = true;
                        }
                    }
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
