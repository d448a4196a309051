/*
 * Runs several startup and form-filling tasks for the desktop client. It stores the first row of a
 * remote XML feed in the ayarlar settings row, fills a currency dropdown, and collects due
 * reminder notes. It also fetches detail tables for four listing kinds and writes them into form
 * controls by Tag index, and copies embedded database files beside the executable when they are
 * missing. Most classes do all their work in the constructor, swallow exceptions, and report
 * failure through a Hata flag or by leaving results empty. dbyesonilanlariyaz and checkdir call
 * their own Dispose from a finally block.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Web;          
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace valdevo
{
    /// <summary>
    /// The constructor reads row 0 of the feed's first table and writes its yuk, arac, gemi and
    /// depo values into the settings row with ayarID 1. Any exception, including an empty table or
    /// a missing column, sets Hata instead of propagating.
    /// </summary>
    class dbyesonilanlariyaz : IDisposable
    {
        /// <summary>
        /// Becomes true on any exception in the constructor; callers read it through Hata after
        /// construction.
        /// </summary>
        bool hata = false;
        public bool Hata
        {
            get { return hata; }
        }
        public dbyesonilanlariyaz()
        {
            try
            {
                string url2 = @"http://www.freightexchange.example/xmlserv/lastposts.asp";
                // The country value comes from global state, so which feed rows come back depends
                // on the user's current country setting.
                url2 = url2 + "?country=" + globalvariable.Bulundugu_ulke;
                using (xmloku xmlo = new xmloku(url2, false))
                    {
                        using (dbbagla db = new dbbagla(true))
                        {
                          // The WHERE clause targets only ayarID 1, so if that row is absent the
                          // update changes nothing and no error is raised.
                          string CmdString = "UPDATE ayarlar SET sonyuk=@sonyuk , sonarac=@sonarac , songemi=@songemi , sondepo=@sondepo WHERE ayarID=1";
                           using (SQLiteCommand cmd = new SQLiteCommand(CmdString, db.Cnn))
                            {
                             // Each value is stored as its string form; a DBNull cell becomes an
                             // empty string.
                             cmd.Parameters.AddWithValue("@sonyuk", xmlo.Ds.Tables[0].Rows[0]["yuk"].ToString());
                             cmd.Parameters.AddWithValue("@sonarac", xmlo.Ds.Tables[0].Rows[0]["arac"].ToString());
                             cmd.Parameters.AddWithValue("@songemi", xmlo.Ds.Tables[0].Rows[0]["gemi"].ToString());
                             cmd.Parameters.AddWithValue("@sondepo", xmlo.Ds.Tables[0].Rows[0]["depo"].ToString());
                            cmd.ExecuteNonQuery();
                            }
                             db.Cnn.Close();
                        }
                        
                }
                
            }
            catch
            {
                hata = true;
            }

            finally
            {
                // Runs whether or not the update succeeded; Dispose only suppresses finalization
                // and forces a collection, so Hata can still be read afterwards.
                this.Dispose();
            }

        }

       /// <summary>
       /// Releases nothing; it only suppresses finalization and triggers a full garbage collection.
       /// </summary>
       public void Dispose()
        {
            GC.SuppressFinalize(this);
            GC.Collect();
        } 

    }
    /// <summary>
    /// The four arrays are parallel by index, so adding a currency means extending all of them at
    /// the same position. For example, index 4 gives the text "İngiliz Sterlini" or "Pound
    /// Sterling", the value GBP and the image resource EN.
    /// </summary>
    class dropdownduzenlekur : IDisposable
    {
        public dropdownduzenlekur(RadDropDownList rl)
        {
            try
            {
                string[] tur = new string[] { "Turk Lirası", "Amerikan Doları", "Euro","İsviçre Frangı","İngiliz Sterlini","DANISH KRONE","İsveç Kronu","Norveç Kronu","S. Arabistan Riyali" ,"Avustralya Doları","Kanada Doları"};
                string[] ing = new string[] { "Turkish Lira", "Us Dollar", "Euro","Swiss Frank","Pound Sterling","Danish Krone","Swedish Krona","Norwegian Krone","Saudi Riyal" ,"Australian Doll","Canadian Dollar"};
                string[] deger = new string[] { "TL", "USD", "EUR","CHF","GBP","DKK","SEK","NOK","SAR" ,"AUD","CAD"};
                string[] image = new string[] { "TR", "US", "EU","CH","EN","DK","SE","NO","SA" ,"AU","CA"};
                rl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                rl.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
                rl.Size = new Size(150, 20);
                rl.AutoSizeItems = true;
                rl.DropDownMinSize = new Size(0, 100);
                for (int i = 0; i < tur.Length; i++)
                {
                    RadListDataItem rd = new RadListDataItem();
                    // ResourceManager.GetObject returns null for an unknown name, so a missing
                    // flag resource yields an item with no image rather than an error.
                    rd.Image = (Image)Resource1.ResourceManager.GetObject(image[i]);
                    // Only the exact value "TR" selects Turkish labels; any other language value
                    // falls back to English.
                    if (globalvariable.Kullandigi_dil.Equals("TR"))
                    {
                        rd.Text = tur[i];
                    }
                    else
                    {
                        rd.Text = ing[i];
                    }

                    rd.Value = deger[i];
                    rl.Items.Add(rd);
                }
                // Defaults the selection to the first item, TL. An exception anywhere above leaves
                // the list partly filled, with nothing reported to the caller.
                rl.SelectedIndex = 0;
            }
            catch
            { 
            }

        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Collects id and konu from notes with aktif=0 whose hatirlat is 1 and whose tarih is
    /// non-blank and already past; callers read the result through Gosterilecek_dt.
    /// </summary>
    class gelengidennot : IDisposable
    {
        private System.Data.DataTable gosterilecek_dt = new System.Data.DataTable();
        public System.Data.DataTable Gosterilecek_dt
        {
            get { return gosterilecek_dt; }
            set { gosterilecek_dt = value; }
        }


        public gelengidennot()
        {
            try
            {
                gosterilecek_dt.Columns.Add("id", typeof(int));
                gosterilecek_dt.Columns.Add("konu", typeof(string));
                using (dbdendtyeat db = new dbdendtyeat("SELECT * FROM notlar WHERE aktif=0", true))
                {
                    for (int i = 0; i < db.Dt.Rows.Count; i++)
                    {
                        // Blank dates are filtered out before parsing because Convert.ToDateTime
                        // throws on an empty string. A later parse failure ends the whole loop
                        // through the outer catch, keeping only the rows added so far.
                        if (!db.Dt.Rows[i]["tarih"].ToString().Trim().Equals("") && db.Dt.Rows[i]["hatirlat"].ToString().Equals("1"))
                        {
                           DateTime zaman = Convert.ToDateTime(db.Dt.Rows[i]["tarih"].ToString());
                            // The comparison is strict: a note dated 10:00 shows at 10:05 but not
                            // at exactly 10:00.
                            if (DateTime.Now > zaman)
                            {
                                gosterilecek_dt.Rows.Add(db.Dt.Rows[i]["id"], db.Dt.Rows[i]["konu"].ToString());
                            }

                        }
                    }
                }
            }
            catch
            {
            }

        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
            GC.Collect();
        }
    }
    class detayxml : IDisposable
    {
        System.Data.DataTable dt;
        bool hata = false;
        public System.Data.DataTable Dt
        {
            get { return dt; }
            set { dt = value; }
        }
        public bool Hata
        {
            get { return hata; }
            set { hata = value; }
        }
        
        /// <summary>
        /// z picks one of four detail endpoints (0 to 3) and id is the listing number. The key is
        /// built by globalvariable.md5ecevir from Sifre, the id and a fixed suffix, so it differs
        /// for every id.
        /// </summary>
        public detayxml(int z, int id)
        {

            try
            {
                string url = "";
                if (z == 0)
                {
                    url = @"http://www.freightexchange.example/xmlserv/frtdtl.asp?";
                }
                if (z == 1)
                {
                    url = @"http://www.freightexchange.example/xmlserv/trkdtl.asp?";
                }
                if (z == 2)
                {
                    url = @"http://www.freightexchange.example/xmlserv/vesdtl.asp?";
                }
                if (z == 3)
                {
                    url = @"http://www.freightexchange.example/xmlserv/waredtl.asp?";
                }
                url = url + "firmaid=" + globalvariable.Uyeid;
                url = url + "&id=" + id.ToString();
                url = url + "&lang=" + globalvariable.Kullandigi_dil; //dile gore dataset bilgileri geliyor
                url = url + "&key=" + globalvariable.md5ecevir(globalvariable.Sifre + id.ToString() + "KEY_SALT_PLACEHOLDER");
                using (xmloku xmo = new xmloku(url, true))
                {
                    // On success Dt holds the first returned table; on failure Dt stays null, so
                    // callers must check Hata before using Dt.
                    if (!xmo.Hata)
                    {
                        dt = xmo.Ds.Tables[0];
                    }
                    else
                    {
                        this.hata = true;
                    }
                }
               

            }
            catch
            {
                this.hata = true;
            }
        }
        /// <summary>
        /// Walks only the direct children of c. Each child whose Tag yields a rakam without Hata
        /// gets onay[Sayi] as its text; for example, Sayi 3 sets onay[3]. An index outside onay
        /// ends the loop silently, leaving later controls unchanged.
        /// </summary>
        public static void ekranidoldur(Control c, string[] onay)
        {
            try
            {
                foreach (Control ctrl in c.Controls)
                {
                    if (ctrl.Tag !=null)
                    {
                        using (rakam rkm = new rakam(ctrl.Tag.ToString()))
                        {
                            if (!rkm.Hata)
                            {
                                ctrl.Text = onay[rkm.Sayi];
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Works like the two-argument overload, except that indexes above 14 append to the
        /// existing text. For example, Text "Ankara" with Sayi 16 becomes "Ankara " followed by
        /// onay[16]; indexes 0 to 14 still replace the text.
        /// </summary>
        public static void ekranidoldur(Control c, string[] onay, bool b)
        {
            //detaylı bilginin altındaki bilgileri detaylı bilgiye göre ekleyecek
            try
            {
                foreach (Control ctrl in c.Controls)
                {
                    if (ctrl.Tag != null)
                    {
                        using (rakam rkm = new rakam(ctrl.Tag.ToString()))
                        {
                            if (!rkm.Hata)
                            {
                                if (rkm.Sayi > 14)//gizli alan bilgileri ekleniyor
                                {
                                    ctrl.Text = ctrl.Text + " " + onay[rkm.Sayi];
                                }
                                else//diğer alanlar
                                {
                                    ctrl.Text = onay[rkm.Sayi];
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

    }
    /// <summary>
    /// Writes each missing database file from embedded resource bytes. Each write has its own
    /// catch, so a failure on the first file doesn't stop the second.
    /// </summary>
    class checkdir : IDisposable
    {
        bool lonakuser = false;
        bool obsario = false;
        public checkdir()
        {

            try
            {
                string deger = System.Windows.Forms.Application.StartupPath;
                string[] dosyaadlari = System.IO.Directory.GetFiles(deger);
                foreach (string str in dosyaadlari)
                {
                    // Names are compared with an exact, case-sensitive Equals, so a file present
                    // under different casing is treated as missing and recreated.
                    if (System.IO.Path.GetFileName(str.Trim()).Equals("obsario_user.db3"))
                    {
                        lonakuser = true;
                    }
                    if (System.IO.Path.GetFileName(str.Trim()).Equals("obsario.db3"))
                    {
                        obsario = true;
                    }
                }
                {
                    {
                        if (!lonakuser)
                        {
                           try
                           {
                            Byte[] data = valdevo.Resource1.obsario_user;
                            // File.Create would overwrite an existing file, but this branch runs
                            // only when the scan above did not find one.
                            System.IO.FileStream fs = System.IO.File.Create(deger + "\\obsario_user.db3");
                            fs.Write(data, 0, data.Length);
                            fs.Close();
                           }
                           catch
                           {
                           }

                        }
                        {
                            {
                               if (!obsario)
                               {
                                 try
                                 {
                                    Byte[] data = valdevo.Resource1.obsario1;
                                    System.IO.FileStream fs = System.IO.File.Create(deger + "\\obsario.db3");
                                    fs.Write(data, 0, data.Length);
                                    fs.Close();
                                 }
                                 catch
                                 {
                                 }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // Dispose here only suppresses finalization; the constructor has already finished
                // its work.
                this.Dispose();
            }
           
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

    }
}
