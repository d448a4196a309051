/*
 * Collects a warehouse request (contact, freight and warehouse details) on a Telerik form and
 * hands the prepared request to a confirmation dialog. Load hides the country and warehouse
 * dropdowns and the send button, shows a loading image, and starts a BackgroundWorker. The
 * worker's DoWork marshals itself back onto the UI thread, where it fills the lists, translates
 * the labels and adds one checkbox per qualifying warehouse translation row. When the worker
 * completes, the hidden controls are revealed and acildimi is set, which is what lets the form
 * close. On send, the form normalizes the volume and tonnage fields and checks five required
 * fields; gonder then builds a URL-encoded query from the panels' controls and passes it, with a
 * 16-entry summary from onayarac, to bildir_depo_ekrani.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Globalization;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Web;
using System.ComponentModel;


namespace valdevo
{
    public partial class bildir_depo : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Set only inside DoWork, where it is constructed with yoltipi and disposed on the next
        /// statement.
        /// </summary>
        tasimacesitidoldur tcd;
        sehirdoldur s;

        /// <summary>
        /// Created in bildir_depo_Load, then disposed and set to null in
        /// myWorker_RunWorkerCompleted.
        /// </summary>
        private BackgroundWorker myWorker;

        /// <summary>
        /// Stays false until the worker completes; bildir_depo_FormClosing cancels every close
        /// attempt while it is false, so the form cannot be closed during loading.
        /// </summary>
        bool acildimi = false;
        /// <summary>
        /// Like tcd, this field holds the helper only between its construction and its immediate
        /// Dispose in DoWork.
        /// </summary>
        bildir_depo_raddropdownlistdoldur drop;

        private System.ComponentModel.IContainer components = null;
        private RadPanel radPanel3;
        private RadPanel radPanel6;
        private RadTextBox sicaklik;
        private RadButton radButton1;
        private RadLabel radLabel29;
        private RadLabel radLabel28;
        private RadPanel radPanel4;
        private RadTextBox mail;
        private RadTextBox yetkili;
        private RadLabel radLabel14;
        private RadLabel radLabel10;
        private RadLabel radLabel9;
        private RadDropDownList radDropDownList2;
        private RadDropDownList radDropDownList1;
        private RadLabel radLabel2;
        private RadLabel radLabel3;
        private RadPanel radPanel5;
        private RadDropDownList volunit;
        private RadTextBox tonaj;
        private RadDropDownList massunit;
        private RadTextBox gumruk;
        private RadTextBox province;
        private RadLabel radLabel33;
        private RadDropDownList ambalaj;
        private RadLabel radLabel32;
        private RadDropDownList malcins;
        private RadDropDownList yoltipi;
        private RadDropDownList sehir;
        private RadTextBox hacim;
        private RadTextBox gunsayisi;
        private RadLabel radLabel26;
        private RadDateTimePicker gelistarihi;
        private RadLabel radLabel25;
        private RadLabel radLabel24;
        private RadLabel radLabel23;
        private RadLabel radLabel22;
        private RadLabel radLabel21;
        private RadLabel radLabel20;
        private RadLabel radLabel19;
        private RadLabel radLabel27;
        private RadLabel radLabel18;
        private RadDropDownList icnakliye;
        private RadDropDownList ustuste;
        private RadLabel radLabel6;
        private RadLabel radLabel5;
        private RadLabel radLabel4;
        private RadLabel vallabel4;
        private RadLabel vallabel2;
        private RadLabel vallabel1;
        private RadLabel vallabel6;
        private RadLabel vallabel5;
        private RadLabel valtonaj;
        private RadLabel valhacim;
        private RadLabel valgunsayisi;
        private RadLabel valmail;
        private RadLabel valyetkili;
        private RadTextBox digernot;
        private RadLabel radLabel7;
        private RadLabel loading;


        /// <summary>
        /// Only the designer layout runs here; data loading and translation wait for the Load event
        /// and the background worker.
        /// </summary>
        public bildir_depo()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// Depo yüklemelerini dropdowna atar
        /// </summary>
        /// <param name="rl">Gösterilecek olan Dropdown</param>
        private void depodoldur(RadDropDownList rl)
        {
            // Values 2 and 1 matter elsewhere: radDropDownList2_SelectedValueChanged and onayarac
            // compare SelectedValue with the int literals 1 and 2, which match because these
            // values are stored as ints.
            RadListDataItem ls = new RadListDataItem();
            ls.Text = globalvariable.ceviri("warehouse_2");
            ls.Value = 2;
            rl.Items.Add(ls);

            ls = new RadListDataItem();
            ls.Text = globalvariable.ceviri("warehouse_1");
            ls.Value = 1;
            rl.Items.Add(ls);

            rl.SelectedValue = 2;
        }

        /// <summary>
        /// Adds no = 0, yes = 1 and uncertain = 2, and preselects 2. gonder sends the numeric
        /// SelectedValue for these lists, while onayarac shows their translated Text.
        /// </summary>
        private void hayirevetbelirsiz(RadDropDownList rl)
        {
            RadListDataItem ls = new RadListDataItem();
            ls.Text = globalvariable.ceviri("no");
            ls.Value = 0;
            rl.Items.Add(ls);

            ls = new RadListDataItem();
            ls.Text = globalvariable.ceviri("yes");
            ls.Value = 1;
            rl.Items.Add(ls);

            ls = new RadListDataItem();
            ls.Text = globalvariable.ceviri("uncertain");
            ls.Value = 2;
            rl.Items.Add(ls);

            rl.SelectedValue = 2;
        }

        /// <summary>
        /// The loading label has empty text and an image, so only the spinner shows. The controls
        /// hidden here are made visible again in myWorker_RunWorkerCompleted.
        /// </summary>
        private void bildir_depo_Load(object sender, EventArgs e)
        {
            this.Icon = Resource1.obsario;
            Text = globalvariable.ceviri("warehouserequest");
            Size = new System.Drawing.Size(722, 725);
            loading.Text = "";
            loading.Image = Resource1.loading14;
            loading.Location = new System.Drawing.Point(-55, 250);
            radDropDownList1.Visible = false;
            radDropDownList2.Visible = false;
            radButton1.Visible = false;
            myWorker = new BackgroundWorker();
            myWorker.WorkerSupportsCancellation = true;
            myWorker.DoWork += new DoWorkEventHandler(myWorker_DoWork);
            myWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(myWorker_RunWorkerCompleted);
            myWorker.RunWorkerAsync();
        }
        /// <summary>
        /// Runs after DoWork returns, including when DoWork's catch has swallowed an error, so the
        /// form becomes visible and closable even if it was only partly filled.
        /// </summary>
        void myWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            myWorker.Dispose();
            myWorker = null;
            loading.Visible = false;
            radDropDownList1.Visible = true;
            radDropDownList2.Visible = true;
            radButton1.Visible = true;
            radPanel3.Visible = true;
            acildimi = true;

        }

        /// <summary>
        /// When called on the worker thread, it re-invokes itself on the UI thread and returns, so
        /// the body always runs on the UI thread because it touches controls. The steps run in
        /// order, and any exception shows "formnotready" and skips the remaining ones.
        /// </summary>
        void myWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (InvokeRequired) { Invoke(new DoWorkEventHandler(myWorker_DoWork), sender, e); return; }
            try
            {
                tcd = new tasimacesitidoldur(yoltipi);
                tcd.Dispose(); tcd = null;
                multilanguage();
                gelistarihi.Value = DateTime.Now;
                globalvariable.dropdownduzenle(radDropDownList1);
                depodoldur(radDropDownList2);
                hayirevetbelirsiz(ustuste);
                hayirevetbelirsiz(icnakliye);
                // The checkboxes are positioned from radLabel3's location, and that label is
                // hidden and used only as an anchor.
                warehouse_doldur(radLabel3, globalvariable.Dt_dil);
                RadDropDownList[] rd = new RadDropDownList[4];
                rd[0] = malcins;
                rd[1] = ambalaj;
                rd[2] = massunit;
                rd[3] = volunit;
                drop = new bildir_depo_raddropdownlistdoldur(rd, globalvariable.Dt_dil);
                drop.Dispose(); drop = null;
                kadivemailyaz();
            }
            catch
            {
                MessageBox.Show(globalvariable.ceviri("formnotready"));
            }

        }
        /// <summary>
        /// Kullanıcı adını ve e-posta adresini forma yazar
        /// </summary>
        private void kadivemailyaz()
        {
            mail.Text = globalvariable.Email;
            yetkili.Text = globalvariable.Kullanici_adi;
        }

        /// <summary>
        /// Goes only one level deep: for each RadPanel directly inside c, it translates that
        /// panel's labels, checkboxes and buttons using their Tag as the key. Controls placed
        /// directly in c, deeper nested ones, and untagged ones are left as they are. For example,
        /// a label tagged "city" becomes ceviri("city") + ":".
        /// </summary>
        private void dil(Control c)
        {
            foreach (Control radt in c.Controls)
            {
                if (radt is RadPanel)
                {
                    foreach (Control ctr in radt.Controls)
                    {
                        if (ctr is RadLabel)
                        {
                            RadLabel rl = (RadLabel)ctr;
                            if (rl.Tag != null) { rl.Text = globalvariable.ceviri(rl.Tag.ToString()) + ":"; }
                        }

                        if (ctr is RadCheckBox)
                        {
                            RadCheckBox rl = (RadCheckBox)ctr;
                            if (rl.Tag != null) { rl.Text = globalvariable.ceviri(rl.Tag.ToString()); }
                        }

                        if (ctr is RadButton)
                        {
                            RadButton rl = (RadButton)ctr;
                            if (rl.Tag != null) { rl.Text = globalvariable.ceviri(rl.Tag.ToString()); }
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Formu dil destği ayarlanmış hale getirir
        /// </summary>
        private void multilanguage()
        {
            // dil runs first, so the explicit assignments below override any text it wrote.
            // radLabel7 must carry a Tag, otherwise ToString throws and DoWork's catch aborts
            // loading.
            dil(radPanel3);
            gelistarihi.Culture = System.Globalization.CultureInfo.CreateSpecificCulture(globalvariable.kultur());
            radLabel4.Text = globalvariable.ceviri("contactinfo");
            radLabel5.Text = globalvariable.ceviri("freightdetails");
            radLabel6.Text = globalvariable.ceviri("warehouse");
            radLabel7.Text = globalvariable.ceviri(radLabel7.Tag.ToString());
            radLabel18.Text = globalvariable.ceviri("city") + " - " + globalvariable.ceviri("region");
            radButton1.Text = globalvariable.ceviri("send");
            valyetkili.Text = globalvariable.ceviri("entername");
            valmail.Text = globalvariable.ceviri("entermail");
            valtonaj.Text = globalvariable.ceviri("cantbenull");
            valhacim.Text = globalvariable.ceviri("cantbenull");
            valgunsayisi.Text = globalvariable.ceviri("cantbenull");
        }
        /// <summary>
        /// Ülke veya bölge değiştiğinde yeni şehirleri yükler
        /// </summary>
        private void radDropDownList1_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds the sehir list for the selected country. An exception, such as
                // SelectedValue being null while the list is filled and its ToString call
                // throwing, is swallowed.
                s = new sehirdoldur(radDropDownList1.SelectedValue.ToString(), sehir);
                s.Dispose(); s = null;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Uses c's position as the origin and hides c. For each row whose "cevirikod" contains
        /// "warehouse", it splits column 0 on '_' and parses the last piece with rakam. Only
        /// numbers 3 to 14 get a checkbox named after column 0, with column 2's text wrapped at 30
        /// by kelimebol. The checkboxes are laid out three per row, 180 px apart, with rows 30 px
        /// apart. For example, numbers 3, 4 and 5 fill x, x+180 and x+360, and 6 starts the next
        /// row at y+30.
        /// </summary>
        private void warehouse_doldur(RadLabel c, DataTable Dt)
        {
            System.Drawing.Point pnt = c.Location;
            c.Visible = false;
            int x = pnt.X;
            int i = 0;
            for (int a = 0; a < Dt.Rows.Count; a++)
            {
                if (Dt.Rows[a]["cevirikod"].ToString().Contains("warehouse"))
                {
                    string[] li = Dt.Rows[a][0].ToString().Split(new char[] { '_' });
                    rakam rk = new rakam(li[li.Length - 1]);
                    try
                    {
                        if (rk.Hata == false && rk.Sayi > 2 && rk.Sayi < 15)
                        {
                            RadCheckBox rc = new RadCheckBox();
                            rc.Name = Dt.Rows[a][0].ToString();
                            rc.Text = globalvariable.kelimebol(Dt.Rows[a][2].ToString(), 30);
                            rc.Location = pnt;
                            pnt.X += 180;
                            radPanel6.Controls.Add(rc);
                            i++;
                            if (i > 2) { pnt.Y += 30; pnt.X = x; i = 0; }

                        }

                    }
                    finally
                    {
                        if (rk != null) { rk.Dispose(); }
                    }
                }
            }
        }

        /// <summary>
        /// Eksik veri varmı yokmu diye kontrol eder
        /// </summary>
        private int verilerikontrolet()
        {
            // Starts from 5, one for each required field (yetkili, mail, gunsayisi, tonaj, hacim),
            // and subtracts one for each that passes. The result is therefore the number of
            // missing fields; for example, an empty name and an empty tonnage return 2. Every
            // check runs, so all the validation labels update together.
            int eksikvariv = 5;
            if (yetkili.Text.Trim().Equals(""))
            {
                valyetkili.Visible = true;
            }
            else { eksikvariv--; valyetkili.Visible = false; }

            // Only valmail's visibility is set here; its text stays as multilanguage or
            // mail_TextChanged last left it.
            emailmi em = new emailmi(mail.Text);
            if (em.Hata)
            {
                valmail.Visible = true;
            }
            else { eksikvariv--; valmail.Visible = false; }

            if (gunsayisi.Text.Trim().Equals(""))
            {
                valgunsayisi.Visible = true;
            }
            else { eksikvariv--; valgunsayisi.Visible = false; }
            if (tonaj.Text.Trim().Equals(""))
            {
                valtonaj.Visible = true;
            }
            else { eksikvariv--; valtonaj.Visible = false; }
            if (hacim.Text.Trim().Equals(""))
            {
                valhacim.Visible = true;
            }
            else { eksikvariv--; valhacim.Visible = false; }
            return eksikvariv;
        }

        /// <summary>
        /// hacim and tonaj are normalized by regpara before validation, so the checked and sent
        /// text is the normalized form. gonder runs only when nothing is missing, and any exception
        /// shows "ilannotsent".
        /// </summary>
        private void radButton1_Click(object sender, EventArgs e)
        {
            try
            {
                hacim.Text = globalvariable.regpara(hacim.Text);
                tonaj.Text = globalvariable.regpara(tonaj.Text);

                if (verilerikontrolet() == 0)
                {
                    gonder();
                }
            }
            catch
            {
                MessageBox.Show(globalvariable.ceviri("ilannotsent"));
            }
        }
        /// <summary>
        /// Gösterilecek onay sayfası için detayı string olarak verir
        /// </summary>
        private string[] onayarac()
        {
            // Builds the confirmation summary by index: 0 name, 1 mail, 2 a fixed comma-joined
            // list of three translated words, 3 note, 4 country-city-province, 5 route, 6 date, 7
            // days, 8 goods, 9 packaging, 10 volume, 11 weight, 12 and 13 the yes/no lists, 14
            // warehouses, 15 temperature. cmd[5] stays null if the warehouse value is neither 1
            // nor 2.
            string[] cmd = new string[16];
            cmd[0] = yetkili.Text;
            cmd[1] = mail.Text;
            cmd[2] = globalvariable.ceviri("phone") + "," + globalvariable.ceviri("fax") + "," + globalvariable.ceviri("lonakmessages");
            cmd[3] = digernot.Text;
            cmd[4] = radDropDownList1.Text + " - " + sehir.Text + " - " + province.Text;

            if (radDropDownList2.SelectedValue.Equals(1))
            {
                cmd[5] = yoltipi.Text;
            }
            if (radDropDownList2.SelectedValue.Equals(2))
            {
                cmd[5] = gumruk.Text + " - " + yoltipi.Text;
            }
            cmd[6] = gelistarihi.Value.ToShortDateString();
            cmd[7] = gunsayisi.Text;
            cmd[8] = malcins.Text;
            cmd[9] = ambalaj.Text;

            cmd[10] = hacim.Text + " " + volunit.Text;
            cmd[11] = tonaj.Text + " " + massunit.Text;
            cmd[12] = ustuste.Text;
            cmd[13] = icnakliye.Text;
            // cmd[14] starts null, and concatenation treats null as empty, so checked boxes A and
            // B give "A,B," with a trailing comma, and no checked box leaves the entry null.
            foreach (Control radt in radPanel6.Controls)
            {
                if (radt is RadCheckBox)
                {
                    RadCheckBox rb = (RadCheckBox)radt;

                    if (rb.Checked)
                    {
                        cmd[14] += rb.Text + ",";
                    }
                }
            }
            // The unit is appended even when sicaklik is empty, giving " °C".
            cmd[15] = sicaklik.Text + " °C";


            return cmd;
        }
        /// <summary>
        /// Depo talebini hazırlayıp onay ekranına gönderir
        /// </summary>
        private void gonder()
        {
            // Builds the query string from fixed fields first. The key passes
            // globalvariable.Sifre, a fixed text and the arrival date to md5ecevir, so the key
            // differs from day to day. ulke and gumruklumu carry raw SelectedValue values without
            // URL encoding.
            string url = "";
            string data = "";
            url = "http://www.obsario.example/xmlserv/sndware.asp";
            data = data + "firmaid=" + globalvariable.Uyeid;
            string gelis, formatlikey;
            gelis = gelistarihi.Value.ToString("dd-MM-yyyy");
            formatlikey = gelistarihi.Value.ToString("dd-MM-yyyy").Replace(".", "");
            data = data + "&gelistarihi=" + gelis;
            data = data + "&key=" + globalvariable.md5ecevir(globalvariable.Sifre + "KEY_SALT_PLACEHOLDER" + formatlikey);
            data = data + "&ulke=" + radDropDownList1.SelectedValue;
            data = data + "&gumruklumu=" + radDropDownList2.SelectedValue;
            data += "&onay=1";

            // Each control's Name becomes its parameter name, so renaming a control changes what
            // is sent. Text boxes send URL-encoded text. Dropdowns send SelectedValue, except
            // sehir, which sends its encoded Text. Checkboxes send 0 or 1, except lnkchk, which is
            // not sent.
            foreach (Control radt in radPanel3.Controls)
            {
                if (radt is RadPanel)
                {
                    foreach (Control ctrl in radt.Controls)
                    {
                        if (ctrl is RadTextBox)
                        {
                            RadTextBox rbt = (RadTextBox)ctrl;
                            data = data + "&" + rbt.Name + "=" + HttpUtility.UrlEncode(rbt.Text);
                        }

                        if (ctrl is RadDropDownList)
                        {
                            RadDropDownList rdd = (RadDropDownList)ctrl;

                            if (rdd.Name.Equals("sehir"))
                            {
                                data = data + "&" + rdd.Name + "=" + HttpUtility.UrlEncode(rdd.Text);
                            }
                            else
                            {
                                data = data + "&" + rdd.Name + "=" + rdd.SelectedValue;
                            }
                        }
                        if (ctrl is RadCheckBox)
                        {
                            int secili = 0;
                            RadCheckBox rdd = (RadCheckBox)ctrl;
                            if (!rdd.Name.Equals("lnkchk"))
                            {

                                if (rdd.Checked)
                                {
                                    secili = 1;
                                }
                                data = data + "&" + rdd.Name + "=" + secili;
                            }
                        }
                    }

                }


            }
            // Both parameters are sent as 1 regardless of any input on the form.
            data += "&irtifax=" + "1";
            data += "&irtiphone=" + "1";

            // The dialog is disposed when ShowDialog returns. The same random formtag is stored in
            // this.Tag, so both forms carry an identical value.
            using (bildir_depo_ekrani dep = new bildir_depo_ekrani())
            {
                dep.url = url;
                dep.data = data;
                dep.onay = onayarac();
                dep.formtag = globalvariable.rnd();
                this.Tag = dep.formtag;
                dep.ShowDialog();
            }

        }
        /// <summary>
        /// Gümrük ise kontrolleri düzenler
        /// </summary>
        private void radDropDownList2_SelectedValueChanged(object sender, EventArgs e)
        {
            // Value 1 hides the gumruk box and its label and clears its text, so gonder sends an
            // empty gumruk; yoltipi then moves into gumruk's place. Value 2 shows gumruk and puts
            // yoltipi at x = 296 on the same row, and the label text changes to match.
            if (radDropDownList2.SelectedValue.Equals(1))
            {
                radLabel33.Visible = false;
                gumruk.Visible = false;
                gumruk.Text = "";
                yoltipi.Location = gumruk.Location;
                radLabel19.Text = globalvariable.ceviri("way");
            }
            if (radDropDownList2.SelectedValue.Equals(2))
            {
                radLabel33.Visible = true;
                gumruk.Visible = true;
                yoltipi.Location = new System.Drawing.Point(296, gumruk.Location.Y);
                radLabel19.Text = globalvariable.ceviri("customs") + " - " + globalvariable.ceviri("way");
            }
        }

        /// <summary>
        /// Eksik veri kontrolü
        /// </summary>
        private void gunsayisi_TextChanged(object sender, EventArgs e)
        {
            // Non-blank text that rakam flags with Hata is replaced by "100". For valid text the
            // hint is hidden, and for blank text it is shown.
            if (!gunsayisi.Text.Trim().Equals(""))
            {
                using (rakam rek = new rakam(gunsayisi.Text.Trim()))
                {
                    if (rek.Hata)
                    {
                        gunsayisi.Text = "100";
                    }
                    else
                    {
                        valgunsayisi.Visible = false;
                    }
                }
            }
            else
            {
                valgunsayisi.Visible = true;
            }
        }
        /// <summary>
        /// Eksik veri kontrolü
        /// </summary>
        private void hacim_TextChanged(object sender, EventArgs e)
        {
            // Only checks that the field is non-blank; the numeric form comes from regpara when
            // send is clicked.
            if (!hacim.Text.Trim().Equals(""))
            {
                valhacim.Visible = false;
            }
            else
            {
                valhacim.Visible = true;
            }
        }
        /// <summary>
        /// Eksik veri kontrolü
        /// </summary>
        private void yetkili_TextChanged(object sender, EventArgs e)
        {
            // Uses Length without Trim, so a name made only of spaces hides the hint here, yet
            // verilerikontrolet trims and counts it as missing on send.
            if (yetkili.Text.Length > 0)
            {
                valyetkili.Visible = false;
            }
            else
            {
                valyetkili.Visible = true;
            }
        }
        /// <summary>
        /// Eksik veri kontrolu
        /// </summary>
        private void mail_TextChanged(object sender, EventArgs e)
        {
            // For empty input the hint asks for an address. Otherwise the hint's text is switched
            // to the invalid-address message before emailmi decides whether to show it, so the
            // right wording is in place when it appears.
            if (mail.Text.Trim().Equals(""))
            {
                valmail.Visible = true;
                valmail.Text = globalvariable.ceviri("entermail");

            }
            else
            {
                valmail.Text = globalvariable.ceviri("mailaddinvalid");
                emailmi em = new emailmi(mail.Text);
                if (em.Hata)
                {
                    valmail.Visible = true;
                }
                else
                {
                    valmail.Visible = false;
                }
            }
        }
        /// <summary>
        /// Eksik veri kontrolü
        /// </summary>
        private void tonaj_TextChanged(object sender, EventArgs e)
        {
            // Same non-blank check as hacim; tonaj is also normalized by regpara only on send.
            if (!tonaj.Text.Trim().Equals(""))
            {
                valtonaj.Visible = false;
            }
            else
            {
                valtonaj.Visible = true;
            }
        }

        /// <summary>
        /// While acildimi is false, which covers the whole loading phase, closing is cancelled.
        /// Afterwards, the form disposes itself during the close.
        /// </summary>
        private void bildir_depo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (acildimi)
            {
                this.Dispose();
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void bildir_depo_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer's component container when it exists, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
