/*
 * Sends a request to add the member whose id is ss to the current member's contacts, but only
 * after the user confirms a translated prompt. The key hashes Sifre, a fixed suffix, the sender id
 * and ss, joined in that order. The success message appears only when the POST succeeds and
 * xmlhata finds no error in the reply table. Connection errors show postlaverigonder's own
 * message.
 */
using System;
using System.Windows.Forms;
namespace valdevo
{
    class irtibatlistesineekle : IDisposable
    {
        public irtibatlistesineekle(string ss)
        {
            try
            {
                if (globalvariable.eminmisin(globalvariable.ceviri("contactaddsure")))
                {
                    string link = "http://www.obsario.com/xmlserv/sndcontact.asp";
                    string subdata = "";
                    subdata += "gonderen=" + globalvariable.Uyeid;
                    subdata += "&id=" + ss;
                    subdata += "&key=" + globalvariable.md5ecevir(globalvariable.Sifre + "KEY_SALT_PLACEHOLDER" + globalvariable.Uyeid + ss);
                    using (postlaverigonder pld = new postlaverigonder(subdata, link, true))
                    {
                        if (!pld.Hata)
                        {
                            xmlhata xh = new xmlhata(pld.Ds.Tables[0]);
                            if (!xh.Hata)
                            {
                                MessageBox.Show(globalvariable.ceviri("requestsuc"));
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                this.Dispose();
            }
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
