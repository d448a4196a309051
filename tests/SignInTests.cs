using System;
using System.Linq;
using System.Windows.Forms;
using valdevo;
using Xunit;

namespace tests
{
    public class SignInTests
    {
        [Fact]
        public void RegisteredCompanySignsInAndSeesItsMainWindow()
        {
            OBSARIO tray = Ui.Start(false);
            ((ContextMenuStrip)Ui.Field(tray, "context2")).Items[1].PerformClick();
            obsario_kayit kayit = Ui.Form<obsario_kayit>();
            string mail = "u" + DateTime.Now.Ticks + "@test.example";
            ((Telerik.WinControls.UI.RadDropDownList)Ui.Find<Control>(kayit, "radDropDownList1")).SelectedValue = "TR";
            foreach (string n in new[] { "nad", "ntelefon", "nfax", "nadres", "nyetkili" })
                Ui.Find<Control>(kayit, n).Text = "Test " + n;
            Ui.Find<Control>(kayit, "nmail").Text = mail;
            Ui.Find<Control>(kayit, "nyetmail").Text = mail;
            Ui.Find<Control>(kayit, "nsifre").Text = "secret123";
            Ui.Find<Control>(kayit, "rad5").Text = "secret123";
            ((Telerik.WinControls.UI.RadRadioButton)Ui.Find<Control>(kayit, "radRadioButton2")).IsChecked = true;
            Assert.Equal("Your registration was sent", Ui.Answer(() => Ui.Click(Ui.Find<Control>(kayit, "radButton1"))));

            OBSARIO2 main = Ui.SignIn(mail, "secret123");
            Assert.NotNull(main);
            Assert.Equal(" [" + globalvariable.Uyeid + "] Test nad", Ui.Find<Control>(main, "firmaadi").Text);
            Assert.Equal("2", user.Uyetip);
            Assert.Equal("Inbox(0)", Ui.Find<Control>(main, "radToggleButton1").Text);
        }
    }
}
