/*
 * A vessel search form that fetches a table from a remote XML service, reshapes it and binds it to
 * a grid. Shown runs the first search for globalvariable.Bulundugu_ulke, and after that the
 * drop-down and the button search again with the selected value. Each search clears the grid,
 * reads the first returned table and adds a flag image column. It replaces country codes with
 * names, then hides, localizes and reorders the columns and appends a details command column. The
 * grid, radPanel1 and that table then go to a new rgvsayfala. Clicking a row's details cell parses
 * the hidden ID and opens yukdetay_gemi_ekrani as a modal dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace valdevo
{
	public class gemipozisyonlari : Telerik.WinControls.UI.RadForm
	{
        /// <summary>
        /// Replaced after each search that returns a table, built from the grid, radPanel1 and that
        /// table.
        /// </summary>
        rgvsayfala rgvs;


		System.ComponentModel.IContainer components;
		private Telerik.WinControls.UI.RadGridView radGridView1;
		private Telerik.WinControls.UI.RadPanel radPanel1;
		private Telerik.WinControls.UI.RadButton radButton1;
		private Telerik.WinControls.UI.RadDropDownList radDropDownList1;
		private Telerik.WinControls.UI.RadPanel radPanel2;

        /// <summary>
        /// Stays false until Shown, so value or text changes in the drop-down before the form is
        /// shown start no search; Shown runs the first search itself.
        /// </summary>
        private bool bittimi;

		public gemipozisyonlari()
		{
			this.InitializeComponent();
		}
		
		void gemipozisyonlari_Load(object sender, EventArgs e)
		{
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

            globalvariable.dropdownduzenle(this.radDropDownList1);
            this.cokludil();
        }

        private void cokludil()
        {
            #region Ceviriler
            this.Icon = Resource1.obsario;
            this.Text = globalvariable.ceviri("searchvessel");
            // The caption key comes from the button's Tag, which InitializeComponent sets to
            // "search".
            this.radButton1.Text = globalvariable.ceviri(this.radButton1.Tag.ToString());
            #endregion
        }
		
		private void arama(string country)
		{			
			try
			{
                // Bindings and columns are cleared first, so columns from an earlier result,
                // including the added command column, don't pile up when the next table binds.
                this.radGridView1.DataSource = null;
                this.radGridView1.Columns.Clear();

                string url = "http://www.cargo-portal.example/xmlserv/vesscr.asp?";
                url = url + "country=" + country;
                url = url + "&lang=" + globalvariable.Kullandigi_dil;

                using (xmloku xk = new xmloku(url, true ))
                {
                    // When the request fails or returns no tables, the grid stays empty after the
                    // clearing above.
                    if (!xk.Hata && xk.Ds.Tables.Count > 0)
                    {
                        this.gridviewcolumssirala(this.radGridView1, xk.Ds.Tables[0]);
                        this.rgvs = new rgvsayfala(this.radGridView1, this.radPanel1, xk.Ds.Tables[0]);
                    }
                }
			}
			catch
			{}
		}

        void gridviewcolumssirala(Telerik.WinControls.UI.RadGridView gv, System.Data.DataTable dt)
        {
            try
            {
                // The flag image has to be looked up before the next line overwrites kalkisulke,
                // because the resource name is the raw country value; with no matching resource,
                // GetObject returns null and the cell stays empty.
                dt.Columns.Add("fromc", typeof(System.Drawing.Image));

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["fromc"] = (System.Drawing.Image)global::valdevo.Resource1.ResourceManager.GetObject(dt.Rows[i]["kalkisulke"].ToString());
                    dt.Rows[i]["kalkisulke"] = globalvariable.ulkeisimiogren(dt.Rows[i]["kalkisulke"].ToString());
                }

                // Columns are bound before formatting because the named columns below exist only
                // once the grid has generated them from dt.
                gv.DataSource = dt;

                // ID is hidden but kept, because the details click reads it from the row's cells.
                gv.Columns["ID"].IsVisible = false;
                gv.Columns["bayrak"].IsVisible = false;
                gv.Columns["kalkissehir"].IsVisible = false;
                gv.Columns["tarih"].HeaderText = globalvariable.ceviri("date");
                gv.Columns["days"].HeaderText = globalvariable.ceviri("duration");
                gv.Columns["kalkisulke"].HeaderText = globalvariable.ceviri("country");
                gv.Columns["portofreg"].HeaderText = globalvariable.ceviri("city") + " - " + globalvariable.ceviri("port");
                gv.Columns["ulkeler"].HeaderText = globalvariable.ceviri("arrival");
                gv.Columns["fromc"].HeaderText = "";


                gv.Columns["fromc"].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                gv.Columns["fromc"].Width = 30;
                gv.Columns["fromc"].AllowResize = false;


                gv.Columns["tarih"].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                gv.Columns["tarih"].Width = 110;
                gv.Columns["tarih"].AllowResize = false;

                gv.Columns["kalkisulke"].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                gv.Columns["kalkisulke"].Width = 110;
                gv.Columns["kalkisulke"].AllowResize = true;

                gv.Columns["days"].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                gv.Columns["days"].Width = 80;
                gv.Columns["days"].AllowResize = false;

                gv.Columns["portofreg"].TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                gv.Columns["portofreg"].Width = 150;
                gv.Columns["portofreg"].AllowResize = true;

                gv.Columns["ulkeler"].Width = 120;
                gv.Columns["ulkeler"].AllowResize = true;

                // Each move settles one position in turn, giving the order tarih, days, fromc,
                // kalkisulke, portofreg, ulkeler, with the hidden columns after them.
                gv.Columns.Move(gv.Columns["tarih"].Index, 0);
                gv.Columns.Move(gv.Columns["days"].Index, 1);
                gv.Columns.Move(gv.Columns["fromc"].Index, 2);
                gv.Columns.Move(gv.Columns["kalkisulke"].Index, 3);
                gv.Columns.Move(gv.Columns["portofreg"].Index, 4);
                gv.Columns.Move(gv.Columns["ulkeler"].Index, 5);


                // The command column is added after the moves, so it ends up last, and every row
                // shows the translated "details" text.
                Telerik.WinControls.UI.GridViewCommandColumn commandColumn = new Telerik.WinControls.UI.GridViewCommandColumn();
                commandColumn.Width = 70;
                commandColumn.Name = "link";
                commandColumn.UseDefaultText = true;
                commandColumn.DefaultText = globalvariable.ceviri("details");
                commandColumn.HeaderText = "";
                gv.MasterTemplate.Columns.Add(commandColumn);
            }
            catch
            {

            }
        }
		
		void radButton1_Click(object sender, EventArgs e)
		{
            this.arama(this.radDropDownList1.SelectedValue.ToString());
		}
		
		void gemipozisyonlari_FormClosing(object sender, FormClosingEventArgs e)
		{
            this.Dispose();
		}
		
		void gemipozisyonlari_Shown(object sender, EventArgs e)
		{
            this.bittimi = true;

            // The first search uses the stored country rather than the drop-down value.
            this.arama(globalvariable.Bulundugu_ulke);
		}
		
		void radGridView1_RowFormatting(object sender, Telerik.WinControls.UI.RowFormattingEventArgs e)
		{
            // The instance isn't kept, so any formatting happens while it is being constructed
            // with this row's event args.
            new rowformatla(e);
        }
		
		void radGridView1_CommandCellClick(object sender, EventArgs e)
		{
            try
            {
                // sender is the clicked command cell, and its RowIndex selects the grid row whose
                // hidden ID is parsed by rakam; if rakam sets Hata, no dialog opens.
                Telerik.WinControls.UI.GridCommandCellElement gcc = (Telerik.WinControls.UI.GridCommandCellElement)sender;
                {
                    using (rakam rk = new rakam(this.radGridView1.Rows[gcc.RowIndex].Cells["ID"].Value.ToString()))
                    {
                        if (!rk.Hata)
                        {
                            using (yukdetay_gemi_ekrani ydet = new yukdetay_gemi_ekrani())
                            {
                                // id must be set before ShowDialog so the detail form has it when
                                // it loads.
                                ydet.id = rk.Sayi;
                                ydet.ShowDialog();
                            }
                        }
                    }
                }
            }
            catch
            {

            }
		}
		
		void radDropDownList1_SelectedValueChanged(object sender, EventArgs e)
		{
            try
            {
                // TextChanged is wired to this handler as well, so typing in the drop-down also
                // searches once bittimi is set.
                if (this.bittimi)
                {
                    this.arama(this.radDropDownList1.SelectedValue.ToString());
                }
            }
            catch
            {

            }
		}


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
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radDropDownList1 = new Telerik.WinControls.UI.RadDropDownList();
            this.radPanel2 = new Telerik.WinControls.UI.RadPanel();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).BeginInit();
            this.radPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radGridView1
            // 
            this.radGridView1.Location = new System.Drawing.Point(13, 52);
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.radGridView1.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.radGridView1.Size = new System.Drawing.Size(732, 311);
            this.radGridView1.TabIndex = 18;
            this.radGridView1.Text = "radGridView1";
            this.radGridView1.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.radGridView1_RowFormatting);
            this.radGridView1.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.radGridView1_CommandCellClick);
            // 
            // radPanel1
            // 
            this.radPanel1.Location = new System.Drawing.Point(13, 369);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(732, 40);
            this.radPanel1.TabIndex = 17;
            // 
            // radButton1
            // 
            this.radButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radButton1.Location = new System.Drawing.Point(245, 26);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(82, 20);
            this.radButton1.TabIndex = 16;
            this.radButton1.Tag = "search";
            this.radButton1.Text = "--";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // radDropDownList1
            // 
            this.radDropDownList1.Location = new System.Drawing.Point(13, 26);
            this.radDropDownList1.Name = "radDropDownList1";
            this.radDropDownList1.Size = new System.Drawing.Size(200, 20);
            this.radDropDownList1.TabIndex = 15;
            this.radDropDownList1.SelectedValueChanged += new System.EventHandler(this.radDropDownList1_SelectedValueChanged);
            this.radDropDownList1.TextChanged += new System.EventHandler(this.radDropDownList1_SelectedValueChanged);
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
            this.radPanel2.TabIndex = 19;
            // 
            // gemipozisyonlari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 460);
            this.Controls.Add(this.radPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "gemipozisyonlari";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "9";
            this.Text = "--";
            this.ThemeName = "ControlDefault";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.gemipozisyonlari_FormClosing);
            this.Load += new System.EventHandler(this.gemipozisyonlari_Load);
            this.Shown += new System.EventHandler(this.gemipozisyonlari_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).EndInit();
            this.radPanel2.ResumeLayout(false);
            this.radPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
