/*
 * Drives the company search, contact requests, the status editor and the contact menu through the
 * real forms, then checks grid cells, message texts and the state seen after a fresh sign-in.
 * Three helpers carry the shared flow. Search reuses an open search window or opens one from the
 * main window. Requests has one new company ask another and returns the second company's request
 * grid. Command raises a grid's cell click on row 0 by reflection. Company names end in
 * DateTime.Now.Ticks, so each run searches for and registers names of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using valdevo;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace tests
{
    public class ContactTests
    {
        [Fact]
        public void SearchListsCompaniesAndAddSendsARequestUnlessAlreadyAContact()
        {
            // The ticks suffix makes the name unique, so the search below must return exactly one
            // row.
            string firm = "Hedef " + DateTime.Now.Ticks, mail = Ui.Register(firm);
            OBSARIO2 main = Ui.SignIn("demo@anadolu.example", "demo1234");
            RadGridView gv = Search(main, firm);
            Assert.Equal(1, gv.Rows.Count);
            Assert.Equal(firm, gv.Rows[0].Cells["ad"].Value);
            Assert.Equal("Türkiye", gv.Rows[0].Cells["ulke"].Value);
            // Adding is a two-message exchange: first the confirmation question, then the outcome.
            Assert.Equal(new[] { "Add this company to your contact list?", "Your request was sent" }, Ui.Reply(() => Command(gv, "ekle"), 2));

            // Search reuses the open search window, so gv is the same grid and now holds this
            // search's rows.
            Search(main, "Rhein");
            // Waits until the demo member's contact list is known to hold "102", so the add below
            // is refused as a duplicate.
            Ui.Pump(() => globalvariable.irtibatlistesindevarmi("102"));
            // A company already in the list gets only one message and no confirmation.
            Assert.Equal(new[] { "This company is already in your contact list" }, Ui.Reply(() => Command(gv, "ekle"), 1));

            // Signing in as the searched company shows the pending request on its counter.
            Assert.Equal("1 new", Ui.Find<Control>(Ui.SignIn(mail, "secret123"), "yeniirtibat").Text);
        }

        [Fact]
        public void SearchFindingNothingEmptiesTheList()
        {
            OBSARIO2 main = Ui.SignIn("demo@anadolu.example", "demo1234");
            Assert.Equal(1, Search(main, "Rhein").Rows.Count);
            RadGridView gv = null;
            // Ui.Answer giving null means no message text came up within the 1000 wait; gv is
            // assigned inside the lambda so the emptied grid can be checked afterwards.
            Assert.Null(Ui.Answer(() => gv = Search(main, "nobody " + DateTime.Now.Ticks), 1000));
            Assert.Equal(0, gv.Rows.Count);
        }

        [Fact]
        public void AcceptingARequestMakesBothContacts()
        {
            // A will ask and B will accept; the tick suffixes keep both names fresh.
            string a = "Asker " + DateTime.Now.Ticks, mailA = Ui.Register(a), mailB = Ui.Register("Asked " + DateTime.Now.Ticks);
            RadGridView gv = Requests(mailA, mailB);
            // Requests leaves B signed in, so globalvariable.Uyeid is B's id, while the row's id
            // cell is A's.
            string idA = gv.Rows[0].Cells["id"].Value.ToString(), idB = globalvariable.Uyeid;
            Assert.Equal(a, gv.Rows[0].Cells["ad"].Value);
            Assert.Equal(new[] { "Add this company to your contact list?", "Your request was sent" }, Ui.Reply(() => Command(gv, "kabul"), 2));
            // An accepted request leaves the request grid at once.
            Assert.Equal(0, gv.Rows.Count);
            OBSARIO2 main = Ui.Form<OBSARIO2>();
            // Contacts show in the main window as controls named by member id, so one control
            // named idA means A joined B's list.
            Assert.True(Ui.Pump(() => main.Controls.Find(idA, true).Length == 1));

            // Acceptance must work both ways: A's window must now hold a control named by B's id.
            main = Ui.SignIn(mailA, "secret123");
            Assert.True(Ui.Pump(() => main.Controls.Find(idB, true).Length == 1));
        }

        [Fact]
        public void AcceptingARequestThatIsGoneAddsNoNewRequest()
        {
            string mailA = Ui.Register("Asker " + DateTime.Now.Ticks), mailB = Ui.Register("Asked " + DateTime.Now.Ticks);
            RadGridView first = Requests(mailA, mailB);
            // A second request window is opened while the first is still open, so stale keeps
            // listing the request after first has accepted it.
            Ui.Click(Ui.Find<Control>(Ui.Form<OBSARIO2>(), "yeniirtibat"));
            RadGridView stale = Ui.Find<RadGridView>(Ui.Form<addtoconlist>(), "radGridView1");
            Ui.Reply(() => Command(first, "kabul"), 2);
            // Accepting the already accepted request still reports success and clears the row.
            Assert.Equal(new[] { "Add this company to your contact list?", "Your request was sent" }, Ui.Reply(() => Command(stale, "kabul"), 2));
            Assert.Equal(0, stale.Rows.Count);
            // B is still signed in here, so this is B's id.
            string idB = globalvariable.Uyeid;

            OBSARIO2 main = Ui.SignIn(mailA, "secret123");
            // The stale accept must not leave a new request for A, and B stays a single contact.
            Assert.Equal("0 new", Ui.Find<Control>(main, "yeniirtibat").Text);
            Assert.True(Ui.Pump(() => main.Controls.Find(idB, true).Length == 1));
        }

        [Fact]
        public void SavedStatusShowsInTheMainWindowAndAtTheNextSignIn()
        {
            string mail = Ui.Register("Status " + DateTime.Now.Ticks), text = "Trucks free " + DateTime.Now.Ticks;
            OBSARIO2 main = Ui.SignIn(mail, "secret123");
            // The program opens it with ShowDialog (tray menu, the header's "[edit]"), which would block the test.
            status st = new status();
            st.Show();
            // A freshly registered company starts with an empty status.
            Assert.Equal("", Ui.Find<Control>(st, "radTextBox1").Text);
            Ui.Find<Control>(st, "radTextBox1").Text = text;
            Ui.Click(Ui.Find<Control>(st, "radButton1"));
            // Saving closes the editor and updates both user.Status and the main window's header
            // in place.
            Assert.True(st.IsDisposed);
            Assert.Equal(text, user.Status);
            Assert.Equal(text, Ui.Find<Control>(main, "cmnt").Text);

            main = Ui.SignIn(mail, "secret123");
            // After a new sign-in the header shows the saved text with an " [Edit]" suffix, which
            // the in-place update does not add.
            Assert.Equal(text + " [Edit]", Ui.Find<Control>(main, "cmnt").Text);
            st = new status();
            st.Show();
            // The editor loads the saved status into its text box.
            Assert.Equal(text, Ui.Find<Control>(st, "radTextBox1").Text);
        }

        [Fact]
        public void SendMessageInTheContactMenuOpensAMessageToThatContact()
        {
            OBSARIO2 main = Ui.SignIn("demo@anadolu.example", "demo1234");
            Control rhein = null;
            // Contact controls appear only after loading, so this polls until the control named
            // "102" exists.
            Ui.Pump(() => (rhein = main.Controls.Find("102", true).FirstOrDefault()) != null);
            Ui.Click(rhein);
            mesajgonder m = null;
            // The menu opens the message window with ShowDialog: close it once it shows.
            Timer t = new Timer { Interval = 100 };
            // The timer runs on the UI thread while ShowDialog's loop pumps inside PerformClick,
            // so it can find the modal window; BeginInvoke defers Close until the tick handler has
            // returned.
            t.Tick += (s, e) =>
            {
                m = Application.OpenForms.OfType<mesajgonder>().FirstOrDefault();
                if (m != null) { t.Stop(); m.BeginInvoke((MethodInvoker)m.Close); }
            };
            t.Start();
            ToolStripItem item = rhein.ContextMenuStrip.Items[0];
            Assert.Equal("Send message", item.Text);
            // Returns only after the dialog closes; m still holds the closed window for the field
            // checks.
            item.PerformClick();
            t.Dispose();
            Assert.Equal(102, m.alanid);
            Assert.Equal("Rhein Spedition", m.alanad);
        }

        /// <summary>Searches from the contact panel's "search company" label.</summary>
        static RadGridView Search(OBSARIO2 main, string text)
        {
            // Reusing an open window means repeated searches in one test share one grid.
            firma_arama fa = Application.OpenForms.OfType<firma_arama>().FirstOrDefault();
            if (fa == null)
            {
                Ui.Click(Ui.Find<Control>(main, "searchcompany"));
                fa = Ui.Form<firma_arama>();
            }
            Ui.Find<Control>(fa, "radTextBox1").Text = text;
            Ui.Click(Ui.Find<Control>(fa, "radButton1"));
            return Ui.Find<RadGridView>(fa, "radGridView1");
        }

        /// <summary>A asks B by company search, then B signs in and opens its requests.</summary>
        static RadGridView Requests(string mailA, string mailB)
        {
            // B signs in first only to read its company name, which A then searches for.
            OBSARIO2 main = Ui.SignIn(mailB, "secret123");
            string b = user.Uyefirma;
            main = Ui.SignIn(mailA, "secret123");
            // A adds B from the search result, answering both messages.
            Ui.Reply(() => Command(Search(main, b), "ekle"), 2);
            main = Ui.SignIn(mailB, "secret123");
            // Clicking B's new-requests counter opens the request window whose grid is returned.
            Ui.Click(Ui.Find<Control>(main, "yeniirtibat"));
            return Ui.Find<RadGridView>(Ui.Form<addtoconlist>(), "radGridView1");
        }

        /// <summary>Clicks the command cell of the first row.</summary>
        static void Command(RadGridView gv, string column)
        {
            // OnCellClick is not public, so it is looked up on DataGridView and invoked on gv with
            // the named column's index on row 0, as a click on that cell would raise it.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(gv, new object[] { new DataGridViewCellEventArgs(((DataGridView)gv).Columns[column].Index, 0) });
        }

    }
}
