using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using valdevo;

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
            c.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>Waits for a message box, returns its text and closes it.</summary>
        public static string MessageBoxText(int ms = 15000)
        {
            Form box = null;
            Pump(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm")) != null, ms);
            if (box == null) return null;
            string text = (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(box);
            box.Invoke((MethodInvoker)box.Close);
            return text;
        }

        /// <summary>Closes every window of the program and starts it afresh, as its Main does.</summary>
        public static OBSARIO Start(bool freshDatabases)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f is OBSARIO2) ((OBSARIO2)f).zz = false;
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
