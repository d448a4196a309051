/*
 * A Telerik form shows a read-only summary of vessel details from the two public string arrays,
 * and lets the user either confirm, which posts `data` to `url`, or close it. Loading runs
 * `multilanguage` first and `ekrani_doldur` second. Labels on the panel are tied to data through
 * their Tag: tags 0–12 index `onay`, tags 50–67 index `onay2`, and text tags are translation keys.
 * The callers must set `onay`, `onay2`, `url`, `data` and `formtag` before the form loads.
 */
using Telerik.WinControls.UI;
using System.Windows.Forms;
using System.Drawing;
using System;
using System.ComponentModel;

namespace valdevo
{
	public class bildir_gemi_ekrani : RadForm
	{
		private IContainer components;
		private RadPanel radPanel1;
		private RadLabel radLabel12;
		private RadLabel radLabel11;
		private RadLabel radLabel10;
		private RadLabel radLabel9;
		private RadLabel radLabel6;
		private RadLabel radLabel5;
		private RadLabel radLabel7;
		private RadLabel radLabel4;
		private RadLabel radLabel8;
		private RadLabel radLabel3;
		private RadLabel radLabel2;
		private RadLabel radLabel1;
		private RadLabel radLabel17;
		private RadLabel radLabel16;
		private RadLabel radLabel14;
		private RadButton radButton1;
		private RadButton radButton2;
		private RadLabel radLabel30;
		private RadLabel radLabel28;
		private RadLabel radLabel27;
		private RadLabel radLabel26;
		private RadLabel radLabel25;
		private RadLabel radLabel24;
		private RadLabel radLabel23;
		private RadLabel radLabel22;
		private RadLabel radLabel20;
		private RadLabel radLabel19;
		private RadLabel radLabel38;
		private RadLabel radLabel21;
		private RadListControl radListControl2;
		private RadListControl radListControl1;
		private RadLabel radLabel41;
		private RadLabel radLabel48;
		private RadLabel radLabel42;
		private RadLabel radLabel43;
		private RadLabel radLabel50;
		private RadLabel radLabel44;
		private RadLabel radLabel31;
		private RadLabel radLabel34;
		private RadLabel radLabel35;
		private RadLabel radLabel36;
		private RadLabel radLabel37;
		private RadLabel radLabel39;
		private RadLabel radLabel32;
		private RadLabel radLabel13;
		private RadLabel radLabel15;
		private RadLabel radLabel18;
		private RadLabel radLabel29;
		private RadLabel radLabel100;
		/// <summary>
		/// Besides the Tag indices 0–12, index 3 fills the note box and indices 14 and 15 hold
		/// comma-separated lists, so the array needs at least 16 entries.
		/// </summary>
		public string[] onay;
		/// <summary>
		/// `url` and `data` are passed as they are to `postlaverigonder` when the user confirms.
		/// </summary>
		public string url;
		public string data;
		/// <summary>
		/// Passed as a string to `bildirsayfakapat` only after the post and its XML check both
		/// report no `Hata`.
		/// </summary>
		public int formtag;
		/// <summary>
		/// Read at Tag minus 50 for tags 50–67, so it needs at least 18 entries.
		/// </summary>
		public string[] onay2;
		private RadTextBox radTextBox1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.radPanel1 = new RadPanel();
			this.radTextBox1 = new RadTextBox();
			this.radLabel41 = new RadLabel();
			this.radLabel48 = new RadLabel();
			this.radLabel42 = new RadLabel();
			this.radLabel43 = new RadLabel();
			this.radLabel50 = new RadLabel();
			this.radLabel44 = new RadLabel();
			this.radLabel31 = new RadLabel();
			this.radLabel34 = new RadLabel();
			this.radLabel35 = new RadLabel();
			this.radLabel36 = new RadLabel();
			this.radLabel37 = new RadLabel();
			this.radLabel39 = new RadLabel();
			this.radLabel32 = new RadLabel();
			this.radLabel13 = new RadLabel();
			this.radLabel15 = new RadLabel();
			this.radLabel18 = new RadLabel();
			this.radLabel29 = new RadLabel();
			this.radLabel100 = new RadLabel();
			this.radListControl2 = new RadListControl();
			this.radListControl1 = new RadListControl();
			this.radLabel38 = new RadLabel();
			this.radLabel21 = new RadLabel();
			this.radLabel30 = new RadLabel();
			this.radLabel28 = new RadLabel();
			this.radLabel27 = new RadLabel();
			this.radLabel26 = new RadLabel();
			this.radLabel25 = new RadLabel();
			this.radLabel24 = new RadLabel();
			this.radLabel23 = new RadLabel();
			this.radLabel22 = new RadLabel();
			this.radLabel20 = new RadLabel();
			this.radLabel19 = new RadLabel();
			this.radLabel17 = new RadLabel();
			this.radLabel16 = new RadLabel();
			this.radLabel14 = new RadLabel();
			this.radLabel12 = new RadLabel();
			this.radLabel11 = new RadLabel();
			this.radLabel10 = new RadLabel();
			this.radLabel9 = new RadLabel();
			this.radLabel6 = new RadLabel();
			this.radLabel5 = new RadLabel();
			this.radLabel7 = new RadLabel();
			this.radLabel4 = new RadLabel();
			this.radLabel8 = new RadLabel();
			this.radLabel3 = new RadLabel();
			this.radLabel2 = new RadLabel();
			this.radLabel1 = new RadLabel();
			this.radButton1 = new RadButton();
			this.radButton2 = new RadButton();
			this.radPanel1.BeginInit();
			this.radPanel1.SuspendLayout();
			this.radTextBox1.BeginInit();
			this.radLabel41.BeginInit();
			this.radLabel48.BeginInit();
			this.radLabel42.BeginInit();
			this.radLabel43.BeginInit();
			this.radLabel50.BeginInit();
			this.radLabel44.BeginInit();
			this.radLabel31.BeginInit();
			this.radLabel34.BeginInit();
			this.radLabel35.BeginInit();
			this.radLabel36.BeginInit();
			this.radLabel37.BeginInit();
			this.radLabel39.BeginInit();
			this.radLabel32.BeginInit();
			this.radLabel13.BeginInit();
			this.radLabel15.BeginInit();
			this.radLabel18.BeginInit();
			this.radLabel29.BeginInit();
			this.radLabel100.BeginInit();
			this.radListControl2.BeginInit();
			this.radListControl1.BeginInit();
			this.radLabel38.BeginInit();
			this.radLabel21.BeginInit();
			this.radLabel30.BeginInit();
			this.radLabel28.BeginInit();
			this.radLabel27.BeginInit();
			this.radLabel26.BeginInit();
			this.radLabel25.BeginInit();
			this.radLabel24.BeginInit();
			this.radLabel23.BeginInit();
			this.radLabel22.BeginInit();
			this.radLabel20.BeginInit();
			this.radLabel19.BeginInit();
			this.radLabel17.BeginInit();
			this.radLabel16.BeginInit();
			this.radLabel14.BeginInit();
			this.radLabel12.BeginInit();
			this.radLabel11.BeginInit();
			this.radLabel10.BeginInit();
			this.radLabel9.BeginInit();
			this.radLabel6.BeginInit();
			this.radLabel5.BeginInit();
			this.radLabel7.BeginInit();
			this.radLabel4.BeginInit();
			this.radLabel8.BeginInit();
			this.radLabel3.BeginInit();
			this.radLabel2.BeginInit();
			this.radLabel1.BeginInit();
			this.radButton1.BeginInit();
			this.radButton2.BeginInit();
			base.BeginInit();
			base.SuspendLayout();
			this.radPanel1.BackColor = Color.FromArgb(233, 240, 249);
			this.radPanel1.Controls.Add(this.radTextBox1);
			this.radPanel1.Controls.Add(this.radLabel41);
			this.radPanel1.Controls.Add(this.radLabel48);
			this.radPanel1.Controls.Add(this.radLabel42);
			this.radPanel1.Controls.Add(this.radLabel43);
			this.radPanel1.Controls.Add(this.radLabel50);
			this.radPanel1.Controls.Add(this.radLabel44);
			this.radPanel1.Controls.Add(this.radLabel31);
			this.radPanel1.Controls.Add(this.radLabel34);
			this.radPanel1.Controls.Add(this.radLabel35);
			this.radPanel1.Controls.Add(this.radLabel36);
			this.radPanel1.Controls.Add(this.radLabel37);
			this.radPanel1.Controls.Add(this.radLabel39);
			this.radPanel1.Controls.Add(this.radLabel32);
			this.radPanel1.Controls.Add(this.radLabel13);
			this.radPanel1.Controls.Add(this.radLabel15);
			this.radPanel1.Controls.Add(this.radLabel18);
			this.radPanel1.Controls.Add(this.radLabel29);
			this.radPanel1.Controls.Add(this.radLabel100);
			this.radPanel1.Controls.Add(this.radListControl2);
			this.radPanel1.Controls.Add(this.radListControl1);
			this.radPanel1.Controls.Add(this.radLabel38);
			this.radPanel1.Controls.Add(this.radLabel21);
			this.radPanel1.Controls.Add(this.radLabel30);
			this.radPanel1.Controls.Add(this.radLabel28);
			this.radPanel1.Controls.Add(this.radLabel27);
			this.radPanel1.Controls.Add(this.radLabel26);
			this.radPanel1.Controls.Add(this.radLabel25);
			this.radPanel1.Controls.Add(this.radLabel24);
			this.radPanel1.Controls.Add(this.radLabel23);
			this.radPanel1.Controls.Add(this.radLabel22);
			this.radPanel1.Controls.Add(this.radLabel20);
			this.radPanel1.Controls.Add(this.radLabel19);
			this.radPanel1.Controls.Add(this.radLabel17);
			this.radPanel1.Controls.Add(this.radLabel16);
			this.radPanel1.Controls.Add(this.radLabel14);
			this.radPanel1.Controls.Add(this.radLabel12);
			this.radPanel1.Controls.Add(this.radLabel11);
			this.radPanel1.Controls.Add(this.radLabel10);
			this.radPanel1.Controls.Add(this.radLabel9);
			this.radPanel1.Controls.Add(this.radLabel6);
			this.radPanel1.Controls.Add(this.radLabel5);
			this.radPanel1.Controls.Add(this.radLabel7);
			this.radPanel1.Controls.Add(this.radLabel4);
			this.radPanel1.Controls.Add(this.radLabel8);
			this.radPanel1.Controls.Add(this.radLabel3);
			this.radPanel1.Controls.Add(this.radLabel2);
			this.radPanel1.Controls.Add(this.radLabel1);
			this.radPanel1.Location = new Point(12, 12);
			this.radPanel1.Name = "radPanel1";
			this.radPanel1.Size = new Size(558, 683);
			this.radPanel1.TabIndex = 0;
			this.radTextBox1.AutoScroll = true;
			this.radTextBox1.Location = new Point(175, 111);
			this.radTextBox1.Multiline = true;
			this.radTextBox1.Name = "radTextBox1";
			this.radTextBox1.ReadOnly = true;
			this.radTextBox1.RootElement.StretchVertically = true;
			this.radTextBox1.ScrollBars = ScrollBars.Vertical;
			this.radTextBox1.Size = new Size(366, 66);
			this.radTextBox1.TabIndex = 75;
			this.radTextBox1.TabStop = false;
			this.radLabel41.Location = new Point(359, 485);
			this.radLabel41.Name = "radLabel41";
			this.radLabel41.Size = new Size(70, 18);
			this.radLabel41.TabIndex = 74;
			this.radLabel41.Tag = "65";
			this.radLabel41.Text = "Hatch Cover:";
			this.radLabel48.Location = new Point(450, 461);
			this.radLabel48.Name = "radLabel48";
			this.radLabel48.Size = new Size(30, 18);
			this.radLabel48.TabIndex = 70;
			this.radLabel48.Tag = "67";
			this.radLabel48.Text = "NRT:";
			this.radLabel42.Location = new Point(359, 461);
			this.radLabel42.Name = "radLabel42";
			this.radLabel42.Size = new Size(29, 18);
			this.radLabel42.TabIndex = 73;
			this.radLabel42.Tag = "64";
			this.radLabel42.Text = "GRT:";
			this.radLabel43.Location = new Point(359, 437);
			this.radLabel43.Name = "radLabel43";
			this.radLabel43.Size = new Size(35, 18);
			this.radLabel43.TabIndex = 72;
			this.radLabel43.Tag = "63";
			this.radLabel43.Text = "Gang:";
			this.radLabel50.Location = new Point(448, 413);
			this.radLabel50.Name = "radLabel50";
			this.radLabel50.Size = new Size(39, 18);
			this.radLabel50.TabIndex = 69;
			this.radLabel50.Tag = "66";
			this.radLabel50.Text = "Depth:";
			this.radLabel44.Location = new Point(359, 413);
			this.radLabel44.Name = "radLabel44";
			this.radLabel44.Size = new Size(34, 18);
			this.radLabel44.TabIndex = 71;
			this.radLabel44.Tag = "62";
			this.radLabel44.Text = "Draft:";
			this.radLabel31.Location = new Point(267, 533);
			this.radLabel31.Name = "radLabel31";
			this.radLabel31.Size = new Size(38, 18);
			this.radLabel31.TabIndex = 68;
			this.radLabel31.Tag = "61";
			this.radLabel31.Text = "Order:";
			this.radLabel34.Location = new Point(267, 509);
			this.radLabel34.Name = "radLabel34";
			this.radLabel34.Size = new Size(40, 18);
			this.radLabel34.TabIndex = 65;
			this.radLabel34.Tag = "60";
			this.radLabel34.Text = "Speed:";
			this.radLabel35.Location = new Point(267, 485);
			this.radLabel35.Name = "radLabel35";
			this.radLabel35.Size = new Size(30, 18);
			this.radLabel35.TabIndex = 67;
			this.radLabel35.Tag = "59";
			this.radLabel35.Text = "Bale:";
			this.radLabel36.Location = new Point(267, 461);
			this.radLabel36.Name = "radLabel36";
			this.radLabel36.Size = new Size(41, 18);
			this.radLabel36.TabIndex = 66;
			this.radLabel36.Tag = "58";
			this.radLabel36.Text = "DWCC:";
			this.radLabel37.Location = new Point(267, 437);
			this.radLabel37.Name = "radLabel37";
			this.radLabel37.Size = new Size(36, 18);
			this.radLabel37.TabIndex = 64;
			this.radLabel37.Tag = "57";
			this.radLabel37.Text = "Hold: ";
			this.radLabel39.Location = new Point(267, 413);
			this.radLabel39.Name = "radLabel39";
			this.radLabel39.Size = new Size(25, 18);
			this.radLabel39.TabIndex = 63;
			this.radLabel39.Tag = "56";
			this.radLabel39.Text = "BM:";
			this.radLabel32.Location = new Point(175, 533);
			this.radLabel32.Name = "radLabel32";
			this.radLabel32.Size = new Size(45, 18);
			this.radLabel32.TabIndex = 62;
			this.radLabel32.Tag = "55";
			this.radLabel32.Text = "Geared:";
			this.radLabel13.Location = new Point(175, 509);
			this.radLabel13.Name = "radLabel13";
			this.radLabel13.Size = new Size(38, 18);
			this.radLabel13.TabIndex = 59;
			this.radLabel13.Tag = "54";
			this.radLabel13.Text = "Crane:";
			this.radLabel15.Location = new Point(175, 485);
			this.radLabel15.Name = "radLabel15";
			this.radLabel15.Size = new Size(35, 18);
			this.radLabel15.TabIndex = 61;
			this.radLabel15.Tag = "53";
			this.radLabel15.Text = "Grain:";
			this.radLabel18.Location = new Point(175, 461);
			this.radLabel18.Name = "radLabel18";
			this.radLabel18.Size = new Size(33, 18);
			this.radLabel18.TabIndex = 60;
			this.radLabel18.Tag = "52";
			this.radLabel18.Text = "DWT:";
			this.radLabel29.Location = new Point(175, 437);
			this.radLabel29.Name = "radLabel29";
			this.radLabel29.Size = new Size(38, 18);
			this.radLabel29.TabIndex = 58;
			this.radLabel29.Tag = "51";
			this.radLabel29.Text = "Hatch:";
			this.radLabel100.Location = new Point(175, 413);
			this.radLabel100.Name = "radLabel100";
			this.radLabel100.Size = new Size(30, 18);
			this.radLabel100.TabIndex = 57;
			this.radLabel100.Tag = "50";
			this.radLabel100.Text = "LOA:";
			this.radListControl2.CaseSensitiveSort = true;
			this.radListControl2.Location = new Point(362, 566);
			this.radListControl2.Name = "radListControl2";
			this.radListControl2.Size = new Size(158, 95);
			this.radListControl2.TabIndex = 55;
			this.radListControl2.Text = "radListControl2";
			this.radListControl1.CaseSensitiveSort = true;
			this.radListControl1.Location = new Point(175, 566);
			this.radListControl1.Name = "radListControl1";
			this.radListControl1.Size = new Size(158, 95);
			this.radListControl1.TabIndex = 54;
			this.radListControl1.Text = "radListControl1";
			this.radLabel38.Location = new Point(4, 111);
			this.radLabel38.Name = "radLabel38";
			this.radLabel38.Size = new Size(61, 18);
			this.radLabel38.TabIndex = 13;
			this.radLabel38.Tag = "note";
			this.radLabel38.Text = "radLabel38";
			this.radLabel21.Location = new Point(175, 87);
			this.radLabel21.Name = "radLabel21";
			this.radLabel21.Size = new Size(61, 18);
			this.radLabel21.TabIndex = 12;
			this.radLabel21.Tag = "2";
			this.radLabel21.Text = "radLabel21";
			this.radLabel30.Location = new Point(175, 388);
			this.radLabel30.Name = "radLabel30";
			this.radLabel30.Size = new Size(61, 18);
			this.radLabel30.TabIndex = 4;
			this.radLabel30.Tag = "12";
			this.radLabel30.Text = "radLabel30";
			this.radLabel28.Location = new Point(175, 364);
			this.radLabel28.Name = "radLabel28";
			this.radLabel28.Size = new Size(61, 18);
			this.radLabel28.TabIndex = 4;
			this.radLabel28.Tag = "11";
			this.radLabel28.Text = "radLabel28";
			this.radLabel27.Location = new Point(175, 340);
			this.radLabel27.Name = "radLabel27";
			this.radLabel27.Size = new Size(61, 18);
			this.radLabel27.TabIndex = 4;
			this.radLabel27.Tag = "9";
			this.radLabel27.Text = "radLabel27";
			this.radLabel26.Location = new Point(175, 316);
			this.radLabel26.Name = "radLabel26";
			this.radLabel26.Size = new Size(61, 18);
			this.radLabel26.TabIndex = 4;
			this.radLabel26.Tag = "8";
			this.radLabel26.Text = "radLabel26";
			this.radLabel25.Location = new Point(175, 292);
			this.radLabel25.Name = "radLabel25";
			this.radLabel25.Size = new Size(61, 18);
			this.radLabel25.TabIndex = 4;
			this.radLabel25.Tag = "7";
			this.radLabel25.Text = "radLabel25";
			this.radLabel24.Location = new Point(175, 268);
			this.radLabel24.Name = "radLabel24";
			this.radLabel24.Size = new Size(61, 18);
			this.radLabel24.TabIndex = 4;
			this.radLabel24.Tag = "6";
			this.radLabel24.Text = "radLabel24";
			this.radLabel23.Location = new Point(175, 244);
			this.radLabel23.Name = "radLabel23";
			this.radLabel23.Size = new Size(61, 18);
			this.radLabel23.TabIndex = 4;
			this.radLabel23.Tag = "5";
			this.radLabel23.Text = "radLabel23";
			this.radLabel22.Location = new Point(175, 220);
			this.radLabel22.Name = "radLabel22";
			this.radLabel22.Size = new Size(61, 18);
			this.radLabel22.TabIndex = 4;
			this.radLabel22.Tag = "4";
			this.radLabel22.Text = "radLabel22";
			this.radLabel20.Location = new Point(175, 62);
			this.radLabel20.Name = "radLabel20";
			this.radLabel20.Size = new Size(61, 18);
			this.radLabel20.TabIndex = 4;
			this.radLabel20.Tag = "1";
			this.radLabel20.Text = "radLabel20";
			this.radLabel19.Location = new Point(175, 38);
			this.radLabel19.Name = "radLabel19";
			this.radLabel19.Size = new Size(61, 18);
			this.radLabel19.TabIndex = 3;
			this.radLabel19.Tag = "0";
			this.radLabel19.Text = "radLabel19";
			this.radLabel17.Location = new Point(4, 566);
			this.radLabel17.Name = "radLabel17";
			this.radLabel17.Size = new Size(61, 18);
			this.radLabel17.TabIndex = 9;
			this.radLabel17.Tag = "route";
			this.radLabel17.Text = "radLabel17";
			this.radLabel16.Location = new Point(3, 413);
			this.radLabel16.Name = "radLabel16";
			this.radLabel16.Size = new Size(61, 18);
			this.radLabel16.TabIndex = 8;
			this.radLabel16.Tag = "other";
			this.radLabel16.Text = "radLabel16";
			this.radLabel14.Location = new Point(4, 389);
			this.radLabel14.Name = "radLabel14";
			this.radLabel14.Size = new Size(61, 18);
			this.radLabel14.TabIndex = 6;
			this.radLabel14.Tag = "";
			this.radLabel14.Text = "radLabel14";
			this.radLabel12.Location = new Point(4, 365);
			this.radLabel12.Name = "radLabel12";
			this.radLabel12.Size = new Size(61, 18);
			this.radLabel12.TabIndex = 5;
			this.radLabel12.Tag = "class";
			this.radLabel12.Text = "radLabel12";
			this.radLabel11.Location = new Point(4, 341);
			this.radLabel11.Name = "radLabel11";
			this.radLabel11.Size = new Size(61, 18);
			this.radLabel11.TabIndex = 5;
			this.radLabel11.Tag = "";
			this.radLabel11.Text = "radLabel11";
			this.radLabel10.Location = new Point(4, 317);
			this.radLabel10.Name = "radLabel10";
			this.radLabel10.Size = new Size(16, 18);
			this.radLabel10.TabIndex = 5;
			this.radLabel10.Tag = "";
			this.radLabel10.Text = "P&I";
			this.radLabel9.Location = new Point(4, 293);
			this.radLabel9.Name = "radLabel9";
			this.radLabel9.Size = new Size(55, 18);
			this.radLabel9.TabIndex = 5;
			this.radLabel9.Tag = "builtdate";
			this.radLabel9.Text = "radLabel9";
			this.radLabel6.Location = new Point(4, 221);
			this.radLabel6.Name = "radLabel6";
			this.radLabel6.Size = new Size(55, 18);
			this.radLabel6.TabIndex = 6;
			this.radLabel6.Tag = "departure";
			this.radLabel6.Text = "radLabel6";
			this.radLabel5.AutoSize = false;
			this.radLabel5.BackColor = Color.FromArgb(21, 66, 139);
			this.radLabel5.Font = new Font("Segoe UI", 10f, FontStyle.Bold);
			this.radLabel5.ForeColor = Color.White;
			this.radLabel5.Location = new Point(0, 183);
			this.radLabel5.Name = "radLabel5";
			this.radLabel5.RootElement.ForeColor = Color.White;
			this.radLabel5.Size = new Size(558, 22);
			this.radLabel5.TabIndex = 4;
			this.radLabel5.Text = "--";
			this.radLabel7.Location = new Point(4, 245);
			this.radLabel7.Name = "radLabel7";
			this.radLabel7.Size = new Size(55, 18);
			this.radLabel7.TabIndex = 5;
			this.radLabel7.Tag = "flag";
			this.radLabel7.Text = "radLabel7";
			this.radLabel4.Location = new Point(4, 87);
			this.radLabel4.Name = "radLabel4";
			this.radLabel4.Size = new Size(55, 18);
			this.radLabel4.TabIndex = 3;
			this.radLabel4.Tag = "contact";
			this.radLabel4.Text = "radLabel4";
			this.radLabel8.Location = new Point(3, 269);
			this.radLabel8.Name = "radLabel8";
			this.radLabel8.Size = new Size(55, 18);
			this.radLabel8.TabIndex = 4;
			this.radLabel8.Tag = "portofreg";
			this.radLabel8.Text = "radLabel8";
			this.radLabel3.Location = new Point(4, 63);
			this.radLabel3.Name = "radLabel3";
			this.radLabel3.Size = new Size(55, 18);
			this.radLabel3.TabIndex = 2;
			this.radLabel3.Tag = "email";
			this.radLabel3.Text = "radLabel3";
			this.radLabel2.Location = new Point(3, 39);
			this.radLabel2.Name = "radLabel2";
			this.radLabel2.Size = new Size(55, 18);
			this.radLabel2.TabIndex = 1;
			this.radLabel2.Tag = "yourname";
			this.radLabel2.Text = "radLabel2";
			this.radLabel1.AutoSize = false;
			this.radLabel1.BackColor = Color.FromArgb(21, 66, 139);
			this.radLabel1.Font = new Font("Segoe UI", 10f, FontStyle.Bold);
			this.radLabel1.ForeColor = Color.White;
			this.radLabel1.Location = new Point(0, 1);
			this.radLabel1.Name = "radLabel1";
			this.radLabel1.RootElement.ForeColor = Color.White;
			this.radLabel1.Size = new Size(558, 22);
			this.radLabel1.TabIndex = 0;
			this.radLabel1.Text = "--";
			this.radButton1.Cursor = Cursors.Hand;
			this.radButton1.Image = global::valdevo.Resource1.post_confirmation;
			this.radButton1.Location = new Point(576, 195);
			this.radButton1.Name = "radButton1";
			this.radButton1.Size = new Size(101, 66);
			this.radButton1.TabIndex = 1;
			this.radButton1.Text = "Confirm";
			this.radButton1.TextAlignment = ContentAlignment.MiddleLeft;
			this.radButton1.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.radButton1.Click += new EventHandler(this.radButton1_Click);
			this.radButton2.Cursor = Cursors.Hand;
			this.radButton2.Image = global::valdevo.Resource1.write;
			this.radButton2.Location = new Point(577, 267);
			this.radButton2.Name = "radButton2";
			this.radButton2.Size = new Size(100, 66);
			this.radButton2.TabIndex = 2;
			this.radButton2.Text = "Delete";
			this.radButton2.TextAlignment = ContentAlignment.MiddleLeft;
			this.radButton2.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.radButton2.Click += new EventHandler(this.radButton2_Click);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(684, 709);
			base.Controls.Add(this.radButton2);
			base.Controls.Add(this.radButton1);
			base.Controls.Add(this.radPanel1);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.MaximizeBox = false;
			base.Name = "bildir_gemi_ekrani";
			base.RootElement.ApplyShapeToControl = true;
			this.Text = "--";
			this.ThemeName = "ControlDefault";
			base.FormClosing += new FormClosingEventHandler(this.bildir_gemi_ekrani_FormClosing);
			base.Load += new EventHandler(this.bildir_gemi_ekrani_Load);
			this.radPanel1.EndInit();
			this.radPanel1.ResumeLayout(false);
			this.radPanel1.PerformLayout();
			this.radTextBox1.EndInit();
			this.radLabel41.EndInit();
			this.radLabel48.EndInit();
			this.radLabel42.EndInit();
			this.radLabel43.EndInit();
			this.radLabel50.EndInit();
			this.radLabel44.EndInit();
			this.radLabel31.EndInit();
			this.radLabel34.EndInit();
			this.radLabel35.EndInit();
			this.radLabel36.EndInit();
			this.radLabel37.EndInit();
			this.radLabel39.EndInit();
			this.radLabel32.EndInit();
			this.radLabel13.EndInit();
			this.radLabel15.EndInit();
			this.radLabel18.EndInit();
			this.radLabel29.EndInit();
			this.radLabel100.EndInit();
			this.radListControl2.EndInit();
			this.radListControl1.EndInit();
			this.radLabel38.EndInit();
			this.radLabel21.EndInit();
			this.radLabel30.EndInit();
			this.radLabel28.EndInit();
			this.radLabel27.EndInit();
			this.radLabel26.EndInit();
			this.radLabel25.EndInit();
			this.radLabel24.EndInit();
			this.radLabel23.EndInit();
			this.radLabel22.EndInit();
			this.radLabel20.EndInit();
			this.radLabel19.EndInit();
			this.radLabel17.EndInit();
			this.radLabel16.EndInit();
			this.radLabel14.EndInit();
			this.radLabel12.EndInit();
			this.radLabel11.EndInit();
			this.radLabel10.EndInit();
			this.radLabel9.EndInit();
			this.radLabel6.EndInit();
			this.radLabel5.EndInit();
			this.radLabel7.EndInit();
			this.radLabel4.EndInit();
			this.radLabel8.EndInit();
			this.radLabel3.EndInit();
			this.radLabel2.EndInit();
			this.radLabel1.EndInit();
			this.radButton1.EndInit();
			this.radButton2.EndInit();
			base.EndInit();
			base.ResumeLayout(false);
		}

		public bildir_gemi_ekrani()
		{
			this.InitializeComponent();
		}

		private void multilanguage()
		{
			base.Icon = Resource1.obsario;
			this.Text = globalvariable.ceviri("confirm") + " " + globalvariable.ceviri("addopenvessel");
			this.dil(this);
			this.radLabel1.Text = globalvariable.ceviri("contactinfo");
			this.radLabel5.Text = globalvariable.ceviri("vesseldetails");
			this.radLabel11.Text = globalvariable.ceviri("city") + " - " + globalvariable.ceviri("port");
			this.radLabel14.Text = globalvariable.ceviri("date") + " - " + globalvariable.ceviri("duration");
			this.radButton1.Text = globalvariable.ceviri("confirm");
			this.radButton2.Text = globalvariable.ceviri("edit");
		}

		/// <summary>
		/// Only panels placed directly on `c`, and their direct children, are visited. A label
		/// changes only when its Tag translates to non-blank text, so a label whose key has no
		/// translation keeps its designer text.
		/// </summary>
		private void dil(Control c)
		{
			foreach (Control control in c.Controls)
			{
				if (control is RadPanel)
				{
					foreach (Control child in control.Controls)
					{
						if (child is RadLabel)
						{
							RadLabel radLabel = (RadLabel)child;
							if (radLabel.Tag != null && !globalvariable.ceviri(radLabel.Tag.ToString()).Trim().Equals(""))
							{
								radLabel.Text = globalvariable.ceviri(radLabel.Tag.ToString()) + ":";
							}
						}
						if (child is RadCheckBox)
						{
							RadCheckBox radCheckBox = (RadCheckBox)child;
							if (radCheckBox.Tag != null)
							{
								radCheckBox.Text = globalvariable.ceviri(radCheckBox.Tag.ToString());
							}
						}
						if (child is RadButton)
						{
							RadButton radButton = (RadButton)child;
							if (radButton.Tag != null)
							{
								radButton.Text = globalvariable.ceviri(radButton.Tag.ToString());
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This runs after `dil`, so the values written here replace any translated text on the
		/// numeric-tag labels.
		/// </summary>
		private void ekrani_doldur()
		{
			foreach (Control control in this.radPanel1.Controls)
			{
				if (control.Tag != null)
				{
					rakam r = new rakam(control.Tag.ToString());
					// The bound of 13 keeps the 50–67 tags out of this pass, leaving them for
					// `buldegistiryaz`.
					if (!r.Hata && r.Sayi < 13)
					{
						control.Text = this.onay[r.Sayi];
					}
				}
			}
			this.radTextBox1.Text = this.onay[3];
			this.buldegistiryaz();
			// Blank pieces are skipped. For example, "a,,b" adds two items.
			foreach (string text in this.onay[14].Split(','))
			{
				if (!text.Trim().Equals(""))
				{
					RadListDataItem radListDataItem = new RadListDataItem();
					radListDataItem.Text = text;
					radListDataItem.Value = text;
					this.radListControl1.Items.Add(radListDataItem);
				}
			}
			foreach (string text2 in this.onay[15].Split(','))
			{
				if (!text2.Trim().Equals(""))
				{
					RadListDataItem radListDataItem2 = new RadListDataItem();
					radListDataItem2.Text = globalvariable.ulkeisimiogren(text2);
					// The list code serves as the resource key for the image and as the item
					// value, while the shown text is the value returned by `ulkeisimiogren`.
					radListDataItem2.Image = (Image)Resource1.ResourceManager.GetObject(text2);
					radListDataItem2.Value = text2;
					this.radListControl2.Items.Add(radListDataItem2);
				}
			}
			// `radLabel23` (Tag "5") still holds the raw `onay[5]` here. That value is used as the
			// image key before the text is replaced.
			this.radLabel23.Image = (Image)Resource1.ResourceManager.GetObject(this.radLabel23.Text);
			this.radLabel23.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.radLabel23.Text = globalvariable.ulkeisimiogren(this.radLabel23.Text);
		}

		private void buldegistiryaz()
		{
			foreach (Control control in this.radPanel1.Controls)
			{
				if (control.Tag != null)
				{
					using (rakam r = new rakam(control.Tag.ToString()))
					{
						// A caption keeps its text and gains the value. For example, Tag "52"
						// turns "DWT:" into "DWT: " followed by `onay2[2]`.
						if (!r.Hata && r.Sayi > 49 && r.Sayi < 68)
						{
							control.Text += " ";
							control.Text += this.onay2[r.Sayi - 50];
						}
					}
				}
			}
		}

		private void bildir_gemi_ekrani_Load(object sender, EventArgs e)
		{
			this.multilanguage();
			this.ekrani_doldur();
		}

		private void radButton2_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// If either step reports `Hata`, the method returns and the form stays open. Any exception
		/// shows the not-sent message instead.
		/// </summary>
		private void radButton1_Click(object sender, EventArgs e)
		{
			try
			{
				using (postlaverigonder p = new postlaverigonder(this.data, this.url, true))
				{
					if (p.Hata)
					{
						return;
					}
					using (xmlhata x = new xmlhata(p.Ds.Tables[0]))
					{
						if (x.Hata)
						{
							return;
						}
						new bildirsayfakapat(this.formtag.ToString());
						base.Close();
					}
				}
			}
			catch
			{
				MessageBox.Show(globalvariable.ceviri("ilannotsent"));
			}
		}

		private void bildir_gemi_ekrani_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Every close, including the one from the buttons, disposes the form here.
			Dispose();
		}
	}
}
