/*
 * Sets the font of a grid row while it is formatted: bold 8-point Segoe UI when the row's "okundu"
 * cell is "0", and regular otherwise.
 */
using System;
using Telerik.WinControls.UI;
using System.Drawing;
using Telerik.WinControls.Data;
namespace valdevo
{
    class rowformatla_gelengiden:IDisposable
    {
        public rowformatla_gelengiden(RowFormattingEventArgs e,RadGridView rl)
        {
            try
            {
                // Rows of an unbound grid are left unchanged.
                if (rl.DataSource != null)
                {
                    // The row is found through its Index in rl.Rows. A missing "okundu" column or
                    // a null value throws, and the empty catch leaves the row's font as it was.
                    if (rl.Rows[e.RowElement.RowInfo.Index].Cells["okundu"].Value.ToString().Equals("0"))
                    {
                        e.RowElement.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
                    }
                    else
                    {
                        e.RowElement.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
                    }
                }
            }
            catch { };
            }
         /// <summary>
         /// Suppresses finalization and forces a full garbage collection.
         /// </summary>
         public void Dispose()
        {
            GC.SuppressFinalize(this);
            GC.Collect();
        }

    }
}
