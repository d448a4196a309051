/*
 * Prepares a language dropdown: list-only style with suggest-append autocomplete, bound to the
 * active rows of the diller table, with the current language preselected.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI.Data;
namespace valdevo
{
    class dropdownduzenledil : IDisposable
    {
        public dropdownduzenledil(RadDropDownList rl)
        {
            try
            {
                rl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                rl.DropDownStyle = RadDropDownStyle.DropDownList;
                rl.Size = new System.Drawing.Size(100,20);
                rl.AutoSizeItems = true;
                rl.DropDownMinSize = new System.Drawing.Size(0, 40);
                using (dbdendtyeat dbdt = new dbdendtyeat("SELECT dilvalue,dilad FROM diller WHERE aktif=1", false))
                {
                  
                    // If the query fails, the list is left unbound, yet the SelectedValue
                    // assignment below still runs.
                    if (!dbdt.Hata)
                    {
                        rl.DataSource = dbdt.Dt;
                        // dilad becomes the text shown for each item and dilvalue becomes the item
                        // value. This is why globalvariable.Kullandigi_dil must hold a dilvalue.
                        rl.DisplayMember = dbdt.Dt.Columns["dilad"].ColumnName;
                        rl.ValueMember = dbdt.Dt.Columns["dilvalue"].ColumnName;
                    }
                    rl.SelectedValue = globalvariable.Kullandigi_dil;
                }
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
