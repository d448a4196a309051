/*
 * Sets a drop-down list's style and size and fills it with countries from the embedded XML country
 * resource. Column 0 of the second inferred table gives the value and image resource name, and
 * column 1 gives the text. After filling, "TR" is selected. Errors are swallowed, so a failed load
 * can leave the list partly filled.
 */
using System;

namespace valdevo
{
    class ulkedoldur:IDisposable
    {
        public ulkedoldur(Telerik.WinControls.UI.RadDropDownList rl)
        {
            try
            {
                rl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                rl.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
                rl.Size = new System.Drawing.Size(200, 20);
                rl.AutoSizeItems = true;
                rl.DropDownMinSize = new System.Drawing.Size(0, 150);
                System.Data.DataSet ds = new System.Data.DataSet();
                string xml = Resource1.country;
                System.IO.StringReader sr = new System.IO.StringReader(xml);
                ds.ReadXml(sr, System.Data.XmlReadMode.Auto);
                System.Data.DataTable dt = ds.Tables[1];


                for (int k = 0; k < dt.Rows.Count; k++)
                {
                    Telerik.WinControls.UI.RadListDataItem rlad = new Telerik.WinControls.UI.RadListDataItem();
                    rlad.Image = (System.Drawing.Image)Resource1.ResourceManager.GetObject(dt.Rows[k][0].ToString());
                    rlad.Text = dt.Rows[k][1].ToString();
                    rlad.Value = dt.Rows[k][0].ToString();

                    rl.Items.Add(rlad);
                }
                // Preselects the item whose value is "TR". If no item has that value, no country
                // is selected.
                rl.SelectedValue = "TR";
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
            // Forces a full garbage collection each time a list is filled, because the constructor
            // calls Dispose in its finally block.
            GC.Collect();
        }
    }
}
