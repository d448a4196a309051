/*
 * Fills a Telerik drop-down list in place, all during construction: it sets the list's style and
 * size, adds a disabled placeholder entry, then adds one entry per row of the shared table
 * globalvariable.Dt with an icon from the resources, and finally selects the placeholder.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Telerik.WinControls.UI;

namespace valdevo
{

    class dropdownduzenle_kayit : IDisposable
    {
        public dropdownduzenle_kayit(RadDropDownList rl)
        {
            // Any exception in this block is discarded, so the list keeps whatever items were
            // added before it, and the finally block still calls Dispose.
            try
            {
                rl.AutoCompleteMode = AutoCompleteMode.Append;
                rl.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
                rl.Size = new Size(200, 20);
                rl.AutoSizeItems = true;
                rl.DropDownMinSize = new Size(0, 150);

                //Burada Kayıt Dropdown Menüsü oluşturuluyor
                Telerik.WinControls.UI.RadListDataItem item1 = new Telerik.WinControls.UI.RadListDataItem();
                item1.Text = globalvariable.ceviri("pleaseselect");
                item1.Value = "00";
                // Disabled so the user cannot choose it from the open list.
                item1.Enabled = false;
                rl.Items.Add(item1);


                DataTable dt = globalvariable.Dt;

                for (int i = 0; i < dt.Rows.Count; i++ )
                {
                    Telerik.WinControls.UI.RadListDataItem item2 = new Telerik.WinControls.UI.RadListDataItem();
                    // Column 0 is both the item value and the resource name of its icon, and
                    // column 1 is the shown text. GetObject returns null when no resource has that
                    // name, which leaves the item without an image.
                    item2.Image = (System.Drawing.Image)Resource1.ResourceManager.GetObject(dt.Rows[i][0].ToString());
                    item2.Text = dt.Rows[i][1].ToString();
                    item2.Value = dt.Rows[i][0].ToString();
                    rl.Items.Add(item2);
                }

                rl.SelectedValue = "00";
                }
            catch { }
            finally
            {
                this.Dispose();
            }
        }
        /// <summary>
        /// Suppresses finalization for this object and forces a full garbage collection, once at
        /// the end of each construction.
        /// </summary>
        public void Dispose() 
        {
            GC.SuppressFinalize(this);
            GC.Collect();
        }
    }


}
