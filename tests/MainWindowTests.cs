/*
 * Drives the signed-in main window through four xUnit facts: the contact list and its table, the
 * request counter and banner, the tile menus, the threads of banner dialogs, sign-out from the
 * tray, and a failing session check. Each fact signs in with the same demo account, then finds
 * controls by name, so renaming a control in the forms breaks these tests. Conditions that settle
 * only after background work are passed as lambdas to Ui.Pump instead of being asserted at once.
 * Forms that may belong to another thread are touched through Ui.On or Invoke.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using valdevo;
using Xunit;

namespace tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowShowsContactsRequestsAndBannerAndEveryTileIsReachable()
        {
            OBSARIO2 main = Ui.SignIn("demo@anadolu.example", "demo1234");
            Control list = Ui.Find<Control>(main, "radScrollablePanel1");
            // Find with true searches all nested children, so contacts 102 and 104 count wherever
            // they sit inside the scrollable list.
            Assert.True(Ui.Pump(() => list.Controls.Find("102", true).Length > 0 && list.Controls.Find("104", true).Length > 0));
            Assert.True(Ui.Pump(() =>
            {
                // The list must agree with the contlist table: the query must succeed (Hata false)
                // and return exactly two rows, one per contact checked above.
                using (dbdendtyeat db = new dbdendtyeat("SELECT id FROM contlist", true))
                    return !db.Hata && db.Dt.Rows.Count == 2;
            }));
            Control requests = Ui.Find<Control>(main, "yeniirtibat");
            // The request label starts with the count and a space, so "1 " means one request; a
            // count of 10 would not match, since its second character is 0.
            Assert.StartsWith("1 ", requests.Text);
            // The request label must end at or before the left edge of the company search box, so
            // the two never overlap.
            Assert.True(requests.Right <= Ui.Find<Control>(main, "searchcompany").Left);
            Assert.True(Ui.Find<Control>(main, "sistemust").Visible);
            NAVLUN prices = null;
            // The NAVLUN form opened from the sistemust banner is kept in prices so it can be
            // closed next; the assertion expects Ui.Modal to return false for status while it
            // opens.
            Assert.False(Ui.Modal<status>(() => prices = Ui.Tile<NAVLUN>(main, "sistemust"), s => { }));
            Ui.On(prices, prices.Close);
            // The check passes only once radLabel7 reads Online after the banner dialog is closed.
            Assert.True(Ui.Pump(() => Ui.Find<Control>(main, "radLabel7").Text == "Online"));

            // The list is emptied so that the check below proves it gets rebuilt with no user
            // action; 8000 is the limit given to Pump.
            list.Controls.Clear();
            Assert.True(Ui.Pump(() => list.Controls.Find("102", true).Length > 0, 8000));

            // After radLabel2 is clicked, panelmain must be visible before its toggle buttons are
            // used.
            Ui.Click(Ui.Find<Control>(main, "radLabel2"));
            Control tiles = Ui.Find<Control>(main, "panelmain");
            Assert.True(tiles.Visible);
            Ui.Click(Ui.Find<Control>(tiles, "radToggleButton2"));
            // After radToggleButton2, all three sub-buttons must be visible.
            Control[] subs = { Ui.Find<Control>(main, "radButton2"), Ui.Find<Control>(main, "radButton3"), Ui.Find<Control>(main, "radButton4") };
            Assert.All(subs, b => Assert.True(b.Visible));
            // Children of panelmain have bounds relative to it, so they are shifted by its Left
            // and Top; a child at (10, 20) in a panel at (200, 100) is compared at (210, 120).
            // panelmain itself is left out and only its children are compared.
            var shown = main.Controls.Cast<Control>().Where(c => c != tiles).Select(c => new { c, r = c.Bounds })
                .Concat(tiles.Controls.Cast<Control>().Select(c => new { c, r = new Rectangle(c.Left + tiles.Left, c.Top + tiles.Top, c.Width, c.Height) }));
            // Every other visible control must stay clear of each sub-button; the sub-buttons are
            // not compared with each other, and the failure message names the overlapping pair.
            foreach (var o in shown)
                foreach (Control b in subs)
                    if (o.c.Visible && !subs.Contains(o.c))
                        Assert.False(o.r.IntersectsWith(b.Bounds), o.c.Name + " covers " + b.Name);
            // Tile radToggleButton12 must open a converter; Close goes through Invoke so it runs
            // on the thread that owns conv.
            Ui.Click(Ui.Find<Control>(tiles, "radToggleButton12"));
            converter conv = Ui.Form<converter>();
            Assert.NotNull(conv);
            conv.Invoke((MethodInvoker)conv.Close);
        }

        [Fact]
        public void DialogsFromTheBannersRunOnStaThreads()
        {
            OBSARIO2 main = Ui.SignIn("demo@anadolu.example", "demo1234");
            // Each entry opens one banner dialog: NAVLUN from sistemust, then converter from
            // sistemmsg.
            foreach (Func<Form> open in new Func<Form>[] { () => Ui.Tile<NAVLUN>(main, "sistemust"), () => Ui.Tile<converter>(main, "sistemmsg") })
            {
                Form f = open();
                ApartmentState state = ApartmentState.Unknown;
                // The apartment state is read on the form's own thread; COM-based features such as
                // the clipboard and drag and drop need STA there.
                Ui.On(f, () => { state = Thread.CurrentThread.GetApartmentState(); f.Close(); });
                // state starts as Unknown, so if the lambda never ran the check fails as well.
                Assert.True(ApartmentState.STA == state, f.Name + " runs on " + state);
                // Each dialog must be gone before the next one is opened.
                Assert.True(Ui.Pump(() => !f.Visible));
            }
        }

        [Fact]
        public void SignOutFromTheTrayClosesTheWindowsAndOpensSignIn()
        {
            Ui.SignIn("demo@anadolu.example", "demo1234");
            // Single fails unless exactly one tray form is open; its private context1 menu holds
            // the signout item clicked next.
            OBSARIO tray = Application.OpenForms.OfType<OBSARIO>().Single();
            ((ContextMenuStrip)Ui.Field(tray, "context1")).Items["signout"].PerformClick();
            // Signing out must bring back the sign-in form and close every main window.
            Assert.NotNull(Ui.Form<obsario_giris>());
            Assert.True(Ui.Pump(() => !Application.OpenForms.OfType<OBSARIO2>().Any()));
            // After sign-out the tray icon's menu must have changed to contextMenuStrip2.
            Assert.Equal("contextMenuStrip2", tray.notifyIcon1.ContextMenuStrip.Name);
        }

        [Fact]
        public void SessionCheckThatFailsSignsOut()
        {
            OBSARIO2 main = Ui.SignIn("demo@anadolu.example", "demo1234");
            // A password the stored session no longer matches makes the next session check fail.
            globalvariable.Sifre = "stale";
            // timer3_Tick_1 is private, so it is called by reflection with a null sender instead
            // of waiting for the timer to fire.
            main.GetType().GetMethod("timer3_Tick_1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(main, new object[] { null, EventArgs.Empty });
            Assert.True(Ui.Pump(() => !Application.OpenForms.OfType<OBSARIO2>().Any()));
            Assert.NotNull(Ui.Form<obsario_giris>());
            // The failed check must also leave basarili at 0 in settings row 1.
            using (dbdendtyeat db = new dbdendtyeat("SELECT basarili FROM ayarlar WHERE ayarID=1", true))
                Assert.Equal("0", db.Dt.Rows[0][0].ToString());
        }
    }
}
