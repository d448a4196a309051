/*
 * Syncs messages between a web service and the local SQLite database. The constructor reads the
 * last stored message id from the settings table, requests newer messages, inserts them, saves the
 * new highest id and loads every active message into Dt. It then counts the unread active ones
 * into Yeni_mesaj. sonid runs before okunmadi, so the count includes messages just inserted.
 * Yeni_ilan holds only the freshly fetched table, and it is null when the request failed or
 * returned no table.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace valdevo
{
    class mailyukle : IDisposable
    {
        private DataTable dt;
        private DataTable yeni_ilan;
        private int yeni_mesaj;
        public DataTable Dt
        {
            get { return dt; }
        }
        public DataTable Yeni_ilan
        {
            get { return yeni_ilan; }
        }
        public mailyukle()
        {
            sonid();
            okunmadi();            
        }
        public int Yeni_mesaj
        {
            get { return yeni_mesaj; }
        }
        private void sonid()
        {
            try
            {
                using (dbbagla db = new dbbagla(true))
                {
                    using (SQLiteCommand Cmd = new SQLiteCommand("SELECT sonmesaj FROM ayarlar", db.Cnn))
                    {
                        // An empty setting means no message is stored yet, so the request starts
                        // from 1.
                        if (Cmd.ExecuteScalar().ToString().Equals(""))
                        {
                            xmldenvericek(1);
                        }
                        else
                        {
                            xmldenvericek(Convert.ToInt32(Cmd.ExecuteScalar()));
                        }
                    }
                    db.Cnn.Close();
                }
            }
            catch (Exception)
            {}
        }
        private void xmldenvericek(int last)
        {
            try
            {
                string link = "http://www.portal.example/xmlserv/mesajlist.asp?";
                link += "id=" + globalvariable.Uyeid;
                // The key hashes an expression that starts with last plus 110 (for last 5, 115),
                // together with the member id, the password and a fixed string.
                link += "&key=" + globalvariable.md5ecevir(((last + 110) + globalvariable.Uyeid + globalvariable.Sifre + "SALT_PLACEHOLDER"));
                link += "&last=" + last;                
                using (xmloku xml = new xmloku(link, false))
                {
                    // On failure the stored messages are still loaded, so Dt is filled even when
                    // the request fails.
                    if (!xml.Hata && xml.Ds.Tables.Count > 0)
                    {
                        yeni_ilan = xml.Ds.Tables[0];
                        dbyeyaz(xml.Ds.Tables[0]);
                    }
                    else
                    {
                        yeni_ilan = null;
                        tumveriydsyeaktar();
                    }
                }                
            }
            catch (Exception)
            {}
            
        }
        private void dbyeyaz(DataTable dt)
        {
            try
            {
                using (dbbagla db = new dbbagla(true))
	            {
		            // Columns are read by position: id, date, sender id, sender name, subject,
		            // body.
		            for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // A row that fails (one already saved) leaves the others, the last id and the list to go on.
                        try
                        {
                            using(SQLiteCommand Cmd=new SQLiteCommand("INSERT INTO mesajlar (mesajid,tarih,gonderenid,gonderenad,konu,icerik) VALUES (@id,@tarih,@gid,@gad,@konu,@icerik)",db.Cnn))
                            {
                                Cmd.Parameters.AddWithValue("@id", dt.Rows[i][0]);
                                Cmd.Parameters.AddWithValue("@tarih", dt.Rows[i][1]);
                                Cmd.Parameters.AddWithValue("@gid", dt.Rows[i][2]);
                                Cmd.Parameters.AddWithValue("@gad", dt.Rows[i][3]);
                                Cmd.Parameters.AddWithValue("@konu", dt.Rows[i][4]);
                                Cmd.Parameters.AddWithValue("@icerik", dt.Rows[i][5]);
                                Cmd.ExecuteNonQuery();
                            }
                        }
                        catch (Exception)
                        {}
                    }
                    db.Cnn.Close ();
                }
                // Read after the inserts, so a new higher id moves the setting forward. An empty
                // table gives a value that does not parse, which leaves the setting unchanged.
                using (dbdendtyeat db = new dbdendtyeat("SELECT MAX(mesajid) FROM mesajlar ORDER BY mesajid", true))
                {
                    long son;
                    if (!db.Hata && long.TryParse(db.Dt.Rows[0][0].ToString(), out son))
                    {
                        new dbyeveriyaz("UPDATE ayarlar SET sonmesaj=" + son.ToString());
                    }                    
                }
                // Reloads the whole list so Dt holds both old and new messages.
                tumveriydsyeaktar();
            }
            catch (Exception)
            {}
        }
        private void tumveriydsyeaktar()
        {
            try
            {
                // Only rows with aktif=0 are loaded, newest id first.
                using (dbdendtyeat db = new dbdendtyeat("SELECT * FROM mesajlar WHERE aktif=0 ORDER BY mesajid DESC", true))
                {
                    if (!db.Hata)
                    {
                        dt=db.Dt;
                    }
                    else
                    {
                        dt = null;
                    }
                }
            }
            catch (Exception)
            {}
        }
        /// <summary>
        /// Counts unread active messages. Unlike the other steps it has no catch of its own, so an
        /// error here reaches the constructor's caller.
        /// </summary>
        private void okunmadi()
        {
            using (dbdendtyeat db = new dbdendtyeat("SELECT COUNT(*) FROM mesajlar WHERE okundu=0 and aktif=0", true))
            {
                if (!db.Hata)
                {
                    using (rakam r=new rakam(db.Dt.Rows[0][0].ToString()))
                    {
                        if (!r.Hata)
                        {
                            yeni_mesaj = r.Sayi;
                        }
                    }
                }
            }
        }
        #region IDisposable Members

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
