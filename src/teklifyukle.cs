using System;
using System.Data;
using System.Data.SQLite;

namespace valdevo
{
    class teklifyukle : IDisposable
    {
        private DataTable dt; // data table gelen teklifleri gönder
        private DataTable yeni_ilan; // data table bu uygulama güncellendiğinde ilanları eklemek için
        private int yeni_mesaj;

        public DataTable Dt
        {
            get { return dt; }
        }

        public DataTable Yeni_ilan
        {
            get { return yeni_ilan; }
        }

        public int Yeni_mesaj
        {
            get { return yeni_mesaj; }
        }

        /// <summary>
        /// sonid stores newly fetched offers before okunmadi counts, so the unread count includes
        /// this download.
        /// </summary>
        public teklifyukle() // constructor
        {
            sonid();
            okunmadi();
        }

        // sonid okunacak id ya bakar, boşsa 1 den başlar
        private void sonid()
        {
            try
            {
                using (var bagla = new dbbagla(true))
                {
                    using (var cmd = new SQLiteCommand("SELECT sonteklif FROM ayarlar", bagla.Cnn))
                    {
                            // An empty or null sonteklif starts from 1; otherwise ExecuteScalar
                            // runs a second time to read the number.
                            if (Convert.ToString(cmd.ExecuteScalar()).Equals(""))
                                xmldenvericek(1); // xml yada veriyi burdan okuyup sonraki verilerle beraber datatable döndürücek
                            else
                                xmldenvericek(Convert.ToInt32(cmd.ExecuteScalar()));
                    }
                    bagla.Cnn.Close();
                }
            }
            catch
            { }
        }

        private void xmldenvericek(int last)
        {
            try
            {
                string whttp = @"http://www.obsario.example/xmlserv/offerlist.asp?";
                whttp += "id=" + globalvariable.Uyeid;
                // The key hashes last+110 with member id, password and a fixed suffix; last=5
                // makes the hashed text start with "115".
                whttp += "&key=" + globalvariable.md5ecevir((last + 110).ToString() + globalvariable.Uyeid + globalvariable.Sifre + "KEY_SALT_PLACEHOLDER");// hashlayip gönderir keyi
                whttp += "&last=" + last;
                using (var xmlokucs = new xmloku(whttp, false))
                {
                    if (!xmlokucs.Hata && xmlokucs.Ds.Tables.Count > 0)
                    {
                        yeni_ilan = xmlokucs.Ds.Tables[0];
                        dbyeyaz(xmlokucs.Ds.Tables[0]);
                    }
                    else
                    {
                    // A failed or empty download leaves yeni_ilan null and loads dt from rows
                    // already stored.
                    yeni_ilan = null;
                    tumveriydsyeaktar();
                    }
                }
            }
            catch
            { }
        }

        private void dbyeyaz(DataTable dt)
        {
            using (var bagla = new dbbagla(true))
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each row is inserted separately, so a failing row is skipped without
                    // stopping the rest.
                    try
                    {
                        using (var cmd = new SQLiteCommand("INSERT INTO teklifler (teklifid,tarih,gonderenid,gonderenad,ilantip,ilanno,isim,detay,fiyat,geldi) VALUES (@teklifid,@tarih,@gonderenid,@gonderenad,@ilantip,@ilanno,@isim,@detay,@fiyat,@geldi)", bagla.Cnn))
                        {
                            cmd.Parameters.AddWithValue("@teklifid", dt.Rows[i]["teklifid"]);
                            cmd.Parameters.AddWithValue("@tarih", dt.Rows[i]["tarih"]);
                            cmd.Parameters.AddWithValue("@gonderenid", dt.Rows[i]["gonderenid"]);
                            cmd.Parameters.AddWithValue("@gonderenad", dt.Rows[i]["gonderenad"]);
                            cmd.Parameters.AddWithValue("@ilantip", dt.Rows[i]["ilantip"]);
                            cmd.Parameters.AddWithValue("@ilanno", dt.Rows[i]["ilanno"]);
                            cmd.Parameters.AddWithValue("@isim", dt.Rows[i]["isim"]);
                            cmd.Parameters.AddWithValue("@detay", dt.Rows[i]["detay"]);
                            // Price and currency are stored as one text, e.g. fiyat 250 and
                            // parabirimi "TL" give "250 TL".
                            cmd.Parameters.AddWithValue("@fiyat", dt.Rows[i]["fiyat"] + " " + dt.Rows[i]["parabirimi"]);
                            cmd.Parameters.AddWithValue("@geldi", 0);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    catch
                    {

                    }
                }
            }

            // The highest stored teklifid becomes the next "last" sent; an unparsable result
            // leaves ayarlar unchanged.
            using (var dbdendt = new dbdendtyeat("SELECT MAX(teklifid) FROM teklifler WHERE geldi=0 ORDER BY teklifid", true))
            {
                long sonteklif;
                if (dbdendt.Hata != true && long.TryParse(dbdendt.Dt.Rows[0][0].ToString(), out sonteklif))
                {
                    new dbyeveriyaz("UPDATE ayarlar SET sonteklif=" + sonteklif.ToString());
                }
            }
            tumveriydsyeaktar();
        }

        private void tumveriydsyeaktar()
        {
            using (var dbdendt = new dbdendtyeat("SELECT * FROM teklifler WHERE geldi=0 ORDER BY teklifid DESC", true))
            {
                if (dbdendt.Hata != true)
                    dt = dbdendt.Dt;
                else
                    dt = null;
            }
        }

        private void okunmadi()
        {
            // yeni_mesaj stays 0 when the query or the number parse fails.
            using (var dbdendt = new dbdendtyeat("SELECT COUNT(*) FROM teklifler WHERE geldi=0 AND okundu=0", true))
            {
                if (dbdendt.Hata != true)
                {
                    using (var rkm = new rakam(dbdendt.Dt.Rows[0][0].ToString()))
                    {
                        if (rkm.Hata != true)
                            yeni_mesaj = rkm.Sayi;
                    }
                }
            }
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
