/*
 * Runs the main window, a fixed-size form that shows either a tile menu (panelmain) or a contact
 * list (radPanel1) in the same spot, opens feature dialogs and polls in the background. olay
 * chooses the visible panel and turns timer4 on or off; timer4 calls doldur, which refills the
 * contact list only while arkadas is true. The category tiles fill the parallel arrays txt, img
 * and tag, and butonduzenle turns them into up to three sub-buttons and reloads the two ad
 * browsers. Tile and sub-button Tag strings go to formac or altformac on thread-pool threads,
 * which open the matching modal dialog. timer1 queues alert rows into the hidden radGridView1,
 * timer2 shows them one per tick, timer5 refreshes the inbox count and status labels, and timer3
 * rechecks the user.
 */
using System;

using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Web;
using System.Threading;


namespace valdevo
{
    public partial class OBSARIO2 : RadForm
    {
        /// <summary>
        /// Read by OBSARIO2_FormClosing: while true, a close by the user hides the form; when
        /// false, it disposes the form. It is public, so other code can change it.
        /// </summary>
        public bool gizle = true;

        public OBSARIO2()
        {
            InitializeComponent();
                    
            
        }


        private void OBSARIO2_Load(object sender, EventArgs e)
        {
            // Turns off the exception Windows Forms raises when a control is touched from a thread
            // other than the one that created it. The dialogs opened from formac and altformac are created
            // on thread-pool threads.
            CheckForIllegalCrossThreadCalls = false;
            Icon = Resource1.obsario;
           
            // Both panels already share this location in the designer; aligning them here keeps
            // the two views on top of each other, so olay swaps them by Visible alone.
            radPanel1.Location = panelmain.Location;
            // Runs before any timer starts, so the notes already marked shown are reset before
            // alertnote first polls.
            notresetle();
            // 464 matches the form's ClientSize width.
            panelmain.Width = 464;
            sistemmsg.Width = panelmain.Width;      

            new sistem_msj(sistemmsg);
            new sistem_msj(sistemust);

            // timer3 and timer5 are already enabled in the designer, so they run even when this
            // check reports an error; only a successful check opens the contact list view and
            // starts timer1 and timer4.
            using (checkuser ch = new checkuser())
            {
                if (ch.Hata == false)
                {
                    olay(true);
                    
                    arkadas = true;
                    doldur();
                    timer1.Enabled = true;
                    timer3.Enabled = true;
                    timer4.Enabled = true;
                    timer5.Enabled = true;
                }
            }
            // Runs whether or not the user check succeeded, so the tiles always get their
            // translated labels.
            anasayfaceviriler();
        }

        void anasayfaceviriler()
        {
            using (inbox ib = new inbox())
            {
                // The label is the translated "inbox" text with ib.Y appended directly, with no
                // separator added here; timer5 and alertnote repeat this line to keep the count
                // current.
                radToggleButton1.Text = globalvariable.ceviri("inbox") + ib.Y;
            }
            
            radToggleButton2.Text = globalvariable.ceviri("freightexchange");
            radToggleButton3.Text = globalvariable.ceviri("freevehicles");
            radToggleButton4.Text = globalvariable.ceviri("warehouserequests");
            radToggleButton5.Text = globalvariable.ceviri("openvessels");
            radToggleButton6.Text = globalvariable.ceviri("freightprices");
            radToggleButton7.Text = globalvariable.ceviri("cargotracking");
            radToggleButton8.Text = globalvariable.ceviri("searchcompany");
            radToggleButton9.Text = globalvariable.ceviri("currencyrates");
            radToggleButton10.Text = globalvariable.ceviri("map");
            radToggleButton11.Text = globalvariable.ceviri("contactlist");
            radToggleButton12.Text = globalvariable.ceviri("unitconverter");
            radToggleButton13.Text = globalvariable.ceviri("options");

            
            // The label has the form " [id] company"; doldur later rewrites it in the same format
            // but takes the id from user.Uyeid.
            firmaadi.Text =" ["+globalvariable.Uyeid+"] "+ user.Uyefirma;
            cmnt.Text = user.Status + " [" + globalvariable.ceviri("edit")+"]";

            searchcompany.Text = globalvariable.ceviri("searchcompany");

        }

        private void notresetle()
        {
            // Finds notes with aktif=0 and gosterim=1, then sets gosterim=0 on each one, row by
            // row.
            using (dbdendtyeat dd = new dbdendtyeat("SELECT id FROM notlar WHERE aktif=0 AND gosterim=1",true))
            {
                if (dd.Hata == false)
                {
                    for(int a=0;a<dd.Dt.Rows.Count;a++)
                    {
                        long noteId;
                        // Only ids that parse as a long are put into the UPDATE text, so a
                        // non-numeric value never reaches the SQL string.
                        if (long.TryParse(dd.Dt.Rows[a][0].ToString(), out noteId))
                        {
                            new valdevo.dbyeveriyaz("UPDATE notlar SET gosterim=0 WHERE id="+noteId);
                        }
                    }
                }

        }
        }

        void toggletemizle()
        {
            // Looks only at the form's direct children; controls nested inside panelmain or
            // radPanel1 are not visited.
            foreach (Control item in Controls)
            {
                if (item is RadToggleButton)
                {
                    RadToggleButton a = (RadToggleButton)item;
                    a.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
                }
            }
        }
        /// <summary>
        /// hata is an error flag: false means the user check succeeded and shows Online.
        /// </summary>
        void servis(bool hata)
        {
            if (hata == false)
            {
                radLabel7.Text = "Online";
                radLabel7.ForeColor = Color.Green;
            }
            else
            {
                radLabel7.Text = "Offline";
                radLabel7.ForeColor = Color.Red;
            }

        }
        private void radToggleButton10_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Close raises FormClosing, so OBSARIO2_FormClosing decides from the close reason and
        /// gizle whether the form is hidden or disposed.
        /// </summary>
        public void formkapa()
        {
            this.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                using (dbyeniilanvarmi d = new dbyeniilanvarmi())
                {
                    // The grid is rebound and playback restarted only when Yenimsj is below 7;
                    // alertnote runs on every tick either way.
                    if (d.Yenimsj < 7)
                    {
                        // Playback restarts at row 0 of the new table, even if timer2 was still
                        // stepping through an earlier one.
                        suankirow = 0;
                        // radGridView1 is never shown (Visible=false in the designer); it only
                        // holds the queue of alerts that timer2 reads.
                        radGridView1.DataSource = d.Ikaz_dt;
                        timer2.Enabled = true;
                    }

                }

                alertnote();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Index of the next grid row timer2 will show; timer1 sets it back to 0 each time it
        /// rebinds the grid.
        /// </summary>
        int suankirow;
        /// <summary>
        /// Shows one alert per tick from row suankirow, reading title, text, image, screen
        /// position, next delay, id and id2 from columns 0 to 6 in that order.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                string q = radGridView1.Rows[suankirow].Cells[0].Value.ToString();
                alert al = new alert();
                al.baslik = radGridView1.Rows[suankirow].Cells[0].Value.ToString();
                al.text = radGridView1.Rows[suankirow].Cells[1].Value.ToString();
                al.img = (Image)radGridView1.Rows[suankirow].Cells[2].Value;
                al.Location = (Point)radGridView1.Rows[suankirow].Cells[3].Value;
                // The next tick's delay comes from the row just shown: if row 0 has 3000 in column
                // 4, row 1 appears 3000 ms later. The value carries over into the next playback,
                // so the designer's 500 ms applies only to the very first run.
                timer2.Interval = Convert.ToInt32(radGridView1.Rows[suankirow].Cells[4].Value.ToString());
                al.id = Convert.ToInt32(radGridView1.Rows[suankirow].Cells[5].Value.ToString());
                al.id2 = Convert.ToInt32(radGridView1.Rows[suankirow].Cells[6].Value.ToString());
                al.Show();

                if (suankirow < radGridView1.Rows.Count)
                {
                    suankirow = suankirow + 1;
                }
                else
                {
                    timer2.Enabled = false;
                }
            }
            catch
            {
                timer2.Enabled = false;
            }
        }

        void gizliysegoster()
        {
            // Makes every open form in the application visible, not only this one.
            foreach (Form item in Application.OpenForms)
            {
                if (item.Visible == false)
                {
                    item.Visible = true;
                }
            }
        }

        private void radToggleButton10_Click_1(object sender, EventArgs e)
        {
            toggletemizle();
            mapapi ma = new mapapi();
            ma.Show();
        }
        private void timer4_Tick(object sender, EventArgs e)
        {
            doldur();
        }

        void doldur()
        {
            // arkadas is set only by olay, so the list is refilled only while the contact list
            // view is active.
            if (arkadas == true)
            {
                firmaadi.Text =" ["+user.Uyeid+"] "+ user.Uyefirma;
                cmnt.Text = user.Status + " [" + globalvariable.ceviri("edit")+"]";
                // contlistdoldur receives radScrollablePanel1 and fills it; its Irtitext becomes
                // the caption of the "new contact" label.
                using (contlistdoldur cd = new contlistdoldur(radScrollablePanel1))
                {
                    yeniirtibat.Text = cd.Irtitext;
                }
            }
        }
        void alertnote()
        {
            try
            {
            using (inbox ib = new inbox())
            {
                radToggleButton1.Text = globalvariable.ceviri("inbox") + ib.Y;
            }
            // Each row of the notyukle table becomes its own alert_note window, placed at the
            // Point stored in column "p"; the window gets the id as a string.
            using (notyukle ny = new notyukle())
            {
                if (ny.Hata == false)
                {
                    for (int i = 0; i < ny.Dt.Rows.Count; i++)
                    {
                        alert_note l = new alert_note();
                        l.baslik = ny.Dt.Rows[i]["baslik"].ToString();
                        l.text2 = ny.Dt.Rows[i]["text"].ToString();
                        l.tarih = ny.Dt.Rows[i]["tarih"].ToString();
                        l.Location = (Point)ny.Dt.Rows[i]["p"];
                        l.id = ny.Dt.Rows[i]["id"].ToString();
                        l.Show();

                    }
                }
            }
            }
            catch
            {
            }
        }

        private void timer5_Tick(object sender, EventArgs e)
        {
            using (inbox ib = new inbox())
            {
                radToggleButton1.Text = globalvariable.ceviri("inbox") + ib.Y;
            }
            using (InternetCS ics = new InternetCS())
            {
              // The result is stored in globalvariable.Internet, so other code sees the line state
              // from the latest two-second check.
              globalvariable.Internet = ics.Net;
                if (globalvariable.Internet == true)
                {
                    radLabel6.Text = "Online";
                    radLabel6.ForeColor = Color.Green;
                }
                else
                {
                    radLabel6.Text = "Offline";
                    radLabel6.ForeColor = Color.Red;
                }
                // Server status is Online only when both Services and Internet are true. This runs
                // every 2 s and also writes radLabel7, so it overwrites what servis sets from
                // timer3's two-minute check.
                if (globalvariable.Services == true && globalvariable.Internet == true)
                {
                    radLabel7.Text = "Online";
                    radLabel7.ForeColor = Color.Green;
                }
                else
                {
                    radLabel7.Text = "Offline";
                    radLabel7.ForeColor = Color.Red;
                }
            }
        }
        private void timer3_Tick_1(object sender, EventArgs e)
        {

            using (checkuser ch = new checkuser())
            {
                // ch.Hata is passed as the error flag, so a failed check turns radLabel7 red until
                // timer5 next writes it.
                servis(ch.Hata);

                // Member types "1" and "3" are the same two values that get shorter sub-button
                // menus in radToggleButton5_Click.
                if (user.Uyetip.Equals("1") || user.Uyetip.Equals("3"))
                {
                    uyetipinegoreikaz();
                }
            }
        }

        void uyetipinegoreikaz()
        {
            try
            {
                // Writes fixed zeros to four columns of the ayarlar row with ayarID=1; any
                // database error is ignored.
                new dbyeveriyaz("UPDATE ayarlar SET yukal=0,aracal=0,gemial=0,depoal=0 WHERE ayarID=1").Dispose();
            }
            catch
            {
              
            }

        }
        private void timer6_Tick(object sender, EventArgs e)
        {

        }
        public void irtibatlistesitetikleme()
        {
            // Sets the status text without the translated " [edit]" suffix; the next doldur call
            // writes the text with the suffix again.
            cmnt.Text = user.Status;
        }
        /// <summary>
        /// Only a close started by the user is intercepted. While gizle is true the form is hidden
        /// instead of closed, and timer1, timer3 and timer5 keep running, so alerts still appear.
        /// Other close reasons pass through.
        /// </summary>
        private void OBSARIO2_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                if (gizle == true)
                {
                    e.Cancel = true;
                    // Only timer4 stops, so the contact list is not refilled while the form is
                    // hidden; olay(true) turns it back on.
                    timer4.Enabled = false;
                    Hide();
                }
                else
                {
                    // Disposes the form from inside its own FormClosing handler; the close is not
                    // cancelled in this branch.
                    Dispose();
                }
            }
        }

        /// <summary>
        /// Wired to both radLabel1 and radLabel2 (the "X" at the top right of the contact panel),
        /// so both return to the tile menu.
        /// </summary>
        private void radButton1_Click(object sender, EventArgs e)
        {        
            olay(false);
        }
        /// <summary>
        /// Runs on a thread-pool thread queued by radToggleButton1_Click. Each branch compares the
        /// Tag string with a distinct value, so at most one dialog opens and an unknown tag opens
        /// nothing. ShowDialog blocks this worker thread, not the UI thread, so the main form stays
        /// usable while the dialog is open.
        /// </summary>
        void formac(object data)
        {
            try{
            string deger = data.ToString();

            if(deger.Equals("1"))
            {
                using (gelengiden ge = new gelengiden())
                {
                    ge.ShowDialog();
                }
            }
            if (deger.Equals("7"))
            {
                using (NAVLUN ft = new NAVLUN())
                {
                    ft.ShowDialog();
                }
            }
            if (deger.Equals("8"))
            {
                using (firma_arama fa = new firma_arama())
                {
                    fa.ShowDialog();
                }
            }
            if (deger.Equals("9"))
            {
                using (cargotracking ct = new cargotracking())
                {
                    ct.ShowDialog();
                }
            }
            if (deger.Equals("11"))
            {
                using (doviz dv = new doviz())
                {
                    dv.ShowDialog();
                }
            }
            if (deger.Equals("12"))
            {
                using (converter co = new converter())
                {
                    co.ShowDialog();
                }
            }
            if (deger.Equals("13"))
            {
                // For tag "13", a second settings dialog is not opened when globalvariable.acikmi
                // reports "ayarlar" as already open.
                if (globalvariable.acikmi("ayarlar") == false)
                {
                    using (ayarlar ay = new ayarlar())
                    {
                        ay.ShowDialog();
                    }
                }
            }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread queued by radButton2_Click_1 with a sub-button Tag. The
        /// keys come from the tag arrays in radToggleButton5_Click: "yuk" for freight, "bos" for
        /// vehicles, "depo" for warehouse and "gemi" for vessels. Matching works as in formac: one
        /// modal dialog per known key, nothing otherwise.
        /// </summary>
        void altformac(object data)
        {
            try
            {
                string deger = data.ToString();

                if (deger.Equals("yuk1"))
                {
                    using (detayliyukarama yda = new detayliyukarama())
                    {
                        yda.ShowDialog();
                    }
                }
                if (deger.Equals("yuk2"))
                {
                    using (gelensonyukler gsy = new gelensonyukler())
                    {
                        gsy.ShowDialog();
                    }
                }
                if (deger.Equals("yuk3"))
                {
                    using (bildir_yuk by = new bildir_yuk())
                    {
                        by.ShowDialog();
                    }
                }
                if (deger.Equals("bos1"))
                {
                    using (detaylibosarac dba = new detaylibosarac())
                    {
                        dba.ShowDialog();
                    }
                }
                if (deger.Equals("bos2"))
                {
                    using (songelenbosarac gsba = new songelenbosarac())
                    {
                        gsba.ShowDialog();
                    }
                }
                if (deger.Equals("bos3"))
                {
                    using (bildir_arac ba = new bildir_arac())
                    {
                        ba.ShowDialog();
                    }
                }
                if (deger.Equals("depo1"))
                {
                    using (antrepodepo ad = new antrepodepo())
                    {
                        ad.ShowDialog();
                    }
                }
                if (deger.Equals("depo2"))
                {
                    using (bildir_depo bd = new bildir_depo())
                    {
                        bd.ShowDialog();
                    }
                }
                if (deger.Equals("gemi1"))
                {
                    using (gemipozisyonlari gp = new gemipozisyonlari())
                    {
                        gp.ShowDialog();
                    }
                }
                if (deger.Equals("gemi2"))
                {
                    using (bildir_gemi bg = new bildir_gemi())
                    {
                        bg.ShowDialog();
                    }
                }
            }
            catch
            {
              
            }
        }

        private void radToggleButton1_Click(object sender, EventArgs e)
        {            
            olay(false);
            // Called with the arrays left null by the previous butonduzenle call, so this hides
            // the sub-buttons and only reloads the ads.
            butonduzenle();
            RadToggleButton rd = (RadToggleButton)sender;
            WaitCallback w = new WaitCallback(formac);
            // The Tag strings set in the designer ("1", "7", "8", "9", "11", "12") choose the
            // dialog in formac.
            ThreadPool.QueueUserWorkItem(w, rd.Tag.ToString());
        }

        /// <summary>
        /// Fills up to three sub-buttons from the parallel arrays txt, img and tag, in the order
        /// radButton2, radButton3, radButton4 (left to right). Entries past the third are ignored.
        /// img holds resource names, and tag holds the keys altformac dispatches on.
        /// </summary>
        void butonduzenle()
        {
            // All three are hidden first, so a category with fewer entries leaves no stale buttons
            // from the previous one.
            radButton2.Visible = false;
            radButton3.Visible = false;
            radButton4.Visible = false;

           
            if (txt != null)
            {
                if (txt.Length > 0)
                {
                    radButton2.Text = bols(txt[0]);
                    // img and tag are indexed with the same index as txt, so they must be at least
                    // as long as txt.
                    radButton2.Image = (Image)(Resource1.ResourceManager.GetObject(img[0]));
                    radButton2.Tag = tag[0];
                    radButton2.Visible = true;
                }
                if (txt.Length > 1)
                {
                    radButton3.Text = bols(txt[1]);
                    radButton3.Image = (Image)(Resource1.ResourceManager.GetObject(img[1]));
                    radButton3.Tag = tag[1];
                    radButton3.Visible = true;
                }
                if (txt.Length > 2)
                {
                    radButton4.Text = bols(txt[2]);
                    radButton4.Image = (Image)(Resource1.ResourceManager.GetObject(img[2]));
                    radButton4.Tag = tag[2];
                    radButton4.Visible = true;
                }
            }
            // Clearing the arrays means any later call that sets none of them hides all three
            // sub-buttons.
            txt = null;
            img = null;
            tag = null;

            string urll = "";

            // Builds the query string sent to both ad panels, for example
            // "?uyetip=1&uyeid=...&lang=...". The user and company names are URL-encoded.
            urll += "?uyetip=" + user.Uyetip;
            urll += "&uyeid=" + user.Uyeid;
            urll += "&uyeuser=" + HttpUtility.UrlEncode(user.Uyeuser);
            urll += "&uyefirma=" + HttpUtility.UrlEncode(user.Uyefirma);
            urll += "&ucrettip=" + user.Ucrettip;
            urll += "&hediye=" + user.Hediye;
            urll += "&lang=" + globalvariable.Kullandigi_dil;
            urll += "&ulke=" + globalvariable.Bulundugu_ulke;

            // Both ad panels get the same query string; only the page differs.
            webBrowser1.Navigate("http://www.freightportal.example/ads/connectad1.asp" + urll);
            webBrowser2.Navigate("http://www.freightportal.example/ads/connectad2.asp" + urll);

            urll = null;
            // The browsers stay visible from the first tile click onward; nothing shown here hides
            // them again.
            webBrowser1.Visible = true;
            webBrowser2.Visible = true;
        
        }

       

        /// <summary>
        /// Long captions are split so the last word wraps. Text of 20 characters or fewer is
        /// returned unchanged. Otherwise each word gets a trailing space, and " \n " follows the
        /// second-to-last word. "Search Free Vehicles Now" becomes "Search Free Vehicles  \n Now ".
        /// A single word over 20 characters comes back with one trailing space and no break.
        /// </summary>
        string bols(string ss)
        {
            string a = "";
            if (ss.Length > 20)
            {
                string[] er = ss.Split(' ');
                for (int i = 0; i < er.Length; i++)
                {
                    a += er[i] + " ";
                    if (i == er.Length - 2)
                    {
                        a += " \n ";
                    }
                }

            }
            else
            {
                a = ss;
            }
            return a;
        }

        private void radToggleButton5_Click(object sender, EventArgs e)
        {
            olay(false);
            // The arrays are reset first, so a Tag that matches none of the branches below ends
            // with all sub-buttons hidden.
            txt = null;
            img = null;
            tag = null;
            RadToggleButton rd = (RadToggleButton)sender;
            //freight exchange
            if (rd.Tag.Equals("3"))
            {
                tip = 0;
                // Member types "1" and "3" get the shorter lists. Array order sets button order,
                // left to right: here "yuk3" goes to radButton2, and for other types "yuk3",
                // "yuk2" and "yuk1" go to radButton2, radButton3 and radButton4.
                if (user.Uyetip.Equals("1") || user.Uyetip.Equals("3"))
                {
                    txt = new string[] { globalvariable.ceviri("addload")};
                    img = new string[]{"cargo_icon"};
                    tag = new string[] { "yuk3" };
                }
                else
                {
                    txt = new string[] { globalvariable.ceviri("addload"), globalvariable.ceviri("list") , globalvariable.ceviri("searchfreight") };
                    img = new string[] { "cargo_icon", "cargo_icon", "cargo_icon" };
                    tag = new string[] { "yuk3", "yuk2", "yuk1" };
               
                    
                    
                }
            }
            //free vehicles
            if (rd.Tag.Equals("4"))
            {
                tip = 1;
                if (user.Uyetip.Equals("1") || user.Uyetip.Equals("3"))
                {
                    txt = new string[] { globalvariable.ceviri("list"), globalvariable.ceviri("searchvehicle") };
                    img = new string[] { "camion_icon", "camion_icon" };
                    tag = new string[] { "bos2", "bos1" };
                  
                }
                else
                {
                    txt = new string[] { globalvariable.ceviri("addvehicle"), globalvariable.ceviri("list"), globalvariable.ceviri("searchvehicle") };
                    img = new string[] { "camion_icon", "camion_icon", "camion_icon" };
                    tag = new string[] { "bos3","bos2","bos1" };
                   
                }
            }
            //warehouse requests
            if (rd.Tag.Equals("5"))
            {
                tip = 2;
                if (user.Uyetip.Equals("1") || user.Uyetip.Equals("3"))
                {
                    txt = new string[] { globalvariable.ceviri("warehouserequest") };
                    img = new string[] { "forklift_icon" };
                    tag = new string[] { "depo2" };

                }
                else
                {
                    txt = new string[] { globalvariable.ceviri("warehouserequests"), globalvariable.ceviri("warehouserequest") };
                    img = new string[] { "forklift_icon", "forklift_icon" };
                    tag = new string[] { "depo1", "depo2" };
                }
            }

            //open vessels
            if (rd.Tag.Equals("6"))
            {
                tip = 3;
                if (user.Uyetip.Equals("1") || user.Uyetip.Equals("3"))
                {
                    txt = new string[] { globalvariable.ceviri("searchvessel") };
                    img = new string[] { "yacht_icon" };
                    tag = new string[] { "gemi1" };

                }
                else
                {
                    txt = new string[] { globalvariable.ceviri("searchvessel"), globalvariable.ceviri("addopenvessel") };
                    img = new string[] { "yacht_icon", "yacht_icon" };
                    tag = new string[] { "gemi1", "gemi2" };
                }
            }

            // Builds the sub-buttons from the arrays just set; that call also clears them again.
            butonduzenle();
        }
        /// <summary>
        /// Set to 0 to 3 by the category branches in radToggleButton5_Click.
        /// </summary>
        int tip;
        /// <summary>
        /// True while the contact list view is active; olay sets it, and doldur reads it.
        /// </summary>
        bool arkadas;
        /// <summary>
        /// txt, img and tag are parallel arrays: caption, resource image name and altformac key for
        /// each sub-button. They live only between radToggleButton5_Click and the butonduzenle call
        /// it makes.
        /// </summary>
        string[] txt;
        string[] img;
        string[] tag;
        private void radButton2_Click_1(object sender, EventArgs e)
        {
            // Shared by radButton2, radButton3 and radButton4; each Tag was set by butonduzenle to
            // a key such as "bos2".
            RadButton rb = (RadButton)sender;
            WaitCallback w = new WaitCallback(altformac);
            ThreadPool.QueueUserWorkItem(w, rb.Tag.ToString());
            
        }

        private void cmnt_Click(object sender, EventArgs e)
        {
                // Shown modally on the UI thread, so the main form waits until the status dialog
                // closes; the label is updated by the next doldur.
                using (status st = new status())
                {
                    st.ShowDialog();
                }
        }

        private void yeniirtibat_Click(object sender, EventArgs e)
        {
            // Opened modeless, so several of these windows can be open at once.
            addtoconlist a = new addtoconlist();
            a.Show();
        }

        private void searchcompany_Click(object sender, EventArgs e)
        {
            firma_arama f = new firma_arama();
            f.Show();
        }

        private void firmaadi_Click(object sender, EventArgs e)
        {
            WaitCallback w = new WaitCallback(firmaya_git);
            // The state argument 0 is not used by firmaya_git; the queue only moves Process.Start
            // off the UI thread.
            ThreadPool.QueueUserWorkItem(w,0);            
        }

        void firmaya_git(object data)
        {
            // The profile URL carries globalvariable.Uyeid, the same id anasayfaceviriler shows in
            // the firmaadi label.
            System.Diagnostics.Process.Start("http://www.freightportal.example/profileredirect.asp?id=" + globalvariable.Uyeid);      
        }

        private void radToggleButton10_Click_2(object sender, EventArgs e)
        {
            olay(false);
            mapapi ma = new mapapi();
            ma.Show();
        }

        private void radToggleButton11_Click(object sender, EventArgs e)
        {
            olay(true);
            // Fills the list at once instead of waiting up to 5 s for timer4's first tick.
            doldur();
        }
        void olay(bool c)
        {
            toggletemizle();
            // Setting arkadas here keeps doldur's gate in step with the visible panel.
            arkadas = c;
            if (c == true)
            {
                panelmain.Visible = false;
                radPanel1.Visible = true;
                timer4.Enabled = true;
                         
            }
            else
            {
                radPanel1.Visible = false;
                panelmain.Visible = true;
                timer4.Enabled = false;
                // Removes the contact entries that contlistdoldur added; the next doldur in the
                // contact view builds them again.
                radScrollablePanel1.Controls.Clear();
            }
        }

        private void radToggleButton13_Click(object sender, EventArgs e)
        {
            olay(false);
            ayarlar ayr = new ayarlar();
            // Opens ayarlar modally on the UI thread, without the globalvariable.acikmi check that
            // formac uses for tag "13".
            ayr.ShowDialog();
        }
    }
}
