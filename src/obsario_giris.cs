/*
 * Runs a sign-in form that either waits for the user to enter credentials or, when otomatik is
 * nonzero, starts signing in as soon as it loads, using the credentials read from the local
 * settings row. The check runs on a thread-pool worker (giris). It posts the user id and a hash of
 * the cleaned password to a remote service. On success it writes the credentials back to the
 * settings row and sets git. timer1 polls git on the UI thread and opens the main form, while
 * timer2 animates five status images during the wait. comeback restores the entry panel and stops
 * both timers after a failure or a cancel.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Web;
using System.Text.RegularExpressions;
using System.Diagnostics;
using Telerik.WinControls.UI;

namespace valdevo
{
    public partial class obsario_giris : Telerik.WinControls.UI.RadForm
    {
        public obsario_giris()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Set by the caller before the form loads: zero shows the entry panel, and any other value
        /// starts sign-in immediately.
        /// </summary>
        public int otomatik = 0;
        /// <summary>
        /// Set to true by giris on the worker thread and read by timer1_Tick on the UI thread; that
        /// polling is how success reaches the UI.
        /// </summary>
        private bool git = false;
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadTextBox radTextBox2;
        private Telerik.WinControls.UI.RadTextBox radTextBox1;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadButton radButton2;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox1;
        private Telerik.WinControls.UI.RadPanel radPanel2;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadButton radButton1;
        private System.Windows.Forms.Timer timer1;
        private Telerik.WinControls.UI.RadLabel off5;
        private Telerik.WinControls.UI.RadLabel off4;
        private Telerik.WinControls.UI.RadLabel off3;
        private Telerik.WinControls.UI.RadLabel off2;
        private Telerik.WinControls.UI.RadLabel off1;
        private System.Windows.Forms.Timer timer2;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        /// <summary>
        /// Stored credentials are loaded before the automatic branch, because that branch sends
        /// whatever the text boxes hold at that moment.
        /// </summary>
        private void obsario_giris_Load(object sender, EventArgs e)
        {
            notify2();
            // Placing panel2 over panel1 lets the two panels swap in the same spot.
            radPanel2.Location = radPanel1.Location;
            sifre_email_al();
            if (otomatik == 0)
            {
                radPanel1.Visible = true;
            }
            else
            {
                radLabel4.Visible = false;
                radLabel7.Visible = false;
                radPanel2.Visible = true;
                this.timer1.Enabled = true;
                this.timer2.Enabled = true;
                WaitCallback w = new WaitCallback(giris);
                ThreadPool.QueueUserWorkItem(w, 0);
            }
            new cokludil(this);
            
            this.Icon = Resource1.obsario;
            this.Text = globalvariable.ceviri("signin");
            radCheckBox1.Text = globalvariable.ceviri("signmeauto");
            radLabel1.Text = globalvariable.ceviri("signingin");
            radTextBox1.NullText = globalvariable.ceviri(radTextBox1.Tag.ToString());
            radTextBox2.NullText = globalvariable.ceviri(radTextBox2.Tag.ToString());
            radLabel4.Text = globalvariable.ceviri(radLabel4.Tag.ToString());
            // The Tag-based title replaces the "signin" title set a few lines earlier.
            this.Text = globalvariable.ceviri(this.Tag.ToString());
            radLabel7.Text = globalvariable.ceviri(radLabel7.Tag.ToString());
        }

        /// <summary>
        /// Fills the fields only when basarili is "1", meaning the last sign-in succeeded; acilis
        /// "1" also ticks the auto sign-in box. If the row is missing, Rows[0] throws, the catch
        /// swallows it and the fields stay empty.
        /// </summary>
        private void sifre_email_al()
        {
            try
            {
                dbdendtyeat vt = new dbdendtyeat("SELECT email,pass,acilis,basarili FROM ayarlar WHERE ayarID=1", true);
                if (vt.Hata == false)
                {
                    if (vt.Dt.Rows[0]["basarili"].ToString().Trim().Equals("1"))
                    {
                        radTextBox1.Text = vt.Dt.Rows[0]["email"].ToString();
                        radTextBox2.Text = vt.Dt.Rows[0]["pass"].ToString();
                        if (vt.Dt.Rows[0]["acilis"].ToString().Trim().Equals("1"))
                        {
                            radCheckBox1.Checked = true;
                        }
                    }
                }
                vt.Dispose();
            }
            catch { }
        }

        /// <summary>
        /// Globals get the email and id, but Sifre gets the cleaned form of the text box, while the
        /// row stores the raw sifre argument. i becomes acilis, so 1 keeps automatic sign-in on for
        /// the next start.
        /// </summary>
        private void dbyeveriyaz(string email, string sifre, string id, int i)
        {
            try
            {
                globalvariable.Email = email;
                globalvariable.Sifre = sifretemizle(HttpUtility.UrlEncode(radTextBox2.Text.Trim()).ToLower());
                globalvariable.Uyeid = id;
                string sql = "";
                sql += "UPDATE ayarlar SET ";
                // Doubling single quotes keeps a value such as O'Neil inside the SQL literal.
                sql += "email='" + email.Replace("'", "''") + "' , ";
                sql += "pass='" + sifre.Replace("'", "''") + "' , ";
                sql += "uyeid='" + id.Replace("'", "''") + "' , ";
                sql += "basarili=1 , ";
                sql += "acilis=" + i.ToString() + " ";
                sql += "WHERE ayarID=1";
                dbyeveriyaz vt = new dbyeveriyaz(sql);
                vt.Dispose();
            }
            catch { }
        }

        /// <summary>
        /// Clears the globals and sets only basarili=0, so the next load won't prefill the fields;
        /// the stored email and pass stay in the row.
        /// </summary>
        private void dbyeveriyaz()
        {
            try
            {
                globalvariable.Email = "";
                globalvariable.Sifre = "";
                globalvariable.Uyeid = "";
                string sql = "";
                sql += "UPDATE ayarlar SET ";
                sql += "basarili=0 ";
                sql += "WHERE ayarID=1";
                dbyeveriyaz vt = new dbyeveriyaz(sql);
                vt.Dispose();
            }
            catch { }
        }

        /// <summary>
        /// Same steps as pressing Enter in the password box: show the progress panel, start both
        /// timers, queue giris.
        /// </summary>
        private void radButton2_Click(object sender, EventArgs e)
        {
            radPanel1.Visible = false;
            radPanel2.Visible = true;
            radLabel4.Visible = false;
            radLabel7.Visible = false;
            this.timer1.Enabled = true;
            this.timer2.Enabled = true;
            WaitCallback w = new WaitCallback(giris);
            ThreadPool.QueueUserWorkItem(w, 0);
        }
        /// <summary>
        /// The service's uyevarmi field decides the outcome: "1" is success, "2" shows the
        /// service's own status text, and anything else shows a generic message. Both a rejection
        /// and a connection error end in comeback. An exception also ends in comeback, with no
        /// message.
        /// </summary>
        private void giris(object d)
        {
            try
            {
                // The key is the MD5 of the cleaned password plus a fixed suffix. For example, "Ab
                // Cd" is URL-encoded to "Ab+Cd", lowercased to "ab+cd", and cleaned to "abcd"
                // before hashing.
                postlaverigonder pv = new postlaverigonder("id=" + radTextBox1.Text.Trim() + "&key=" + globalvariable.md5ecevir(sifretemizle(HttpUtility.UrlEncode(radTextBox2.Text.Trim()).ToLower()) + "YOUR_SALT_HERE"), "http://www.service.example/xmlserv/chusr.asp", false);

                if (pv.Hata == false)
                {
                    if (pv.Ds.Tables[0].Rows[0]["uyevarmi"].ToString().Trim().Equals("1"))
                    {
                        if (radCheckBox1.Checked == true)
                        {
                            dbyeveriyaz(radTextBox1.Text.Trim(), radTextBox2.Text.Trim(), pv.Ds.Tables[0].Rows[0]["uyeid"].ToString(), 1);
                        }
                        else
                        {
                            dbyeveriyaz(radTextBox1.Text.Trim(), radTextBox2.Text.Trim(), pv.Ds.Tables[0].Rows[0]["uyeid"].ToString(), 0);
                        }
                        // git is set only after the settings row is written, so the main form
                        // opens with the credentials already stored.
                        git = true;
                    }
                    else
                    {
                        if (pv.Ds.Tables[0].Rows[0]["uyevarmi"].ToString().Trim().Equals("2"))
                        {
                            MessageBox.Show(pv.Ds.Tables[0].Rows[0]["status"].ToString());
                        }
                        else
                        {
                            MessageBox.Show(globalvariable.ceviri("usernamepassneeded"));
                        }
                        // A rejected sign-in clears basarili, so the wrong credentials are not
                        // prefilled next time.
                        dbyeveriyaz();
                        comeback();
                    }
                }
                else
                {
                    comeback();
                    MessageBox.Show(globalvariable.ceviri("connectionerror"));
                }
                pv.Dispose();
            }
            catch { comeback(); }
        }
        private void radButton1_Click_1(object sender, EventArgs e)
        {
            comeback();
        }

        private void comeback()
        {
            // giris runs on a pool thread: the panels and timers change on the form's own thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)comeback);
                return;
            }
            // Clearing git stops any timer1 tick still queued from opening the main form.
            git = false;
            globalvariable.Email = "";
            globalvariable.Sifre = "";
            radPanel2.Visible = false;
            radPanel1.Visible = true;
            radLabel4.Visible = true;
            radLabel7.Visible = true;
            this.timer1.Enabled = false;
            this.timer2.Enabled = false;
        }
        /// <summary>
        /// While true, a user close only hides the form. timer1_Tick clears it before disposing, so
        /// that dispose is not blocked.
        /// </summary>
        private bool gizle = true;

        /// <summary>
        /// Both timers stop before the main form is created, so a later tick cannot open a second
        /// one. After that, the OBSARIO form is notified and this login form is disposed.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (git == true)
            {
                gizle = false;
                this.timer1.Enabled = false;
                this.timer2.Enabled = false;
                OBSARIO2 anaform = new OBSARIO2();
                anaform.Show();
                notify1();
                this.Dispose();
            }
        }

        private void radLabel7_Click(object sender, EventArgs e)
        {
            obsario_kayit kayit = new obsario_kayit();
            kayit.ShowDialog();

        }

        /// <summary>
        /// Finds the first open form named "OBSARIO" and calls its notify1. Any error is ignored,
        /// including when no such form is open.
        /// </summary>
        private void notify1()
        {
            try
            {
                foreach (Form a in Application.OpenForms)
                {
                    if (a != null && a.Name.Equals("OBSARIO"))
                    {
                        OBSARIO b = (OBSARIO)a;
                        b.notify1();
                        break;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same lookup as notify1, but it is called when the form loads rather than after the main
        /// form opens.
        /// </summary>
        private void notify2()
        {
            try
            {
                foreach (Form a in Application.OpenForms)
                {
                    if (a != null && a.Name.Equals("OBSARIO"))
                    {
                        OBSARIO b = (OBSARIO)a;
                        b.notify2();
                        break;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Index of the lit status image, cycling 0 to 4.
        /// </summary>
        private int adim = 0;
        /// <summary>
        /// Each tick resets all five images to offline and then lights one. The lit image steps
        /// off1, off2 … off5 and wraps back to off1 after adim passes 4.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            off1.Image = Resource1.offline;
            off2.Image = Resource1.offline;
            off3.Image = Resource1.offline;
            off4.Image = Resource1.offline;
            off5.Image = Resource1.offline;

            switch (adim)
            {
                case 0:
                    off1.Image = Resource1.online;
                    break;
                case 1:
                    off2.Image = Resource1.online;
                    break;
                case 2:
                    off3.Image = Resource1.online;
                    break;
                case 3:
                    off4.Image = Resource1.online;
                    break;
                case 4:
                    off5.Image = Resource1.online;
                    break;
            }
            adim++;
            if (adim > 4)
            {
                adim = 0;
            }
        }

        /// <summary>
        /// Replaces dotless ı with i, then removes every character outside ASCII letters, digits,
        /// underscore and hyphen. This also strips the % and + that URL encoding adds, so "a%2fb"
        /// becomes "a2fb".
        /// </summary>
        private string sifretemizle(string ss)
        {
            string s = ss.Replace("ı", "i");
            Regex rgx = new Regex("[^0-9A-Za-z_-]");
            s = rgx.Replace(s, string.Empty);
            return s;
        }

        /// <summary>
        /// Process.Start runs on a pool thread, so the UI thread does not wait for the browser to
        /// launch; any failure is ignored.
        /// </summary>
        private void radLabel4_Click(object sender, EventArgs e)
        {
            WaitCallback w = new WaitCallback(sifreunuttum);
            ThreadPool.QueueUserWorkItem(w, 0);
        }

        private void sifreunuttum(object d)
        {
            try
            {
                System.Diagnostics.Process.Start("http://myaccount.service.example/forgot_password.asp");
            }
            catch { }
        }

        /// <summary>
        /// Shows one message box for each open form, giving its Name.
        /// </summary>
        private void radButton3_Click(object sender, EventArgs e)
        {
            foreach (Form a in Application.OpenForms)
            {
                MessageBox.Show(a.Name);
            }
        }

        /// <summary>
        /// While gizle is true, a user close is cancelled and the form is hidden instead. Other
        /// close reasons, such as application exit, close it normally.
        /// </summary>
        private void obsario_giris_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && this.gizle)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void radTextBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                radPanel1.Visible = false;
                radPanel2.Visible = true;
                radLabel4.Visible = false;
                radLabel7.Visible = false;
                this.timer1.Enabled = true;
                this.timer2.Enabled = true;
                WaitCallback w = new WaitCallback(giris);
                ThreadPool.QueueUserWorkItem(w, 0);
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base form, which also releases
        /// both timers if they are registered there.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
