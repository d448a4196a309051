/*
 * Fills a drop-down with a disabled prompt valued "00" and two translated choices valued 1 and 2.
 * It then makes the list selection-only and selects the prompt by its value. Any error is
 * swallowed, which can leave the list partly filled.
 */
using System;
using Telerik.WinControls.UI;

namespace valdevo
{
    class locationdoldur:IDisposable
    {
        public locationdoldur(RadDropDownList rl)
        {
            try
            {
                RadListDataItem li = new RadListDataItem();
                li.Text = globalvariable.ceviri("pleaseselect");
                // Disabled so the user can see the prompt but cannot choose it.
                li.Enabled = false;
                li.Value = "00";
                rl.Items.Add(li);

                li = new RadListDataItem();
                li.Text = globalvariable.ceviri("international");
                li.Value = 1;
                rl.Items.Add(li);

                li = new RadListDataItem();
                li.Text = globalvariable.ceviri("inland");
                li.Value = 2;
                rl.Items.Add(li);

                rl.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
                rl.SelectedValue = "00";
            }
            catch (Exception)
            {}
        }

        #region IDisposable Members

        /// <summary>
        /// Besides suppressing finalization, it forces a full garbage collection.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            GC.Collect();
        }

        #endregion
    }
}
