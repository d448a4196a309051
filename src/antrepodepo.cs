/*
 * Shows warehouse requests for one country in a paged grid. When the form is first shown, it loads
 * rows for globalvariable.Bulundugu_ulke. After that, the search button and any dropdown change
 * reload the grid for the selected value. Each load fetches an XML dataset from a URL built from
 * the country and language, rewrites its first table for display, and passes the table to
 * rgvsayfala along with radPanel1. A "details" command cell on each row opens a dialog for that
 * row's hidden ID.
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
    public class antrepodepo : RadForm
    {
        private rgvsayfala rgvs;
        /// <summary>
        /// Stays false until the first load in antrepodepo_Shown has run. Until then the dropdown
        /// handler returns early, so change events raised during Load start no query.
        /// </summary>
        private bool bittimi;
        private IContainer components;
        private RadGridView radGridView1;
        private RadPanel radPanel1;
        private RadButton radButton1;
        private RadDropDownList radDropDownList1;
        private RadPanel radPanel2;
            
        public antrepodepo()
        {
            InitializeComponent();
        }
        private void antrepodepo_Load(object sender, EventArgs e)
        {
            // This static switch applies to the whole process, so it turns off the cross-thread
            // check for every control, not just this form's.
            Control.CheckForIllegalCrossThreadCalls = false;
            Icon = Resource1.obsario;
            Text = globalvariable.ceviri("warehouserequests");
            globalvariable.dropdownduzenle(this.radDropDownList1);
            cokludil();
            
        }

        /// <summary>
        /// Each control's Tag holds a translation key, such as "search" on the button and
        /// "warehouserequests" on the form. The key, not the current Text, is what gets translated.
        /// </summary>
        private void cokludil()
        {
            this.radButton1.Text = globalvariable.ceviri(this.radButton1.Tag.ToString());
            this.Text = globalvariable.ceviri(this.Tag.ToString());
        }
        private void arama(string country)
        {
            try
            {
                // Clearing both the data source and the columns removes the "fromc" and "link"
                // columns a previous search added, so repeated searches do not duplicate them.
                this.radGridView1.DataSource = null;
                this.radGridView1.Columns.Clear();
                // With country "TR" and language "en", the final URL ends in
                // "warescr.asp?country=TR&lang=en".
                string url = "http://www.obsario.example/xmlserv/warescr.asp?";
                url += "country=" + country;
                url += "&lang=" + globalvariable.Kullandigi_dil;
                using (xmloku xmloku = new xmloku(url, true))
                {
                    if (xmloku.Ds.Tables.Count > 0)
                    {
                        // Only the first returned table is used. It is reformatted before
                        // rgvsayfala receives it.
                        this.gridviewcolumssirala(this.radGridView1, xmloku.Ds.Tables[0]);
                        this.rgvs = new rgvsayfala(this.radGridView1, this.radPanel1, xmloku.Ds.Tables[0]);
                    }
                    else
                    {
                        this.radGridView1.DataSource = null;
                        this.radPanel1.Visible = false;
                    }
                }
            }
            catch
            {
                // Any failure lands here, whether from the network, the XML, or a missing column,
                // and leaves an empty grid with no message.
                this.radGridView1.DataSource = null;
            }
        }

        /// <summary>
        /// Edits the table in place before binding. It needs the columns ID, packtype, waretip,
        /// gumruk, ulke, days, sehir, loading, materialtype, tonaj and hacim. A missing one throws,
        /// and arama catches it.
        /// </summary>
        private void gridviewcolumssirala(RadGridView gv, DataTable dt)
        {
            dt.Columns.Add("fromc", typeof(Image));
            for (int index = 0; index < dt.Rows.Count; ++index)
            {
                // The flag is looked up by the raw "ulke" value, so this must run before the next
                // line replaces that value with a display name. If there is no matching resource,
                // the cell gets null.
                dt.Rows[index]["fromc"] = (Image)Resource1.ResourceManager.GetObject(dt.Rows[index]["ulke"].ToString());
                dt.Rows[index]["ulke"] = globalvariable.ulkeisimiogren(dt.Rows[index]["ulke"].ToString());
                // A row with days "3" becomes "3" plus a space plus the translation of "day".
                dt.Rows[index]["days"] = dt.Rows[index]["days"].ToString() + " " + globalvariable.ceviri("day");
                // City "C" and office "G" become "C / G". This is why the "gumruk" column is
                // hidden below.
                dt.Rows[index]["sehir"] = dt.Rows[index]["sehir"].ToString() + " / " + dt.Rows[index]["gumruk"].ToString();
            }
            gv.DataSource = dt;
            gv.Columns["ID"].IsVisible = false;
            gv.Columns["packtype"].IsVisible = false;
            gv.Columns["waretip"].IsVisible = false;
            gv.Columns["gumruk"].IsVisible = false;
            gv.Columns["fromc"].HeaderText = "";
            gv.Columns["fromc"].TextAlignment = ContentAlignment.MiddleCenter;
            gv.Columns["fromc"].Width = 30;
            gv.Columns["fromc"].AllowResize = false;
            // Moving "fromc" to the current index of "ulke" shifts "ulke" one place right, so the
            // flag sits just before the country name.
            gv.Columns.Move(gv.Columns["fromc"].Index, gv.Columns["ulke"].Index);
            gv.Columns["ulke"].HeaderText = globalvariable.ceviri("country");
            gv.Columns["loading"].HeaderText = globalvariable.ceviri("date");
            gv.Columns["days"].HeaderText = globalvariable.ceviri("duration");
            gv.Columns["sehir"].HeaderText = globalvariable.ceviri("city");
            gv.Columns["materialtype"].HeaderText = globalvariable.ceviri("materialtype");
            gv.Columns["tonaj"].HeaderText = globalvariable.ceviri("weight");
            gv.Columns["hacim"].HeaderText = globalvariable.ceviri("volume");
            gv.Columns["tonaj"].Width = 65;
            gv.Columns["tonaj"].TextAlignment = ContentAlignment.MiddleCenter;
            gv.Columns["hacim"].Width = 65;
            gv.Columns["hacim"].TextAlignment = ContentAlignment.MiddleCenter;
            gv.Columns["ulke"].TextAlignment = ContentAlignment.MiddleCenter;
            gv.Columns["ulke"].Width = 100;
            gv.Columns["ulke"].MinWidth = 20;
            gv.Columns["ulke"].MaxWidth = 150;
            gv.Columns["ulke"].AllowResize = true;
            gv.Columns["days"].TextAlignment = ContentAlignment.MiddleCenter;
            gv.Columns["days"].Width = 80;
            gv.Columns["days"].AllowResize = false;
            gv.Columns["sehir"].TextAlignment = ContentAlignment.MiddleCenter;
            gv.Columns["sehir"].Width = 100;
            gv.Columns["sehir"].AllowResize = true;
            gv.Columns["materialtype"].TextAlignment = ContentAlignment.MiddleCenter;
            gv.Columns["materialtype"].Width = 100;
            gv.Columns["materialtype"].AllowResize = true;
            gv.Columns["loading"].TextAlignment = ContentAlignment.MiddleCenter;
            gv.Columns["loading"].Width = 100;
            gv.Columns["loading"].AllowResize = false;
            // Puts the loading date in the first column.
            gv.Columns.Move(gv.Columns["loading"].Index, 0);
            // This column is added after binding, so it is unbound. Its clicks raise
            // CommandCellClick.
            GridViewCommandColumn gridViewCommandColumn = new GridViewCommandColumn();
            gridViewCommandColumn.Width = 70;
            gridViewCommandColumn.Name = "link";
            gridViewCommandColumn.UseDefaultText = true;
            gridViewCommandColumn.DefaultText = globalvariable.ceviri("details");
            gridViewCommandColumn.HeaderText = "";
            gv.MasterTemplate.Columns.Add(gridViewCommandColumn);
        }

        private void radButton1_Click(object sender, EventArgs e)
        {
            this.arama(this.radDropDownList1.SelectedValue.ToString());
        }

        private void radGridView1_CommandCellClick(object sender, EventArgs e)
        {
           try
            {
                GridCommandCellElement commandCellElement = (GridCommandCellElement)sender;
                {
                    // The row index is used to read the hidden ID cell of that row.
                    int index = commandCellElement.RowIndex; 
                    using (rakam rakam = new rakam(radGridView1.Rows[index].Cells["ID"].Value.ToString()))
                    {
                        // If rakam reports Hata, no dialog opens. Otherwise rakam.Sayi becomes the
                        // dialog's id.
                        if (!rakam.Hata)
                        {
                            using (yukdetay_depo_ekrani yukdetayDepoEkrani = new yukdetay_depo_ekrani())
                            {
                                yukdetayDepoEkrani.id = rakam.Sayi;
                                yukdetayDepoEkrani.ShowDialog();
                            }
                        }
                    }
                }
            }
           catch
           {
           }
        }

        private void radGridView1_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            // The object is not kept, so all formatting must happen inside rowformatla's
            // constructor.
            new rowformatla(e);
            
        }


        /// <summary>
        /// The designer also wires this handler to TextChanged, so text edits in the dropdown
        /// trigger a search as well.
        /// </summary>
        private void radDropDownList1_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.bittimi)
                    return;
                this.arama(this.radDropDownList1.SelectedValue.ToString());
            }
            catch
            {
            }
        }
        private void antrepodepo_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Dispose();
        }
        private void antrepodepo_Shown(object sender, EventArgs e)
        {
            // The first load runs before bittimi is set. Dropdown changes only start searching
            // after this load.
            this.arama(globalvariable.Bulundugu_ulke);
            this.bittimi = true;
        }
        
        #region Designer generated code

        private void InitializeComponent()
        {
            radGridView1 = new Telerik.WinControls.UI.RadGridView();
            radPanel1 = new Telerik.WinControls.UI.RadPanel();
            radButton1 = new Telerik.WinControls.UI.RadButton();
            radDropDownList1 = new Telerik.WinControls.UI.RadDropDownList();
            radPanel2 = new Telerik.WinControls.UI.RadPanel();
            ((System.ComponentModel.ISupportInitialize)(radGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radDropDownList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radPanel2)).BeginInit();
            radPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            // radGridView1
            radGridView1.Location = new System.Drawing.Point(13, 52);
            radGridView1.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            radGridView1.Name = "radGridView1";
            radGridView1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            radGridView1.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            radGridView1.Size = new System.Drawing.Size(732, 311);
            radGridView1.TabIndex = 22;
            radGridView1.Text = "radGridView1";
            radGridView1.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(radGridView1_RowFormatting);
            radGridView1.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(radGridView1_CommandCellClick);
            // radPanel1
            radPanel1.Location = new System.Drawing.Point(13, 369);
            radPanel1.Name = "radPanel1";
            radPanel1.Size = new System.Drawing.Size(732, 40);
            radPanel1.TabIndex = 21;
            // radButton1
            radButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            radButton1.Location = new System.Drawing.Point(242, 26);
            radButton1.Name = "radButton1";
            radButton1.Size = new System.Drawing.Size(82, 20);
            radButton1.TabIndex = 20;
            radButton1.Tag = "search";
            radButton1.Text = "--";
            radButton1.Click += new System.EventHandler(radButton1_Click);
            // radDropDownList1
            radDropDownList1.Location = new System.Drawing.Point(13, 26);
            radDropDownList1.Name = "radDropDownList1";
            radDropDownList1.Size = new System.Drawing.Size(200, 20);
            radDropDownList1.TabIndex = 19;
            radDropDownList1.SelectedValueChanged += new System.EventHandler(radDropDownList1_SelectedValueChanged);
            radDropDownList1.TextChanged += new System.EventHandler(radDropDownList1_SelectedValueChanged);
            // radPanel2
            radPanel2.BackColor = System.Drawing.Color.FromArgb(233, 240, 249);
            radPanel2.Controls.Add(radDropDownList1);
            radPanel2.Controls.Add(radGridView1);
            radPanel2.Controls.Add(radButton1);
            radPanel2.Controls.Add(radPanel1);
            radPanel2.Location = new System.Drawing.Point(12, 12);
            radPanel2.Name = "radPanel2";
            radPanel2.Size = new System.Drawing.Size(757, 437);
            radPanel2.TabIndex = 23;
            // antrepodepo
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(781, 463);
            Controls.Add(radPanel2);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            Name = "antrepodepo";
            RootElement.ApplyShapeToControl = true;
            Tag = "warehouserequests";
            Text = "--";
            ThemeName = "ControlDefault";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(antrepodepo_FormClosing);
            Load += new System.EventHandler(antrepodepo_Load);
            Shown += new System.EventHandler(antrepodepo_Shown);
            ((System.ComponentModel.ISupportInitialize)(radGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radDropDownList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radPanel2)).EndInit();
            radPanel2.ResumeLayout(false);
            radPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion
    }
}
