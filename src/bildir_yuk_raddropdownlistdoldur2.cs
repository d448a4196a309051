/*
 * A variant of the dropdown filler that matches rows by each list's Tag for every list, not by its
 * Name. Item text comes only from column 2. The constructor adds a cached placeholder to lists
 * other than "weight" and "volume", then appends one item per matching row whose last id part
 * rakam accepts.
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
    class bildir_yuk_raddropdownlistdoldur2 : IDisposable 
    {
        private string seciniz;
        private DataTable Dt;
        /// <summary>
        /// Placeholder value for the dropdown at the same index. Indexes 2 and 3 never read it,
        /// because sec returns early for them.
        /// </summary>
        private int[] ss = { 2, 14, 1, 1 };
        public bildir_yuk_raddropdownlistdoldur2(RadDropDownList[] rl,DataTable Dt)
        {
            try
            {
                this.Dt = Dt;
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
                        sec(rl[i], Dt, i);
                    }
                    for (int j = 0; j < Dt.Rows.Count; j++)
                    {
                        // Every list, including weight and volume, is matched by checking whether
                        // "cevirikod" contains the list's Tag.
                        if (Dt.Rows[j]["cevirikod"].ToString().Contains(rl[i].Tag.ToString()))
                        {
                            string[] ka = Dt.Rows[j][0].ToString().Split('_');
                            rakam r = new rakam(ka[ka.Length - 1]);
                            if (!r.Hata)
                            {
                                RadListDataItem k = new RadListDataItem();
                                k.Value = ka[ka.Length - 1];
                                // There is no fallback to column 1, so a row with an empty column
                                // 2 becomes an item with empty text.
                                k.Text = Dt.Rows[j][2].ToString();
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
            catch { MessageBox.Show(globalvariable.ceviri("formnotready")); }
            finally
            {
                this.Dispose();
            }
        }
        private void sec(RadDropDownList rl,DataTable Dt,int i)
        {
            if (seciniz == null)
            {
                for (int j = 0; j < Dt.Rows.Count; j++)
                {
                    if (Dt.Rows[j]["cevirikod"].ToString().Equals("pleaseselect"))
                    {
                        // Only column 2 is read. As in the loop, the last "pleaseselect" row wins.
                        seciniz = Dt.Rows[j][2].ToString();
                    }
                }
            }
            // Lists at index 2 and 3 only get SelectedValue "1" and receive no placeholder item.
            if (i == 2 || i == 3)
            {
                rl.SelectedValue = "1";
                return;
            }

            RadListDataItem rd = new RadListDataItem();
            rd.Value = ss[i];
            rd.Text = seciniz;
            rd.Selected = true;
            rl.Items.Add(rd);
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
