/*
 * Loads the unit definitions embedded as an XML resource and splits them into three two-column
 * tables by TYPE_Id. Each table holds the text "ad[sembol]" in column d and the numeric value of
 * deger in column v, exposed through Dt0, Dt1 and Dt2. For example, a row with ad "metre", sembol
 * "m", deger "1" and TYPE_Id 0 becomes the Dt0 row ("metre[m]", 1.0). All of the work happens in
 * the constructor.
 */
using System;

namespace valdevo
{
    class birimdonusturduzenle:IDisposable
    {
        private System.Data.DataTable dt0;
        private System.Data.DataTable dt1;
        private System.Data.DataTable dt2;
        private System.Data.DataSet ds;

        public System.Data.DataTable Dt0
        {
            get
            {
                return dt0;
            }
            set
            {
                dt0 = value;
            }
        }
        public System.Data.DataTable Dt1
        {
            get
            {
                return dt1;
            }
            set
            {
                dt1 = value;
            }
        }
        public System.Data.DataTable Dt2
        {
            get
            {
                return dt2;
            }
            set
            {
                dt2 = value;
            }
        }

        public birimdonusturduzenle()
        {
            string xml = Resource1.birim;
            ds = new System.Data.DataSet();
            System.IO.StringReader sr = new System.IO.StringReader(xml);
            ds.ReadXml(sr, System.Data.XmlReadMode.Auto);
            // The target tables must exist before the loop adds rows, so tablo runs first.
            tablo();
            try
            {

                // Reads the second table that ReadXml inferred. Rows with a TYPE_Id other than 0,
                // 1 or 2 are skipped.
                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                {
                    if (Convert.ToInt32(ds.Tables[1].Rows[i]["TYPE_Id"]) == 0)
                    {
                        dt0.Rows.Add(ds.Tables[1].Rows[i]["ad"] + "[" + ds.Tables[1].Rows[i]["sembol"] + "]", Convert.ToDouble(ds.Tables[1].Rows[i]["deger"].ToString()));
                    }
                    if (Convert.ToInt32(ds.Tables[1].Rows[i]["TYPE_Id"]) == 1)
                    {
                        dt1.Rows.Add(ds.Tables[1].Rows[i]["ad"] + "[" + ds.Tables[1].Rows[i]["sembol"] + "]", Convert.ToDouble(ds.Tables[1].Rows[i]["deger"].ToString()));
                    }
                    if (Convert.ToInt32(ds.Tables[1].Rows[i]["TYPE_Id"]) == 2)
                    {
                        dt2.Rows.Add(ds.Tables[1].Rows[i]["ad"] + "[" + ds.Tables[1].Rows[i]["sembol"] + "]", Convert.ToDouble(ds.Tables[1].Rows[i]["deger"].ToString()));
                    }
                }
            }
            catch
            { }
            finally
            {
                // The parsed DataSet is only needed here, so it is released once the three tables
                // are filled.
                ds.Dispose();
                ds = null;
            }
        }
        void tablo()
        {
            //Geçici tabloyu oluşturma başi
            dt0 = new System.Data.DataTable();
            dt1 = new System.Data.DataTable();
            dt2 = new System.Data.DataTable();

            dt0.Columns.Add("d", typeof(string));
            dt0.Columns.Add("v", typeof(double));
            dt1.Columns.Add("d", typeof(string));
            dt1.Columns.Add("v", typeof(double));
            dt2.Columns.Add("d", typeof(string));
            dt2.Columns.Add("v", typeof(double));
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
        
    }
}
