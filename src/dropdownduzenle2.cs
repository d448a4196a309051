/*
 * Sets a Telerik drop-down list's style and size, then fills it from globalvariable.Dt. It first
 * adds a disabled "please select" item with value "00", then one item per row, using column 0 as
 * both value and image resource name and column 1 as text. Finally it selects "00", so the list
 * opens on the prompt.
 */
using System;

namespace valdevo
{
    class dropdownduzenle2 : IDisposable
    {        
        public dropdownduzenle2(Telerik.WinControls.UI.RadDropDownList rl)
        {
            try
            {
                rl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                rl.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
                rl.Size = new System.Drawing.Size(200, 20);
                rl.AutoSizeItems = true;
                rl.DropDownMinSize = new System.Drawing.Size(0, 150);

                System.Data.DataTable Dt = globalvariable.Dt;
                Telerik.WinControls.UI.RadListDataItem rlad2 = new Telerik.WinControls.UI.RadListDataItem();
                rlad2.Text = globalvariable.ceviri("pleaseselect");
                // Disabled so the prompt can be shown but not picked again once the user has
                // chosen a real row.
                rlad2.Enabled = false;
                rlad2.Value = "00";
                rl.Items.Add(rlad2);
                for (int k = 0; k < Dt.Rows.Count; k++)
                {
                    Telerik.WinControls.UI.RadListDataItem rlad = new Telerik.WinControls.UI.RadListDataItem();
                    // A row with no matching image resource gives a null image, and the item is
                    // still added without an icon.
                    rlad.Image = (System.Drawing.Image)Resource1.ResourceManager.GetObject(Dt.Rows[k][0].ToString());
                    rlad.Text = Dt.Rows[k][1].ToString();
                    rlad.Value = Dt.Rows[k][0].ToString();

                    rl.Items.Add(rlad);
                }
                rl.SelectedValue = "00";
            }
            catch { }

            finally
            {
                this.Dispose();
            }
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
        
    }
}
