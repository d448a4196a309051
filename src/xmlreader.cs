/*
 * Turns an XML source into a DataTable held in Dt, in one of two shapes chosen by the constructor.
 * The two-argument constructor streams the XML, keeps the latest text of six named elements in
 * fields, and adds a row each time six of them have been read. The one-argument constructor loads
 * the whole document and makes a row from each option element's text and its value attribute. Only
 * the streaming constructor catches errors and reports them in a message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using System.Windows.Forms;

namespace valdevo
{
    class xmlreader
    {

        #region değişkenler
        string freight;
        string company;
        string fromcountry;
        string fromcity;
        string tocountry;
        string tocity;
        

        /// <summary>
        /// After the option constructor finishes, Ulke and Deger hold the values from the last
        /// option read.
        /// </summary>
        private string ulke;

        public string Ulke
        {
            get { return ulke; }
            set { ulke = value; }
        }
        private string deger;

        public string Deger
        {
            get { return deger; }
            set { deger = value; }
        }

        DataTable dt;

        public DataTable Dt
        {
            get { return dt; }
            set { dt = value; }
        }

        List<string> list;
        /// <summary>
        /// The column order must match the argument order of the Rows.Add call in the streaming
        /// constructor.
        /// </summary>
        public void tablo2()
        {
            dt = new DataTable();
            dt.Columns.Add("freight", typeof(string));
            dt.Columns.Add("company", typeof(string));
            dt.Columns.Add("fromcountry", typeof(string));
            dt.Columns.Add("fromcity", typeof(string));
            dt.Columns.Add("tocountry", typeof(string));
            dt.Columns.Add("tocity", typeof(string));
        }
        #endregion






        public xmlreader(string url, int a)
        {

            // Counts matching elements read since the last row was added.
            int sayac = 0;
            
            
            list = new List<string>();
         

           //Datatable tanımlanır
            tablo2();


            XmlTextReader reader = new XmlTextReader(url);
            // With a null resolver, external resources such as DTDs are not fetched while reading.
            reader.XmlResolver = null;
            try
            {
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {

                        switch (reader.Name)
                        {
                            case "freight":
                                {
                                    // ReadString returns the element's text content and moves the
                                    // reader past it.
                                    freight = reader.ReadString();
                                    sayac++;
                                    break;
                                }
                            case "company":
                                {
                                    company = reader.ReadString();
                                    sayac++;
                                    break;
                                }
                            case "fromcountry":
                                {
                                    fromcountry = reader.ReadString();
                                    sayac++;
                                    break;
                                }
                            case "fromcity":
                                {
                                    fromcity = reader.ReadString();
                                    sayac++;
                                    break;
                                }
                            case "tocountry":
                                {
                                    tocountry = reader.ReadString();
                                    sayac++;
                                    break;
                                }
                            case "tocity":
                                {
                                    tocity = reader.ReadString();
                                    sayac++;
                                    break;
                                }
                            default:
                                break;
                        }
                        // The counter tracks occurrences, not distinct names. If a record repeats
                        // freight and lacks tocity, the sixth read still adds a row, and tocity
                        // keeps the previous record's value, or null for the first record.
                        if (sayac == 6)
                        {
                            dt.Rows.Add(freight, company, fromcountry, fromcity,tocountry,tocity);
                            sayac = 0;
                        }
                    }

                    
                }
                reader.Close();

            }
            catch (Exception ex)
            {
                // Rows added before the failure stay in dt.
                MessageBox.Show("Xml Bağlantı Hatası : " + ex.Message);
            }
        }
        

        /// <summary>
        /// Both of these columns are filled for each option element.
        /// </summary>
        public void tablo()
        {
            dt = new DataTable();
            dt.Columns.Add("ulke", typeof(string));
            dt.Columns.Add("deger", typeof(string));
        }

        public xmlreader(string url)
        {
            tablo();
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(url);
            // Matches option elements at any depth, in document order.
            XmlNodeList nl = doc.GetElementsByTagName("option");
            for (int i = 0; i < nl.Count; i++)
            {
                // For <option value="x">A</option>, this row becomes ("A", "x"). An option with no
                // child node or no value attribute causes a NullReferenceException, which is not
                // caught here.
                ulke = nl.Item(i).FirstChild.Value;
                deger = nl.Item(i).Attributes["value"].Value;
                dt.Rows.Add(ulke, deger);
               
            }
        }
    }
}
