/*
 * These tests drive company registration and sign-in through the `Ui` helpers, with the windows
 * and message loop running on the test thread. Each test reaches its windows through
 * `Ui.Registration`, `Ui.SignIn` or `Ui.Start`, which dispose every open form and show a new tray
 * window first. Message-box texts are captured with `Ui.Answer`. Results are read from the main
 * window's controls and from the static `globalvariable` and `user` values. The last test changes
 * the stored `acilis` setting and writes it back to 0 at its end.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using valdevo;
using Xunit;

namespace tests
{
    public class SignInTests
    {
        [Fact]
        public void RegisteredCompanySignsInAndSeesItsMainWindow()
        {
            // Appending the current ticks makes the address new on each run, so the portal does
            // not refuse it as already registered, which is the case the third test checks.
            string mail = "u" + DateTime.Now.Ticks + "@test.example";
            obsario_kayit kayit = Ui.Registration("Test nad", mail);
            // `Answer` returns the text of the first message box the click shows and closes that
            // box.
            Assert.Equal("Your registration was sent", Ui.Answer(() => Ui.Click(Ui.Find<Control>(kayit, "radButton1"))));

            OBSARIO2 main = Ui.SignIn(mail, "secret123");
            Assert.NotNull(main);
            // The company name is shown after the new member id in brackets, for example " [57]
            // Test nad" when `Uyeid` is "57".
            Assert.Equal(" [" + globalvariable.Uyeid + "] Test nad", Ui.Find<Control>(main, "firmaadi").Text);
            Assert.Equal("2", user.Uyetip);
            Assert.Equal("Inbox(0)", Ui.Find<Control>(main, "radToggleButton1").Text);
        }

        [Fact]
        public void RegistrationWithAnEmptyFieldIsNotSent()
        {
            obsario_kayit kayit = Ui.Registration("Test nad", "e" + DateTime.Now.Ticks + "@test.example");
            Ui.Find<Control>(kayit, "nad").Text = "";
            // This waits only 2000 ms. Null means no message box appeared in that time, so the
            // empty field stopped the request before anything was sent.
            Assert.Null(Ui.Answer(() => Ui.Click(Ui.Find<Control>(kayit, "radButton1")), 2000));
            Assert.True(kayit.Visible);
            // The form stays open and `radLabel20` is made visible instead of a box being shown.
            Assert.True(Ui.Find<Control>(kayit, "radLabel20").Visible);
        }

        [Fact]
        public void AnEmailAlreadyRegisteredIsRefusedNotShownAsSent()
        {
            obsario_kayit kayit = Ui.Registration("Test nad", "demo@anadolu.example");
            Assert.Equal("The portal refused the request (error 5).", Ui.Answer(() => Ui.Click(Ui.Find<Control>(kayit, "radButton1"))));
            Assert.True(kayit.Visible);
        }

        [Fact]
        public void WrongPasswordShowsThePortalsMessageAndStays()
        {
            Ui.Start(false);
            obsario_giris giris = Ui.Form<obsario_giris>();
            Ui.Find<Control>(giris, "radTextBox1").Text = "demo@anadolu.example";
            Ui.Find<Control>(giris, "radTextBox2").Text = "wrong";
            // The sign-in runs on a pool thread; the form comes back on its own thread.
            Thread own = Thread.CurrentThread, shown = null;
            Control panel = Ui.Find<Control>(giris, "radPanel1");
            // This records which thread raises `VisibleChanged` when the panel reappears after the
            // failed sign-in.
            panel.VisibleChanged += (s, e) => shown = Thread.CurrentThread;
            Assert.NotNull(Ui.Answer(() => Ui.Click(Ui.Find<Control>(giris, "radButton2"))));
            // `Pump` keeps processing messages for up to 15 s and returns true once the panel is
            // visible again.
            Assert.True(Ui.Pump(() => panel.Visible));
            // The panel must have been shown on the test thread that owns the form, not on the
            // pool thread that ran the sign-in.
            Assert.Same(own, shown);
            // After a refused sign-in, no main window exists.
            Assert.Empty(Application.OpenForms.OfType<OBSARIO2>());
        }

        [Fact]
        public void SignMeInAutomaticallySignsInAtTheNextStart()
        {
            Ui.Start(false);
            obsario_giris giris = Ui.Form<obsario_giris>();
            Ui.Find<Control>(giris, "radTextBox1").Text = "hans@rhein.example";
            Ui.Find<Control>(giris, "radTextBox2").Text = "rhein1234";
            ((RadCheckBox)Ui.Find<Control>(giris, "radCheckBox1")).Checked = true;
            Ui.Click(Ui.Find<Control>(giris, "radButton2"));
            Assert.NotNull(Ui.Form<OBSARIO2>());

            // This second start disposes the main window and builds a new tray window. Only the
            // stored "sign me in" choice can open the main window again, because no credentials
            // are entered.
            Ui.Start(false);
            Assert.NotNull(Ui.Form<OBSARIO2>());
            Assert.Equal("102", user.Uyeid);
            // This writes `acilis` back to 0 in row 1 after the check, so later starts in this run
            // are not signed in automatically.
            new dbyeveriyaz("UPDATE ayarlar SET acilis=0 WHERE ayarID=1").Dispose();
        }
    }
}
