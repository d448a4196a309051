/*
 * Collects a freight notice on two pages, a quick page and an advanced page, and hands it to a
 * bildir_yuk_ekrani dialog. Load starts a BackgroundWorker whose DoWork re-invokes itself on the
 * UI thread, so all setup (filling lists, translating labels, prefilling contact fields) runs
 * there; completion reveals the top selectors and sets acildimi, which FormClosing checks.
 * radDropDownList1's value (1 or 2) decides whether one country list (radDropDownList3) or two (3
 * and 4) feed the city lists through sehirdoldur. Each send button first runs a counter-based
 * validator, then builds a URL-encoded parameter string and a 17-slot onay summary array for the
 * dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Web;

namespace valdevo
{
    public partial class bildir_yuk : RadForm
    {
        /// <summary>
        /// Kept for the form's lifetime because radDropDownList2_SelectedValueChanged calls
        /// vasitaozel_doldur on it after setup; it is never disposed here.
        /// </summary>
        private bildir_yuk_raddropdownlistdoldur drop;
        /// <summary>
        /// Only used while setup runs: it is created, then disposed and set to null straight away
        /// in myWorker_DoWork.
        /// </summary>
        private bildir_yuk_raddropdownlistdoldur2 drop2;
        /// <summary>
        /// Shared by the three country-selection handlers; each handler reassigns it for every city
        /// list it fills, then disposes it and sets it to null.
        /// </summary>
        private sehirdoldur s;
        /// <summary>
        /// tcd, d4 and ll are only non-null inside myWorker_DoWork, which creates and disposes them
        /// in turn.
        /// </summary>
        private tasimacesitidoldur tcd;
        private dropdownduzenle2 d4;
        private locationdoldur ll;
        /// <summary>
        /// Created in bildir_yuk_Load, then disposed and set to null in
        /// myWorker_RunWorkerCompleted.
        /// </summary>
        private BackgroundWorker myWorker;
        /// <summary>
        /// Stays false until the worker completes; while it is false, bildir_yuk_FormClosing
        /// cancels every close attempt, so the form cannot be closed during setup.
        /// </summary>
        private bool acildimi = false;
        public bildir_yuk()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The 643x545 size matches the quick-page size that radPageView1_SelectedPageChanged
        /// restores. Both worker handlers are attached before RunWorkerAsync, so the completion
        /// handler cannot be missed.
        /// </summary>
        private void bildir_yuk_Load(object sender, EventArgs e)
        {
            this.Icon = Resource1.obsario;
            this.Text = globalvariable.ceviri("addload");
            this.Size = new Size(643, 545);
            loading.Text = "";
            loading.Image = Resource1.loading14;
            loading.Location = new Point(-75, 200);
            myWorker = new System.ComponentModel.BackgroundWorker();
            myWorker.WorkerSupportsCancellation = true;
            myWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(myWorker_DoWork);
            myWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(myWorker_RunWorkerCompleted);
            myWorker.RunWorkerAsync();
        }

        /// <summary>
        /// In WinForms this is raised back on the UI thread. It shows the quick page and the
        /// type/transport selectors only after setup, even if setup failed and showed the
        /// formnotready message.
        /// </summary>
        private void myWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            myWorker.Dispose();
            myWorker = null;
            loading.Visible = false;
            radPageView1.SelectedPage = radPageViewPage1;
            radDropDownList1.Visible = true;
            radLabel18.Visible = true;
            radDropDownList2.Visible = true;
            acildimi = true;
        }

        /// <summary>
        /// Runs on a pool thread, where InvokeRequired is true, so it calls itself again through
        /// Invoke and returns; the second call does the work on the UI thread while the worker
        /// thread waits. Any exception stops the remaining setup steps and shows formnotready.
        /// </summary>
        private void myWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (InvokeRequired) { Invoke(new DoWorkEventHandler(myWorker_DoWork), sender, e); return; }
            try
            {
                // The instance is disposed at once, and no reference is kept.
                new cokludil(radPageViewPage1).Dispose();
                multilanguage();
                // Uses the same size formula as radPageView1_SelectedPageChanged when the quick
                // page is selected.
                radPageView1.Size = radPanel4.Size + new Size(30, 90);
                // Both pickers start at the current time, which passes the date window checked in
                // verilerikontrolet.
                yyuktarih.Value = DateTime.Now;
                yyuktarih2.Value = DateTime.Now;
                tcd = new tasimacesitidoldur(radDropDownList2);
                globalvariable.dropdownduzenle(radDropDownList3);
                d4 = new dropdownduzenle2(radDropDownList4);
                ll = new locationdoldur(radDropDownList1);
                tcd.Dispose();
                tcd = null;
                d4.Dispose();
                d4 = null;
                ll.Dispose();
                ll = null;
                // The country selectors and the pages stay hidden until
                // radDropDownList1_SelectedValueChanged sees the value 1 or 2.
                radDropDownList3.Visible = false;
                radDropDownList4.Visible = false;
                radLabel16.Visible = false;
                radLabel17.Visible = false;
                radPageView1.Visible = false;
                radPageView1.Location = new Point(12, 48);

                // drop fills the seven advanced-page lists from globalvariable.Dt_dil. drop2 fills
                // the four quick-page lists from the same table.
                drop = new bildir_yuk_raddropdownlistdoldur(new RadDropDownList[] { termin, konteyner, yuklemebicim, malcins, ambalaj, massunit, volunit }, globalvariable.Dt_dil);
                drop2 = new bildir_yuk_raddropdownlistdoldur2(new RadDropDownList[] { yuklemebicim2, malcins2, massunit2, volunit2 }, globalvariable.Dt_dil);
                drop2.Dispose();
                drop2 = null;
                // Convert.ToInt32 returns 0 if SelectedValue is null, so an empty transport list
                // still reaches vasitaozel_doldur.
                drop.vasitaozel_doldur(Convert.ToInt32(radDropDownList2.SelectedValue), vasitaozel);
                kadivemailyaz();
            }
            catch { MessageBox.Show(globalvariable.ceviri("formnotready")); }
        }

        /// <summary>
        /// Prefills both pages from the stored login, so the name and email checks can pass without
        /// typing.
        /// </summary>
        private void kadivemailyaz()
        {
            ymail.Text = globalvariable.Email;
            ymail2.Text = globalvariable.Email;
            yyetkili.Text = globalvariable.Kullanici_adi;
            yyetkili2.Text = globalvariable.Kullanici_adi;
        }

        /// <summary>
        /// Goes only two levels deep: direct RadPanel children of c, then their direct children. A
        /// label with a non-null Tag gets the translation of its Tag plus ":"; check boxes and
        /// buttons get it without the colon. Controls with a null Tag keep their designer text. For
        /// example, radLabel65 with Tag "weight" becomes ceviri("weight") + ":".
        /// </summary>
        private void dil(Control c)
        {
            foreach (Control panel in c.Controls)
            {
                if (panel is RadPanel)
                {
                    foreach (Control k in panel.Controls)
                    {
                        if (k is RadLabel)
                        {
                            RadLabel k2 = (RadLabel)k;
                            if (k2.Tag != null)
                            {
                                k2.Text = globalvariable.ceviri(k2.Tag.ToString()) + ":";
                            }
                        }
                        if (k is RadCheckBox)
                        {
                            RadCheckBox k2 = (RadCheckBox)k;
                            if (k2.Tag != null)
                            {
                                k2.Text = globalvariable.ceviri(k2.Tag.ToString());
                            }
                        }
                        if (k is RadButton)
                        {
                            RadButton k2 = (RadButton)k;
                            if (k2.Tag != null)
                            {
                                k2.Text = globalvariable.ceviri(k2.Tag.ToString());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// dil runs before the explicit texts below, so these assignments win for any control
        /// touched by both. radLabel16 to 18 read their Tag directly; a null Tag would throw and be
        /// caught by myWorker_DoWork.
        /// </summary>
        private void multilanguage()
        {
            radPageViewPage1.Text = globalvariable.ceviri("quick");
            radPageViewPage2.Text = globalvariable.ceviri("advanced");
            // The culture name comes from globalvariable.kultur(); CreateSpecificCulture throws
            // for a name it does not recognise.
            yyuktarih.Culture = System.Globalization.CultureInfo.CreateSpecificCulture(globalvariable.kultur());
            yyuktarih2.Culture = System.Globalization.CultureInfo.CreateSpecificCulture(globalvariable.kultur());
            dil(radPanel1);
            radLabel58.Text = globalvariable.ceviri("departure") + " - " + globalvariable.ceviri("city") + "/" + globalvariable.ceviri("region") + " :";
            radLabel57.Text = globalvariable.ceviri("arrival") + " - " + globalvariable.ceviri("city") + "/" + globalvariable.ceviri("region") + " :";
            radLabel27.Text = globalvariable.ceviri("departure") + " - " + globalvariable.ceviri("city") + " :";
            radLabel28.Text = globalvariable.ceviri("arrival") + " - " + globalvariable.ceviri("city") + " :";
            radLabel56.Text = globalvariable.ceviri("departure") + " - " + globalvariable.ceviri("customs") + "/" + globalvariable.ceviri("port") + " :";
            radLabel55.Text = globalvariable.ceviri("arrival") + " - " + globalvariable.ceviri("customs") + "/" + globalvariable.ceviri("port") + " :";
            radLabel1.Text = globalvariable.ceviri("quick");
            radLabel2.Text = globalvariable.ceviri("contactinfo");
            radLabel3.Text = globalvariable.ceviri("freightdetails");
            radLabel4.Text = globalvariable.ceviri("route") + ", " + globalvariable.ceviri("date");
            radLabel16.Text = globalvariable.ceviri(radLabel16.Tag.ToString());
            radLabel17.Text = globalvariable.ceviri(radLabel17.Tag.ToString());
            radLabel18.Text = globalvariable.ceviri(radLabel18.Tag.ToString());
            radButton1.Text = globalvariable.ceviri("send");
            radButton2.Text = globalvariable.ceviri("send");
            valyyetkili.Text = globalvariable.ceviri("entername");
            valyyetkili2.Text = globalvariable.ceviri("entername");
            valymail.Text = globalvariable.ceviri("entermail");
            valymail2.Text = globalvariable.ceviri("entermail");
            valyyuktarih.Text = globalvariable.ceviri("invalid") + " " + globalvariable.ceviri("date");
            valyyuktarih2.Text = globalvariable.ceviri("invalid") + " " + globalvariable.ceviri("date");
        }

        /// <summary>
        /// Value 1 uses two countries: list3 feeds the departure cities and list4 the arrival
        /// cities on both pages. Value 2 uses list3 for both ends. Any other value hides the pages.
        /// An exception, for example a null SelectedValue while the lists are still being filled,
        /// hides both country selectors and the pages.
        /// </summary>
        private void radDropDownList1_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The base offset is 45; it moves to 60 only when both country selectors are
                // shown.
                radPageView1.Location = new Point(12, 45);
                if (radDropDownList1.SelectedValue.Equals(1) || radDropDownList1.SelectedValue.Equals(2))
                {
                    if (radDropDownList1.SelectedValue.Equals(1))
                    {
                        radDropDownList3.Visible = true;
                        radDropDownList4.Visible = true;
                        radPageView1.Location = new Point(12, 60);
                        radLabel16.Visible = true;
                        radLabel17.Visible = true;
                        s = new sehirdoldur(radDropDownList3.SelectedValue.ToString(), ybulsehir, false);
                        s = new sehirdoldur(radDropDownList4.SelectedValue.ToString(), ygitsehir, false);
                        s = new sehirdoldur(radDropDownList3.SelectedValue.ToString(), ybulsehir2, false);
                        s = new sehirdoldur(radDropDownList4.SelectedValue.ToString(), ygitsehir2, false);
                        // The pages are shown only when list4's value is not the string "00".
                        if (!radDropDownList4.SelectedValue.Equals("00"))
                        {
                            radPageView1.Visible = true;
                        }
                        else
                        {
                            radPageView1.Visible = false;
                        }
                    }
                    if (radDropDownList1.SelectedValue.Equals(2))
                    {
                        radDropDownList3.Visible = true;
                        radDropDownList4.Visible = false;
                        radLabel16.Visible = true;
                        radLabel17.Visible = false;
                        radPageView1.Visible = true;
                        s = new sehirdoldur(radDropDownList3.SelectedValue.ToString(), ybulsehir, false);
                        s = new sehirdoldur(radDropDownList3.SelectedValue.ToString(), ygitsehir, false);
                        s = new sehirdoldur(radDropDownList3.SelectedValue.ToString(), ybulsehir2, false);
                        s = new sehirdoldur(radDropDownList3.SelectedValue.ToString(), ygitsehir2, false);
                    }
                    // s is non-null here, because this block runs only for value 1 or 2, and each
                    // of those branches assigns it.
                    s.Dispose();
                    s = null;
                }
                else
                {
                    radPageView1.Visible = false;
                }
            }
            catch
            {
                radLabel16.Visible = false;
                radLabel17.Visible = false;
                radDropDownList3.Visible = false;
                radDropDownList4.Visible = false;
                radPageView1.Visible = false;
            }
        }

        /// <summary>
        /// Departure cities always follow list3. Arrival cities follow it too only for type 2,
        /// because with type 1 they come from list4.
        /// </summary>
        private void radDropDownList3_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (radDropDownList1.SelectedValue.Equals(1) || radDropDownList1.SelectedValue.Equals(2))
                {
                    s = new sehirdoldur(radDropDownList3.SelectedValue.ToString(), ybulsehir, false);
                    s = new sehirdoldur(radDropDownList3.SelectedValue.ToString(), ybulsehir2, false);
                    if (radDropDownList1.SelectedValue.Equals(2))
                    {
                        s = new sehirdoldur(radDropDownList3.SelectedValue.ToString(), ygitsehir, false);
                        s = new sehirdoldur(radDropDownList3.SelectedValue.ToString(), ygitsehir2, false);
                    }
                    s.Dispose();
                    s = null;
                }
            }
            catch
            {
                radPageView1.Visible = false;
            }
        }

        /// <summary>
        /// Acts only for type 1, the only case where list4 is visible. It refills both arrival city
        /// lists and shows the pages.
        /// </summary>
        private void radDropDownList4_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (radDropDownList1.SelectedValue.Equals(1))
                {
                    s = new sehirdoldur(radDropDownList4.SelectedValue.ToString(), ygitsehir, false);
                    s = new sehirdoldur(radDropDownList4.SelectedValue.ToString(), ygitsehir2, false);
                    s.Dispose();
                    s = null;
                    radPageView1.Visible = true;
                }
            }
            catch
            {
                radPageView1.Visible = false;
            }
        }

        /// <summary>
        /// Starts at 3 and subtracts 1 for each passing check (name, email, date), so only 0 means
        /// "send". For example, a valid name and date with a bad email return 1. For an empty
        /// address, only the message text is set; its visibility stays as ymail_TextChanged left
        /// it.
        /// </summary>
        private int verilerikontrolet()
        {
            int sayac = 3;
            if (yyetkili.Text.Trim().Equals(""))
            {
                valyyetkili.Visible = true;
            }
            else
            {
                sayac--;
                valyyetkili.Visible = false;
            }
            if (ymail.Text.Trim().Equals(""))
            {
                valymail.Text = globalvariable.ceviri("entermail");
            }
            else
            {
                valymail.Text = globalvariable.ceviri("mailaddinvalid");
                emailmi em = new emailmi(ymail.Text);
                if (em.Hata)
                {
                    valymail.Visible = true;
                }
                else
                {
                    sayac--;
                    valymail.Visible = false;
                }
            }
            // Both dates are cut to midnight by a ToShortDateString round trip. The chosen date
            // plus one day must lie between now and today plus three months. On day D at 14:00,
            // picking D gives D+1 00:00, which passes. Picking D-1 gives D 00:00, which is earlier
            // than now, so it fails. Picking D+3 months gives a value past the limit, so it fails.
            DateTime nowcommdate = Convert.ToDateTime((DateTime.Now.AddMonths(3)).ToShortDateString());
            DateTime gelendate = Convert.ToDateTime((yyuktarih.Value.AddDays(1)).ToShortDateString());
            if (nowcommdate >= gelendate && gelendate >= DateTime.Now)
            {
                sayac--;
                valyyuktarih.Visible = false;
            }
            else
            {
                valyyuktarih.Visible = true;
            }
            return sayac;
        }

        /// <summary>
        /// Same 3-to-0 counter as verilerikontrolet, but for the quick-page controls. The email
        /// text goes straight to emailmi, with no separate empty-text branch.
        /// </summary>
        private int verilerikontrolet2()
        {
            int sayac = 3;
            if (yyetkili2.Text.Trim().Equals(""))
            {
                valyyetkili2.Visible = true;
            }
            else
            {
                sayac--;
                valyyetkili2.Visible = false;
            }
            emailmi em = new emailmi(ymail2.Text);
            if (em.Hata)
            {
                valymail2.Visible = true;
            }
            else
            {
                sayac--;
                valymail2.Visible = false;
            }
            DateTime nowcommdate = Convert.ToDateTime((DateTime.Now.AddMonths(3)).ToShortDateString());
            DateTime gelendate = Convert.ToDateTime((yyuktarih2.Value.AddDays(1)).ToShortDateString());
            if (nowcommdate >= gelendate && gelendate >= DateTime.Now)
            {
                sayac--;
                valyyuktarih2.Visible = false;
            }
            else
            {
                valyyuktarih2.Visible = true;
            }
            return sayac;
        }

        /// <summary>
        /// weight and volume are normalised by regpara before validation, so the sent values are
        /// the normalised ones. Writing Text raises maltonaj2_TextChanged, which clears a value
        /// that rakam rejects.
        /// </summary>
        private void radButton2_Click(object sender, EventArgs e)
        {
            try
            {
                malhacim.Text = globalvariable.regpara(malhacim.Text);
                maltonaj.Text = globalvariable.regpara(maltonaj.Text);
                if (verilerikontrolet() == 0)
                {
                    gonder();
                }
            }
            catch { MessageBox.Show(globalvariable.ceviri("ilannotsent")); }
        }

        /// <summary>
        /// Builds the advanced-page request: fixed header parameters first, then one parameter per
        /// control inside radPanel1's sub-panels, filling onay along the way.
        /// </summary>
        private void gonder()
        {

            // Becomes false only for type 1, so onay[13] uses list4's country text; otherwise it
            // uses list3's.
            bool yurtici = true;
            string url = "";
            string data = "";
            // Slots 0 to 16 are indexed by the numeric Tag of each control; any slot nothing
            // writes to stays null.
            string[] onay = new string[17];
            url = "http://www.obsario.example/xmlserv/sndfrt.asp";
            data = data + "firmaid=" + globalvariable.Uyeid;
            string tarih = this.yyuktarih.Value.ToString("dd-MM-yyyy");
            string keytarih = this.yyuktarih.Value.ToString("dd-MM-yyyy").Replace(".", "");
            data = data + "&yyuktarih=" + tarih;
            // The key is md5ecevir of the stored password, a fixed string and the formatted date,
            // so it changes with the chosen load date.
            data = data + "&key=" + globalvariable.md5ecevir(globalvariable.Sifre + "KEY_SALT_PLACEHOLDER" + keytarih);
            // Type 2 sends list3 as both countries; type 1 sends list3 as departure and list4 as
            // arrival.
            if (radDropDownList1.SelectedValue.Equals(2))
            {
                data = data + "&ybululke=" + radDropDownList3.SelectedValue;
                data = data + "&ygitulke=" + radDropDownList3.SelectedValue;
            }
            if (radDropDownList1.SelectedValue.Equals(1))
            {
                yurtici = false;
                data = data + "&ybululke=" + radDropDownList3.SelectedValue;
                data = data + "&ygitulke=" + radDropDownList4.SelectedValue;
            }
            data = data + "&ftype=" + radDropDownList2.SelectedValue;
            data = data + "&type=" + radDropDownList1.SelectedValue;
            data = data + "&onay=1";
            // Visits only the direct RadPanel children of radPanel1 (radPanel7, 8 and 9) and their
            // direct children. Parameter names are the control names, so renaming a control
            // changes the request.
            foreach (Control radpanel in radPanel1.Controls)
            {
                if (radpanel is RadPanel)
                {
                    foreach (Control k in radpanel.Controls)
                    {
                        if (k is RadTextBox)
                        {
                            RadTextBox k2 = (RadTextBox)k;
                            // Every text box is sent, tagged or not; kalkiszip, for example, has
                            // no Tag but still appears in data.
                            data = data + "&" + k2.Name + "=" + HttpUtility.UrlEncode(k2.Text);
                            if (k2.Tag != null)
                            {
                                // A Tag that rakam cannot read as a number (Hata) leaves onay
                                // unchanged. Tags 9 and 10 get the chosen unit text appended, for
                                // example "12 " + massunit.Text.
                                using (rakam r = new rakam(k2.Tag.ToString()))
                                {
                                    if (!r.Hata)
                                    {
                                        onay[r.Sayi] = k2.Text;
                                        if (r.Sayi == 9)
                                        {
                                            onay[r.Sayi] = k2.Text + " " + massunit.Text;
                                        }
                                        if (r.Sayi == 10)
                                        {
                                            onay[r.Sayi] = k2.Text + " " + volunit.Text;
                                        }
                                    }
                                }
                            }
                        }
                        if (k is RadDropDownList)
                        {
                            RadDropDownList k2 = (RadDropDownList)k;
                            // For the two city lists, a selected value of "100" or "200" is sent
                            // as the value; any other choice sends the URL-encoded display text.
                            // All other lists send SelectedValue without encoding.
                            if (k2.Name.Equals("ybulsehir") || k2.Name.Equals("ygitsehir"))
                            {
                                if (k2.SelectedValue.ToString().Equals("100") || k2.SelectedValue.ToString().Equals("200"))
                                {
                                    data = data + "&" + k2.Name + "=" + k2.SelectedValue.ToString();
                                }
                                else
                                {
                                    data = data + "&" + k2.Name + "=" + HttpUtility.UrlEncode(k2.Text);
                                }
                            }
                            else
                            {
                                data = data + "&" + k2.Name + "=" + k2.SelectedValue;
                            }
                            if (k2.Tag != null)
                            {
                                using (rakam r = new rakam(k2.Tag.ToString()))
                                {
                                    if (!r.Hata)
                                    {
                                        onay[r.Sayi] = k2.Text;
                                        // Slots 3 to 8 store Name_value, for example "termin_2".
                                        // This matches the fixed "termin_0" style strings in
                                        // onayhizli.
                                        if (r.Sayi > 2 && r.Sayi < 9)
                                        {
                                            onay[r.Sayi] = k2.Name + "_" + k2.SelectedValue.ToString();
                                        }
                                        // Slots 12 and 13 combine country, city, region and zip
                                        // into a single summary line.
                                        if (r.Sayi == 12)
                                        {
                                            onay[r.Sayi] = radDropDownList3.Text + " - " + k2.Text + " / " + kalkisbolge.Text + " " + globalvariable.ceviri("zipcode") + ":" + kalkiszip.Text;
                                        }
                                        if (r.Sayi == 13)
                                        {
                                            if (yurtici)
                                            {
                                                onay[r.Sayi] = radDropDownList3.Text + " - " + k2.Text + " / " + varisbolge.Text + " " + globalvariable.ceviri("zipcode") + ":" + variszip.Text;
                                            }
                                            else
                                            {
                                                onay[r.Sayi] = radDropDownList4.Text + " - " + k2.Text + " / " + varisbolge.Text + " " + globalvariable.ceviri("zipcode") + ":" + variszip.Text;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Matches only System.Windows.Forms.CheckBox children; each sends 1 or 0,
                        // except one named lnkchk.
                        if (k is CheckBox)
                        {
                            int deg = 0;
                            CheckBox k2 = (CheckBox)k;
                            if (!k2.Name.Equals("lnkchk"))
                            {
                                if (k2.Checked)
                                {
                                    deg = 1;
                                }
                                data = data + "&" + k2.Name + "=" + deg;
                            }
                        }
                    }
                }
            }
            // Slot 11 is set from ustuste after the loop, so it holds the translated yes or no
            // whatever the loop wrote.
            if (ustuste.Checked)
            {
                onay[11] = globalvariable.ceviri("yes");
            }
            else
            {
                onay[11] = globalvariable.ceviri("no");
            }
            // Slot 16 gets the picker's full date-time string, unlike the short date in onayhizli.
            // ydiger has no Tag, so slot 2 is set here.
            onay[16] = this.yyuktarih.Value.ToString();
            onay[2] = ydiger.Text;
            data = data + "&irtifax=1";
            data = data + "&irtiphone=1";
            // The same random token is stored in the dialog's formtag and in this form's Tag. The
            // using block disposes the dialog once ShowDialog returns.
            using (bildir_yuk_ekrani l = new bildir_yuk_ekrani())
            {
                l.url = url;
                l.data = data;
                l.onay = onay;
                l.formtag = globalvariable.rnd();
                this.Tag = l.formtag;
                l.ShowDialog();
            }
        }

        /// <summary>
        /// The quick page gets a 643x545 form; the advanced page gets 643x790, sized to radPanel1.
        /// </summary>
        private void radPageView1_SelectedPageChanged(object sender, EventArgs e)
        {
            if (radPageView1.SelectedPage.Name.Equals("radPageViewPage1"))
            {
                radPageView1.Size = radPanel4.Size + new Size(30, 90);
                this.Size = new Size(643, 545);
            }
            else
            {
                radPageView1.Size = radPanel1.Size + new Size(20, 30);
                this.Size = new Size(643, 790);
            }
        }

        /// <summary>
        /// The designer attaches this empty handler to SelectedIndexChanged on both list3 and
        /// list4.
        /// </summary>
        private void radDropDownList4_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Refills vasitaozel for the new transport type. Every exception is swallowed, including
        /// one raised while drop is still null before setup assigns it.
        /// </summary>
        private void radDropDownList2_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                drop.vasitaozel_doldur(Convert.ToInt32(radDropDownList2.SelectedValue), vasitaozel);
            }
            catch { }
        }

        /// <summary>
        /// The quick-page counterpart of radButton2_Click, using the *2 controls and
        /// verilerikontrolet2.
        /// </summary>
        private void radButton1_Click(object sender, EventArgs e)
        {
            try
            {
                malhacim2.Text = globalvariable.regpara(malhacim2.Text);
                maltonaj2.Text = globalvariable.regpara(maltonaj2.Text);
                if (verilerikontrolet2() == 0)
                {
                    gonder2();
                }
            }
            catch { MessageBox.Show(globalvariable.ceviri("ilannotsent")); }
        }

        /// <summary>
        /// Builds the quick-page summary in the same 17-slot layout. Slots 3, 4, 5 and 8 hold the
        /// same fixed choices that gonder2 sends (termin 0, vasitaozel 19, konteyner 5, ambalaj 9).
        /// Slot 13 stays null unless the type is 1 or 2.
        /// </summary>
        private string[] onayhizli()
        {
            string[] onay = new string[17];
            onay[0] = yyetkili2.Text;
            onay[1] = ymail2.Text;
            onay[2] = ydiger2.Text;
            onay[3] = "termin_0";
            onay[4] = "vasitaozel_19";
            onay[5] = "konteyner_5";
            onay[6] = "yuklemebicim_" + yuklemebicim2.SelectedValue.ToString();
            onay[7] = "malcins_" + malcins2.SelectedValue.ToString();
            onay[8] = "ambalaj_9";
            onay[9] = maltonaj2.Text + " " + massunit2.Text;
            onay[10] = malhacim2.Text + " " + volunit2.Text;
            onay[11] = globalvariable.ceviri("no");
            onay[12] = radDropDownList3.Text + " - " + ybulsehir2.Text + " / " + kalkisbolge2.Text;
            if (radDropDownList1.SelectedValue.Equals(2))
            {
                onay[13] = radDropDownList3.Text + " - " + ygitsehir2.Text + " / " + varisbolge2.Text;
            }
            if (radDropDownList1.SelectedValue.Equals(1))
            {
                onay[13] = radDropDownList4.Text + " - " + ygitsehir2.Text + " / " + varisbolge2.Text;
            }
            onay[14] = "";
            onay[15] = "";
            onay[16] = yyuktarih2.Value.ToShortDateString();
            return onay;
        }

        /// <summary>
        /// Uses the same header and key as gonder, but writes every parameter by hand instead of
        /// walking controls. The names must therefore match the advanced-page control names that
        /// gonder sends. The zip and customs fields, which are not on the quick page, are sent
        /// empty.
        /// </summary>
        private void gonder2()
        {
            string data = "";
            string url = "http://www.obsario.example/xmlserv/sndfrt.asp";
            data = data + "firmaid=" + globalvariable.Uyeid;
            string tarih = this.yyuktarih2.Value.ToString("dd-MM-yyyy");
            string keytarih = this.yyuktarih2.Value.ToString("dd-MM-yyyy").Replace(".", "");
            data = data + "&yyuktarih=" + tarih;
            data = data + "&key=" + globalvariable.md5ecevir(globalvariable.Sifre + "KEY_SALT_PLACEHOLDER" + keytarih);
            if (radDropDownList1.SelectedValue.Equals(2))
            {
                data = data + "&ybululke=" + radDropDownList3.SelectedValue;
                data = data + "&ygitulke=" + radDropDownList3.SelectedValue;
            }
            if (radDropDownList1.SelectedValue.Equals(1))
            {
                data = data + "&ybululke=" + radDropDownList3.SelectedValue;
                data = data + "&ygitulke=" + radDropDownList4.SelectedValue;
            }
            data = data + "&ftype=" + radDropDownList2.SelectedValue;
            data = data + "&type=" + radDropDownList1.SelectedValue;
            data = data + "&onay=1";
            data = data + "&varisgum=";
            data = data + "&variszip=";
            data = data + "&cikisgum=";
            data = data + "&kalkiszip=";
            // Same city rule as in gonder: "100" or "200" sends the value, anything else the
            // encoded text.
            if (ygitsehir2.SelectedValue.ToString().Equals("100") || ygitsehir2.SelectedValue.ToString().Equals("200"))
            {
                data = data + "&ygitsehir=" + ygitsehir2.SelectedValue.ToString();
            }
            else
            {
                data = data + "&ygitsehir=" + HttpUtility.UrlEncode(ygitsehir2.Text);
            }
            if (ybulsehir2.SelectedValue.ToString().Equals("100") || ybulsehir2.SelectedValue.ToString().Equals("200"))
            {
                data = data + "&ybulsehir=" + ybulsehir2.SelectedValue.ToString();
            }
            else
            {
                data = data + "&ybulsehir=" + HttpUtility.UrlEncode(ybulsehir2.Text);
            }
            data = data + "&varisbolge=" + HttpUtility.UrlEncode(varisbolge2.Text);
            data = data + "&kalkisbolge=" + HttpUtility.UrlEncode(kalkisbolge2.Text);
            data = data + "&vasitaozel=19";
            data = data + "&volunit=" + volunit2.SelectedValue;
            data = data + "&massunit=" + massunit2.SelectedValue;
            data = data + "&malhacim=" + HttpUtility.UrlEncode(malhacim2.Text);
            data = data + "&maltonaj=" + HttpUtility.UrlEncode(maltonaj2.Text);
            data = data + "&ambalaj=9";
            data = data + "&malcins=" + malcins2.SelectedValue;
            data = data + "&yuklemebicim=" + yuklemebicim2.SelectedValue;
            data = data + "&konteyner=5";
            data = data + "&termin=0";
            data = data + "&ymail=" + HttpUtility.UrlEncode(ymail2.Text);
            data = data + "&yyetkili=" + HttpUtility.UrlEncode(yyetkili2.Text);
            data = data + "&ydiger=" + HttpUtility.UrlEncode(ydiger2.Text);
            data = data + "&irtifax=1";
            data = data + "&irtiphone=1";
            using (bildir_yuk_ekrani l2 = new bildir_yuk_ekrani())
            {
                l2.url = url;
                l2.data = data;
                l2.onay = onayhizli();
                l2.formtag = globalvariable.rnd();
                this.Tag = l2.formtag;
                l2.ShowDialog();
            }
        }

        /// <summary>
        /// Re-runs the date-window check from verilerikontrolet on every change, so the warning
        /// label updates before sending.
        /// </summary>
        private void yyuktarih_ValueChanged(object sender, EventArgs e)
        {
            DateTime nowcommdate = Convert.ToDateTime((DateTime.Now.AddMonths(3)).ToShortDateString());
            DateTime gelendate = Convert.ToDateTime((yyuktarih.Value.AddDays(1)).ToShortDateString());
            if (nowcommdate >= gelendate && gelendate >= DateTime.Now)
            {
                valyyuktarih.Visible = false;
            }
            else
            {
                valyyuktarih.Visible = true;
            }
        }

        private void yyuktarih2_ValueChanged(object sender, EventArgs e)
        {
            DateTime nowcommdate = Convert.ToDateTime((DateTime.Now.AddMonths(3)).ToShortDateString());
            DateTime gelendate = Convert.ToDateTime((yyuktarih2.Value.AddDays(1)).ToShortDateString());
            if (nowcommdate >= gelendate && gelendate >= DateTime.Now)
            {
                valyyuktarih2.Visible = false;
            }
            else
            {
                valyyuktarih2.Visible = true;
            }
        }

        /// <summary>
        /// Tests the untrimmed length, so spaces alone hide the warning here. verilerikontrolet
        /// trims, so those spaces still fail at send time.
        /// </summary>
        private void yyetkili_TextChanged(object sender, EventArgs e)
        {
            if (yyetkili.Text.Length > 0)
            {
                valyyetkili.Visible = false;
            }
            else
            {
                valyyetkili.Visible = true;
            }
        }

        /// <summary>
        /// An empty box shows "entermail"; a non-empty box switches to "mailaddinvalid" and shows
        /// it only when emailmi flags the address.
        /// </summary>
        private void ymail_TextChanged(object sender, EventArgs e)
        {
            if (ymail.Text.Trim().Equals(""))
            {
                valymail.Visible = true;
                valymail.Text = globalvariable.ceviri("entermail");
            }
            else
            {
                valymail.Text = globalvariable.ceviri("mailaddinvalid");
                emailmi em = new emailmi(ymail.Text);
                if (em.Hata)
                {
                    valymail.Visible = true;
                }
                else
                {
                    valymail.Visible = false;
                }
            }
        }

        private void yyetkili2_TextChanged(object sender, EventArgs e)
        {
            if (yyetkili2.Text.Length > 0)
            {
                valyyetkili2.Visible = false;
            }
            else
            {
                valyyetkili2.Visible = true;
            }
        }

        private void ymail2_TextChanged(object sender, EventArgs e)
        {
            if (ymail2.Text.Trim().Equals(""))
            {
                valymail2.Visible = true;
                valymail2.Text = globalvariable.ceviri("entermail");
            }
            else
            {
                valymail2.Text = globalvariable.ceviri("mailaddinvalid");
                emailmi em = new emailmi(ymail2.Text);
                if (em.Hata)
                {
                    valymail2.Visible = true;
                }
                else
                {
                    valymail2.Visible = false;
                }
            }
        }

        /// <summary>
        /// The designer attaches this to maltonaj, malhacim, maltonaj2 and malhacim2, so sender
        /// decides which box is checked. Clearing Text raises TextChanged again for the empty
        /// string.
        /// </summary>
        private void maltonaj2_TextChanged(object sender, EventArgs e)
        {
            RadTextBox k2 = (RadTextBox)sender;

            using (rakam r = new rakam(k2.Text.Trim()))
            {
                if (r.Hata)
                {
                    k2.Text = "";
                }
            }
        }

        /// <summary>
        /// While setup is unfinished the close is cancelled; otherwise the form disposes itself
        /// inside the closing event.
        /// </summary>
        private void bildir_yuk_FormClosing(object sender, FormClosingEventArgs e)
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

        private void bildir_yuk_Shown(object sender, EventArgs e)
        {
        }
    }
}
