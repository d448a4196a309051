/*
 * Downloads XML from a URL and loads it into a DataSet, with DTD processing prohibited. On any
 * failure, Ds is set to null, Hata becomes true and, if requested, a connection error message is
 * shown. Callers such as irtibattalepleri check Hata before reading Ds.
 */
using System;

namespace valdevo
{
    class xmloku:IDisposable
    {
        public System.Data.DataSet Ds
        {
            get { return ds; }
            set { ds = value; }
        }
        public bool Hata
        {
            get { return hata; }
        }
        /// <summary>
        /// Defaults to false, so it stays false after a successful read.
        /// </summary>
        private bool hata;
        private System.Data.DataSet ds;
        public xmloku(string url,bool hatagoster)
        {
            try
            {
                ds = new System.Data.DataSet();
                System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
                settings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(url, settings))
                {
                    // ReadXml infers the tables from the reply, so callers reach values by table
                    // index and column name.
                    ds.ReadXml(reader);
                }
                                                
            }
            catch 
            {
                ds = null;
                hata = true;
                if (hatagoster)
                {
                    System.Windows.Forms.MessageBox.Show(globalvariable.ceviri("connectionerror"));
                }
            }

        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
        
    }
}
