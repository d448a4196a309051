/*
 * Posts a title and a message as a URL-encoded form to a fixed web endpoint. The reply is shown in
 * a message box and then parsed as XML into a local DataSet.
 */
using System.Text;
using System.Net;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Web;
namespace valdevo
{
    class msjgonder
    {
        public msjgonder(string baslik,string mesaj)
        {
            DataSet ds = new DataSet();
            string deger = "";
            ASCIIEncoding enc = new ASCIIEncoding();
            // The form body is b=<title>&m=<message>. For example, the title "a b" is sent as
            // "b=a+b".
            string sonuc = "b=" + HttpUtility.UrlEncode(baslik);
            sonuc += "&m=" + HttpUtility.UrlEncode(mesaj);
            // UrlEncode output is plain ASCII, so ASCII encoding loses nothing. ContentLength must
            // equal this byte count.
            byte[] gel = enc.GetBytes(sonuc);
            
           HttpWebRequest istek = (HttpWebRequest)WebRequest.Create("http://www.messages.example/deneme.php");
            istek.Method = "POST";
            istek.ContentType = "application/x-www-form-urlencoded";
            istek.ContentLength = gel.Length;
            Stream dStream = istek.GetRequestStream();
            dStream.Write(gel, 0, gel.Length);
            dStream.Close();
            // There is no try/catch, so network errors and XML parse errors in ReadXml propagate
            // to the caller.
            HttpWebResponse cevap = (HttpWebResponse)istek.GetResponse();
            Stream stream = cevap.GetResponseStream();
            StreamReader sr = new StreamReader(stream, Encoding.UTF8);
            deger = sr.ReadToEnd();
            sr.Close();
            cevap.Close();
            MessageBox.Show(deger);
            StringReader theReader = new StringReader(deger);
            ds.ReadXml(theReader); 
        }
            
    }
}
