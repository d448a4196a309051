using System;
using System.Text.RegularExpressions;

namespace valdevo
{
    class emailmi:IDisposable
    {
        public bool Hata
        {
            get
            {
                return hata;
            }
        }
        /// <summary>
        /// Starts true, so a null input, which throws inside IsMatch and is caught, still counts as
        /// invalid.
        /// </summary>
        private bool hata=true;
        public emailmi(string s)
        {
            try
            {
                Regex regex = new Regex(@"^(([^<>()[\]\\.,;:\s@\""]+(\.[^<>()[\]\\.,;:\s@\""]+)*)|(\"".+\""))@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\])|(([a-zA-Z\-0-9]+\.)+[a-zA-Z]{2,}))$");
                if (regex.IsMatch(s))
                {
                    hata = false;
                }
                else
                {
                    hata = true;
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
