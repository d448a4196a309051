/*
 * Drives the inbox window's messages, offers and notes pages, together with the message, offer and
 * note forms, and checks both the grids and the database tables behind them. Tests sign in as
 * freshly registered companies and send with mesajgonder or teklifver shown modelessly. They then
 * open gelengiden with Inbox and pick pages or tree nodes to load its grids. Row finds a row by
 * cell text. Cell makes that row current and raises the grid's non-public click handlers by
 * reflection. Count runs a scalar query through dbdendtyeat. Ui.Modal handles windows opened with
 * ShowDialog, and Ui.Reply and Ui.Answer handle message boxes.
 */
using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using valdevo;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace tests
{
    public class InboxTests
    {
        [Fact]
        public void MessageGoesThroughThePortalAndIntoTheSentBox()
        {
            string to = Ui.Register("Recipient " + DateTime.Now.Ticks, true);
            Ui.SignIn(to, "secret123");
            // The recipient's id is read while signed in as it, before signing in as the sender.
            string toId = globalvariable.Uyeid;
            OBSARIO2 main = Ui.SignIn(Ui.Register("Sender " + DateTime.Now.Ticks, true), "secret123");
            string konu = "Sent " + DateTime.Now.Ticks;
            Send(int.Parse(toId), "Recipient", konu, "Body of " + konu);
            // The unique subject picks out this send; its row must hold the recipient's id, name
            // and body in that order.
            using (dbdendtyeat db = new dbdendtyeat("SELECT alanid, alanad, icerik FROM gidenmesaj WHERE konu='" + konu + "'", true))
            {
                Assert.Equal(toId + "|Recipient|Body of " + konu, string.Join("|", db.Dt.Rows[0].ItemArray));
            }

            // This inbox is opened by the main window's button, so its checks run through Ui.On on
            // the window's own thread.
            gelengiden ge = Ui.Tile<gelengiden>(main, "radToggleButton1");
            Ui.On(ge, () =>
            {
                RadTreeView tree = Ui.Find<RadTreeView>(ge, "radTreeView1");
                // The second child of the tree's root lists sent messages.
                tree.SelectedNode = tree.Nodes[0].Nodes[1];
                RadGridView grid = Ui.Find<RadGridView>(ge, "radGridView1");
                Assert.Equal("Recipient", grid.Rows[Row(grid, "konu", konu)].Cells["alanad"].Value);
                ge.Close();
            });
            // The main window stays disabled while this inbox is open and must be enabled again
            // once it closes.
            Assert.True(Ui.Pump(() => main.Enabled));
        }

        [Fact]
        public void ArrivedMessageIsReadShownInDetailCountedBinnedAndDeleted()
        {
            string to = Ui.Register("Reader " + DateTime.Now.Ticks, true);
            Ui.SignIn(to, "secret123");
            string toId = globalvariable.Uyeid;
            string from = "Writer " + DateTime.Now.Ticks;
            Ui.SignIn(Ui.Register(from, true), "secret123");
            string konu = "Hello " + DateTime.Now.Ticks;
            Send(int.Parse(toId), "Reader", konu, "Text of " + konu);

            OBSARIO2 main = Ui.SignIn(to, "secret123");
            // Shown modelessly on the test thread, unlike the main window's opening, so checks can
            // run directly.
            gelengiden ge = Inbox();
            RadGridView grid = Ui.Find<RadGridView>(ge, "radGridView1");
            RadTreeView tree = Ui.Find<RadTreeView>(ge, "radTreeView1");
            int r = Row(grid, "konu", konu);
            Assert.Equal(from, grid.Rows[r].Cells["gonderenad"].Value);
            // The unread count shows in the tree node as "Inbox (1)" and on the main button as
            // "Inbox(1)", without the space.
            Assert.Equal("Inbox (1)", tree.Nodes[0].Nodes[0].Text);
            Assert.True(Ui.Pump(() => Ui.Find<Control>(main, "radToggleButton1").Text == "Inbox(1)"));

            // Clicking the row reads the message: its body fills the text box and both counters
            // drop to zero.
            Cell(grid, r, "OnCellClick");
            Assert.Equal("Text of " + konu, Ui.Find<Control>(ge, "radTextBox1").Text);
            Assert.Equal("Inbox", tree.Nodes[0].Nodes[0].Text);
            Assert.True(Ui.Pump(() => Ui.Find<Control>(main, "radToggleButton1").Text == "Inbox(0)"));

            string detail = null;
            // Double-clicking opens tmdetay modally; Ui.Modal must see it, and its callback copies
            // the detail text out.
            Assert.True(Ui.Modal<tmdetay>(() => Cell(grid, r, "OnCellDoubleClick"), t => detail = Ui.Find<Control>(t, "radTextBox1").Text));
            Assert.Contains("Company name : " + from, detail);
            Assert.Contains("Subject : " + konu + "\r\n\r\nText of " + konu, detail);

            // Deleting from the inbox answers one message and moves the row out of the inbox grid.
            Ui.Reply(() => ((ToolStripMenuItem)Ui.Field(ge, "toolStripMenuItem2")).PerformClick(), 1);
            Assert.Equal(-1, Row(grid, "konu", konu));
            // The fourth child node lists the binned message, which is selected and then deleted
            // for good.
            tree.SelectedNode = tree.Nodes[0].Nodes[3];
            Cell(grid, Row(grid, "konu", konu), "OnCellClick");
            ((ToolStripMenuItem)Ui.Field(ge, "toolStripMenuItem3")).PerformClick();
            Assert.Equal(-1, Row(grid, "konu", konu));
            // The second delete also removes the row from mesajlar.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM mesajlar WHERE konu='" + konu + "'"));
        }

        [Fact]
        public void IncomingOfferIsReadShownAnsweredToItsSenderAndRemoved()
        {
            string from = "Bidder " + DateTime.Now.Ticks;
            Ui.SignIn(Ui.Register(from, true), "secret123");
            string fromId = globalvariable.Uyeid;
            string detay = "Offer " + DateTime.Now.Ticks;
            // Sends an offer as the new member on vessel 232.
            SendOffer(detay, "900");
            gelengiden mine = Inbox();
            Ui.Find<RadPageView>(mine, "radPageView1").SelectedPage = (RadPageViewPage)Ui.Field(mine, "teklifpage");
            RadTreeView offers = Ui.Find<RadTreeView>(mine, "radTreeView3");
            // In the offer tree, the second child lists the offers this member sent; the price
            // shows with " TL".
            offers.SelectedNode = offers.Nodes[0].Nodes[1];
            RadGridView sent = Ui.Find<RadGridView>(mine, "radGridView1");
            Assert.Equal("900 TL", sent.Rows[Row(sent, "detay", detay)].Cells["fiyat"].Value);

            // Thames Cargo owns vessel 232.
            Ui.SignIn("mary@thames.example", "thames1234");
            gelengiden ge = Inbox();
            Ui.Find<RadPageView>(ge, "radPageView1").SelectedPage = (RadPageViewPage)Ui.Field(ge, "teklifpage");
            RadGridView grid = Ui.Find<RadGridView>(ge, "radGridView1");
            // The owner's incoming offers list the new offer under its unique detail text.
            int r = Row(grid, "detay", detay);
            Assert.Equal(from, grid.Rows[r].Cells["gonderenad"].Value);
            Assert.Equal("232", grid.Rows[r].Cells["ilanno"].Value.ToString());

            // Clicking the offer shows its details and sets okundu to 1.
            Cell(grid, r, "OnCellClick");
            Assert.EndsWith("Details : \r\n\r\n" + detay, Ui.Find<Control>(ge, "radTextBox1").Text);
            Assert.Equal("1", grid.Rows[r].Cells["okundu"].Value.ToString());
            string detail = null;
            Assert.True(Ui.Modal<tmdetay>(() => Cell(grid, r, "OnCellDoubleClick"), t => detail = Ui.Find<Control>(t, "radTextBox1").Text));
            Assert.Contains("Price : 900 TL", detail);
            Assert.EndsWith(detay, detail);

            string recipient = null;
            // The reply item opens mesajgonder addressed to the offer's sender, shown as "[id]
            // name".
            Assert.True(Ui.Modal<mesajgonder>(() => ((ToolStripMenuItem)Ui.Field(ge, "mesajGönderToolStripMenuItem")).PerformClick(),
                m => recipient = Ui.Find<Control>(m, "radLabel6").Text));
            Assert.Equal("[" + fromId + "] " + from, recipient);

            // Deleting answers one message and removes the offer from the grid and from teklifler.
            Ui.Reply(() => ((ToolStripMenuItem)Ui.Field(ge, "silToolStripMenuItem1")).PerformClick(), 1);
            Assert.Equal(-1, Row(grid, "detay", detay));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM teklifler WHERE detay='" + detay + "'"));
        }

        [Fact]
        public void NoteIsAddedListedAndRemoved()
        {
            Ui.SignIn(Ui.Register("Notes " + DateTime.Now.Ticks, true), "secret123");
            gelengiden ge = Inbox();
            Ui.Find<RadPageView>(ge, "radPageView1").SelectedPage = (RadPageViewPage)Ui.Field(ge, "notpage");
            RadTreeView tree = Ui.Find<RadTreeView>(ge, "radTreeView2");
            string konu = "Call Hans " + DateTime.Now.Ticks;
            // Selecting the third node of the notes tree opens notekle modally; the callback fills
            // it in with a reminder for tomorrow and saves.
            Assert.True(Ui.Modal<notekle>(() => tree.SelectedNode = tree.Nodes[0].Nodes[2], n =>
            {
                Ui.Find<Control>(n, "konu").Text = konu;
                Ui.Find<Control>(n, "icerik").Text = "About the Munich load";
                ((RadCheckBox)Ui.Find<Control>(n, "hatirlat")).Checked = true;
                ((RadDateTimePicker)Ui.Find<Control>(n, "tarih")).Value = DateTime.Now.AddDays(1);
                Ui.Click(Ui.Find<Control>(n, "radButton1"));
            }));
            Ui.Click(Ui.Find<Control>(ge, "radButton1"));
            RadGridView grid = Ui.Find<RadGridView>(ge, "radGridView1");
            int r = Row(grid, "konu", konu);
            // The date cell must begin with tomorrow as dd.MM.yyyy; Substring(0, 10) drops any
            // time part after it.
            Assert.Equal(DateTime.Now.AddDays(1).ToString("dd.MM.yyyy"), grid.Rows[r].Cells["tarih"].Value.ToString().Substring(0, 10));
            // A new reminder is stored with aktif and gosterim both 0 and a non-empty simdi.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM notlar WHERE konu='" + konu + "' AND icerik='About the Munich load' AND hatirlat=1 AND aktif=0 AND gosterim=0 AND simdi<>''"));

            Cell(grid, r, "OnCellClick");
            Ui.Reply(() => ((ToolStripMenuItem)Ui.Field(ge, "silToolStripMenuItem")).PerformClick(), 1);
            Assert.Equal(-1, Row(grid, "konu", konu));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM notlar WHERE konu='" + konu + "'"));
        }

        [Fact]
        public void DueNoteRemindsOnTheMainWindowOnceAndGoesToPastNotesWhenClosed()
        {
            Ui.SignIn(Ui.Register("Remind " + DateTime.Now.Ticks, true), "secret123");
            string konu = "Due " + DateTime.Now.Ticks;
            // Opened from the inbox's notes page, modally.
            notekle n = new notekle();
            n.Show();
            Ui.Find<Control>(n, "konu").Text = konu;
            Ui.Find<Control>(n, "icerik").Text = "Pay the ferry";
            ((RadCheckBox)Ui.Find<Control>(n, "hatirlat")).Checked = true;
            ((RadDateTimePicker)Ui.Find<Control>(n, "tarih")).Value = DateTime.Now.AddMinutes(-1);
            // The reminder time is a minute in the past, so the note is already due when saved.
            Ui.Click(Ui.Find<Control>(n, "radButton1"));

            alert_note a = null;
            // Polls until a reminder window whose baslik is this note's subject opens.
            Assert.True(Ui.Pump(() => (a = Application.OpenForms.OfType<alert_note>().FirstOrDefault(f => f.baslik == konu)) != null));
            Assert.Equal("Pay the ferry", Ui.Find<Control>(a, "radLabel3").Text);
            Assert.Equal("Reminder", a.Text);
            // Showing the reminder sets gosterim to 1, while aktif stays 0 until it is closed.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM notlar WHERE konu='" + konu + "' AND gosterim=1 AND aktif=0"));
            // Pumps for the full 6000 wait; one window for the note must still be the only one, so
            // a shown reminder is not raised again.
            Ui.Pump(() => false, 6000);
            Assert.Single(Application.OpenForms.OfType<alert_note>().Where(f => f.baslik == konu));
            a.Close();
            // Closing the reminder sets aktif to 1, which moves the note to past notes.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM notlar WHERE konu='" + konu + "' AND aktif=1"));

            gelengiden ge = Inbox();
            RadTreeView tree = Ui.Find<RadTreeView>(ge, "radTreeView2");
            // The second child node lists past notes, from which the note is deleted.
            tree.SelectedNode = tree.Nodes[0].Nodes[1];
            RadGridView grid = Ui.Find<RadGridView>(ge, "radGridView1");
            Cell(grid, Row(grid, "konu", konu), "OnCellClick");
            ((ToolStripMenuItem)Ui.Field(ge, "toolStripMenuItem5")).PerformClick();
            Assert.Equal(0, Count("SELECT COUNT(*) FROM notlar WHERE konu='" + konu + "'"));
        }

        [Fact]
        public void EmptySubjectIsRefused()
        {
            Ui.Start(false);
            // The contact list opens it this way.
            mesajgonder m = new mesajgonder { alanid = 102, alanad = "Rhein Spedition" };
            m.Show();
            // A body without a subject must be refused before anything is stored.
            Ui.Find<Control>(m, "radTextBox2").Text = "No subject";
            Ui.Click(Ui.Find<Control>(m, "radButton1"));
            // The refusal shows in a label, and the window stays open.
            Assert.Equal("Cannot be empty", Ui.Find<Control>(m, "radLabel7").Text);
            Assert.False(m.IsDisposed);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM gidenmesaj WHERE icerik='No subject'"));
            m.Dispose();
        }

        [Fact]
        public void ReplyWithNothingSelectedSendsNothing()
        {
            Ui.SignIn(Ui.Register("Empty " + DateTime.Now.Ticks, true), "secret123");
            gelengiden ge = Inbox();
            int sent = Count("SELECT COUNT(*) FROM gidenmesaj");
            // With no row selected, the reply item opens no message window, so Ui.Modal returns
            // false and no message is stored.
            Assert.False(Ui.Modal<mesajgonder>(() => ((ToolStripMenuItem)Ui.Field(ge, "toolStripMenuItem1")).PerformClick(), m => { }));
            Assert.Equal(sent, Count("SELECT COUNT(*) FROM gidenmesaj"));
        }

        /// <summary>Sends a message from the signed-in company as the contact list's "send message" does.</summary>
        static void Send(int alanid, string alanad, string konu, string icerik)
        {
            mesajgonder m = new mesajgonder { alanid = alanid, alanad = alanad };
            m.Show();
            Ui.Find<Control>(m, "radTextBox1").Text = konu;
            Ui.Find<Control>(m, "radTextBox2").Text = icerik;
            // Ui.Answer returns the text of the message that came up; a successful send also
            // closes the window.
            Assert.Equal("Your message was sent", Ui.Answer(() => Ui.Click(Ui.Find<Control>(m, "radButton1"))));
            Assert.True(m.IsDisposed);
        }

        /// <summary>The inbox window; the main window opens it modally on a pool thread.</summary>
        static gelengiden Inbox()
        {
            // Shown modelessly so a test can go on while it is open.
            gelengiden ge = new gelengiden();
            ge.Show();
            return ge;
        }

        static int Row(RadGridView grid, string column, string value)
        {
            // Returns the first row whose cell text equals value, or -1 when none matches.
            for (int i = 0; i < grid.Rows.Count; i++)
                if (value.Equals(grid.Rows[i].Cells[column].Value.ToString())) return i;
            return -1;
        }

        /// <summary>Makes the row current and clicks (or double-clicks) it, as a mouse click does.</summary>
        static void Cell(RadGridView grid, int row, string click)
        {
            DataGridView g = grid;
            // The current cell must be a visible one, so the row's first visible cell is used and
            // its column goes into the event args.
            g.CurrentCell = g.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // click names a non-public handler such as OnCellClick or OnCellDoubleClick, looked up
            // on the grid's runtime type.
            grid.GetType().GetMethod(click, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, row) });
        }

        /// <summary>Offers the price on vessel 232 (Thames Cargo's) as the signed-in member.</summary>
        static void SendOffer(string detay, string fiyat)
        {
            // Opened by the listing detail screens; their opener is modal.
            teklifver tv = new teklifver { ilanid = 232, tip = 2 };
            tv.Show();
            Ui.Find<Control>(tv, "isim").Text = "Jo Bidder";
            Ui.Find<Control>(tv, "ayrinti").Text = detay;
            Ui.Find<Control>(tv, "fiyat").Text = fiyat;
            ((RadCheckBox)Ui.Find<Control>(tv, "radCheckBox1")).Checked = true;
            // The confirmation box is checked before sending, and the success text is required.
            Assert.Equal("Your offer was sent", Ui.Answer(() => Ui.Click(Ui.Find<Control>(tv, "radButton1"))));
        }

        static int Count(string sql)
        {
            using (dbdendtyeat db = new dbdendtyeat(sql, true))
            {
                // The first column of the first row holds the scalar result.
                return Convert.ToInt32(db.Dt.Rows[0][0]);
            }
        }

        [Fact]
        public void IncomingOffersStayListedWhenThePortalCannotBeReached()
        {
            Ui.SignIn(Ui.Register("Offline bidder " + DateTime.Now.Ticks, true), "secret123");
            string detay = "Offline " + DateTime.Now.Ticks;
            SendOffer(detay, "700");
            // Thames Cargo owns vessel 232: its inbox stores the offer, then finds it there while offline.
            Ui.SignIn("mary@thames.example", "thames1234");
            Assert.NotEqual(-1, Row(Offers(), "detay", detay));
            // WebRequest.DefaultWebProxy is process-wide, so the old one is kept and always
            // restored in finally for later tests.
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            try
            {
                // Port 1 on the local host is unreachable, so portal requests fail while the offer
                // list is rebuilt.
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1");
                // The offer stored by the earlier listing still shows while the portal cannot be
                // reached.
                Assert.NotEqual(-1, Row(Offers(), "detay", detay));
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
            }
        }

        /// <summary>The incoming offers of a new inbox window (the one before it closed).</summary>
        static RadGridView Offers()
        {
            // Closes every open inbox first; ToList copies OpenForms because closing a form
            // changes that collection.
            foreach (gelengiden old in Application.OpenForms.OfType<gelengiden>().ToList()) old.Close();
            gelengiden ge = Inbox();
            Ui.Find<RadPageView>(ge, "radPageView1").SelectedPage = (RadPageViewPage)Ui.Field(ge, "teklifpage");
            return Ui.Find<RadGridView>(ge, "radGridView1");
        }
    }
}
