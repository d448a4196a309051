/*
 * Runs a hidden, borderless form whose only visible part is the tray icon, and drives startup from
 * it. On Load it hides itself and runs the startup objects; hazir then checks the database, copies
 * the stored settings into globalvariable, translates the menus and opens the sign-in window.
 * notify1 and notify2 swap the tray between its two menus and set the icon field, which
 * timer1_Tick reads every 5 seconds to pick the tray icon. Menu handlers open windows, and where
 * they call acikmi an already open window is brought forward instead of creating another.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace valdevo
{
    public partial class OBSARIO : RadForm
    {
        /// <summary>
        /// True after notify1 attaches context1, false after notify2 attaches context2; while
        /// online, timer1_Tick uses it to choose between the obsario and offline icons.
        /// </summary>
        bool icon = false;
        
        public OBSARIO()
        {
            InitializeComponent();
        }

        private void OBSARIO_Load(object sender, EventArgs e)
        {
            // This static switch turns off cross-thread checks for every control in the process,
            // so code on other threads can touch these controls without an
            // InvalidOperationException.
            CheckForIllegalCrossThreadCalls = false;
            this.Icon = valdevo.Resource1.obsario;
            // With the designer's minimized state and ShowInTaskbar false, this leaves the tray
            // icon as the only sign of the app.
            this.Visible = false;
            // Each of these is created and disposed straight away, before versioncheck runs.
            new checkdir().Dispose();
            new upgrade().Dispose();
            new regedit().Dispose();

            // Compares obsario.db3 with the portal's and runs hazir(), straight away when the sizes
            // match or after the download window has replaced the file.
            new versioncheck();
        }
        /// <summary>
        /// Both database checks must pass before anything else runs; either failure shows the
        /// "openfail" text and exits.
        /// </summary>
        public void hazir()
        {
            if (!globalvariable.dbokunuyormu(true))
            {
                MessageBox.Show(globalvariable.ceviri("openfail"));
                Application.Exit();
                // Application.Exit returns to its caller, so without this return the method would
                // go on to the second check and load settings.
                return;
            }
            if (globalvariable.dbokunuyormu(false))
            {

                // The five values are copied into globalvariable before dbdenulkecek is disposed,
                // so ulkedoldur2 and the translation load that follow run with them already set.
                using (dbdenulkecek ulkeal = new dbdenulkecek())
                {
                    globalvariable.Bulundugu_ulke = ulkeal.Ulke;
                    globalvariable.Kullandigi_dil = ulkeal.Dil;
                    globalvariable.Kullandigi_para = ulkeal.Para;
                    globalvariable.Kullanici_adi = ulkeal.Kadi;
                    globalvariable.Ses = ulkeal.Ses;
                }
                new ulkedoldur2();

                globalvariable ceviriler = new globalvariable();
                // On a failed translation load the app exits with no message, and dilyukle and
                // acilis never run, so the menus would keep their "--" texts.
                if (!ceviriler.Hata)
                {

                    dilyukle();
                    acilis();

                }
                else
                {
                    Application.Exit();
                }
            }
            else
            {
                MessageBox.Show(globalvariable.ceviri("openfail"));
                Application.Exit();
            }
        }
        /// <summary>
        /// context1 items and the quit item are found by the designer Name, so a renamed item makes
        /// the lookup return null and the Text assignment throw; context2's first two items are
        /// found by position, so reordering context2 changes which gets signin and which signup.
        /// </summary>
        private void dilyukle()
        {
            context1.Items["anasayfa"].Text = globalvariable.ceviri("home");
            context1.Items["ayar"].Text = globalvariable.ceviri("settings");
            context1.Items["yuk"].Text = globalvariable.ceviri("addload");
            context1.Items["quit2"].Text = globalvariable.ceviri("exit");
            context1.Items["status"].Text = globalvariable.ceviri("status");
            context1.Items["signout"].Text = globalvariable.ceviri("signout");
            context1.Items["lonakconnect"].Text = globalvariable.ceviri("show");
            context2.Items[0].Text = globalvariable.ceviri("signin");
            context2.Items[1].Text = globalvariable.ceviri("signup");
            context2.Items["quit"].Text = globalvariable.ceviri("exit");
        }
        /// <summary>
        /// If the query sets Hata, nothing opens and no message is shown; only an exception reaches
        /// the catch.
        /// </summary>
        private void acilis()
        {
            try
            {
                using (dbdendtyeat cs = new dbdendtyeat("SELECT basarili,acilis FROM ayarlar WHERE  ayarID=1", true))
                {
                    if (!cs.Hata)
                    {
                        int i = 0;
                        // No settings row throws here; the catch shows "openfail" and no
                        // sign-in window opens. i is 1 only when both columns read "1"; basarili=1
                        // with acilis=0 gives 0.
                        if (cs.Dt.Rows[0]["basarili"].ToString().Equals("1") && cs.Dt.Rows[0]["acilis"].ToString().Equals("1"))
                        {
                            i = 1;
                        }
                        obsario_giris giris = new obsario_giris();
                        // The sign-in window gets 1 or 0, e.g. basarili "1" and acilis "1" give 1.
                        giris.otomatik = i;
                        giris.Show();
                    }
                }
            }
            catch
            {
                MessageBox.Show(globalvariable.ceviri("openfail"));
            }
        }
        /// <summary>
        /// Signed-in tray state: the full context1 menu and the online icon.
        /// </summary>
        public void notify1()
        {
            notifyIcon1.ContextMenuStrip = context1;
            notifyIcon1.Icon = valdevo.Resource1.obsario;
            icon = true;
        }
        /// <summary>
        /// Signed-out tray state: the context2 sign-in/sign-up menu and the offline icon.
        /// </summary>
        public void notify2()
        {
            notifyIcon1.ContextMenuStrip = context2;
            notifyIcon1.Icon = valdevo.Resource1.offline_ico;
            icon = false;
        }
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (!acikmi("obsario_giris"))
            {
                obsario_giris obsario_g = new obsario_giris();
                obsario_g.Show();
            }
        }
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        /// <summary>
        /// The designer enables this timer at 5000 ms from start. Net true with icon false shows
        /// offline_ico; Net false shows error2 whatever icon is. Any exception is swallowed,
        /// leaving the icon as it was until the next tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                using (InternetCS cs = new InternetCS())
                {
                    globalvariable.Internet = cs.Net;
                    if (globalvariable.Internet)
                    {
                        if (icon)
                        {
                            notifyIcon1.Icon = valdevo.Resource1.obsario;
                        }
                        else
                        {
                            notifyIcon1.Icon = valdevo.Resource1.offline_ico;
                        }
                    }
                    if (!globalvariable.Internet)
                    {
                        notifyIcon1.Icon = valdevo.Resource1.error2;
                    }
                }
            }
            catch
            {
                
            }
        }
        private void uyelik()
        {
            if (!acikmi("obsario_kayit"))
            {
                obsario_kayit kayit = new obsario_kayit();
                kayit.Show();
            }
        }
        /// <summary>
        /// Checks open forms by Name, stops at the first match, and makes it visible, restored and
        /// focused before returning true. An exception is swallowed and gir is returned as it
        /// stood, so a failure before a match reads as not open.
        /// </summary>
        private bool acikmi(string ss)
        {
            bool gir = false;
            try
            {
                foreach (Form item in Application.OpenForms)
                {
                    if (item != null && item.Name.Equals(ss))
                    {
                        item.Visible = true;
                        item.WindowState = FormWindowState.Normal;
                        item.Focus();
                        gir = true;
                        break;
                    }
                }

            }
            catch
            {
                
            }
            return gir;
        }
        private void anasayfa_Click(object sender, EventArgs e)
        {
            // The browser is launched from a thread pool thread so the UI thread does not wait on
            // Process.Start; the state value 0 is not read by anasayfagit.
            WaitCallback thw = new WaitCallback(anasayfagit);
            ThreadPool.QueueUserWorkItem(thw, 0);
        }
        void anasayfagit(object d)
        {
            System.Diagnostics.Process.Start("http://logistics.example/");
        }
        private void yuk_Click(object sender, EventArgs e)
        {
            // A new non-modal window is created on every click, with no acikmi check.
            bildir_yuk b = new bildir_yuk();
            b.Show();
        }
        private void ayar_Click(object sender, EventArgs e)
        {
            ayarlar a = new ayarlar();
            // ShowDialog does not dispose the form on close, hence the explicit Dispose once the
            // dialog returns.
            a.ShowDialog();
            a.Dispose();
        }
        private void status_Click(object sender, EventArgs e)
        {
            status s = new status();
            s.ShowDialog();
            s.Dispose();
        }
        private void signout_Click(object sender, EventArgs e)
        {
            globalvariable.CloseAllForms(true);
        }
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        private void toolStripMenuItem2_Click_1(object sender, EventArgs e)
        {
            uyelik();
        }
        private void toolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            if (!acikmi("obsario_giris"))
            {
                obsario_giris obsario_g = new obsario_giris();
                obsario_g.Show();
            }
        }
        private void lonakconnect_Click(object sender, EventArgs e)
        {
            globalvariable.focuslan(true);
        }
        private void quit2_Click(object sender, EventArgs e)
        {
            try
            {
                Application.Exit();
            }
            catch
            { }
        }
        private void quit_Click(object sender, EventArgs e)
        {
            try
            {
                Application.Exit();
            }
            catch
            { }
        }
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The attached menu is told apart by its Name; "contextMenuStrip1" is context1's
            // designer Name, so renaming it sends every double-click down the sign-in branch.
            if (notifyIcon1.ContextMenuStrip.Name.Trim().Equals("contextMenuStrip1"))
            {
                globalvariable.focuslan(true);
            }
            else
            {
                if (!acikmi("obsario_giris"))
                {
                    obsario_giris obsario_g = new obsario_giris();
                    obsario_g.Show();
                }
                else
                {
                    // Reached when acikmi has already shown the sign-in window, after which
                    // focuslan(false) is also called.
                    globalvariable.focuslan(false);
                }
            }
        }
    }
}
