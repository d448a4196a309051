/*
 * Fills Telerik dropdown lists from a DataTable of keyed text rows. The constructor walks the
 * given lists in order. For each list it first adds a placeholder item through sec, except for
 * lists tagged "weight" or "volume". It then adds one item for every row whose "cevirikod" key
 * matches that list. The DataTable stays in a field after construction, so vasitaozel_doldur can
 * later refill a list from the same rows, filtered by a numeric range. The placeholder text is
 * read once and cached, and later calls reuse it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI.Data;
namespace valdevo
{
    class bildir_yuk_raddropdownlistdoldur : IDisposable
    {
        /// <summary>
        /// Placeholder text taken from the "pleaseselect" row. It is filled by the first sec call
        /// and reused by every later one.
        /// </summary>
        private string seciniz;
        private DataTable Dt;
        /// <summary>
        /// Value given to the placeholder item of the dropdown at the same index in the
        /// constructor's array. Index 7 is used only by vasitaozel_doldur, so the array needs at
        /// least eight entries for that call.
        /// </summary>
        private int[] ss = { 0, 5, 2, 14, 9, 1, 1, 19};
        /// <summary>
        /// Each dropdown must have a non-null Tag, because Tag.ToString() is called on every list.
        /// Dt must have a "cevirikod" column and at least three columns. Column 0 holds the keyed
        /// id and columns 1 and 2 hold the texts.
        /// </summary>
        public bildir_yuk_raddropdownlistdoldur(RadDropDownList[] rl,DataTable Dt)
        {
            try
            {
                this.Dt = Dt;
                // wv is set again for each dropdown: only weight and volume lists are matched by
                // Tag and get their "1" item preselected.
                bool wv=false;
                for (int i = 0; i < rl.Length; i++)
                {
                    wv = false;
                    if (rl[i].Tag.ToString().Equals("weight") || rl[i].Tag.ToString().Equals("volume"))
                    {
                        wv = true;
                    }
                    else
                    {
                        // Runs before the row loop, so the placeholder is the first item in the
                        // list.
                        sec(rl[i], Dt, i);
                    }
                    for (int j = 0; j < Dt.Rows.Count; j++)
                    {
                        string check = "";
                        if (wv)
                        {
                            check = rl[i].Tag.ToString();
                        }
                        else
                        {
                            // Matching uses Contains, so a list named "x" also picks up every row
                            // whose key merely includes "x" anywhere.
                            check = rl[i].Name;
                        }
                        if (Dt.Rows[j]["cevirikod"].ToString().Contains(check))
                        {
                            // The item value is the last underscore-separated part of column 0.
                            // For example, "a_b_3" splits into ["a","b","3"] and gives the value
                            // "3".
                            string[] ka = Dt.Rows[j][0].ToString().Split('_');
                            using (rakam r = new rakam(ka[ka.Length - 1]))
                            {
                                // Rows whose last part rakam reports as an error are skipped
                                // without any message.
                                if (!r.Hata)
                                {
                                    RadListDataItem k = new RadListDataItem();
                                    k.Value = ka[ka.Length - 1];
                                    // Column 2 text is preferred. Column 1 is used only when
                                    // column 2 is an empty string.
                                    if (Dt.Rows[j][2].ToString().Equals(""))
                                    {
                                        k.Text = Dt.Rows[j][1].ToString();
                                    }
                                    else
                                    {
                                        k.Text = Dt.Rows[j][2].ToString();
                                    }
                                    if (wv && ka[ka.Length - 1].Equals("1"))
                                    {
                                        k.Selected = true;
                                    }
                                    rl[i].Items.Add(k);
                                }
                            }
                        }
                    }
                }
            }
            catch { MessageBox.Show(globalvariable.ceviri("formnotready")); }
            finally
            {
                // Dispose here only suppresses finalization. Dt and seciniz stay set, so
                // vasitaozel_doldur still works on this instance afterwards.
                this.Dispose();
            }
        }
        /// <summary>
        /// Adds the selected placeholder item to rl, using seciniz as the text and ss[i] as the
        /// value.
        /// </summary>
        private void sec(RadDropDownList rl,DataTable Dt,int i)
        {
            if (seciniz == null)
            {
                // The loop does not stop at the first hit, so if several rows have the key
                // "pleaseselect", the last one sets seciniz.
                for (int j = 0; j < Dt.Rows.Count; j++)
                {
                    if (Dt.Rows[j]["cevirikod"].ToString().Equals("pleaseselect"))
                    {
                        if (Dt.Rows[j][2].ToString().Equals(""))
                        {
                            seciniz = Dt.Rows[j][1].ToString();
                        }
                        else
                        {
                            seciniz = Dt.Rows[j][2].ToString();
                        }
                    }
                }
            }
            // Lists at index 5 and 6 get no placeholder. Only their SelectedValue is set to "1",
            // and the method returns.
            if(i==5||i==6)
            { 
                rl.SelectedValue="1";
                return;
            }
            
            RadListDataItem rd = new RadListDataItem();
            rd.Value = ss[i];
            rd.Text = seciniz;
            rd.Selected = true;
            rl.Items.Add(rd);
        }

        /// <summary>
        /// Rebuilds rl from the "vasitaozel" rows, keeping only the values in the range chosen by
        /// t. Any t other than 1 to 4 leaves only the placeholder in the list.
        /// </summary>
        public  void vasitaozel_doldur(int t, RadDropDownList rl)
        {
            rl.Items.Clear();
            // Uses index 7 of ss for the placeholder value. If no earlier sec call filled seciniz,
            // the cache is filled here.
            sec(rl,Dt,7);
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                if (Dt.Rows[i]["cevirikod"].ToString().Contains("vasitaozel"))
                {
                    string[] ka = Dt.Rows[i][0].ToString().Split('_');
                    using (rakam r = new rakam(ka[ka.Length - 1]))
                    {
                        if (!r.Hata)
                        {
                            if (t == 1)
                            {
                                // For t = 1, values 0–7, 20–28 and 33–37 are kept. Because &&
                                // binds before ||, the first pair reads as (Sayi > -1 && Sayi <
                                // 8). A value of 8 or 9 falls in none of the four t ranges.
                                if (r.Sayi > -1 && r.Sayi < 8 || (r.Sayi > 19 && r.Sayi < 29) || (r.Sayi > 32 && r.Sayi < 38))
                                {
                                    RadListDataItem k = new RadListDataItem();
                                    k.Value = ka[ka.Length - 1];
                                    if (Dt.Rows[i][2].ToString().Equals(""))
                                    {
                                        k.Text = Dt.Rows[i][1].ToString();
                                    }
                                    else
                                    {
                                        k.Text = Dt.Rows[i][2].ToString();
                                    }
                                    rl.Items.Add(k);
                                }
                            }
                            if (t == 2)
                            {
                                // For t = 2, values 29–32 and 38–59 are kept. For example, 30
                                // passes here and fails every other t.
                                if (r.Sayi > 28 && r.Sayi < 33 || (r.Sayi > 37 && r.Sayi < 60))
                                {
                                    RadListDataItem k = new RadListDataItem();
                                    k.Value = ka[ka.Length - 1];
                                    if (Dt.Rows[i][2].ToString().Equals(""))
                                    {
                                        k.Text = Dt.Rows[i][1].ToString();
                                    }
                                    else
                                    {
                                        k.Text = Dt.Rows[i][2].ToString();
                                    }
                                    rl.Items.Add(k);
                                }

                            }
                            if (t == 3)
                            {
                                // For t = 3, only the values 10 and 11 are kept.
                                if (r.Sayi > 9 && r.Sayi < 12)
                                {
                                    RadListDataItem k = new RadListDataItem();
                                    k.Value = ka[ka.Length - 1];
                                    if (Dt.Rows[i][2].ToString().Equals(""))
                                    {
                                        k.Text = Dt.Rows[i][1].ToString();
                                    }
                                    else
                                    {
                                        k.Text = Dt.Rows[i][2].ToString();
                                    }
                                    rl.Items.Add(k);
                                }

                            }
                            if (t == 4)
                            {
                                // For t = 4, values 12–19 are kept.
                                if (r.Sayi > 11 && r.Sayi < 20)
                                {
                                    RadListDataItem k = new RadListDataItem();
                                    k.Value = ka[ka.Length - 1];
                                    if (Dt.Rows[i][2].ToString().Equals(""))
                                    {
                                        k.Text = Dt.Rows[i][1].ToString();
                                    }
                                    else
                                    {
                                        k.Text = Dt.Rows[i][2].ToString();
                                    }
                                    rl.Items.Add(k);
                                }


                            }
                        }
                    }


                }
            }
        }


        /// <summary>
        /// Only suppresses finalization. No fields are released.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
        


    }

}
