/*
 * Shows one window with three pages (messages, offers and notes), each with a tree of views that
 * load rows from SQLite tables into the single shared grid radGridView1. Each view loader clears
 * the grid, binds a DataTable and calls a layout method that hides, renames, sizes and orders
 * columns and picks the grid's context menu. Two pieces of state tie the handlers together:
 * suanki_tree tells the row and cell handlers which page's column names to read, and radPanel2.Tag
 * holds a code for the current view that the refresh button replays. The reply and delete menu
 * items act on the ids stored when the current row changes, so those ids must be set before the
 * items are used.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace valdevo
{
    public partial class gelengiden : Telerik.WinControls.UI.RadForm
    {
        int suanki_id; //okunan mesajın gönderen id si
        int mesaj_id; //okunan mesajın kendi id si
        string suanki_ad; // gönderenin adı
        /// <summary>
        /// Page mode read by the grid handlers: 0 for the message trees, 1 for offers, 2 for notes.
        /// It decides which columns CurrentRowChanged reads and what a click or double click shows.
        /// </summary>
        int suanki_tree;
        /// <summary>
        /// Start page chosen by the caller before the form loads: 0 opens messages, 1 opens offers.
        /// </summary>
        public int sayfa;
        /// <summary>
        /// Unread counts shown in brackets on the inbox and incoming-offer labels; okunduyaz lowers
        /// them as rows are read.
        /// </summary>
        int yenimesaj; int yeniteklif;
        public gelengiden()
        {
            InitializeComponent();
        }

        private void gelengiden_Load(object sender, EventArgs e)
        {
            this.Icon = Resource1.obsario;
            this.Text = globalvariable.ceviri("inbox");
            // Any value other than 0 or 1 keeps the designer's selected page (notes) and loads no
            // rows here.
            if (sayfa == 0)
            {
                radPageView1.SelectedPage = mesajpage;
                gelenmesajgosterme();
            }
            if (sayfa == 1)
            {
                radPageView1.SelectedPage = teklifpage;
                gelenteklifgosterme();
            }
            // Runs after the first load, so the labels it sets, with counts from inbox, replace
            // the text the loader has just written.
            multilanguage();
        }
        /// <summary>
        /// Fills every menu item, page, tree node and button caption with text from
        /// globalvariable.ceviri. The tree nodes are reached by position, so it depends on the node
        /// order built in the designer.
        /// </summary>
        private void multilanguage()
        {
            contextMenuStrip1.Items[0].Text = globalvariable.ceviri("reply");
            contextMenuStrip1.Items[1].Text = globalvariable.ceviri("remove");
            contextMenuStrip2.Items[0].Text = globalvariable.ceviri("remove");
            contextMenuStrip3.Items[0].Text = globalvariable.ceviri("sendmessage");
            contextMenuStrip3.Items[1].Text = globalvariable.ceviri("remove");
            contextMenuStrip4.Items[0].Text = globalvariable.ceviri("remove");
            contextMenuStrip5.Items[0].Text = globalvariable.ceviri("remove");
            contextMenuStrip6.Items[0].Text = globalvariable.ceviri("remove");
            contextMenuStrip7.Items[0].Text = globalvariable.ceviri("remove");
            // inbox supplies the unread counts M (messages) and T (offers) shown in brackets, for
            // example "(3)".
            using (inbox ib = new inbox())
            {
                this.Text = globalvariable.ceviri("inbox");
                mesajpage.Text = globalvariable.ceviri("inbox") + " (" + ib.M + ")";
                radTreeView1.Nodes[0].Text = globalvariable.ceviri("inbox");

                teklifpage.Text = globalvariable.ceviri("incomingoffers") + " (" + ib.T + ")";
                radTreeView3.Nodes[0].Text = globalvariable.ceviri("incomingoffers");

                notpage.Text = globalvariable.ceviri("notes");
                // The notes root node reuses the translated page title, not a separate key.
                radTreeView2.Nodes[0].Text = notpage.Text; 

                radButton1.Text = globalvariable.ceviri("refresh");

                radTreeView1.Nodes[0].Nodes[0].Text = globalvariable.ceviri("inbox") + " (" + ib.M + ")";
                radTreeView1.Nodes[0].Nodes[1].Text = globalvariable.ceviri("sentbox");
                radTreeView1.Nodes[0].Nodes[2].Text = globalvariable.ceviri("sendmessage");
                radTreeView1.Nodes[0].Nodes[3].Text = globalvariable.ceviri("bin");

                radTreeView2.Nodes[0].Nodes[0].Text = globalvariable.ceviri("notes");
                radTreeView2.Nodes[0].Nodes[1].Text = globalvariable.ceviri("shownnotes");
                radTreeView2.Nodes[0].Nodes[2].Text = globalvariable.ceviri("addnote");

                radTreeView3.Nodes[0].Nodes[0].Text = globalvariable.ceviri("incomingoffers") + " (" + ib.T + ")";
                radTreeView3.Nodes[0].Nodes[1].Text = globalvariable.ceviri("outgoingoffers");
            }
            
        }
        /// <summary>
        /// Handles the message tree. Each data node loads its view, copies its caption to the panel
        /// header and stores the view code in radPanel2.Tag (0 inbox, 1 deleted, 2 sent) for the
        /// refresh button. The "yaz" node opens the compose dialog instead.
        /// </summary>
        private void radTreeView1_SelectedNodeChanged(object sender, Telerik.WinControls.UI.RadTreeViewEventArgs e)
        {
            try
            {
                // All three message views run in mode 0, so the row handler reads mesajid,
                // gonderenid and gonderenad in each of them.
                suanki_tree = 0;
                if (e.Node.Name.Equals("gelen"))
                {
                    gelenmesajgosterme();
                    radPanel2.Text = e.Node.Text;
                    radPanel2.Tag = 0;
                }
                if (e.Node.Name.Equals("sil"))
                {
                    silinmis();
                    radPanel2.Text = e.Node.Text;
                    radPanel2.Tag = 1;
                }
                if (e.Node.Name.Equals("giden"))
                {
                    gonderilen();
                    radPanel2.Text = e.Node.Text;
                    radPanel2.Tag = 2;
                }
                if (e.Node.Name.Equals("yaz"))
                {
                    // Clears the selection so the compose node does not stay highlighted as if it
                    // were a view.
                    radTreeView1.SelectedNode = null;
                    // The compose dialog is given the whole contact list; an empty recipient
                    // (alanad "" and alanid 0) leaves the choice to the user.
                    using (dbdendtyeat d = new dbdendtyeat("SELECT * FROM contlist", true))
                    {
                        if (!d.Hata)
                        {
                            if (d.Dt.Rows.Count > 0)
                            {
                                using (mesajgonder m = new mesajgonder())
                                {
                                    m.alanad = "";
                                    m.alanid = 0;
                                    m.Dt = d.Dt;
                                    m.ShowDialog();
                                }
                            }
                            else
                            {
                                // With no contacts there is nobody to write to, so only a message
                                // is shown.
                                MessageBox.Show(globalvariable.ceviri("emptycontact"));
                            }
                        }
                    }
                }
                radGridView1.CurrentRow = null;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Loads the inbox through mailyukle, which also returns the unread count. yildiz must run
        /// before binding, because it adds the okundu2 image column to the table and the grid
        /// builds its columns from the table when it is bound.
        /// </summary>
        private void gelenmesajgosterme()
        {
            suanki_tree = 0;
            radGridView1.DataSource = null;
            using (mailyukle t = new mailyukle())
            {
                yenimesaj = t.Yeni_mesaj;
                yildiz(t.Dt);
                radGridView1.DataSource = t.Dt;
            }
            duzenle();
            radGridView1.CurrentRow = null;
            radPanel2.Tag = 0;
            // With 3 unread the node, page and header read the translated inbox text plus " (3)";
            // with 0 the count is left out.
            if (yenimesaj > 0)
            {
                radTreeView1.Nodes[0].Nodes[0].Text = globalvariable.ceviri("inbox") + " (" + yenimesaj + ")";
                radPanel2.Text = radTreeView1.Nodes[0].Nodes[0].Text;
                mesajpage.Text = radTreeView1.Nodes[0].Nodes[0].Text;
            }
            else
            {
                radTreeView1.Nodes[0].Nodes[0].Text = globalvariable.ceviri("inbox");
                radPanel2.Text = radTreeView1.Nodes[0].Nodes[0].Text;
                mesajpage.Text = radTreeView1.Nodes[0].Nodes[0].Text;
            }
        }
        /// <summary>
        /// Inbox layout: hides the id, body and flag columns, sizes and names the visible ones, and
        /// puts the new-message icon column okundu2 first. Any missing column throws, and the catch
        /// skips the rest of the layout.
        /// </summary>
        private void duzenle()
        {
            try
            {
                radGridView1.Columns["mesajid"].IsVisible = false;
                radGridView1.Columns["gonderenid"].IsVisible = false;
                radGridView1.Columns["icerik"].IsVisible = false;
                radGridView1.Columns["aktif"].IsVisible = false;
                radGridView1.Columns["okundu"].IsVisible = false;

                radGridView1.Columns["gonderenad"].Width = 100;
                radGridView1.Columns["konu"].Width = 300;
                radGridView1.Columns["tarih"].Width = 120;
                radGridView1.Columns["tarih"].TextAlignment = ContentAlignment.MiddleCenter;
                radGridView1.Columns["tarih"].AllowResize = false;
                radGridView1.Columns["okundu2"].Width = 20;
                radGridView1.Columns["okundu2"].AllowResize = false;
                radGridView1.Columns["okundu2"].HeaderText = "";

                radGridView1.Columns["gonderenad"].HeaderText = globalvariable.ceviri("companyname");
                radGridView1.Columns["konu"].HeaderText = globalvariable.ceviri("subject");
                radGridView1.Columns["tarih"].HeaderText = globalvariable.ceviri("date");

                // Moves tarih to the index konu holds, unless tarih is already at index 4.
                if (radGridView1.Columns["tarih"].Index != 4)
                {
                    radGridView1.Columns.Move(radGridView1.Columns["tarih"].Index, radGridView1.Columns["konu"].Index);
                }
                if (radGridView1.Columns["okundu2"].Index != 0)
                {
                    radGridView1.Columns.Move(radGridView1.Columns["okundu2"].Index, 0);
                }
                // The inbox menu offers reply and move to bin.
                radGridView1.ContextMenuStrip = contextMenuStrip1;
            }
            catch
            {

            }
        }
        /// <summary>
        /// Sent-box layout for the gidenmesaj columns (alanid and alanad in place of gonderenid and
        /// gonderenad). It does not touch the context menu, which gonderilen sets.
        /// </summary>
        private void duzenle2()
        {
            try
            {
                radGridView1.Columns["mesajid"].IsVisible = false;
                radGridView1.Columns["alanid"].IsVisible = false;
                radGridView1.Columns["icerik"].IsVisible = false;
                radGridView1.Columns["alanad"].Width = 100;
                radGridView1.Columns["konu"].Width = 300;
                radGridView1.Columns["alanad"].HeaderText = globalvariable.ceviri("companyname");
                radGridView1.Columns["konu"].HeaderText = globalvariable.ceviri("subject");
                radGridView1.Columns["tarih"].HeaderText = globalvariable.ceviri("date");
                radGridView1.Columns["tarih"].Width = 120;
                radGridView1.Columns["tarih"].TextAlignment = ContentAlignment.MiddleCenter;
                radGridView1.Columns["tarih"].AllowResize = false;
            }
            catch
            {

            }
        }
        /// <summary>
        /// Shows the clicked row in the read-only text box. The sender is cast to GridCellElement
        /// to get the row index, and any failure, such as a missing column, is swallowed.
        /// </summary>
        private void radGridView1_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {

            try
            {
                GridCellElement c = (GridCellElement)sender;
                {
                    if (suanki_tree == 0 || suanki_tree == 2)
                    {
                        // In mode 0 and mode 2 the text box shows the hidden icerik column as is.
                        radTextBox1.Text = radGridView1.Rows[c.RowIndex].Cells["icerik"].Value.ToString();
                        if (suanki_tree == 0 && radGridView1.Rows[c.RowIndex].Cells["okundu"].Value.ToString().Equals("0"))
                        {
                            // Marks the message read with mesaj_id, the id stored by
                            // radGridView1_CurrentRowChanged, not with an id read from the clicked
                            // row.
                            okunduyaz(true, mesaj_id, c.RowIndex);
                        }
                    }
                    if (suanki_tree == 1)
                    {
                        // For an offer the text is built as "<first name> <last name> : <isim>", a
                        // blank line, then "<details> :", a blank line and the detay text.
                        radTextBox1.Text = globalvariable.ceviri("firstname") + " " + globalvariable.ceviri("lastname") +
                            " : " + radGridView1.Rows[c.RowIndex].Cells["isim"].Value.ToString();
                        radTextBox1.Text += "\r\n";
                        radTextBox1.Text += "\r\n";
                        radTextBox1.Text += globalvariable.ceviri("details") + " : \r\n\r\n" + radGridView1.Rows[c.RowIndex].Cells["detay"].Value.ToString();
                        if (radGridView1.Rows[c.RowIndex].Cells["okundu"].Value.ToString().Equals("0"))
                        {
                            // In offer mode suanki_id holds teklifid, so this marks the offer
                            // itself as read.
                            okunduyaz(false, suanki_id, c.RowIndex);
                        }
                    }
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// Replies to the sender of the current inbox row, using the name and gonderenid stored on
        /// row change.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            using (mesajgonder m = new mesajgonder())
            {
                m.alanad = suanki_ad;
                m.alanid = suanki_id;
                m.ShowDialog();

            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (globalvariable.eminmisin(globalvariable.ceviri("suredelete")))
            {
                // sil already reloads the inbox after its update; the call below loads it once
                // more.
                sil(mesaj_id);
                gelenmesajgosterme();
            }
        }

        /// <summary>
        /// Stores the ids of the newly current row in the shared fields that the menu items use.
        /// The columns read depend on suanki_tree, and a failure such as a null row keeps the
        /// previous values because the exception is swallowed.
        /// </summary>
        private void radGridView1_CurrentRowChanged(object sender, Telerik.WinControls.UI.CurrentRowChangedEventArgs e)
        {
            try
            {
                if (suanki_tree == 0)
                {
                    mesaj_id = Convert.ToInt32(radGridView1.Rows[e.CurrentRow.Index].Cells["mesajid"].Value.ToString());
                    suanki_id = Convert.ToInt32(radGridView1.Rows[e.CurrentRow.Index].Cells["gonderenid"].Value.ToString());
                    suanki_ad = radGridView1.Rows[e.CurrentRow.Index].Cells["gonderenad"].Value.ToString();
                }
                if (suanki_tree == 2)
                {
                    // Notes are keyed by their id column, which the note delete items use through
                    // mesaj_id.
                    mesaj_id = Convert.ToInt32(radGridView1.Rows[e.CurrentRow.Index].Cells["id"].Value.ToString());
                }
                if (suanki_tree == 1)
                {
                    mesaj_id = Convert.ToInt32(radGridView1.Rows[e.CurrentRow.Index].Cells["gonderenid"].Value.ToString());
                    suanki_id = Convert.ToInt32(radGridView1.Rows[e.CurrentRow.Index].Cells["teklifid"].Value.ToString());
                    suanki_ad = radGridView1.Rows[e.CurrentRow.Index].Cells["gonderenad"].Value.ToString();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Moves a message to the bin by setting aktif to 1, the flag the deleted view selects on,
        /// instead of deleting the row. The id is passed as a query parameter.
        /// </summary>
        private void sil(int id)
        {
            try
            {
                using (dbbagla d = new dbbagla(true))
                {
                    using (System.Data.SQLite.SQLiteCommand sc = new System.Data.SQLite.SQLiteCommand("UPDATE mesajlar SET aktif=1 WHERE mesajid=@mesajid", d.Cnn))
                    {
                        sc.Parameters.AddWithValue("@mesajid", id);
                        sc.ExecuteNonQuery();
                    }
                    d.Cnn.Close();
                }
                gelenmesajgosterme();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Deleted-view layout: hides the flag and id columns and puts sender, subject and date in
        /// positions 0, 1 and 2, in that order of moves.
        /// </summary>
        private void silduzenle()
        {
            try
            {
                radGridView1.Columns["okundu"].IsVisible = false;
                radGridView1.Columns["aktif"].IsVisible = false;
                radGridView1.Columns["mesajid"].IsVisible = false;
                radGridView1.Columns["gonderenid"].IsVisible = false;
                radGridView1.Columns["icerik"].IsVisible = false;
                radGridView1.Columns["tarih"].HeaderText = globalvariable.ceviri("date");
                radGridView1.Columns["gonderenad"].HeaderText = globalvariable.ceviri("companyname");
                radGridView1.Columns["konu"].HeaderText = globalvariable.ceviri("subject");
                radGridView1.Columns["tarih"].Width = 120;
                radGridView1.Columns["tarih"].AllowResize = false;
                radGridView1.Columns["tarih"].TextAlignment = ContentAlignment.MiddleCenter;
                radGridView1.Columns["konu"].Width = 300;
                radGridView1.Columns["gonderenad"].Width = 100;
                radGridView1.Columns.Move(radGridView1.Columns["gonderenad"].Index, 0);
                radGridView1.Columns.Move(radGridView1.Columns["konu"].Index, 1);
                radGridView1.Columns.Move(radGridView1.Columns["tarih"].Index, 2);
                // The bin's menu item deletes the row from mesajlar for good.
                radGridView1.ContextMenuStrip = contextMenuStrip4;
            }
            catch
            {

            }
        }
        /// <summary>
        /// Lists binned messages, newest first by mesajid. On a query error the grid stays empty.
        /// </summary>
        private void silinmis()
        {
            radGridView1.DataSource = null;
            using (dbdendtyeat d = new dbdendtyeat("SELECT * FROM mesajlar WHERE aktif=1 ORDER BY mesajid DESC", true))
            {
                if (!d.Hata)
                {
                    radGridView1.DataSource = d.Dt;
                    silduzenle();
                }
                else
                {
                    radGridView1.DataSource = null;
                }
            }
        }

        /// <summary>
        /// Lists sent messages, newest first. When the table has no rows the grid stays unbound and
        /// the menu and layout are not changed.
        /// </summary>
        private void gonderilen()
        {
            radGridView1.DataSource = null;

            using (dbdendtyeat db = new dbdendtyeat("SELECT * FROM gidenmesaj ORDER BY mesajid DESC", true))
            {
                if (db.Dt.Rows.Count > 0)
                {
                    radGridView1.DataSource = db.Dt;
                    radGridView1.ContextMenuStrip = contextMenuStrip7;
                    duzenle2();
                    radGridView1.CurrentRow = null;
                }
            }
        }

        /// <summary>
        /// Handles the notes tree. Both list nodes set mode 2 and store view codes 20 (current
        /// notes) and 21 (past notes) in radPanel2.Tag. The "ekle" node opens the add-note dialog
        /// without reloading the list.
        /// </summary>
        private void radTreeView2_SelectedNodeChanged(object sender, Telerik.WinControls.UI.RadTreeViewEventArgs e)
        {
            try
            {
                suanki_tree = 2;
                if (e.Node.Name.Equals("not"))
                {
                    notgetir();
                    radPanel2.Text = e.Node.Text;
                    radPanel2.Tag = 20;
                }
                if (e.Node.Name.Equals("gecmis"))
                {
                    gecmisnotgetir();
                    radPanel2.Text = e.Node.Text;
                    radPanel2.Tag = 21;
                }
                if (e.Node.Name.Equals("ekle"))
                {
                    radTreeView2.SelectedNode = null;
                    using (notekle n = new notekle())
                    {
                        n.ShowDialog();
                    }
                }
                radGridView1.CurrentRow = null;
            }
            catch
            {

            }
        }
        /// <summary>
        /// Loads notes with aktif 0, newest first by id, and adds a hatirlat2 image column before
        /// binding: a tick image where hatirlat equals 1 and the delete image in every other row.
        /// </summary>
        private void notgetir()
        {
            suanki_tree = 2;
            radGridView1.DataSource = null;
            using (dbdendtyeat db = new dbdendtyeat("SELECT * FROM notlar WHERE aktif=0 ORDER BY id DESC", true))
            {
                if (db.Dt.Rows.Count > 0)
                {
                    db.Dt.Columns.Add("hatirlat2", typeof(System.Drawing.Image));
                    for (int i = 0; i < db.Dt.Rows.Count; i++)
                    {
                        if (db.Dt.Rows[i]["hatirlat"].Equals(1))
                        {
                            db.Dt.Rows[i]["hatirlat2"] = Resource1.tik2;
                        }
                        else
                        {
                            db.Dt.Rows[i]["hatirlat2"] = Resource1.delete;
                        }
                    }
                    radGridView1.DataSource = db.Dt;
                    radGridView1.ContextMenuStrip = contextMenuStrip2;
                    duzenle_not();
                }
            }
            // These two steps run even when no notes were found, so the Tag stays 20 for the
            // refresh button.
            radGridView1.CurrentRow = null;
            radPanel2.Tag = 20;
        }
        /// <summary>
        /// Loads notes with aktif 1 without ordering. It adds no hatirlat2 column, so the shared
        /// note layout stops at its first reference to that column.
        /// </summary>
        private void gecmisnotgetir()
        {
            radGridView1.DataSource = null;
            using (dbdendtyeat db = new dbdendtyeat("SELECT * FROM notlar WHERE aktif=1", true))
            {
                if (!db.Hata && db.Dt.Rows.Count > 0)
                {
                    radGridView1.DataSource = db.Dt;
                    duzenle_not();
                }
            }
            // Set after duzenle_not so that this menu, whose item deletes without a prompt,
            // replaces contextMenuStrip2 for past notes.
            radGridView1.ContextMenuStrip = contextMenuStrip6;
        }
        /// <summary>
        /// Note layout shared by both note views: hides the id, flag and time columns, puts tarih
        /// first and gives the reminder icon column a fixed width of 60.
        /// </summary>
        private void duzenle_not()
        {
            try
            {
                radGridView1.Columns["id"].IsVisible = false;
                radGridView1.Columns["hatirlat"].IsVisible = false;
                radGridView1.Columns["aktif"].IsVisible = false;
                radGridView1.Columns["icerik"].IsVisible = false;
                radGridView1.Columns["simdi"].IsVisible = false;
                radGridView1.Columns["gosterim"].IsVisible = false;
                radGridView1.Columns["simdi"].Width = 100;
                radGridView1.Columns["konu"].Width = 300;
                radGridView1.Columns["tarih"].Width = 120;
                radGridView1.Columns["tarih"].TextAlignment = ContentAlignment.MiddleCenter;
                radGridView1.Columns["tarih"].AllowResize = false;
                radGridView1.Columns["tarih"].HeaderText = globalvariable.ceviri("date");
                radGridView1.Columns["konu"].HeaderText = globalvariable.ceviri("subject");
                radGridView1.Columns["hatirlat2"].HeaderText = globalvariable.ceviri("reminder");
                radGridView1.Columns["hatirlat2"].Width = 60;
                radGridView1.Columns["hatirlat2"].TextAlignment = ContentAlignment.MiddleCenter;
                radGridView1.Columns["hatirlat2"].AllowResize = false;

                if (radGridView1.Columns["tarih"].Index != 0)
                {
                    radGridView1.Columns.Move(radGridView1.Columns["tarih"].Index, 0);
                }
                radGridView1.ContextMenuStrip = contextMenuStrip2;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Switching pages clears the selection in all three trees, loads the default view of the
        /// new page and empties the text box, so no row text from the old page remains.
        /// </summary>
        private void radPageView1_SelectedPageChanged(object sender, EventArgs e)
        {
            try
            {
                radTreeView1.SelectedNode = null;
                radTreeView2.SelectedNode = null;
                radTreeView3.SelectedNode = null;
                radPanel2.Text = radPageView1.SelectedPage.Text;
                if (radPageView1.SelectedPage.Name.Equals("mesajpage")) { gelenmesajgosterme(); }
                if (radPageView1.SelectedPage.Name.Equals("teklifpage")) { gelenteklifgosterme(); }
                if (radPageView1.SelectedPage.Name.Equals("notpage")) { notgetir(); }
                radTextBox1.Text = "";
            }
            catch
            {

            }
        }

        /// <summary>
        /// Handles the offer tree: "gelen" loads incoming offers (Tag 10) and "giden" loads
        /// outgoing offers (Tag 11), both in mode 1.
        /// </summary>
        private void radTreeView3_SelectedNodeChanged(object sender, Telerik.WinControls.UI.RadTreeViewEventArgs e)
        {
            try
            {
                suanki_tree = 1;
                if (e.Node.Name.Equals("gelen"))
                {
                    gelenteklifgosterme();
                    radPanel2.Text = e.Node.Text;
                    radPanel2.Tag = 10;
                }
                if (e.Node.Name.Equals("giden"))
                {
                    gidenteklifgosterme();
                    radPanel2.Text = e.Node.Text;
                    radPanel2.Tag = 11;
                }
                radGridView1.CurrentRow = null;
            }
            catch
            {

            }
        }
        /// <summary>
        /// Loads incoming offers through teklifyukle and marks unread rows with yildiz before
        /// binding, as the inbox loader does.
        /// </summary>
        private void gelenteklifgosterme()
        {
            suanki_tree = 1;
            radGridView1.DataSource = null;
            using (teklifyukle t = new teklifyukle())
            {
                yeniteklif = t.Yeni_mesaj;
                yildiz(t.Dt);
                radGridView1.DataSource = t.Dt;
            }
            duzenle_teklif();
            radGridView1.CurrentRow = null;
            radPanel2.Tag = 10;
            // The labels change only when there are unread offers; with 0 they keep their current
            // text.
            if (yeniteklif > 0)
            {
                radTreeView3.Nodes[0].Nodes[0].Text = globalvariable.ceviri("incomingoffers") + " (" + yeniteklif + ")";
                teklifpage.Text = globalvariable.ceviri("incomingoffers") + " (" + yeniteklif + ")";
            }
        }

        /// <summary>
        /// Lists outgoing offers whose geldi flag is 1, newest first by teklifid. The grid is
        /// unbound before the row check, so an empty result leaves it blank.
        /// </summary>
        private void gidenteklifgosterme()
        {
            using (dbdendtyeat db = new dbdendtyeat("SELECT * FROM gidenteklifler WHERE geldi=1 ORDER BY teklifid DESC", true))
            {
                radGridView1.DataSource = null;
                if (db.Dt.Rows.Count > 0)
                {
                    radGridView1.DataSource = db.Dt;
                    duzenle_teklif();
                }
                // Runs after duzenle_teklif so that this menu, whose item deletes outgoing offers,
                // replaces the contextMenuStrip3 that the layout sets.
                radGridView1.ContextMenuStrip = contextMenuStrip5;
            }
        }
        /// <summary>
        /// Offer layout: hides the id and text columns and orders ilanno, tarih, gonderenad and
        /// fiyat into positions 0 to 3. The okundu2 icon column is then moved to 0, which shifts
        /// them to 1 to 4.
        /// </summary>
        private void duzenle_teklif()
        {
            try
            {
                radGridView1.Columns["teklifid"].IsVisible = false;
                radGridView1.Columns["gonderenid"].IsVisible = false;
                radGridView1.Columns["isim"].IsVisible = false;
                radGridView1.Columns["detay"].IsVisible = false;
                radGridView1.Columns["geldi"].IsVisible = false;
                radGridView1.Columns["ilantip"].IsVisible = false;
                radGridView1.Columns["okundu"].IsVisible = false;

                radGridView1.Columns["ilanno"].HeaderText = "ID";
                radGridView1.Columns["tarih"].HeaderText = globalvariable.ceviri("date");
                radGridView1.Columns["gonderenad"].HeaderText = globalvariable.ceviri("companyname");
                radGridView1.Columns["fiyat"].HeaderText = globalvariable.ceviri("price");

                radGridView1.Columns["ilanno"].Width = 50;
                radGridView1.Columns["tarih"].Width = 120;
                radGridView1.Columns["tarih"].TextAlignment = ContentAlignment.MiddleCenter;
                radGridView1.Columns["tarih"].AllowResize = false;
                radGridView1.Columns["gonderenad"].Width = 250;
                radGridView1.Columns["fiyat"].Width = 100;

                radGridView1.Columns["ilanno"].TextAlignment = ContentAlignment.MiddleCenter;
                radGridView1.Columns["tarih"].TextAlignment = ContentAlignment.MiddleCenter;
                radGridView1.Columns["fiyat"].TextAlignment = ContentAlignment.MiddleCenter;

                radGridView1.Columns.Move(radGridView1.Columns["ilanno"].Index, 0);
                radGridView1.Columns.Move(radGridView1.Columns["tarih"].Index, 1);
                radGridView1.Columns.Move(radGridView1.Columns["gonderenad"].Index, 2);
                radGridView1.Columns.Move(radGridView1.Columns["fiyat"].Index, 3);

                radGridView1.ContextMenuStrip = contextMenuStrip3;
                radGridView1.Columns["okundu2"].Width = 20;
                radGridView1.Columns["okundu2"].AllowResize = false;
                radGridView1.Columns["okundu2"].HeaderText = "";
                if (radGridView1.Columns["okundu2"].Index != 0)
                {
                    radGridView1.Columns.Move(radGridView1.Columns["okundu2"].Index, 0);
                }

            }
            catch
            {

            }
        }

        private void mesajGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (mesajgonder m = new mesajgonder())
            {
                // Uses the name and sender id (mesaj_id in the offer view) last set by
                // radGridView1_CurrentRowChanged.
                m.alanad = suanki_ad;
                m.alanid = mesaj_id;
                m.ShowDialog();

            }
        }

        /// <summary>
        /// The id is concatenated into the SQL text, so callers pass the int stored on row change.
        /// </summary>
        private void silteklif(int id, bool gelen)
        {
            dbyeveriyaz y;
            // gelen true deletes an incoming offer, and false an outgoing one. Only the constructor
            // and Dispose are called, so the statement has to run inside them.
            if (gelen) { y = new dbyeveriyaz("DELETE FROM teklifler WHERE teklifid=" + id); }
            else { y = new dbyeveriyaz("DELETE FROM gidenteklifler WHERE teklifid=" + id); }
            y.Dispose();
        }
        /// <summary>
        /// Deletes the current incoming offer, using the teklifid that the row handler stored in
        /// suanki_id, and then reloads the list.
        /// </summary>
        private void silToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (globalvariable.eminmisin(globalvariable.ceviri("suredelete")))
            {
                silteklif(suanki_id, true);
                gelenteklifgosterme();
            }
        }

        /// <summary>
        /// Reloads the current view from the code in radPanel2.Tag. Convert.ToInt32 of a null Tag
        /// gives 0, so before any view has set the Tag the button reloads the inbox. Codes without
        /// a case do nothing.
        /// </summary>
        private void radButton1_Click(object sender, EventArgs e)
        {
            try
            {
                int i = Convert.ToInt32(radPanel2.Tag);
                switch (i)
                {
                    case 0:
                        gelenmesajgosterme();
                        break;
                    case 1:
                        silinmis();
                        break;
                    case 2:
                        gonderilen();
                        break;
                    case 10:
                        gelenteklifgosterme();
                        break;
                    case 11:
                        gidenteklifgosterme();
                        break;
                    case 20:
                        notgetir();
                        break;
                    case 21:
                        gecmisnotgetir();
                        break;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Deletes the current note by the id stored in mesaj_id. The list is reloaded before the
        /// writer is disposed.
        /// </summary>
        private void silToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (globalvariable.eminmisin(globalvariable.ceviri("suredelete")))
            {
                dbyeveriyaz d = new dbyeveriyaz("DELETE FROM notlar WHERE id=" + mesaj_id);
                notgetir();
                d.Dispose();
            }
        }
        /// <summary>
        /// Marks one row as read in the database and then in the grid, without a reload. The flag
        /// is set to 1 and the icon cleared only when dbyeveriyaz reports no error.
        /// </summary>
        private void okunduyaz(bool mesaj, int id, int row)
        {
            try
            {
                string s = "";
                if (mesaj)
                {
                    // mesaj true targets mesajlar by message id; false targets teklifler by offer id.
                    s = "UPDATE mesajlar SET okundu=1 AND aktif=0 WHERE mesajid=" + id;
                }
                else
                {
                    s = "UPDATE teklifler SET okundu=1 WHERE teklifid=" + id;
                }
                using (dbyeveriyaz dbk = new dbyeveriyaz(s))
                {
                    if (!dbk.Hata)
                    {
                        radGridView1.Rows[row].Cells["okundu"].Value = 1;
                        // Clearing okundu2 removes the new-message image at once, so the row no
                        // longer looks unread.
                        radGridView1.Rows[row].Cells["okundu2"].Value = null;
                        if (mesaj)
                        {
                            // With 3 unread the count becomes 2 and the labels show " (2)". When
                            // the count is 1 or less the field is not changed, and the labels drop
                            // the bracketed number.
                            if (yenimesaj > 1)
                            {
                                yenimesaj = yenimesaj - 1;
                                radTreeView1.Nodes[0].Nodes[0].Text = globalvariable.ceviri("inbox") + " (" + yenimesaj + ")";
                                mesajpage.Text = radTreeView1.Nodes[0].Nodes[0].Text;
                                radPanel2.Text = radTreeView1.Nodes[0].Nodes[0].Text;
                            }
                            else
                            {
                                radTreeView1.Nodes[0].Nodes[0].Text = globalvariable.ceviri("inbox");
                                mesajpage.Text = radTreeView1.Nodes[0].Nodes[0].Text;
                                radPanel2.Text = radTreeView1.Nodes[0].Nodes[0].Text;
                            }
                        }
                        else
                        {
                            // The same countdown for offers, applied to the offer tree node, the
                            // page title and the panel header.
                            if (yeniteklif > 1)
                            {
                                yeniteklif = yeniteklif - 1;
                                radTreeView3.Nodes[0].Nodes[0].Text = globalvariable.ceviri("incomingoffers") + " (" + yeniteklif + ")";
                                teklifpage.Text = globalvariable.ceviri("incomingoffers") + " (" + yeniteklif + ")";
                                radPanel2.Text = radTreeView3.Nodes[0].Nodes[0].Text;
                            }
                            else
                            {
                                radTreeView3.Nodes[0].Nodes[0].Text = globalvariable.ceviri("incomingoffers");
                                teklifpage.Text = globalvariable.ceviri("incomingoffers");
                                radPanel2.Text = radTreeView3.Nodes[0].Nodes[0].Text;
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// All row styling is delegated to rowformatla_gelengiden, which is given the event args
        /// and the grid. The object it creates is not kept.
        /// </summary>
        private void radGridView1_RowFormatting(object sender, Telerik.WinControls.UI.RowFormattingEventArgs e)
        {
            new rowformatla_gelengiden(e, radGridView1);
        }
        /// <summary>
        /// Adds the okundu2 image column and puts the _new image only in rows whose okundu text is
        /// "0". Other rows are left without an image. The table must already have an okundu column.
        /// </summary>
        private void yildiz(System.Data.DataTable dt)
        {
            dt.Columns.Add("okundu2", typeof(System.Drawing.Image));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["okundu"].ToString().Equals("0"))
                {
                    dt.Rows[i]["okundu2"] = Resource1._new;
                }
            }
        }
        private void rg_bold()
        {

        }

        /// <summary>
        /// Opens tmdetay for the double-clicked row. The id text is parsed by rakam, and the dialog
        /// opens only when rakam reports no error.
        /// </summary>
        private void radGridView1_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            try
            {
                GridCellElement c = (GridCellElement)sender;
                {
                    if (suanki_tree == 0)
                    {
                        using (rakam r = new rakam(radGridView1.Rows[c.RowIndex].Cells["mesajid"].Value.ToString()))
                        {
                            if (!r.Hata)
                            {
                                using (tmdetay t = new tmdetay())
                                {
                                    t.id = r.Sayi;
                                    // tmid is 5 for inbox messages here and 4 for incoming offers
                                    // below, passed as is.
                                    t.tmid = 5;
                                    t.ShowDialog();
                                }
                            }
                        }
                    }
                    if (suanki_tree == 1)
                    {
                        // Offer details open only in the incoming-offer view (Tag 10), not for
                        // outgoing offers.
                        if (radPanel2.Tag.ToString().Equals("10")) //gelen teklifleri görüyoruz.
                        {
                            using (rakam r = new rakam(radGridView1.Rows[c.RowIndex].Cells["teklifid"].Value.ToString()))
                            {
                                if (!r.Hata)
                                {
                                    using (tmdetay t = new tmdetay())
                                    {
                                        t.id = r.Sayi;
                                        t.tmid = 4;
                                        t.ShowDialog();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Deletes the current binned message from mesajlar for good, without the eminmisin prompt
        /// the other delete items use, then reloads the bin.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            using (dbyeveriyaz db = new dbyeveriyaz("DELETE FROM mesajlar WHERE mesajid=" + mesaj_id))
            {
                silinmis();
            }
        }

        /// <summary>
        /// Disposing here also disposes the designer's components container through the Dispose
        /// override.
        /// </summary>
        private void gelengiden_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Deletes the current outgoing offer through silteklif with gelen false, then reloads the
        /// outgoing list.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (globalvariable.eminmisin(globalvariable.ceviri("suredelete")))
            {
                silteklif(suanki_id, false);
                gidenteklifgosterme();
            }
        }

        /// <summary>
        /// Deletes the current past note by mesaj_id without a prompt and reloads the past-note
        /// list inside the using block.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            using (dbyeveriyaz db = new dbyeveriyaz("DELETE FROM notlar WHERE id=" + mesaj_id))
            {
                gecmisnotgetir();
            }
        }

        /// <summary>
        /// After a prompt, deletes the current sent message from gidenmesaj by mesaj_id and reloads
        /// the sent box before the writer is disposed.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            if (globalvariable.eminmisin(globalvariable.ceviri("suredelete")))
            {
                using (dbyeveriyaz d = new dbyeveriyaz("DELETE FROM gidenmesaj WHERE mesajid=" + mesaj_id))
                {
                    gonderilen();
                }
            }
        }
    }
}
