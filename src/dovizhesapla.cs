/*
 * Converts an amount between two codes using the rates in a DataTable. The constructor looks up
 * each code's satis value via bul, computes rate1 / rate2 × amount and stores a readable line in
 * Sonuc. Any parse or lookup exception replaces Sonuc with the translated invalid text.
 */
using System;
using System.Data;

namespace valdevo
{
    class dovizhesapla : IDisposable
    {
        DataTable dt;
        float f1;
        float f2;
        float m;
        float s;

        string sonuc ="";
        public string Sonuc
        {
            get { return sonuc; }
        }

        public dovizhesapla(DataTable Dt, string k1, string k2, string ks)
        {
            try
            {
                dt = Dt;
                // bul and the caller give the numbers with a comma decimal separator, whatever the culture.
                System.Globalization.CultureInfo kultur = new System.Globalization.CultureInfo("tr-TR");
                f1 = float.Parse(bul(k1), kultur);           
                f2 = float.Parse(bul(k2), kultur);
                m = float.Parse(ks, kultur);
                // For example, f1 = 30.5, f2 = 33 and m = 100 give about 92.42.
                s = f1 / f2 * m;
                sonuc = ks + " " + k1 +" = " + s.ToString() + " " + k2;
            }
            catch
            {
                sonuc = globalvariable.ceviri("invalid");
            }
        }

        string bul(string ss)
        {
            // A code not found in the table falls back to "1", and so does a missing column,
            // because the exception is swallowed.
            string sonuc = "1";
            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {                
                    if (dt.Rows[i]["kod"].ToString().Equals(ss))
                    {
                        sonuc = dt.Rows[i]["satis"].ToString();
                        break;
                    }
                }
                // Turns "30.5" into "30,5" so the Turkish-culture parse reads it as thirty and a
                // half.
                sonuc = sonuc.Replace('.', ',');
            }
            catch
            {
            }
            return sonuc;
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
