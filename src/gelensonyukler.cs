/*
 * Shows search results for a chosen country in a Telerik grid. When the form is first shown it
 * searches for the current country from globalvariable. After that, each change of the drop-down,
 * or a click of the button, searches for the selected value. arama fetches an XML answer through
 * xmloku, gridviewcolumssirala adds flag and route images, swaps country codes for names and lays
 * out the columns, and rgvsayfala is then built over the grid and the bottom panel. A command cell
 * on each row opens a detail dialog for that row's ID.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
namespace valdevo
{
    /// <summary>
    /// Form whose grid is refilled by every search: the result table and the columns derived from
    /// it are rebuilt each time, not updated.
    /// </summary>
    public class gelensonyukler : RadForm
    {
        /// <summary>
        /// Built anew after each search that returns a table; the previous instance is replaced,
        /// not reused.
        /// </summary>
        rgvsayfala rgvs;
        // Filters of the detailed search (detayliyukarama), appended to the query.
        protected string filtre = "";
        /// <summary>
        /// Stays false until Shown runs, so any drop-down change raised before the form is shown
        /// starts no search.
        /// </summary>
        bool bittimi ;
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList1;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadGridView radGridView1;
        private Telerik.WinControls.UI.RadPanel radPanel2;
        /// <summary>
        /// Releases the designer container's components before the base form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Besides layout, this wires both SelectedValueChanged and TextChanged of the drop-down to
        /// one handler, so typing in it also triggers a search. It also stores the key "search" in
        /// the button's Tag.
        /// </summary>
        private void InitializeComponent()
        {
            this.radDropDownList1 = new Telerik.WinControls.UI.RadDropDownList();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.radPanel2 = new Telerik.WinControls.UI.RadPanel();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).BeginInit();
            this.radPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radDropDownList1
            // 
            this.radDropDownList1.Location = new System.Drawing.Point(12, 26);
            this.radDropDownList1.Name = "radDropDownList1";
            this.radDropDownList1.Size = new System.Drawing.Size(200, 20);
            this.radDropDownList1.TabIndex = 1;
            this.radDropDownList1.SelectedValueChanged += new System.EventHandler(this.radDropDownList1_SelectedValueChanged);
            this.radDropDownList1.TextChanged += new System.EventHandler(this.radDropDownList1_SelectedValueChanged);
            // 
            // radButton1
            // 
            this.radButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radButton1.Location = new System.Drawing.Point(241, 26);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(82, 20);
            this.radButton1.TabIndex = 2;
            this.radButton1.Tag = "search";
            this.radButton1.Text = "--";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // radPanel1
            // 
            this.radPanel1.Location = new System.Drawing.Point(12, 369);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(732, 40);
            this.radPanel1.TabIndex = 3;
            // 
            // radGridView1
            // 
            this.radGridView1.Location = new System.Drawing.Point(12, 52);
            // 
            // 
            // 
            this.radGridView1.MasterTemplate.AllowCellContextMenu = false;
            this.radGridView1.MasterTemplate.AllowColumnChooser = false;
            this.radGridView1.MasterTemplate.AllowColumnReorder = false;
            this.radGridView1.MasterTemplate.AllowDeleteRow = false;
            this.radGridView1.MasterTemplate.AllowDragToGroup = false;
            this.radGridView1.MasterTemplate.EnableColumnSort = false;
            this.radGridView1.MasterTemplate.ShowColumnHeaders = false;
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            // 
            // 
            // 
            this.radGridView1.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.radGridView1.Size = new System.Drawing.Size(732, 311);
            this.radGridView1.TabIndex = 14;
            this.radGridView1.Text = "radGridView1";
            this.radGridView1.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.radGridView1_RowFormatting);
            this.radGridView1.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.radGridView1_CommandCellClick);
            // 
            // radPanel2
            // 
            this.radPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.radPanel2.Controls.Add(this.radDropDownList1);
            this.radPanel2.Controls.Add(this.radGridView1);
            this.radPanel2.Controls.Add(this.radButton1);
            this.radPanel2.Controls.Add(this.radPanel1);
            this.radPanel2.Location = new System.Drawing.Point(12, 12);
            this.radPanel2.Name = "radPanel2";
            this.radPanel2.Size = new System.Drawing.Size(757, 437);
            this.radPanel2.TabIndex = 15;
            // 
            // gelensonyukler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 468);
            this.Controls.Add(this.radPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "gelensonyukler";
            this.RootElement.ApplyShapeToControl = true;
            this.Tag = "4";
            this.Text = "--";
            this.ThemeName = "ControlDefault";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.gelensonyukler_FormClosing);
            this.Load += new System.EventHandler(this.gelensonyukler_Load);
            this.Shown += new System.EventHandler(this.gelensonyukler_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).EndInit();
            this.radPanel2.ResumeLayout(false);
            this.radPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        public gelensonyukler()
        {
            InitializeComponent();
          

        }

        private void gelensonyukler_Load(object sender, EventArgs e)
        {
            // This is a static property, so the cross-thread access check is turned off for every
            // control in the process, not just this form.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Hands the drop-down to the shared helper before any search; bittimi is still false
            // here, so any value change this causes starts no search.
            globalvariable.dropdownduzenle((radDropDownList1));
            this.cokludil();
        }
        private void cokludil()
        {
            this.Icon = Resource1.obsario;
            this.Text = globalvariable.ceviri("list"); ;
            // The translation key is read from the Tag set in InitializeComponent, so changing the
            // Tag changes the lookup.
            radButton1.Text =globalvariable.ceviri(radButton1.Tag.ToString());
          
        }

        /// <summary>
        /// The ToString of the selected value is what goes into the query as the country.
        /// </summary>
        private void radButton1_Click(object sender, EventArgs e)
        { arama(radDropDownList1.SelectedValue.ToString());
        }
        /// <summary>
        /// Clears the grid, requests the list for the given country and rebuilds the grid from the
        /// first returned table. If xmloku reports an error the grid stays empty; if no table comes
        /// back the bottom panel is also hidden. Any exception is caught and leaves the grid as far
        /// as it got.
        /// </summary>
        private void arama(string country)
        {
            try
            {
                
                radGridView1.DataSource = null;
                // Columns are cleared as well, so no column from the previous result, including
                // the hand-added command column, carries over.
                radGridView1.Columns.Clear();
                
               
                string url = "http://www.obsario.example/xmlserv/frtscr.asp?";
                // filtre is appended right after the country value with no separator, so a
                // non-empty filter has to start with its own '&'. Example: country "TR" with
                // filter "&type=2" gives "country=TR&type=2".
                url += "country=" + country + filtre;
                url += "&lang=" + globalvariable.Kullandigi_dil;
               
                using (xmloku ik = new xmloku(url, true))
                {
                    // Hata and Ds are read inside the using block, before the reader is disposed.
                    if (ik.Hata == false)
                    {
                        if (ik.Ds.Tables.Count > 0)
                        {
                            // The columns are laid out first; only then is rgvsayfala built over
                            // the grid, the bottom panel and the same table.
                            gridviewcolumssirala(radGridView1, ik.Ds.Tables[0]);
                            rgvs = new rgvsayfala(radGridView1, radPanel1, ik.Ds.Tables[0]); 
                        }
                        else
                        {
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
        /// Adds three image columns to the table, fills them per row, binds the table and then sets
        /// visibility, headers, widths and order. Expects the columns ID, way, ilantarih, fromcity,
        /// tocity, weight, volume, from, to, tip and Tarih. If one is missing, a step throws, the
        /// catch ends the setup there, and the rest of the layout and the command column are
        /// skipped.
        /// </summary>
        private void gridviewcolumssirala(RadGridView gv , DataTable dt)
        {
            try
            {
                
                 // Adding columns changes the table passed in, which is the same table later
                 // handed to rgvsayfala.
                 dt.Columns.Add("fromc", typeof(Image));
                 dt.Columns.Add("toc", typeof(Image));
                 dt.Columns.Add("yol", typeof(Image));
                int i;
                for (i = 0; i < dt.Rows.Count; i++) 
                {
                    // Images are looked up by resource name: the raw codes in from and to, and way
                    // with an underscore in front, so a way of "2" looks up "_2".
                    dt.Rows[i]["fromc"] = (Image)Resource1.ResourceManager.GetObject(dt.Rows[i]["from"].ToString());
                    dt.Rows[i]["toc"] = (Image)Resource1.ResourceManager.GetObject(dt.Rows[i]["to"].ToString());
                    dt.Rows[i]["yol"] = (Image)Resource1.ResourceManager.GetObject("_" + dt.Rows[i]["way"].ToString());
                    // Codes become country names only after the image lookups above; swapping
                    // these steps would search the resources by name instead of by code.
                    dt.Rows[i]["from"] = globalvariable.ulkeisimiogren(dt.Rows[i]["from"].ToString());
                    dt.Rows[i]["to"] = globalvariable.ulkeisimiogren(dt.Rows[i]["to"].ToString());
                }
                // The column settings below need the grid's generated columns, which exist only
                // after this binding.
                gv.DataSource = dt;
                gv.Columns["ID"].IsVisible = false;
                gv.Columns["way"].IsVisible = false;
                gv.Columns["ilantarih"].IsVisible = false;
                gv.Columns["fromcity"].IsVisible = false;
                gv.Columns["tocity"].IsVisible = false;
                gv.Columns["weight"].IsVisible = false;
                gv.Columns["volume"].IsVisible = false;
                gv.Columns["fromc"].HeaderText = "";
                gv.Columns["fromc"].Width = 30;
                gv.Columns["fromc"].AllowResize = false;
                gv.Columns["toc"].HeaderText = "";
                gv.Columns["toc"].Width = 30;
                gv.Columns["toc"].AllowResize = false;
                gv.Columns["from"].HeaderText =globalvariable.ceviri("departure");
                gv.Columns["from"].TextAlignment = ContentAlignment.MiddleCenter;
                gv.Columns["from"].Width = 100;
                gv.Columns["from"].MinWidth=20;
                gv.Columns["from"].MaxWidth=150;
                gv.Columns["from"].AllowResize = true;
                gv.Columns["to"].HeaderText = globalvariable.ceviri("arrival");
                gv.Columns["to"].TextAlignment = ContentAlignment.MiddleCenter;
                gv.Columns["to"].Width = 100;
                gv.Columns["to"].MinWidth=20;
                gv.Columns["to"].MaxWidth=150;
                gv.Columns["to"].AllowResize = true;
                gv.Columns["tip"].HeaderText = globalvariable.ceviri("placementtype");
                gv.Columns["tip"].TextAlignment = ContentAlignment.MiddleCenter;
                gv.Columns["tip"].Width = 120;
                gv.Columns["tip"].AllowResize = true;
                gv.Columns["yol"].HeaderText = globalvariable.ceviri("way");
                gv.Columns["yol"].AllowResize = false;
                gv.Columns["yol"].Width = 45;
                gv.Columns["Tarih"].HeaderText = globalvariable.ceviri("date");
                gv.Columns["Tarih"].TextAlignment = ContentAlignment.MiddleCenter;
                gv.Columns["Tarih"].Width = 110;
                gv.Columns["Tarih"].AllowResize = false;
                // Move takes the current index and the target index. Each icon column goes to
                // where its text column stands, pushing that column one place right, so the icon
                // sits just before it; Tarih is then moved to the first place.
                gv.Columns.Move(gv.Columns["fromc"].Index, gv.Columns["from"].Index);
                gv.Columns.Move(gv.Columns["toc"].Index, gv.Columns["to"].Index);
                gv.Columns.Move(gv.Columns["yol"].Index, gv.Columns["way"].Index);
                gv.Columns.Move(gv.Columns["Tarih"].Index, 0);
                gv.Columns["fromcity"].Width = 80;
                // Appended after all data columns; its cells show the translated "details" text,
                // and clicking one raises CommandCellClick.
                GridViewCommandColumn gcc = new GridViewCommandColumn();
                gcc.Width = 70;
                gcc.Name = "link";
                gcc.UseDefaultText = true;
                gcc.DefaultText =globalvariable.ceviri("details");
                gcc.HeaderText = "";
                gv.MasterTemplate.Columns.Add(gcc);
                
            }
            catch
            {
            }
        }

        private void radGridView1_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            // A rowformatla is created for each row being formatted; its constructor works on the
            // event arguments, and the object is not kept.
            new rowformatla(e);
          
        }

        private void gelensonyukler_Shown(object sender, EventArgs e)
        {
            // From here on, drop-down changes start searches; the first search uses the current
            // country from globalvariable, not the drop-down's value.
            bittimi = true;
            arama(globalvariable.Bulundugu_ulke);
        }
        private void deneme()
        {
        }
        /// <summary>
        /// Reads the clicked row's ID from the hidden ID column and passes it as text to rakam.
        /// When rakam reports no error, it opens the detail form modally with rk.Sayi as its id.
        /// Any exception, including a sender that is not a command cell, is caught and nothing
        /// opens.
        /// </summary>
        private void radGridView1_CommandCellClick(object sender, EventArgs e)
        {
            try
            {
                
                // The sender is the cell element, and its RowIndex selects the row in
                // radGridView1.Rows.
                Telerik.WinControls.UI.GridCommandCellElement gce = ((Telerik.WinControls.UI.GridCommandCellElement)sender);
                {
                    using (valdevo.rakam rk = new rakam(radGridView1.Rows[gce.RowIndex].Cells["ID"].Value.ToString()))
                    {
                        if (rk.Hata == false)
                        {
                            yukdetay_yuk_ekrani sd = new yukdetay_yuk_ekrani();
                            sd.id = rk.Sayi;
                            sd.ShowDialog();
                        }
                    }
                }

            }
            catch
            {
            }
        }

        private void radDropDownList1_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs for both selection and text changes; this check blocks searches until the
                // form has been shown.
                if (bittimi)
                {
                    
                    arama(radDropDownList1.SelectedValue.ToString());
                }
            }
            catch
            {
            }
            
        }

        private void gelensonyukler_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disposes the form as soon as closing starts.
            this.Dispose();
        }

    }
}
