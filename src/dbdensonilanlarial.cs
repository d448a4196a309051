/*
 * Fills two six-entry string arrays from the settings row with ayarID 1, but only when user.Uyetip
 * is "2"; other users keep the defaults. Each value read is passed through kontrol, so a stored
 * value is either a number's text with Sayi of zero or more, or "0". Only the first four entries
 * of each array come from the database, and entries 4 and 5 always keep their initial values.
 */
using System;

namespace valdevo
{
  class dbdensonilanlarial : IDisposable
    {
        public string[] Ilanal
        {
            get
            {
                return ilanal;
            }
            set
            {
                ilanal = value;
            }
        }
   
        public string[] Dbilanid
        {
            get
            {
                return dbilanid;
            }
            set
            {
                dbilanid = value;
            }
        }

        private string[] ilanal = { "0", "0", "0", "0"
                                      ,"1","1" }; //specialgrid 0- saat 1+ adet
        private string[]dbilanid = { "0", "0", "0","0"
                                        ,"0","0"}; // database deki ilanlarin ID leri

        public dbdensonilanlarial()
        {
            try
            {
                if(user.Uyetip.Equals("2"))//uyelere sadece gosterilir
                {
              
                    // If reading fails partway, for example when no row exists and Rows[0] throws,
                    // the exception is swallowed. Entries already written stay changed, and the
                    // rest keep their defaults.
                    using (var al = new dbdendtyeat("SELECT yukal,aracal,gemial,depoal,sonyuk,sonarac,songemi,sondepo FROM ayarlar WHERE ayarID=1", true))
                    {
                        if (!al.Hata)
                        {
                            ilanal[0] = kontrol(al.Dt.Rows[0]["yukal"].ToString());
                            ilanal[1] = kontrol(al.Dt.Rows[0]["aracal"].ToString());
                            ilanal[2] = kontrol(al.Dt.Rows[0]["gemial"].ToString());
                            ilanal[3] = kontrol(al.Dt.Rows[0]["depoal"].ToString());
                            
                           dbilanid[0] = kontrol(al.Dt.Rows[0]["sonyuk"].ToString());
                           dbilanid[1] = kontrol(al.Dt.Rows[0]["sonarac"].ToString());
                           dbilanid[2] = kontrol(al.Dt.Rows[0]["songemi"].ToString());
                           dbilanid[3] = kontrol(al.Dt.Rows[0]["sondepo"].ToString());

                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Returns Sayi as text when rakam reports no error and Sayi is zero or more; a Sayi of -3,
        /// or a reported error, gives "0".
        /// </summary>
        private string kontrol(string ss)
        {
            using (var val = new rakam(ss))
            {
                if (!val.Hata)
                {
                    if (val.Sayi > -1) { return val.Sayi.ToString(); }
                }
            }
            return "0";

        }
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
        }
    }

}
