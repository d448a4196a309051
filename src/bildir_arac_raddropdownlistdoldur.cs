/*
 * Fills two Telerik drop-down lists from a shared translation table, where column 0 holds an
 * underscore-separated code, column 1 a default text and column 2 an optional override text. The
 * constructor fills the vehicle list through vasitaozel_doldur, which first calls sec to add a
 * preselected "please select" entry and then adds filtered vehicle rows. It then fills the
 * loading-type list through yuklemetip, which matches rows against the list's Tag. Both fill
 * methods read the table stored in Dt, and sec caches the prompt text in seciniz for later calls.
 */
using System;
using System.Data;
using Telerik.WinControls.UI;
using System.Windows.Forms;

namespace valdevo
{
    class bildir_arac_raddropdownlistdoldur:IDisposable
    {
        /// <summary>
        /// Prompt text from the "pleaseselect" row, looked up once by sec and reused on later
        /// calls.
        /// </summary>
        string seciniz = null;
        DataTable Dt;
        /// <summary>
        /// Values for the prompt item, picked by sec's index argument: index 0 gives 19 and index 1
        /// gives 0.
        /// </summary>
        int[] ss = new int[] { 19, 0 };
        public bildir_arac_raddropdownlistdoldur(RadDropDownList[] rl, DataTable Dt)
        {
            this.Dt = Dt;
            // The list array must hold at least two lists: index 0 gets vehicle types and index 1
            // gets loading types.
            vasitaozel_doldur(1,rl[0]);//vasitalar rldropstyle
            yuklemetip(rl[1]);//yukleme
        }
        public void vasitaozel_doldur(int t,RadDropDownList rl)
        {
            try
            {
                // Clears the list first, so refilling it does not duplicate items; the prompt item
                // is added before any data rows.
                rl.Items.Clear();
                sec(rl, Dt, 0);
                for (int i = 0; i < Dt.Rows.Count; i++)
                {
                    if (Dt.Rows[i]["cevirikod"].ToString().Contains("vasitaozel"))
                    {
                        // The item value is the part after the last underscore, so a code ending
                        // in "_21" yields the value "21".
                        string[] a = Dt.Rows[i][0].ToString().Split('_');
                        // Keeps only suffixes in 0–7, 20–28 or 33–37 (as called from the
                        // constructor with t = 1). A suffix that is not a number throws here, and
                        // the catch then stops the whole fill after showing the message.
                        if ((Convert.ToInt32(a[a.Length - 1]) > -1 && Convert.ToInt32(a[a.Length - 1]) < 8) || (Convert.ToInt32(a[a.Length - 1]) > 19 && Convert.ToInt32(a[a.Length - 1]) < 29) || (Convert.ToInt32(a[a.Length - 1]) > 32 && Convert.ToInt32(a[a.Length - 1]) < 38) && t == 1)
                        {
                            RadListDataItem rlad = new RadListDataItem();
                            rlad.Value = a[a.Length - 1];

                            // Column 2 overrides column 1 whenever it is not empty.
                            if (Dt.Rows[i][2].ToString().Equals(""))
                            {
                                rlad.Text = Dt.Rows[i][1].ToString();
                            }
                            else
                            {
                                rlad.Text = Dt.Rows[i][2].ToString();
                            }

                            rl.Items.Add(rlad);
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
        public void yuklemetip(RadDropDownList rl)
        {
            try
            {
                for (int i = 0; i < Dt.Rows.Count; i++)
                {

                    // Matches rows whose cevirikod contains the list's Tag text. A list without a
                    // Tag throws here and ends in the catch message.
                    if (Dt.Rows[i]["cevirikod"].ToString().Contains(rl.Tag.ToString()))
                    {
                        Telerik.WinControls.UI.RadListDataItem rlad = new Telerik.WinControls.UI.RadListDataItem();
                        string[] a = Dt.Rows[i][0].ToString().Split('_');
                        rlad.Value = a[a.Length - 1];
                        if (Dt.Rows[i][2].ToString().Equals(""))
                        {
                            rlad.Text = Dt.Rows[i][1].ToString();
                        }
                        else
                        {
                            rlad.Text = Dt.Rows[i][2].ToString();
                        }
                        // Preselects the row whose suffix is "0". Unlike vasitaozel_doldur, this
                        // method adds no prompt item and does not clear the list first.
                        if (rlad.Value.Equals("0"))
                        {
                            rlad.Selected = true;
                        }
                        rl.Items.Add(rlad);
                    }
                }
            }
            catch { MessageBox.Show(globalvariable.ceviri("formnotready")); }
        }
        /// <summary>
        /// Adds the prompt entry as the selected item, using ss[i] as its value. If several rows
        /// are "pleaseselect", the last one found sets the text.
        /// </summary>
        void sec(Telerik.WinControls.UI.RadDropDownList rl, System.Data.DataTable Dt, int i)
        {
            try
            {
                if (seciniz == null)
                {
                    for (int k = 0; k < Dt.Rows.Count; k++)
                    {
                        if (Dt.Rows[k]["cevirikod"].ToString().Equals("pleaseselect"))
                        {
                            if (Dt.Rows[k][2].ToString().Equals(""))
                            {
                                seciniz = Dt.Rows[k][1].ToString();
                            }
                            else
                            {
                                seciniz = Dt.Rows[k][2].ToString();

                            }
                        }
                    }
                }
                Telerik.WinControls.UI.RadListDataItem rlad = new Telerik.WinControls.UI.RadListDataItem();
                rlad.Value = ss[i];
                rlad.Text = seciniz;
                // Marked selected so that the list shows the prompt until the user chooses a
                // vehicle row.
                rlad.Selected = true;
                rl.Items.Add(rlad);
            }
            catch
            { }
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
