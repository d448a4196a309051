/*
 * Loads an XML document from a url and turns each "option" element into a row of a three-column
 * string table exposed through Dt. Errors are shown in a message box, and the table keeps whatever
 * rows were added before the failure.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;

namespace valdevo
{
    class ulkeokuxml
    {
        private DataTable dt;
        private string ulke;
        private string deger;
        private string bayrak;
        public DataTable Dt
        {
            get
            {
                return dt;
            }
        }

        public void tablo()
        {
            dt = new DataTable();
            dt.Columns.Add("ulke", typeof(String));
            dt.Columns.Add("deger", typeof(String));
            dt.Columns.Add("bayrak", typeof(String));
        }
        public ulkeokuxml(string url)
        {
            try {
                // The table is built before loading, so Dt is not null even when Load fails.
                tablo();
                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs and entities are not fetched while the document
                // is parsed.
                doc.XmlResolver = null;
                doc.Load(url);
                XmlNodeList ulkeler = doc.GetElementsByTagName("option");

                for (int i = 0; i < ulkeler.Count; i++)
                {
                    // An option with no child node or no value attribute throws here, ending the
                    // loop.
                    ulke = ulkeler.Item(i).FirstChild.Value;
                    deger = ulkeler.Item(i).Attributes["value"].Value;
                    // A value of "tr" gives "tr.png".
                    bayrak = deger + ".png";
                    dt.Rows.Add( ulke, deger, bayrak);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    
    }
}
