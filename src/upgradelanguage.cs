/*
 * Refreshes the local language tables from a remote update service and lets the user download
 * translations for chosen languages. On load it inserts any missing translation codes into
 * ceviriler, then reads the remote language list, updates each diller row, adds an availability
 * icon and shows the list in the grid with a checkbox column. The button queues ceviriler on the
 * thread pool; for each checked row it writes one UPDATE per translated word. A UI timer reads
 * suankirow and suanki_dil to show progress, and bitti blocks user closing until the worker ends.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

namespace valdevo
{
    public partial class upgradelanguage : Telerik.WinControls.UI.RadForm
    {
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadGridView radGridView1;
        private Telerik.WinControls.UI.RadTextBox radTextBox1;
        private System.Windows.Forms.Timer timer1;
        private Telerik.WinControls.UI.RadProgressBar radProgressBar1;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadPanel radPanel2;
        /// <summary>
        /// Index of the word the worker is writing; timer1_Tick reads it for the progress bar. It
        /// is shared without locking.
        /// </summary>
        private int suankirow;
        /// <summary>
        /// Display name of the language being downloaded, shown by timer1_Tick.
        /// </summary>
        private string suanki_dil;
        /// <summary>
        /// Holds the last dbyeveriyaz created; each new statement replaces it.
        /// </summary>
        private dbyeveriyaz yaz;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
       
        public upgradelanguage()
        {
            InitializeComponent();
        }
        private void upgradelanguage_Load(object sender, EventArgs e)
        {          
            this.Icon = Resource1.obsario;
            this.Text = globalvariable.ceviri("upgradelanguage");
            try
            {
                // Runs before the language list so ceviriler has a row for every remote code; the
                // later per-word UPDATEs match on cevirikod and change nothing where no row
                // exists.
                cevirikodlariniyaz();//serverdan cekiyor
                radButton1.Text = globalvariable.ceviri("updatenow");
                using (xmloku xmloku = new xmloku("http://updates.langserver.example/xmlserv/activelang.xml", true))
                {
                    if (!xmloku.Hata)
                    {
                        // The column is added before the loop so each row can hold its icon.
                        xmloku.Ds.Tables[0].Columns.Add("image", typeof(Image));

                        for (int i = 0; i < (xmloku.Ds.Tables[0].Rows.Count); i++)
                        {
                            int aktif;
                            // TryParse leaves aktif at 0 when durum is not a number, so that
                            // language is stored as inactive.
                            int.TryParse(xmloku.Ds.Tables[0].Rows[i]["durum"].ToString(), out aktif);
                            // The code is uppercased with an invariant-style en-US culture, so
                            // "tr" becomes "TR" whatever the user's culture is; single quotes are
                            // doubled.
                            string sql = "UPDATE diller SET aktif=" + aktif.ToString(CultureInfo.InvariantCulture) + " , dilad='" + xmloku.Ds.Tables[0].Rows[i]["isim"].ToString().Replace("'", "''") + "' WHERE dilvalue='" + xmloku.Ds.Tables[0].Rows[i]["kod"].ToString().ToUpper(new CultureInfo("en-US", false)).Replace("'", "''")+"'";
                            yaz = new dbyeveriyaz(sql, false);

                            // Only the exact text "0" gets the delete icon; any other durum gets
                            // the tick.
                            if (xmloku.Ds.Tables[0].Rows[i]["durum"].ToString().Equals("0"))
                            {
                                xmloku.Ds.Tables[0].Rows[i]["image"] = Resource1.delete;
                            }
                            else
                            {
                                xmloku.Ds.Tables[0].Rows[i]["image"] = Resource1.tik2;
                            }
                        }
                        this.radGridView1.DataSource = xmloku.Ds.Tables[0];
                        // Must follow the DataSource assignment, because duzenle reads the bound
                        // rows and columns by name.
                        duzenle();
                    }
                }
            }
            catch
            {

            }
        }
        private void duzenle()
        {
            // The "link" column marks the languages that ceviriler will download.
            Telerik.WinControls.UI.GridViewCheckBoxColumn CheckBoxColumn = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            CheckBoxColumn.Width = 70;
            CheckBoxColumn.Name = "link";
            CheckBoxColumn.HeaderText = "";
            this.radGridView1.MasterTemplate.Columns.Add(CheckBoxColumn);

            for (int i = 0; i < radGridView1.Rows.Count; i++)
            {             
                // The language in use is checked and locked, so the user cannot deselect it.
                if (radGridView1.Rows[i].Cells["kod"].Value.ToString().ToUpper(new CultureInfo("en-US", false)).Equals(globalvariable.Kullandigi_dil))
                {
                     radGridView1.Rows[i].Cells["link"].Value = true;
                     radGridView1.Rows[i].Cells["link"].ReadOnly = true;
                }
                else if (radGridView1.Rows[i].Cells["durum"].Value.ToString().Equals("1"))
                {
                    // Only languages whose durum is "1" can be ticked; all others stay locked.
                    radGridView1.Rows[i].Cells["link"].ReadOnly = false;
                }
                else
                {
                    radGridView1.Rows[i].Cells["link"].ReadOnly = true;
                }       
            }
            


            // Locks the first three columns by position, so this depends on the column order of
            // the downloaded table.
            radGridView1.Columns[0].ReadOnly = true;
            radGridView1.Columns[1].ReadOnly = true;
            radGridView1.Columns[2].ReadOnly = true;

            // kod and durum are hidden but kept, because duzenle and ceviriler read them.
            radGridView1.Columns["kod"].IsVisible = false;
            radGridView1.Columns["durum"].IsVisible = false;
            radGridView1.Columns["isim"].HeaderText = globalvariable.ceviri("languagename");
            radGridView1.Columns["image"].HeaderText = globalvariable.ceviri("available");
            radGridView1.Columns["link"].HeaderText = globalvariable.ceviri("upgrade");

            radGridView1.Columns["isim"].Width = 170;
            radGridView1.Columns["image"].Width = 60;
            radGridView1.Columns["image"].AllowResize = false;

            radGridView1.Columns["link"].Width = 50;
            radGridView1.Columns["link"].AllowResize = false;
        }

        private void radButton1_Click(object sender, EventArgs e)
        {
            this.radProgressBar1.Visible = true;
            this.radLabel1.Visible = true;
            // radPanel1 is disabled and the timer started before queueing, so progress shows from
            // the start.
            this.radPanel1.Enabled = false;
            this.timer1.Enabled = true;
            // The state argument 0 is not read by ceviriler.
            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(ceviriler), 0);

        }

        void ceviriler(Object d)
        {
            // While bitti is false, upgradelanguage_FormClosing cancels user closes.
            bitti = false;
            for (int i = 0; i < radGridView1.Rows.Count; i++)
            {
                try
                {
                    // A cell with no value throws here, and the empty catch skips that row.
                    if (radGridView1.Rows[i].Cells["link"].Value.ToString().Equals("True"))
                    {
                        dilleriguncelle(radGridView1.Rows[i].Cells["kod"].Value.ToString(), radGridView1.Rows[i].Cells["isim"].Value.ToString());
                    }
                }
                catch
                {

                }
            }
            // The form's controls and timer change on its own thread.
            this.Invoke((MethodInvoker)delegate
            {
                this.timer1.Enabled = false;
                this.radPanel1.Enabled = true;
                this.radLabel1.Text = globalvariable.ceviri("upgradefinished");
                this.radProgressBar1.Visible = false;
            });
            // Set after Invoke returns, so closing stays blocked until the controls have been
            // reset.
            bitti = true;
        }
        private void cevirikodlariniyaz()
        {
            using (xmloku xmloku = new xmloku("http://updates.langserver.example/xmlserv/activelangkodlist.asp", false))
            {
                if (!xmloku.Hata)
                {
                    Boolean var = false;
                    using (dbdendtyeat data = new dbdendtyeat("SELECT cevirikod FROM ceviriler", false))
                    {
                        for (int i = 0; i < xmloku.Ds.Tables[0].Rows.Count; i++)
                        {
                            // The local codes are loaded once before the loop, so a code repeated
                            // in the remote list and absent locally gets one INSERT per
                            // occurrence.
                            var = false;

                            for (int k = 0; k < data.Dt.Rows.Count; k++)
                            {
                                if (xmloku.Ds.Tables[0].Rows[i][0].ToString().Equals(data.Dt.Rows[k][0].ToString()))
                                {
                                    var = true;
                                    break;
                                }
                            }

                            if (!var)
                                yaz = new dbyeveriyaz("INSERT INTO ceviriler(cevirikod) VALUES('" + xmloku.Ds.Tables[0].Rows[i][0].ToString().Replace("'", "''") + "')", false);
                        }
                    }
                }
            }
        }
        private void dilleriguncelle(String lang, String isim)
        {
            // lang goes unescaped into a column name and the URL, so anything other than letters,
            // digits or '_' ends the method with nothing done: "de" passes, "de-DE" returns.
            foreach (char harf in lang)
            {
                if (!char.IsLetterOrDigit(harf) && harf != '_')
                    return;
            }
            suanki_dil = isim;
            String url = "http://updates.langserver.example/xmlserv/activelangwords.asp?";
            url += "firmaid=" + globalvariable.Uyeid;
            url += "&lang=" + lang;
            // The request key is md5ecevir of the code, a fixed text and the member id.
            url += "&key=" + globalvariable.md5ecevir(lang + "KEY_SALT_PLACEHOLDER" + globalvariable.Uyeid);
            using (xmloku xmloku = new xmloku(url, false))
            {
                if (!xmloku.Hata)
                {
                    // Invoke waits until Maximum is set, so the timer's Value1 stays in range from
                    // the first row.
                    this.Invoke((MethodInvoker)delegate { radProgressBar1.Maximum = xmloku.Ds.Tables[0].Rows.Count; });
                    for (int i = 0; i < xmloku.Ds.Tables[0].Rows.Count; i++)
                    {
                        // Resets to 0 for each language, because i starts again for each call.
                        suankirow = i;
                        // Picks the per-language column, e.g. lang "en" targets kelime_EN.
                        String sql = "UPDATE ceviriler SET kelime_" + lang.ToUpper(new CultureInfo("en-US", false));

                        sql += "='" + xmloku.Ds.Tables[0].Rows[i]["ceviri"].ToString().Replace("'","''") + "' WHERE cevirikod='" + xmloku.Ds.Tables[0].Rows[i]["kod"].ToString().Replace("'", "''") + "'";
                        // BeginInvoke does not wait; each delegate captures its own sql, because
                        // sql is declared inside the loop.
                        this.BeginInvoke((MethodInvoker)delegate { radTextBox1.Text = sql; });
                        new dbyeveriyaz(sql, false);
                    }
                }
            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs on the UI thread and polls the fields the worker writes; it does not depend on
            // when rows are written.
            this.radLabel1.Text = suanki_dil + " " + globalvariable.ceviri("updating");
            this.radProgressBar1.Value1 = this.suankirow;
        }
        Boolean bitti = true;
        private void upgradelanguage_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closes started by the user are cancelled; other close reasons go through even
            // while the worker runs.
            if (e.CloseReason == CloseReason.UserClosing && !bitti)
            {
                e.Cancel = true;
            }
        }

        private void radGridView1_RowFormatting(object sender, Telerik.WinControls.UI.RowFormattingEventArgs e)
        {
            // Each row's look is set by rowformatla.
            new rowformatla(e);
        }

    }
}
