/*
 * Reads the result and senderror fields from a server reply's first row and sets Hata to false
 * only for result "1" with senderror "0". Every other pair sets Hata, and the pairs with result
 * "0" also trigger actions: senderror "1" shows an error, writes basarili=0 to the settings row
 * and closes all forms; senderror "2" asks the user and, if confirmed, opens the membership page
 * on a thread-pool thread; senderror 3, 5, 6 and 7 only show their messages. Any other pair sets
 * Hata silently, and a missing row or column is caught with Hata set.
 */
using System;
using System.Diagnostics;
namespace valdevo
{
    class xmlhata : IDisposable
    {
        public bool Hata
        {
            get { return hata; }
        }
        private bool hata;
        public xmlhata(System.Data.DataTable dt)
        {
            try
            {
                string result = dt.Rows[0]["result"].ToString();
                string senderror = dt.Rows[0]["senderror"].ToString();
                if (result.Equals("1") && senderror.Equals("0"))
                {
                    hata = false;
                }
                else
                {
                    hata = true;
                    if (result.Equals("0") && senderror.Equals("1"))
                    {
                        System.Windows.Forms.MessageBox.Show(globalvariable.ceviri("error_1"));

                        new dbyeveriyaz("UPDATE ayarlar SET basarili=0 WHERE ayarID=1");
                        globalvariable.CloseAllForms(true);

                    }
                    // The confirmation prompt appears only for senderror "2", because the &&
                    // checks stop before eminmisin in every other case.
                    if (result.Equals("0") && senderror.Equals("2") && globalvariable.eminmisin(globalvariable.ceviri("error_2")))
                    {
                        System.Threading.WaitCallback w = new System.Threading.WaitCallback(profilegit);
                        // Runs on a thread-pool thread so that starting the browser does not block
                        // the caller. The 0 argument is not used.
                        System.Threading.ThreadPool.QueueUserWorkItem(w, 0); //profili aç
                    }
                    if (result.Equals("0") && senderror.Equals("3"))
                    {
                        System.Windows.Forms.MessageBox.Show(globalvariable.ceviri("error_3"));
                    }
                    if (result.Equals("0") && senderror.Equals("5"))
                    {
                        System.Windows.Forms.MessageBox.Show(globalvariable.ceviri("error_5"));
                    }
                    if (result.Equals("0") && senderror.Equals("6"))
                    {
                        System.Windows.Forms.MessageBox.Show(globalvariable.ceviri("error_6"));
                    }
                    if (result.Equals("0") && senderror.Equals("7"))
                    {
                        System.Windows.Forms.MessageBox.Show(globalvariable.ceviri("error_7"));
                    }
                }
            }
            catch
            {
                hata = true;
            }
        }
        private void profilegit(object d)
        {
            try
            {
                // Passing the built URL to Process.Start opens it with the system's default
                // handler. The key hashes a fixed text, then the id, then the password.
                string url = "http://www.obsario.example/membershipinfo.asp?id=";
                url += globalvariable.Uyeid;
                url += "&key=";
                url += globalvariable.md5ecevir("SALT_PLACEHOLDER" + globalvariable.Uyeid + globalvariable.Sifre);
                Process.Start(url);
            }
            catch { }
        }
        void dbyeveri()
        { 
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
