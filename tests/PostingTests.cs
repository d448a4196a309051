/*
 * Posts each kind of listing (load, warehouse, vessel, vehicle) through its form and checks the
 * result twice: in the text of the confirmation window and in the portal's XML list page, read
 * back with xmloku. Unique gives each run a fresh weight, tonnage or port, so the listed row can
 * be told apart from earlier ones. Forms come from the tray menu, from a tile on the main window
 * (modal on a pool thread, so changes go through Ui.On and ConfirmedFromTile), or from a direct
 * Show. A theory checks the name and e-mail checks on all four forms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using valdevo;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace tests
{
    public class PostingTests
    {
        static string Unique()
        {
            // Ticks are 100 ns, so dividing by 10000 gives milliseconds; the last eight digits
            // change every millisecond and repeat about every 27.8 hours. For example
            // 638500000001234567 ticks gives 63850000000123 ms, and then "123".
            return (DateTime.Now.Ticks / 10000 % 100000000).ToString();
        }

        /// <summary>Runs act; while a confirmation window (bildir_*_ekrani, which the program shows modally)
        /// is open, clicks the named buttons on it, one a tick. Returns what its panel showed (null: none opened).</summary>
        static List<string> Confirming(Action act, params string[] buttons)
        {
            // shown stays null until a confirmation window is first seen, which is how callers
            // tell that none opened.
            List<string> shown = null;
            // next indexes buttons; once it reaches buttons.Length, each tick returns at once.
            int next = 0;
            // A Windows Forms timer ticks on this thread's message loop, so it fires only while
            // act is blocked in a modal loop such as the confirmation window or a message box.
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // A confirmation window is found by a name ending in _ekrani, and only a visible
                // one counts.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Name.EndsWith("_ekrani") && x.Visible);
                if (f == null || next == buttons.Length) return;
                // The panel texts are read once, from the first window, before any button is
                // clicked.
                if (shown == null) shown = Ui.Find<Control>(f, "radPanel1").Controls.Cast<Control>().Select(c => c.Text).ToList();
                // Stopping the timer during the click keeps a click that enters another modal loop
                // from running this handler again part way through.
                t.Stop();
                Ui.Click(Ui.Find<Control>(f, buttons[next++]));
                t.Start();
            };
            t.Start();
            // act normally returns only after the modal windows it opens have closed, while the
            // ticks do the clicking.
            act();
            // Disposing stops the timer, so it cannot click on windows opened by later code.
            t.Dispose();
            return shown;
        }

        /// <summary>The row of the portal's list page (as the list forms read it) whose column holds value.</summary>
        static DataRow Listed(string page, string country, string column, string value)
        {
            // The list page is read with the country and a fixed TR language, as in the query
            // string built here.
            using (xmloku x = new xmloku("http://www.obsario.example/xmlserv/" + page + ".asp?country=" + country + "&lang=TR", true))
            {
                // Values are compared as text, so the column must hold exactly the given string;
                // FirstOrDefault gives null when no row matches.
                return x.Ds.Tables[0].Rows.Cast<DataRow>().FirstOrDefault(r => r[column].ToString() == value);
            }
        }

        /// <summary>The load form from the tray's menu (shown on this thread) or from its tile (modal on a pool thread).</summary>
        static bildir_yuk OpenLoadForm(int location, bool fromTile = false)
        {
            OBSARIO2 main = Ui.SignIn("demo@anadolu.example", "demo1234");
            bildir_yuk f;
            if (fromTile)
            {
                // radToggleButton2 is the tile and radButton2 its sub-button for this form.
                f = Ui.Tile<bildir_yuk>(main, "radToggleButton2", "radButton2");
            }
            else
            {
                ((ToolStripMenuItem)Ui.Field(Ui.Form<OBSARIO>(), "yuk")).PerformClick();
                // The menu item opens the form on this thread, so it is already among the open
                // forms.
                f = Ui.Form<bildir_yuk>();
            }
            // The dropdowns are set only after the form's acildimi field reads true.
            Ui.Pump(() => (bool)Ui.Field(f, "acildimi"));
            // Ui.On is used since a form opened from a tile belongs to a pool thread; location
            // goes to radDropDownList1 and TR to radDropDownList3.
            Ui.On(f, () =>
            {
                Ui.Find<RadDropDownList>(f, "radDropDownList1").SelectedValue = location;
                Ui.Find<RadDropDownList>(f, "radDropDownList3").SelectedValue = "TR";
            });
            return f;
        }

        /// <summary>Clicks send on a form opened from a tile and Confirm in the confirmation window that it opens;
        /// returns what that window showed, once the message box that ends the job is answered.</summary>
        static List<string> ConfirmedFromTile(Form f, string send)
        {
            // The send click and the confirmation below both run on the thread that owns the tile
            // form.
            Ui.On(f, () => Ui.Click(Ui.Find<Control>(f, send)), 0);
            Form onay = null;
            // The confirmation window is found by the same rule as in Confirming: a visible form
            // whose name ends in _ekrani.
            Ui.Pump(() => (onay = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Name.EndsWith("_ekrani") && x.Visible)) != null);
            List<string> shown = null;
            // The success text comes in a message box after radButton1 on the confirmation window
            // is clicked.
            Assert.Equal("Your listing was sent", Ui.Answer(() => Ui.On(onay, () =>
            {
                // The panel texts are read on onay's own thread before the click closes it.
                shown = Ui.Find<Control>(onay, "radPanel1").Controls.Cast<Control>().Select(c => c.Text).ToList();
                Ui.Click(Ui.Find<Control>(onay, "radButton1"));
            }, 0)));
            // When the job ends, both forms must be disposed and the single main window must be
            // enabled again.
            Assert.True(Ui.Pump(() => f.IsDisposed && onay.IsDisposed && Application.OpenForms.OfType<OBSARIO2>().Single().Enabled));
            return shown;
        }

        /// <summary>The program opens these forms with ShowDialog on a pool thread (OBSARIO2.altformac): shown here.</summary>
        static T Open<T>() where T : Form, new()
        {
            Ui.SignIn("demo@anadolu.example", "demo1234");
            // The new() constraint lets the form be made here, and Show keeps the test thread free
            // where ShowDialog would block it.
            T f = new T();
            f.Show();
            // A visible radButton1 is taken as the sign that the form is ready.
            Ui.Pump(() => Ui.Find<Control>(f, "radButton1").Visible);
            return f;
        }

        [Fact]
        public void QuickLoadIsConfirmedPostedAndListed()
        {
            bildir_yuk f = OpenLoadForm(2);
            // The unique weight is the key by which the listed row is found later.
            string weight = Unique();
            Ui.Find<Control>(f, "maltonaj2").Text = weight;
            Ui.Find<Control>(f, "malhacim2").Text = "30";
            Ui.Find<Control>(f, "yyetkili2").Text = "Test Person";
            List<string> shown = null;
            // The send click runs inside Confirming, which clicks radButton1 on the confirmation
            // window; the outer assertion expects the success text.
            Assert.Equal("Your listing was sent", Ui.Answer(() => shown = Confirming(() => Ui.Click(Ui.Find<Control>(f, "radButton1")), "radButton1")));
            Assert.Contains("Full or part load", shown);
            // The confirmation shows the weight followed by kg, so 1234 appears as "1234 kg".
            Assert.Contains(weight + " kg", shown);
            Assert.True(f.IsDisposed);
            // The row is looked up on frtscr by the unique weight; its "to" column must be the TR
            // set by OpenLoadForm.
            DataRow row = Listed("frtscr", "TR", "weight", weight);
            Assert.Equal("TR", row["to"]);
            Assert.Equal("30", row["volume"]);
        }

        [Fact]
        public void AdvancedLoadFromItsTilePostsItsPanels()
        {
            // Location 1 and the tile path; from here on every change goes through Ui.On.
            bildir_yuk f = OpenLoadForm(1, true);
            string weight = Unique();
            Ui.On(f, () =>
            {
                Ui.Find<RadDropDownList>(f, "radDropDownList4").SelectedValue = "DE";
                // The fields below are on radPageViewPage2, so that page is selected first.
                Ui.Find<RadPageView>(f, "radPageView1").SelectedPage = Ui.Find<RadPageViewPage>(f, "radPageViewPage2");
                Ui.Find<Control>(f, "maltonaj").Text = weight;
                Ui.Find<Control>(f, "malhacim").Text = "50";
                // yuklemebicim 3 shows as Part load in the confirmation and as Parsiyel yük in the
                // listing.
                Ui.Find<RadDropDownList>(f, "yuklemebicim").SelectedValue = "3";
                Ui.Find<Control>(f, "yyetkili").Text = "Test Person";
            });
            // radButton2 sends on this page, unlike radButton1 on the quick page.
            List<string> shown = ConfirmedFromTile(f, "radButton2");
            Assert.Contains("Part load", shown);
            Assert.Contains("Test Person", shown);
            DataRow row = Listed("frtscr", "TR", "weight", weight);
            // The destination DE is listed with the city Hamburg, and the type in Turkish although
            // the confirmation was in English.
            Assert.Equal("DE", row["to"]);
            Assert.Equal("Hamburg", row["tocity"]);
            Assert.Equal("Parsiyel yük", row["tip"]);
            Assert.Equal("50", row["volume"]);
        }

        [Fact]
        public void WarehouseRequestFromItsTileIsConfirmedPostedAndListed()
        {
            // Tile radToggleButton4 with sub-button radButton3, then the same acildimi wait as in
            // OpenLoadForm.
            bildir_depo f = Ui.Tile<bildir_depo>(Ui.SignIn("demo@anadolu.example", "demo1234"), "radToggleButton4", "radButton3");
            Ui.Pump(() => (bool)Ui.Field(f, "acildimi"));
            string tonnage = Unique();
            Ui.On(f, () =>
            {
                Ui.Find<RadDropDownList>(f, "radDropDownList1").SelectedValue = "TR";
                Ui.Find<Control>(f, "tonaj").Text = tonnage;
                Ui.Find<Control>(f, "hacim").Text = "60";
                Ui.Find<Control>(f, "gunsayisi").Text = "14";
                Ui.Find<Control>(f, "yetkili").Text = "Test Person";
                Ui.Find<RadDropDownList>(f, "ambalaj").SelectedValue = "2";
                Ui.Find<RadDropDownList>(f, "malcins").SelectedValue = "3";
                // warehouse_6 appears in the confirmation as "Cold storage," with its comma, and
                // the assertion matches that exact text.
                Ui.Find<RadCheckBox>(f, "warehouse_6").Checked = true;
            });
            Assert.Contains("Cold storage,", ConfirmedFromTile(f, "radButton1"));
            DataRow row = Listed("warescr", "TR", "tonaj", tonnage);
            Assert.Equal("14", row["days"]);
            Assert.Equal("2", row["packtype"]);
            // malcins 3 is listed as Kimyasallar.
            Assert.Equal("Kimyasallar", row["materialtype"]);
            Assert.Equal("60", row["hacim"]);
        }

        [Fact]
        public void OpenVesselFromItsTileIsConfirmedPostedAndListed()
        {
            // Tile radToggleButton5 with sub-button radButton3.
            bildir_gemi f = Ui.Tile<bildir_gemi>(Ui.SignIn("demo@anadolu.example", "demo1234"), "radToggleButton5", "radButton3");
            // The unique number goes into the port of registration, the column the listed row is
            // found by.
            string port = "Port " + Unique();
            Ui.On(f, () =>
            {
                Ui.Find<RadDropDownList>(f, "kalkisulke").SelectedValue = "TR";
                Ui.Find<RadDropDownList>(f, "bayrak").SelectedValue = "GB";
                Ui.Find<Control>(f, "portofreg").Text = port;
                Ui.Find<Control>(f, "liman").Text = "Alsancak";
                Ui.Find<Control>(f, "days").Text = "7";
                Ui.Find<Control>(f, "rota").Text = "Piraeus,Genoa";
                Ui.Find<Control>(f, "ulkeler").Text = "DE,GB";
                Ui.Find<Control>(f, "dwt").Text = "52000";
                Ui.Find<Control>(f, "yetkili").Text = "Test Person";
            });
            List<string> shown = ConfirmedFromTile(f, "radButton1");
            // The confirmation shows the port after İstanbul, as "İstanbul - Alsancak".
            Assert.Contains("İstanbul - Alsancak", shown);
            Assert.Contains("DWT: 52000", shown);
            // The row is looked up on vesscr by the unique port of registration.
            DataRow row = Listed("vesscr", "TR", "portofreg", port);
            Assert.Equal("7", row["days"]);
            Assert.Equal("DE,GB", row["ulkeler"]);
            Assert.Equal("GB", row["bayrak"]);
        }

        [Fact]
        public void VehicleIsPostedAndListed()
        {
            // This form is shown on the test thread, so its controls are set directly, without
            // Ui.On.
            bildir_arac f = Open<bildir_arac>();
            Ui.Find<RadDropDownList>(f, "ulke").SelectedValue = "TR";
            Ui.Find<RadDropDownList>(f, "hedefulke").SelectedValue = "DE";
            // aractip 2 is listed as Frigorifik kamyon.
            Ui.Find<RadDropDownList>(f, "aractip").SelectedValue = "2";
            Ui.Find<RadDropDownList>(f, "yuklemebicim").SelectedValue = "1";
            Ui.Find<Control>(f, "digerulkeler").Text = "BG,RO";
            string tonnage = Unique();
            Ui.Find<Control>(f, "tonaj").Text = tonnage;
            Ui.Find<Control>(f, "hacim").Text = "86";
            Ui.Find<Control>(f, "yetkili").Text = "Test Person";
            // No confirmation window is handled here: the click must lead straight to the success
            // message.
            Assert.Equal("Your listing was sent", Ui.Answer(() => Ui.Click(Ui.Find<Control>(f, "radButton1"))));
            Assert.True(f.IsDisposed);
            DataRow row = Listed("trkscr", "TR", "tonaj", tonnage);
            Assert.Equal("Frigorifik kamyon", row["aractip"]);
            Assert.Equal("DE", row["hedefulke"]);
            // Destination DE is listed with the city Hamburg, as for the advanced load.
            Assert.Equal("Hamburg", row["hedefsehir"]);
            Assert.Equal("BG,RO", row["digerulkeler"]);
        }

        /// <summary>
        /// Each row names the form, its name box, its e-mail box and the two warning labels; the
        /// load form uses the controls ending in 2.
        /// </summary>
        [Theory]
        [InlineData("bildir_yuk", "yyetkili2", "ymail2", "valyyetkili2", "valymail2")]
        [InlineData("bildir_depo", "yetkili", "mail", "valyetkili", "valmail")]
        [InlineData("bildir_gemi", "yetkili", "mail", "valyetkili", "valmail")]
        [InlineData("bildir_arac", "yetkili", "mail", "valyetkili", "valmail")]
        public void FormRefusesMissingNameOrEmailAndBadEmail(string form, string name, string mail, string nameWarning, string mailWarning)
        {
            // Only the load form comes through OpenLoadForm, at location 2; the other three are
            // shown directly.
            Form f = form == "bildir_yuk" ? OpenLoadForm(2) : form == "bildir_depo" ? Open<bildir_depo>() : form == "bildir_gemi" ? (Form)Open<bildir_gemi>() : Open<bildir_arac>();
            Ui.Pump(() => Ui.Find<Control>(f, "radButton1").Visible);
            // Sends counts as sent if Ui.Answer returns anything within 300 or a confirmation
            // window was seen; such a window gets radButton2 instead of radButton1.
            bool Sends(string n, string m)
            {
                Ui.Find<Control>(f, name).Text = n;
                Ui.Find<Control>(f, mail).Text = m;
                List<string> shown = null;
                return Ui.Answer(() => shown = Confirming(() => Ui.Click(Ui.Find<Control>(f, "radButton1")), "radButton2"), 300) != null || shown != null;
            }
            // A missing name shows only the name warning.
            Assert.False(Sends("", "someone@test.example"));
            Assert.True(Ui.Find<Control>(f, nameWarning).Visible);
            Assert.False(Ui.Find<Control>(f, mailWarning).Visible);
            // With the name filled in, its warning hides and the e-mail warning asks for an
            // address.
            Assert.False(Sends("Test Person", ""));
            Assert.False(Ui.Find<Control>(f, nameWarning).Visible);
            Assert.Equal("Enter your e-mail address", Ui.Find<Control>(f, mailWarning).Text);
            Assert.True(Ui.Find<Control>(f, mailWarning).Visible);
            // A text that is not an address gets a different message in the same label.
            Assert.False(Sends("Test Person", "not-an-address"));
            Assert.Equal("Invalid e-mail address", Ui.Find<Control>(f, mailWarning).Text);
            Assert.True(Ui.Find<Control>(f, mailWarning).Visible);
        }
    }
}
