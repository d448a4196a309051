/*
 * Prepares a drop-down list and fills it from globalvariable.Dt, adding one item for each row
 * whose first column is not empty. It then selects the entry whose value matches
 * globalvariable.Kullandigi_dil. Each item takes its value from the first column, its text from
 * the second, and its image from the resource named by the first column.
 */
using System;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Windows.Forms;

namespace valdevo
{
    class dildoldur:IDisposable
    {
        System.Data.DataTable dt;
        public dildoldur(RadDropDownList rl)
        {
            try
            {
                rl.AutoCompleteMode =AutoCompleteMode.SuggestAppend;
                rl.DropDownStyle = RadDropDownStyle.DropDownList;
                rl.Size =new System.Drawing.Size(200, 20);
                rl.AutoSizeItems = true;
                rl.DropDownMinSize = new System.Drawing.Size(0, 150);
                dt = globalvariable.Dt;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (!dt.Rows[i][0].ToString().Equals(""))
                    {
                        RadListDataItem tt = new RadListDataItem();
                        // ResourceManager.GetObject returns null when no resource has that name,
                        // which leaves the item without an image.
                        tt.Image = (System.Drawing.Image)valdevo.Resource1.ResourceManager.GetObject(dt.Rows[i][0].ToString());
                        tt.Text = dt.Rows[i][1].ToString();
                        tt.Value = dt.Rows[i][0].ToString();
                        rl.Items.Add(tt);
                    }
                }
                rl.SelectedValue = globalvariable.Kullandigi_dil;
            }
            catch
            {
            }
            finally
            {
                dt.Dispose();
                dt = null;
                Dispose();
            }
        }
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
        }
    }
}
