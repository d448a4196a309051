/*
 * Sends form data to a URL as a UTF-8 URL-encoded POST and loads the XML reply into Ds. The body
 * is written with an exact Content-Length, and the whole response is read as UTF-8 text. It is
 * then parsed through an XmlReader before DataSet.ReadXml infers the tables. Any exception sets
 * Hata and, when hatagoster is true, shows the translated connection-error message. Callers check
 * Hata before reading Ds.Tables.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Xml;


namespace valdevo
{
    class postlaverigonder : IDisposable
    {
        DataSet ds;
        public DataSet Ds
        {
            get { return ds; }
        }

        bool hata = false;
        public bool Hata
        {
            get { return hata; }
        }


        public postlaverigonder(string postData, string link, bool hatagoster)
        {
            try
            {
                #region post
                // Created before the request, so Ds is never null, even when the request fails.
                ds = new DataSet();
                string tmpxml = "";


                byte[] sentData = Encoding.UTF8.GetBytes(postData);

                HttpWebRequest httpWReq = (HttpWebRequest)WebRequest.Create(link);

                httpWReq.Method = "POST";
                httpWReq.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
                // Uses the byte count rather than the string length, because characters such as
                // "ç" take two bytes in UTF-8.
                httpWReq.ContentLength = sentData.Length;

                Stream requestStream = httpWReq.GetRequestStream();
                requestStream.Write(sentData, 0, sentData.Length);
                requestStream.Close();

                HttpWebResponse webResponse = (HttpWebResponse)httpWReq.GetResponse();


                Stream responseStream = webResponse.GetResponseStream();

                StreamReader responseReader = new StreamReader(responseStream, Encoding.UTF8);
                tmpxml = responseReader.ReadToEnd();
                responseReader.Close();
                webResponse.Close();

                StringReader xmlSR = new StringReader(tmpxml);
                XmlReaderSettings xmlSettings = new XmlReaderSettings();
                // Ignoring DTDs and clearing the resolver stops the parser from fetching external
                // entities or schemas named in the reply.
                xmlSettings.DtdProcessing = DtdProcessing.Ignore;
                xmlSettings.XmlResolver = null;
                using (XmlReader xmlReader = XmlReader.Create(xmlSR, xmlSettings))
                {
                    ds.ReadXml(xmlReader, XmlReadMode.Auto);
                }
                #endregion post
            }
            catch
            {
                hata = true;
                if (hatagoster)
                {
                    MessageBox.Show(globalvariable.ceviri("connectionerror"));
                }
            }
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            // Each Dispose call also forces a full garbage collection.
            GC.Collect();
        }
    }
}
