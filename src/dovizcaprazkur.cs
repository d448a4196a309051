/*
 * Downloads a daily exchange-rate XML feed into a DataSet and copies the rows whose codes are in a
 * fixed list into a six-column table (unit, flag image, code, name, buying, selling), with a
 * Turkish lira row of 1 at the top. It then builds a second table with every rate divided by the
 * rate of the currency named in globalvariable.Kullandigi_para. All of this runs in the
 * constructor, so Dt, Dt2 and Hata are ready as soon as the object exists. A failed download or
 * parse sets Hata to true, but the second table is still built.
 */
using System;
using System.Data;
using System.Windows;
using System.Drawing;
using System.Data.SQLite;
using System.Globalization;
using System.Xml;

namespace valdevo
{
    class dovizcaprazkur : IDisposable
    {
        
        private System.Data.DataTable dt;
        public System.Data.DataTable Dt
        {
            get { return dt; }
        }
        private bool hata;
        public bool Hata
        {
            get { return hata; }
            set { hata = value; }
        }
        private System.Data.DataTable dt2;
        public System.Data.DataTable Dt2
        {
            get { return dt2; }
            set { dt2 = value; }
        }
        public dovizcaprazkur()
        {
            try
            {
                System.Xml.XmlDataDocument objSXD = new System.Xml.XmlDataDocument();
                objSXD.DataSet.ReadXml("http://www.tcmb.gov.tr/kurlar/today.xml");
                DataSet ds = objSXD.DataSet;

                yenitablo();
                // The lira row has rates of 1, so lira can be picked as the base currency and the
                // other rows keep their lira values.
                dt.Rows.Add("1", Resource1.TR, "TL", "turkish lira", "1", "1");              
                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                {
                    string ste = "";
                    // kontrol returns an empty string for any code outside its list, so feed rows
                    // for other currencies are skipped.
                    if (!kontrol(ds.Tables[1].Rows[i]["Kod"].ToString()).Equals(""))
                    {
                        ste = kontrol(ds.Tables[1].Rows[i]["Kod"].ToString());
                        string isim= "";
                        // The language setting picks the feed's Turkish name column for "TR" and
                        // its English name column for any other value.
                        if (globalvariable.Kullandigi_dil.Equals("TR"))
                        {
                            isim= ds.Tables[1].Rows[i]["Isim"].ToString();
                        }
                        else
                        {
                            isim = ds.Tables[1].Rows[i]["CurrencyName"].ToString();
                        }
                       
                        // The two-letter key from kontrol selects the flag image from the
                        // resources, for example "USD" gives "US".
                        dt.Rows.Add(ds.Tables[1].Rows[i]["Unit"], (System.Drawing.Image)Resource1.ResourceManager.GetObject(ste), ds.Tables[1].Rows[i]["Kod"], isim.ToLower(), ds.Tables[1].Rows[i]["BanknoteBuying"], ds.Tables[1].Rows[i]["BanknoteSelling"]);
                    }
                }
            }
            catch
            {
                hata = true;
            }
            // This runs even when the download failed. If dt was never created, the loop throws
            // and the empty catch in hesapla ends it quietly.
            hesapla(dt, globalvariable.Kullandigi_para);
        }
        /// <summary>
        /// Maps a currency code to a flag resource key by the shared index of two parallel arrays,
        /// so both arrays must stay the same length and order. For example, "GBP" gives "EN", and
        /// an unknown code gives "".
        /// </summary>
        private string kontrol(string ss)
        {
            string geri = "";
            string[] birinci = new string[] { "TL", "USD", "EUR", "CHF", "GBP", "DKK", "SEK", "NOK", "JPY", "SAR", "AUD", "CAD" };
            string[] dil = new string[] { "TR", "US", "EU", "CH", "EN", "DK", "SE", "NO", "JP", "SA", "AU", "CA" };
            for (int i = 0; i < birinci.Length; i++)
            {
                if (birinci[i].Equals(ss))
                {
                    geri = dil[i];
                    break;
                }
            }
            return geri;
        }
        private void yenitablo()
        {
            dt = new DataTable();
            dt.Columns.Add("sayi", typeof(string));
            dt.Columns.Add("bayrak", typeof(System.Drawing.Image));
            dt.Columns.Add("kod", typeof(string));
            dt.Columns.Add("isim", typeof(string));
            dt.Columns.Add("alis", typeof(string));
            dt.Columns.Add("satis", typeof(string));
        }
        private void yenitablo2()
        {
            dt2 = new DataTable();
            dt2.Columns.Add("sayi", typeof(string));
            dt2.Columns.Add("bayrak", typeof(System.Drawing.Image));
            dt2.Columns.Add("kod", typeof(string));
            dt2.Columns.Add("isim", typeof(string));
            dt2.Columns.Add("alis", typeof(string));
            dt2.Columns.Add("satis", typeof(string));
        }
        /// <summary>
        /// Finds the base row by code, then divides every row's buying and selling rates by the
        /// base row's rates. For example, with a USD base buying at 30 and EUR buying at 33, EUR
        /// becomes 1.1. If no row matches, the divisors stay 1. Dots are replaced with commas
        /// because tr-TR reads the comma as the decimal separator. A value that cannot be parsed
        /// ends the loop, and dt2 keeps only the rows added before it.
        /// </summary>
        private void hesapla(DataTable dt3, string para)
        {
            float aa, bb;
            CultureInfo kultur = new CultureInfo("tr-TR");
            
            try
            {
                float ff = 1f;
                float ff2 = 1f;
                yenitablo2();
                for (int i = 0; i < dt3.Rows.Count; i++)
                {
                    if (dt3.Rows[i]["kod"].ToString().Equals(para))
                    {
                        ff = float.Parse(dt3.Rows[i]["alis"].ToString().Replace('.', ','), kultur);
                        ff2 = float.Parse(dt3.Rows[i]["satis"].ToString().Replace('.', ','), kultur);
                        break;
                    }
                }
                for (int i = 0; i < dt3.Rows.Count; i++)
                {
                    aa = float.Parse(dt3.Rows[i]["alis"].ToString().Replace('.', ','), kultur);
                    bb = float.Parse(dt3.Rows[i]["satis"].ToString().Replace('.', ','), kultur);
                    aa = aa/ff;
                    bb = bb/ff2;
                     dt2.Rows.Add(dt3.Rows[i]["sayi"].ToString(),dt3.Rows[i]["bayrak"], dt3.Rows[i]["kod"].ToString(),dt3.Rows[i]["isim"].ToString(), aa.ToString(), bb.ToString());
                
                    
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// The class holds no unmanaged resources. Dispose only cancels finalization and forces a
        /// garbage collection.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            GC.Collect();
        }
    }
}
