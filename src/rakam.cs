/*
 * Parses a string once, at construction, into an integer, with a flag set when parsing fails.
 */
using System;

namespace valdevo
{
    /// <summary>
    /// metni tam sayiya cevirir; sayi degilse Hata
    /// </summary>
    internal class rakam : IDisposable
    {
        private bool hata;
        private int sayi;
        public bool Hata { get { return hata; } }
        public int Sayi { get { return sayi; } }

        public rakam(string ss)
        {
            // Null counts as empty. For example, " 42 " gives Sayi 42 and Hata false, while "4x"
            // gives Hata true and Sayi 0.
            hata = !int.TryParse(ss == null ? "" : ss.Trim(), out sayi);
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
