/*
 * Asks the server for a count by building a query URL from the member id and a hashed key, then
 * reading the reply through xmloku without a message box. The value "sayi" from the first row of
 * the first table is exposed as Sayi, and any failure (connection error, missing row, non-numeric
 * text) gives 0.
 */
using System;

namespace valdevo
{
    class irtibattalepleri : IDisposable
    {
        public int Sayi
        {
            get { return sayi; }
        }
        private int sayi;
        public irtibattalepleri()
        {
            try
            {
                string url = "http://www.obsario.example/xmlserv/sndcontlistnum.asp?";
                url += "id=" + globalvariable.Uyeid;
                // The key hashes the password, then a fixed text, then the id, in that order.
                // xmlhata.profilegit builds its key in a different order.
                url += "&key=" + globalvariable.md5ecevir(globalvariable.Sifre + "SALT_PLACEHOLDER" + globalvariable.Uyeid);
                using (xmloku xmlAl = new xmloku(url, false))
                {
                    // Ds is null when Hata is set, so Hata must be checked before reading the
                    // reply.
                    if (!xmlAl.Hata)
                    {
                        sayi = Convert.ToInt32(xmlAl.Ds.Tables[0].Rows[0]["sayi"].ToString());
                    }
                    else
                    {
                        sayi = 0;
                    }
                }
            }
            catch {
                sayi = 0;
            }
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
