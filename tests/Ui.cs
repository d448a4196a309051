using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using valdevo;
using Xunit;
using Timer = System.Windows.Forms.Timer;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    /// <summary>Drives the program's windows the way a user's clicks and the message loop do.</summary>
    static class Ui
    {
        public static bool Pump(Func<bool> until, int ms = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (until()) return true;
                Thread.Sleep(20);
            }
            return until();
        }

        public static T Form<T>() where T : Form
        {
            T f = null;
            Pump(() => (f = Application.OpenForms.OfType<T>().LastOrDefault()) != null);
            return f;
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Click(Control c)
        {
            c.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>Runs act on the thread of c's window, as a click there does, and waits ms for it (0: not at all,
        /// for an act that opens a modal window there).</summary>
        public static void On(Control c, Action act, int ms = 15000)
        {
            Exception error = null;
            bool done = false;
            c.BeginInvoke((MethodInvoker)(() => { try { act(); } catch (Exception e) { error = e; } done = true; }));
            if (ms > 0) Assert.True(Pump(() => done, ms), "still running on " + c.Name);
            if (error != null) throw new Exception(c.Name, error);
        }

        /// <summary>Clicks a tile of the main window, then the sub-button if one is named: the program opens the T
        /// that they stand for with ShowDialog on a pool thread. Returns it once it is shown.</summary>
        public static T Tile<T>(OBSARIO2 main, string tile, string sub = null) where T : Form
        {
            Click(Find<Control>(main, tile));
            if (sub != null) Click(Find<Control>(main, sub));
            T f = null;
            Pump(() => (f = Application.OpenForms.OfType<T>().LastOrDefault(x => x.Visible)) != null);
            return f;
        }

        /// <summary>Runs the action, answers the first message box that it or a thread it starts
        /// shows, and returns that box's text (null when none came).</summary>
        public static string Answer(Action act, int ms = 15000)
        {
            string text = null;
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                try
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box != null && text == null)
                    {
                        text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                        box.BeginInvoke((MethodInvoker)box.Close);
                    }
                }
                catch (InvalidOperationException) { }
            };
            t.Start();
            act();
            Pump(() => text != null, ms);
            t.Dispose();
            return text;
        }

        /// <summary>Runs the action, which opens a T modally; hands the open T to inside, then closes it.</summary>
        public static bool Modal<T>(Action act, Action<T> inside) where T : Form
        {
            bool seen = false;
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                try
                {
                    T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                    if (f == null || seen) return;
                    seen = true;
                    t.Stop();
                    inside(f);
                    if (!f.IsDisposed) f.Close();
                }
                catch (InvalidOperationException) { }
            };
            t.Start();
            act();
            t.Dispose();
            return seen;
        }

        /// <summary>Runs the action, answers Yes to the message boxes it shows and returns their texts.</summary>
        public static List<string> Reply(Action act, int boxes)
        {
            List<string> texts = new List<string>();
            Form last = null;
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                try
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box == null || box == last) return;
                    last = box;
                    texts.Add((string)Field(box, "msgbox_text"));
                    box.BeginInvoke((MethodInvoker)(() => box.DialogResult = DialogResult.Yes));
                }
                catch (InvalidOperationException) { }
            };
            t.Start();
            act();
            Pump(() => texts.Count >= boxes);
            t.Dispose();
            return texts;
        }

        public static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>Signs in through the sign-in window and returns the main window.</summary>
        public static OBSARIO2 SignIn(string email, string password)
        {
            Start(false);
            obsario_giris giris = Form<obsario_giris>();
            Find<Control>(giris, "radTextBox1").Text = email;
            Find<Control>(giris, "radTextBox2").Text = password;
            Click(Find<Control>(giris, "radButton2"));
            return Form<OBSARIO2>();
        }

        /// <summary>Fills the sign-up window of a new start (with fresh databases when asked) for a new company.</summary>
        public static obsario_kayit Registration(string firm, string mail, bool fresh = false)
        {
            OBSARIO tray = Start(fresh);
            ((ContextMenuStrip)Field(tray, "context2")).Items[1].PerformClick();
            obsario_kayit kayit = Form<obsario_kayit>();
            ((Telerik.WinControls.UI.RadDropDownList)Find<Control>(kayit, "radDropDownList1")).SelectedValue = "TR";
            foreach (string n in new[] { "ntelefon", "nfax", "nadres", "nyetkili" })
                Find<Control>(kayit, n).Text = "Test " + n;
            Find<Control>(kayit, "nad").Text = firm;
            Find<Control>(kayit, "nmail").Text = mail;
            Find<Control>(kayit, "nyetmail").Text = mail;
            Find<Control>(kayit, "nsifre").Text = "secret123";
            Find<Control>(kayit, "rad5").Text = "secret123";
            ((Telerik.WinControls.UI.RadRadioButton)Find<Control>(kayit, "radRadioButton2")).IsChecked = true;
            return kayit;
        }

        /// <summary>Registers a new company (password secret123) and returns its e-mail.</summary>
        public static string Register(string firm, bool fresh = false)
        {
            string mail = "r" + DateTime.Now.Ticks + "@test.example";
            obsario_kayit kayit = Registration(firm, mail, fresh);
            Answer(() => Click(Find<Control>(kayit, "radButton1")));
            return mail;
        }

        /// <summary>Closes every window of the program and starts it afresh, as its Main does.</summary>
        public static OBSARIO Start(bool freshDatabases)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f is OBSARIO2) ((OBSARIO2)f).gizle = false;
                f.Dispose();
            }
            if (freshDatabases)
            {
                File.Delete(Path.Combine(Application.StartupPath, "obsario.db3"));
                File.Delete(Path.Combine(Application.StartupPath, "obsario_user.db3"));
            }
            OBSARIO tray = new OBSARIO();
            tray.Show();
            return tray;
        }
    }
}
