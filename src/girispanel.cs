/*
 * Builds the start panel. It clears the given panel, then lays out one toggle button per entry of
 * txt, three per row, each with its tag, a resource image named in img, and text shaped by bols.
 * Two WebBrowser controls get pages whose query string carries the current user's fields and
 * language. Clicking a button turns all toggles off, stores the clicked button in rbtn, and opens
 * the form chosen by its Tag on a new STA thread. img and tag are read at the same index as txt,
 * so they need at least as many entries.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Drawing;
using System.Resources;
using System.Threading;

namespace valdevo
{
    class girispanel : IDisposable
    {
        RadPanel Rp;
        RadToggleButton rbtn;      
        Thread t;


        /// <summary>
        /// With 5 px gaps, a row of three buttons spans 5+148+5+148+5+148+5 = 464 px, and each new
        /// row moves down 35+5 = 40 px.
        /// </summary>
        int btn_width = 148;
        int btn_height = 35;

        public girispanel(string[] txt, string[] img, string[] tag, RadPanel rp)
        {

            try
            {
                Rp = rp;
                this.paneltemizle();

                Point pt_btn = new Point(5, 5);

                for (int i = 0; i < txt.Length; i++)
                {

                    // Every third button starts a new row: at i = 3 the position becomes X = 5, Y
                    // = 5 + 40 = 45.
                    if (i % 3 == 0 && i != 0)
                    {
                        pt_btn.Y += btn_height + 5;
                        pt_btn.X = 5;
                    }

                    RadToggleButton btn_olustur = new RadToggleButton();
                    btn_olustur.Tag = tag[i];
                    btn_olustur.Name = i.ToString();
                    btn_olustur.Width = btn_width;
                    btn_olustur.Height = btn_height;
                    btn_olustur.Location = pt_btn;
                    // ResourceManager.GetObject returns null for an unknown name, and the button
                    // then shows no image.
                    btn_olustur.Image = (System.Drawing.Image)global::valdevo.Resource1.ResourceManager.GetObject(img[i]);
                    btn_olustur.Text = bols(txt[i]);
                    btn_olustur.TextWrap = true;
                    btn_olustur.Click += new EventHandler(btn_Click);
                    btn_olustur.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                    btn_olustur.TextImageRelation =  TextImageRelation.ImageBeforeText;
                    btn_olustur.Cursor = Cursors.Hand;


                    Rp.Controls.Add(btn_olustur);

                    pt_btn.X += btn_olustur.Width + 5;

                    // The query string and both browsers are created inside the loop, so each
                    // button adds another reklam1/reklam2 pair at the same fixed positions.
                    string adres3 = "";


                    adres3 = adres3 + "?uyetip=" + user.Uyetip;
                    adres3 = adres3 + "&uyeid=" + user.Uyeid;
                    adres3 = adres3 + "&uyeuser=" + System.Web.HttpUtility.UrlEncode(user.Uyeuser);
                    adres3 = adres3 + "&uyefirma=" + System.Web.HttpUtility.UrlEncode(user.Uyefirma);
                    adres3 = adres3 + "&ucrettip=" + user.Ucrettip;
                    adres3 = adres3 + "&hediye=" +  user.Hediye;
                    adres3 = adres3 + "&lang=" + globalvariable.Kullandigi_dil;
                    

                    WebBrowser wb1 = new WebBrowser();
                    wb1.Name = "reklam1";
                    // Each browser is 2 px narrower than the panel and 170 px high, placed at Y
                    // 130 and Y 305.
                    wb1.Size = new Size(Rp.Size.Width - 2, 170);
                    wb1.Navigate("http://www.obsario.com/ads/connectad1.asp" + adres3);
                    wb1.Location = new Point(1, 130);
                    wb1.ScrollBarsEnabled = false;
                    Rp.Controls.Add(wb1);

                    WebBrowser wb2 = new WebBrowser();
                    wb2.Name = "reklam2";
                    wb2.Size = new Size(Rp.Size.Width - 2, 170);
                    wb2.Navigate("http://www.obsario.com/ads/connectad2.asp" + adres3);
                    wb2.Location = new Point(1, 305);
                    wb2.ScrollBarsEnabled = false;
                    Rp.Controls.Add(wb2);
                }

            }
            catch
            {
            }
            finally
            {
                // Dispose only suppresses finalization, so the buttons' Click handlers keep using
                // this instance's fields afterwards.
                this.Dispose();
            }
        }

        /// <summary>
        /// Text longer than 20 characters is split on spaces and rebuilt with a space after each
        /// word, plus a line break after the second-to-last word. For example, "Search detailed
        /// loads now" becomes "Search detailed loads  \n now ". A single long word gets no break.
        /// </summary>
        string bols(string ss)
        {
            string tmpstr = "";
            if (ss.Length > 20)
            {
                string[] s = ss.Split(' ');
                for (int i = 0; i < s.Length; i++)
                {
                    tmpstr = tmpstr + s[i] + " ";
                    if (i == s.Length - 2) { tmpstr += " \n "; }
                }
            }
            else { tmpstr = ss; }

            return tmpstr;
        }

        /// <summary>
        /// Sets every toggle button on the panel to Off and leaves the other controls alone.
        /// </summary>
        void toggletemizle()
        {
            foreach (Control con in Rp.Controls)
            {
                if (con is RadToggleButton)
                {
                    RadToggleButton rb = (RadToggleButton)con;
                    rb.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
                }
            }
        }

        void paneltemizle()
        {
            Rp.Controls.Clear();
        }

        /// <summary>
        /// Runs on the thread started by btn_Click. It copies rbtn on entry and compares its Tag
        /// with each known key. A match is shown modally, which blocks this thread until the form
        /// closes. An unknown or null Tag opens nothing.
        /// </summary>
        void openform()
        {
            RadToggleButton rbtn = this.rbtn;
            try
            {
                if (rbtn.Tag.Equals("yuk1"))
                {
                    detayliyukarama yuk1 = new detayliyukarama();
                    yuk1.ShowDialog();
                }
                if (rbtn.Tag.Equals("yuk2"))
                {
                    gelensonyukler yuk2 = new gelensonyukler();
                    yuk2.ShowDialog();
                }
                if (rbtn.Tag.Equals("yuk3"))
                {
                    bildir_yuk yuk3 = new bildir_yuk();
                    yuk3.ShowDialog();
                }

                if (rbtn.Tag.Equals("bos1"))
                {
                    detaylibosarac bos1 = new detaylibosarac();
                    bos1.ShowDialog();
                }
                if (rbtn.Tag.Equals("bos2"))
                {
                    songelenbosarac bos2 = new songelenbosarac();
                    bos2.ShowDialog();
                }
                if (rbtn.Tag.Equals("bos3"))
                {
                    bildir_arac bos3 = new bildir_arac();
                    bos3.ShowDialog();
                }

                if (rbtn.Tag.Equals("depo1"))
                {
                    antrepodepo antrepodepo1 = new antrepodepo();
                    antrepodepo1.ShowDialog();

                }
                if (rbtn.Tag.Equals("depo2"))
                {
                    bildir_depo depo2 = new bildir_depo();
                    depo2.ShowDialog();
                }

                if (rbtn.Tag.Equals("gemi1"))
                {
                    gemipozisyonlari gemi1 = new gemipozisyonlari();
                    gemi1.ShowDialog();
                }
                if (rbtn.Tag.Equals("gemi2"))
                {
                    bildir_gemi gemi2 = new bildir_gemi();
                    gemi2.ShowDialog();
                }
            }
            catch 
            {
            }
            // Ends this worker thread once the dialog has closed or an exception has been caught.
            Thread.CurrentThread.Abort();
        }

        void btn_Click(object sender, EventArgs e)
        {
            try
            {
                this.toggletemizle();
                rbtn = (RadToggleButton)sender;
                t =  new Thread(new ThreadStart(openform));
                // Forms shown with ShowDialog on a new thread need a single-threaded apartment.
                t.SetApartmentState(ApartmentState.STA);
                t.Start();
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
}
