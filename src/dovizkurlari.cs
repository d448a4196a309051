/*
 * Downloads an XML document from a remote address into a DataSet when constructed. If the download
 * fails, a message is shown and ds stays the empty DataSet it was initialised with.
 */
using System.Windows.Forms;
using System.Xml;
using System.Data;
namespace valdevo
{
    class dovizkurlari
    {
        private DataSet ds = new DataSet();
        public dovizkurlari()
        {
            try
            {
                XmlDataDocument xmlDoc = new XmlDataDocument();
                xmlDoc.DataSet.ReadXml("http://www.tcmb.gov.tr/kurlar/today.xml");
                this.ds = xmlDoc.DataSet;
            }
            catch
            {
                MessageBox.Show(globalvariable.ceviri("connectionerror"));
            }
        }

    }
}
