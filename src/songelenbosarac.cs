/*
 * Shows a list fetched from a remote XML service for one country in a Telerik grid. Load fills the
 * dropdown and sets the translated texts. Shown marks the form ready and runs the first search for
 * globalvariable.Bulundugu_ulke. After that, the search button and any dropdown change call arama,
 * which builds the request URL, reads it through xmloku and hands the first table to
 * gridviewcolumssirala for shaping and to rgvsayfala together with radPanel1. Clicking a row's
 * command cell opens yukdetay_arac_ekrani for that row's ID. Failures are caught and ignored, so a
 * failed search just leaves the grid empty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Data.SQLite;
using System.Web;

namespace valdevo
{
    public class songelenbosarac : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Replaced with a new instance after every search that returns a table.
        /// </summary>
        rgvsayfala rgvs;
        // Filters of the detailed search (detaylibosarac), appended to the query.
        protected string filtre = "";
        /// <summary>
        /// Stays false until Shown, so value or text changes raised while Load fills the dropdown
        /// do not start a search; after that, every change does.
        /// </summary>
        bool bittimi;
        public songelenbosarac()
        {
            InitializeComponent();
        }

        private void songelenbosarac_Load(object sender, EventArgs e)
        {
            // Turns off the WinForms check that throws when a control is touched from a thread
            // other than its owner.
            CheckForIllegalCrossThreadCalls = false;
            globalvariable.dropdownduzenle(radDropDownList1);
            cokludil();
        }
        private void cokludil()
        {
            this.Icon = Resource1.obsario;
            this.Text = globalvariable.ceviri("list");
            // The button's Tag holds the translation key, which InitializeComponent sets to
            // "search".
            this.radButton1.Text = globalvariable.ceviri(this.radButton1.Tag.ToString());
        }
        private void arama(string country)
        {
            try
            {

                // Columns are cleared because gridviewcolumssirala adds the image columns and the
                // "link" command column on every search; otherwise a second search would add a
                // second command column.
                radGridView1.DataSource = null;
                radGridView1.Columns.Clear();

                string site;
                site = "http://www.loadboard.example/xmlserv/trkscr.asp?";
                // filtre and the language are appended as given, so with country "DE", an empty
                // filtre and language "en" the query ends "?country=DE&lang=en".
                site = site + "country=" + country + filtre;
                site = site + "&lang=" + globalvariable.Kullandigi_dil;
                using (xmloku xmll = new xmloku(site,true))
                {
                    // When Hata is set, the grid stays empty and radPanel1 keeps whatever
                    // visibility it already had.
                    if (!xmll.Hata)
                    {
                        if (xmll.Ds.Tables.Count > 0)
                        {
                            gridviewcolumssirala(radGridView1, xmll.Ds.Tables[0]);
                            rgvs = new rgvsayfala(radGridView1, radPanel1, xmll.Ds.Tables[0]);
                        }
                        else
                        {
                            // With no table in the result, the paging panel is hidden.
                            radGridView1.DataSource = null;
                            radPanel1.Visible = false;
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Expects the table to have ID, tonaj, hacim, sehir, hedefsehir, loading, unloading,
        /// aractip, digerulkeler, ulke and hedefulke. If one is missing, an exception is thrown,
        /// and arama's catch then leaves the grid partly set up.
        /// </summary>
        private void gridviewcolumssirala(RadGridView gv, DataTable dt)
        {
            dt.Columns.Add("fromc", typeof(System.Drawing.Image));
            dt.Columns.Add("toc", typeof(System.Drawing.Image));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The flag images are looked up by the raw codes in ulke and hedefulke before
                // those cells are overwritten with country names, so this order matters.
                // ResourceManager.GetObject returns null for an unknown code, which leaves the
                // image cell empty.
                dt.Rows[i]["fromc"] = (Image)Resource1.ResourceManager.GetObject(dt.Rows[i]["ulke"].ToString());
                dt.Rows[i]["toc"] = (Image)Resource1.ResourceManager.GetObject(dt.Rows[i]["hedefulke"].ToString());
                dt.Rows[i]["ulke"] = globalvariable.ulkeisimiogren(dt.Rows[i]["ulke"].ToString());
                dt.Rows[i]["hedefulke"] = globalvariable.ulkeisimiogren(dt.Rows[i]["hedefulke"].ToString());
                dt.Rows[i]["digerulkeler"].ToString();
            }

            gv.DataSource = dt;
            (gv.Columns["ID"]).IsVisible = false;
            (gv.Columns["tonaj"]).IsVisible = false;
            (gv.Columns["hacim"]).IsVisible = false;
            (gv.Columns["sehir"]).IsVisible = false;
            (gv.Columns["hedefsehir"]).IsVisible = false;
            (gv.Columns["loading"]).HeaderText = globalvariable.ceviri("loading");
            (gv.Columns["unloading"]).HeaderText = globalvariable.ceviri("unloading");
            (gv.Columns["aractip"]).HeaderText = globalvariable.ceviri("vehicletype");
            (gv.Columns["digerulkeler"]).HeaderText = globalvariable.ceviri("other");
            (gv.Columns["digerulkeler"]).Width = 100;
            (gv.Columns["ulke"]).HeaderText = globalvariable.ceviri("departure");
            (gv.Columns["hedefulke"]).HeaderText = globalvariable.ceviri("arrival");
            (gv.Columns["fromc"]).HeaderText = "";
            (gv.Columns["fromc"]).Width = 30;
            (gv.Columns["toc"]).HeaderText = "";
            (gv.Columns["toc"]).Width = 30;

            (gv.Columns["loading"]).TextAlignment = ContentAlignment.MiddleCenter;
            (gv.Columns["loading"]).Width = 90;
            (gv.Columns["loading"]).AllowResize = false;
            (gv.Columns["unloading"]).TextAlignment = ContentAlignment.MiddleCenter;
            (gv.Columns["unloading"]).Width = 90;
            (gv.Columns["unloading"]).AllowResize = false;
            (gv.Columns["aractip"]).TextAlignment = ContentAlignment.MiddleCenter;
            (gv.Columns["aractip"]).Width = 100;
            (gv.Columns["aractip"]).AllowResize = true;
            (gv.Columns["ulke"]).TextAlignment = ContentAlignment.MiddleCenter;
            (gv.Columns["ulke"]).Width = 100;
            (gv.Columns["ulke"]).AllowResize = true;
            (gv.Columns["hedefulke"]).TextAlignment = ContentAlignment.MiddleCenter;
            (gv.Columns["hedefulke"]).Width = 100;
            (gv.Columns["hedefulke"]).AllowResize = true;

            // The moves run in sequence so each column lands at its final index: loading,
            // unloading, aractip, departure flag, ulke, arrival flag, hedefulke, then the
            // remaining visible columns.
            gv.Columns.Move((gv.Columns["loading"]).Index, 0);
            gv.Columns.Move((gv.Columns["unloading"]).Index, 1);
            gv.Columns.Move((gv.Columns["aractip"]).Index, 2);

            gv.Columns.Move((gv.Columns["fromc"]).Index, 3);
            gv.Columns.Move((gv.Columns["ulke"]).Index, 4);

            gv.Columns.Move((gv.Columns["toc"]).Index, 5);
            gv.Columns.Move((gv.Columns["hedefulke"]).Index, 6);

            // Clicks on this column's cells reach radGridView1_CommandCellClick through the grid's
            // CommandCellClick event.
            GridViewCommandColumn commandColumn = new GridViewCommandColumn();
            commandColumn.Width = 70;
            commandColumn.Name = "link";
            commandColumn.UseDefaultText = true;
            commandColumn.DefaultText = globalvariable.ceviri("details");
            commandColumn.HeaderText = "";
            gv.MasterTemplate.Columns.Add(commandColumn);

        }

        private void radButton1_Click(object sender, EventArgs e)
        {
            arama(radDropDownList1.SelectedValue.ToString());
        }

        private void radGridView1_CommandCellClick_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The first search uses globalvariable.Bulundugu_ulke, not the dropdown's value. Setting
        /// bittimi first lets later dropdown changes search.
        /// </summary>
        private void songelenbosarac_Shown(object sender, EventArgs e)
        {
            bittimi = true;
            arama(globalvariable.Bulundugu_ulke);
        }

        private void radGridView1_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            new rowformatla(e);
        }

        private void radGridView1_CommandCellClick(object sender, EventArgs e)
        {
            try
            {

                // The clicked cell's RowIndex selects the row whose hidden ID column is handed to
                // rakam. The dialog opens only when r.Hata is false, with r.Sayi as its id.
                GridCommandCellElement cell = (GridCommandCellElement)sender;
                {
                    using (rakam r = new rakam((radGridView1.Rows[cell.RowIndex].Cells["ID"].Value).ToString()))
                    {
                        if (!r.Hata)
                        {

                            using (yukdetay_arac_ekrani yukgoster = new yukdetay_arac_ekrani())
                            {

                                yukgoster.id = r.Sayi;
                                yukgoster.ShowDialog();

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
        /// Both SelectedValueChanged and TextChanged are wired to this handler in
        /// InitializeComponent.
        /// </summary>
        private void radDropDownList1_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (bittimi)
                {
                    arama(radDropDownList1.SelectedValue.ToString());
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Both the close button and FormClosing dispose the form directly.
        /// </summary>
        private void radButton2_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void songelenbosarac_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// This is the RowFormatting handler that InitializeComponent wires up; it builds a
        /// rowformatla with each row's event args.
        /// </summary>
        private void radGridView1_RowFormatting_1(object sender, RowFormattingEventArgs e)
        {
            new rowformatla(e);
        }

        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList1;
        private Telerik.WinControls.UI.RadPanel radPanel2;
        private Telerik.WinControls.UI.RadGridView radGridView1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radDropDownList1 = new Telerik.WinControls.UI.RadDropDownList();
            this.radPanel2 = new Telerik.WinControls.UI.RadPanel();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).BeginInit();
            this.radPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radPanel1
            // 
            this.radPanel1.Location = new System.Drawing.Point(12, 377);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(732, 40);
            this.radPanel1.TabIndex = 7;
            // 
            // radButton1
            // 
            this.radButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radButton1.Location = new System.Drawing.Point(213, 31);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(82, 20);
            this.radButton1.TabIndex = 6;
            this.radButton1.Tag = "search";
            this.radButton1.Text = "--";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // radDropDownList1
            // 
            this.radDropDownList1.Location = new System.Drawing.Point(12, 31);
            this.radDropDownList1.Name = "radDropDownList1";
            this.radDropDownList1.Size = new System.Drawing.Size(144, 20);
            this.radDropDownList1.TabIndex = 5;
            this.radDropDownList1.SelectedValueChanged += new System.EventHandler(this.radDropDownList1_SelectedValueChanged);
            this.radDropDownList1.TextChanged += new System.EventHandler(this.radDropDownList1_SelectedValueChanged);
            // 
            // radPanel2
            // 
            this.radPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.radPanel2.Controls.Add(this.radGridView1);
            this.radPanel2.Controls.Add(this.radDropDownList1);
            this.radPanel2.Controls.Add(this.radPanel1);
            this.radPanel2.Controls.Add(this.radButton1);
            this.radPanel2.Location = new System.Drawing.Point(12, 12);
            this.radPanel2.Name = "radPanel2";
            this.radPanel2.Size = new System.Drawing.Size(757, 437);
            this.radPanel2.TabIndex = 8;
            // 
            // radGridView1
            // 
            this.radGridView1.Location = new System.Drawing.Point(12, 63);
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.radGridView1.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.radGridView1.Size = new System.Drawing.Size(732, 311);
            this.radGridView1.TabIndex = 14;
            this.radGridView1.Text = "radGridView1";
            this.radGridView1.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.radGridView1_RowFormatting_1);
            this.radGridView1.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.radGridView1_CommandCellClick);
            // 
            // songelenbosarac
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 458);
            this.Controls.Add(this.radPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "songelenbosarac";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "7";
            this.Text = "--";
            this.ThemeName = "ControlDefault";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.songelenbosarac_FormClosing);
            this.Load += new System.EventHandler(this.songelenbosarac_Load);
            this.Shown += new System.EventHandler(this.songelenbosarac_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).EndInit();
            this.radPanel2.ResumeLayout(false);
            this.radPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
