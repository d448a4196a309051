/*
 * A form for searching freight prices. The user picks a departure, an arrival and a way from three
 * drop-downs, and the search button builds a query URL from their selected values and reads the
 * reply through xmloku into a DataSet. The reply's first table is reshaped in place by
 * gridviewcolumssirala, bound to radGridView1, and then handed with radPanel1 to rgvsayfala. A
 * "link" command column on each row queues the opening of that row's company profile URL on a
 * thread-pool thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Security;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Data;
using System.Threading;
using System.Diagnostics;

namespace valdevo
{
    public class NAVLUN : Telerik.WinControls.UI.RadForm	
	{
        /// <summary>
        /// Replaced by a new instance on each search that returns a table; the previous one is only
        /// dropped.
        /// </summary>
        rgvsayfala rgvs;
        /// <summary>
        /// Used only inside NAVLUN_Load and set back to null there.
        /// </summary>
        tasimacesitidoldur tcd;
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabelkvt1;
        private Telerik.WinControls.UI.RadLabel radLabelkvt2;
        private Telerik.WinControls.UI.RadLabel radLabelkvt3;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList1;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList2;
        private Telerik.WinControls.UI.RadGridView radGridView1;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList3;
        private Telerik.WinControls.UI.RadPanel radPanel2;
        public NAVLUN()
		{
			InitializeComponent();
		}
        public int gg = 1;
		void NAVLUN_Load(object sender, System.EventArgs e)
		{
            globalvariable.dropdownduzenle(radDropDownList1);
            globalvariable.dropdownduzenle(radDropDownList2);
            // Whatever tasimacesitidoldur sets up on radDropDownList3 has to be done by its
            // constructor, because the instance is disposed and dropped on the next lines.
            tcd = new tasimacesitidoldur(radDropDownList3);


            tcd.Dispose();
            tcd = null; radGridView1.AllowAutoSizeColumns = true;
            cokludil();
		}
        /// <summary>
        /// Sets the icon and the localized texts. Each control's Tag holds the key passed to
        /// globalvariable.ceviri, and InitializeComponent sets these keys ("search", "departure",
        /// "arrival", "way"). A control with a null Tag would throw here, inside Load.
        /// </summary>
        private void cokludil()
        {
            this.Icon = valdevo.Resource1.obsario;

            this.Text =globalvariable.ceviri("freightprices");
            radButton1.Text = globalvariable.ceviri(radButton1.Tag.ToString());
            radLabelkvt1.Text = globalvariable.ceviri(radLabelkvt1.Tag.ToString());
            radLabelkvt2.Text = globalvariable.ceviri(radLabelkvt2.Tag.ToString());
            radLabelkvt3.Text = globalvariable.ceviri(radLabelkvt3.Tag.ToString());
        }

        private void radButton1_Click(object sender, System.EventArgs e)
        {
            try
            {
                // If any drop-down has no selection, SelectedValue is null and ToString throws.
                // The catch then ends the click before the grid is cleared, so the previous
                // results stay on screen.
                string from = radDropDownList1.SelectedValue.ToString();
                string to = radDropDownList2.SelectedValue.ToString();
                string way = radDropDownList3.SelectedValue.ToString();
                // Columns must be cleared because gridviewcolumssirala adds a new "link" command
                // column on every search. Without this, the columns would pile up.
                radGridView1.DataSource = null;
                radGridView1.Columns.Clear();
                // The values are appended without URL encoding. For example, selections A, B and 1
                // give "...nvlexe.asp?from=A&to=B&way=1".
                string u = "http://www.freightportal.example/xmlserv/nvlexe.asp?";
                u = u + "from=" + from;
                u = u + "&to=" + to;
                u = u + "&way=" + way;
                using (xmloku x = new xmloku(u, true))
                {
                    // When xmloku reports an error, nothing more happens: the grid stays empty and
                    // radPanel1 keeps its previous visibility.
                    if (x.Hata != true)
                    {
                       
                        if (x.Ds.Tables.Count > 0)
                        {
                            // The table is reshaped and bound before rgvsayfala receives it, so
                            // rgvsayfala sees the added image columns and the converted values.
                            gridviewcolumssirala(radGridView1, x.Ds.Tables[0]);
                            rgvs = new rgvsayfala(radGridView1, radPanel1, x.Ds.Tables[0]);                      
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
            { }
        }

        /// <summary>
        /// Mutates dt in place. It adds three image columns, so calling it twice on the same table
        /// would throw on the duplicate column names. It expects the columns fromcountry,
        /// tocountry, waytype, amount, currency, date, freight, company, fromcity, tocity and
        /// vehicletype. Any missing column or bad value throws, and the empty catch leaves the grid
        /// however far it got.
        /// </summary>
        private void gridviewcolumssirala(RadGridView gv, DataTable dt)
        {
            try
            {
                // Added to the template before binding, so it already exists when the bound
                // columns are appended. Its name "link" is what radGridView1_CommandCellClick
                // checks.
                GridViewCommandColumn linkColumn = new GridViewCommandColumn();
                linkColumn.Width = 70;
                linkColumn.Name = "link";
                linkColumn.UseDefaultText = true;
                linkColumn.DefaultText =globalvariable.ceviri("goprofile");
                linkColumn.HeaderText = "";
                gv.MasterTemplate.Columns.Add(linkColumn);

                dt.Columns.Add("fromc", typeof(System.Drawing.Image));

                dt.Columns.Add("toc", typeof(System.Drawing.Image));
                dt.Columns.Add("yol", typeof(System.Drawing.Image));

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The flag lookup needs the raw country code, so it must run before the
                    // lines below replace the code with a display name. GetObject returns null for
                    // an unknown resource name, which leaves the cell empty.
                    dt.Rows[i]["fromc"] = (System.Drawing.Image)Resource1.ResourceManager.GetObject(dt.Rows[i]["fromcountry"].ToString());
                    dt.Rows[i]["toc"] = (System.Drawing.Image)Resource1.ResourceManager.GetObject(dt.Rows[i]["tocountry"].ToString());
                    // The resource key is the way value with a leading underscore, for example
                    // waytype 2 looks up "_2".
                    dt.Rows[i]["yol"] = (System.Drawing.Image)Resource1.ResourceManager.GetObject("_"+dt.Rows[i]["waytype"].ToString());

                    dt.Rows[i]["fromcountry"] = globalvariable.ulkeisimiogren(dt.Rows[i]["fromcountry"].ToString());
                    dt.Rows[i]["tocountry"] = globalvariable.ulkeisimiogren(dt.Rows[i]["tocountry"].ToString());
                    // For example, amount "1500" with currency "EUR" becomes "1500 EUR".
                    dt.Rows[i]["amount"] = dt.Rows[i]["amount"] + " " + dt.Rows[i]["currency"].ToString() + "";
                    // Keeps the first 10 characters. A value shorter than 10 characters throws
                    // ArgumentOutOfRangeException, which stops the method before binding, with the
                    // earlier rows already converted.
                    dt.Rows[i]["date"] = dt.Rows[i]["date"].ToString().Substring(0, 10);
                }
                   
            

                gv.DataSource = dt;
                   gv.Columns["freight"].IsVisible = false;
                    // The column is hidden but is still read by radGridView1_CommandCellClick to
                    // get the company id.
                    gv.Columns["company"].IsVisible = false;
                     gv.Columns["currency"].IsVisible = false;
                    gv.Columns["waytype"].IsVisible = false;



                    gv.Columns["fromcountry"].HeaderText =globalvariable.ceviri("departure");
                    gv.Columns["fromcountry"].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    gv.Columns["fromcountry"].Width = 100;
                    gv.Columns["fromcountry"].AllowResize = true;

                    gv.Columns["tocountry"].HeaderText =globalvariable.ceviri("arrival");
                    gv.Columns["tocountry"].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    gv.Columns["tocountry"].Width = 100;
                    gv.Columns["tocountry"].AllowResize = true;

                    gv.Columns["fromc"].HeaderText = "";
                    gv.Columns["fromc"].Width = 30;
                    gv.Columns["fromc"].AllowResize = false;

                    gv.Columns["toc"].HeaderText = "";
                    gv.Columns["toc"].Width = 30;
                    gv.Columns["toc"].AllowResize = false;

                    gv.Columns["fromcity"].HeaderText =globalvariable.ceviri("city");
                    gv.Columns["fromcity"].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    gv.Columns["fromcity"].WrapText = true;
                    gv.Columns["fromcity"].MaxWidth = 120;
                    // Both city columns get the same header. They are told apart by where they sit
                    // relative to the departure and arrival columns.
                    gv.Columns["tocity"].HeaderText =globalvariable.ceviri("city");
                    gv.Columns["tocity"].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    gv.Columns["tocity"].WrapText = true;
                    gv.Columns["tocity"].MaxWidth = 120;
                
                    gv.Columns["amount"].HeaderText =globalvariable.ceviri("amount");
                    gv.Columns["amount"].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    gv.Columns["amount"].Width = 60;
                    gv.Columns["amount"].AllowResize = true;
                    gv.Columns["vehicletype"].HeaderText =globalvariable.ceviri("vehicletype");
                    gv.Columns["vehicletype"].Width = 60;
                    gv.Columns["vehicletype"].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                    gv.Columns["yol"].HeaderText =globalvariable.ceviri("way");
                    gv.Columns["yol"].AllowResize = false;
                    gv.Columns["yol"].Width = 45;

                    gv.Columns["date"].HeaderText =globalvariable.ceviri("date");
                    gv.Columns["date"].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    gv.Columns["date"].Width = 110;
                    gv.Columns["date"].AllowResize = false;

              // Each Move puts the new column at the index of a hidden column, so the hidden
              // columns must stay in the grid. This only works after binding (gv.DataSource = dt
              // above), when the bound columns exist.
              gv.Columns.Move(gv.Columns["link"].Index, gv.Columns["freight"].Index);
                gv.Columns.Move(gv.Columns["fromc"].Index, gv.Columns["fromcountry"].Index);
                gv.Columns.Move(gv.Columns["toc"].Index, gv.Columns["tocountry"].Index);
                    gv.Columns.Move(gv.Columns["yol"].Index, gv.Columns["waytype"].Index);
            }
            catch
            { }
        }

        /// <summary>
        /// The sender is the clicked command cell element. Only clicks in the "link" column do
        /// anything; a failed cast or a null cell value is swallowed by the catch.
        /// </summary>
        private void radGridView1_CommandCellClick(object sender, EventArgs e)
        {
            try
            {
                GridCommandCellElement cmd = (GridCommandCellElement)sender;
                {
                    if (cmd.ColumnInfo.Name.Equals("link"))
                    {
                        // The company id of the clicked row.
                        arkadas = radGridView1.Rows[cmd.RowIndex].Cells["company"].Value.ToString();

                        WaitCallback waitCallBack = new WaitCallback(profilegit1);
                        // The company id goes as the state argument, so a later click does not
                        // change the profile this one opens.
                        ThreadPool.QueueUserWorkItem(waitCallBack, arkadas);
                       
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// "0" means no company has been picked yet, and profilegit1 does nothing for a "0" id.
        /// </summary>
        private string arkadas="0";
        /// <summary>
        /// Runs on a thread-pool thread with the company id as d. Because d holds a string, Equals
        /// compares by value, so only the literal "0" is skipped. Process.Start with an http URL
        /// hands it to the shell, which opens it in the default browser.
        /// </summary>
        private void profilegit1(object d)
        {
            if (radGridView1.DataSource != null && d.Equals("0") != true)
            {
                System.Diagnostics.Process.Start("http://www.freightportal.example/profileredirect.asp?id=" + d);
            }
        }
        private void NAVLUN_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Dispose();
        }
        /// <summary>
        /// A new rowformatla is constructed for every row-formatting event and then dropped, so any
        /// formatting it applies happens in its constructor.
        /// </summary>
        private void radGridView1_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            new rowformatla(e);
        }

        /// <summary>
        /// components is disposed only on an explicit dispose and only if it was ever assigned.
        /// Base cleanup always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form is laid out and its events are wired here. radPanel1 starts hidden, the grid is
        /// read-only with column reordering and new rows turned off, and the Tags set here are the
        /// text keys that cokludil translates after Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabelkvt1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabelkvt2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabelkvt3 = new Telerik.WinControls.UI.RadLabel();
            this.radDropDownList1 = new Telerik.WinControls.UI.RadDropDownList();
            this.radDropDownList2 = new Telerik.WinControls.UI.RadDropDownList();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.radDropDownList3 = new Telerik.WinControls.UI.RadDropDownList();
            this.radPanel2 = new Telerik.WinControls.UI.RadPanel();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelkvt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelkvt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelkvt3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).BeginInit();
            this.radPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radButton1
            // 
            this.radButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radButton1.Location = new System.Drawing.Point(617, 31);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(127, 20);
            this.radButton1.TabIndex = 2;
            this.radButton1.Tag = "search";
            this.radButton1.Text = "--";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(12, 50);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(2, 2);
            this.radLabel3.TabIndex = 13;
            // 
            // radLabelkvt1
            // 
            this.radLabelkvt1.Location = new System.Drawing.Point(12, 13);
            this.radLabelkvt1.Name = "radLabelkvt1";
            this.radLabelkvt1.Size = new System.Drawing.Size(15, 18);
            this.radLabelkvt1.TabIndex = 14;
            this.radLabelkvt1.Tag = "departure";
            this.radLabelkvt1.Text = "--";
            // 
            // radLabelkvt2
            // 
            this.radLabelkvt2.Location = new System.Drawing.Point(242, 13);
            this.radLabelkvt2.Name = "radLabelkvt2";
            this.radLabelkvt2.Size = new System.Drawing.Size(15, 18);
            this.radLabelkvt2.TabIndex = 15;
            this.radLabelkvt2.Tag = "arrival";
            this.radLabelkvt2.Text = "--";
            // 
            // radLabelkvt3
            // 
            this.radLabelkvt3.Location = new System.Drawing.Point(465, 13);
            this.radLabelkvt3.Name = "radLabelkvt3";
            this.radLabelkvt3.Size = new System.Drawing.Size(15, 18);
            this.radLabelkvt3.TabIndex = 16;
            this.radLabelkvt3.Tag = "way";
            this.radLabelkvt3.Text = "--";
            // 
            // radDropDownList1
            // 
            this.radDropDownList1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.radDropDownList1.AutoSizeItems = true;
            this.radDropDownList1.DropDownMinSize = new System.Drawing.Size(0, 150);
            this.radDropDownList1.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownList1.ImageScalingSize = new System.Drawing.Size(8, 8);
            this.radDropDownList1.Location = new System.Drawing.Point(13, 31);
            this.radDropDownList1.Name = "radDropDownList1";
            this.radDropDownList1.Size = new System.Drawing.Size(200, 20);
            this.radDropDownList1.TabIndex = 19;
            // 
            // radDropDownList2
            // 
            this.radDropDownList2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.radDropDownList2.DropDownMinSize = new System.Drawing.Size(0, 150);
            this.radDropDownList2.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownList2.ImageScalingSize = new System.Drawing.Size(8, 8);
            this.radDropDownList2.Location = new System.Drawing.Point(242, 31);
            this.radDropDownList2.Name = "radDropDownList2";
            this.radDropDownList2.Size = new System.Drawing.Size(200, 20);
            this.radDropDownList2.TabIndex = 20;
            // 
            // radGridView1
            // 
            this.radGridView1.Location = new System.Drawing.Point(12, 58);
            this.radGridView1.MasterTemplate.AllowAddNewRow = false;
            this.radGridView1.MasterTemplate.AllowColumnReorder = false;
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.radGridView1.ReadOnly = true;
            this.radGridView1.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.radGridView1.Size = new System.Drawing.Size(732, 311);
            this.radGridView1.TabIndex = 23;
            this.radGridView1.Text = "radGridView1";
            this.radGridView1.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.radGridView1_RowFormatting);
            this.radGridView1.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.radGridView1_CommandCellClick);
            // 
            // radPanel1
            // 
            this.radPanel1.Location = new System.Drawing.Point(12, 375);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(732, 40);
            this.radPanel1.TabIndex = 24;
            this.radPanel1.Visible = false;
            // 
            // radDropDownList3
            // 
            this.radDropDownList3.AutoScroll = true;
            this.radDropDownList3.AutoSizeItems = true;
            this.radDropDownList3.Location = new System.Drawing.Point(465, 31);
            this.radDropDownList3.Name = "radDropDownList3";
            this.radDropDownList3.Size = new System.Drawing.Size(100, 20);
            this.radDropDownList3.TabIndex = 25;
            // 
            // radPanel2
            // 
            this.radPanel2.BackColor = System.Drawing.Color.FromArgb(233, 240, 249);
            this.radPanel2.Controls.Add(this.radLabelkvt1);
            this.radPanel2.Controls.Add(this.radDropDownList3);
            this.radPanel2.Controls.Add(this.radLabel3);
            this.radPanel2.Controls.Add(this.radLabelkvt2);
            this.radPanel2.Controls.Add(this.radPanel1);
            this.radPanel2.Controls.Add(this.radLabelkvt3);
            this.radPanel2.Controls.Add(this.radGridView1);
            this.radPanel2.Controls.Add(this.radDropDownList1);
            this.radPanel2.Controls.Add(this.radButton1);
            this.radPanel2.Controls.Add(this.radDropDownList2);
            this.radPanel2.Location = new System.Drawing.Point(12, 12);
            this.radPanel2.Name = "radPanel2";
            this.radPanel2.Size = new System.Drawing.Size(757, 437);
            this.radPanel2.TabIndex = 26;
            // 
            // NAVLUN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(781, 457);
            this.Controls.Add(this.radPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "NAVLUN";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Tag = "10";
            this.Text = "--";
            this.ThemeName = "ControlDefault";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NAVLUN_FormClosing);
            this.Load += new System.EventHandler(this.NAVLUN_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelkvt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelkvt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelkvt3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).EndInit();
            this.radPanel2.ResumeLayout(false);
            this.radPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
     
	}
}
