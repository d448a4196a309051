/*
 * Styles a Telerik grid row while it is being formatted: the current row is filled solid orange,
 * even-indexed rows solid light blue, and all other rows lose their local fill settings so the
 * theme's look returns. Any exception during styling is swallowed.
 */
using System;
using Telerik.WinControls.UI;

namespace valdevo
{
    class rowformatla : IDisposable
    {
        public rowformatla (RowFormattingEventArgs e)
        {
            try {
                // The current-row test comes first, so a current row at an even index is still
                // orange, not blue.
                if (e.RowElement.RowInfo.IsCurrent)
                {
                    e.RowElement.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
                    e.RowElement.BackColor = System.Drawing.Color.Orange;
                    e.RowElement.DrawFill = true;
                }

                else if (e.RowElement.RowInfo.Index % 2 == 0)
                {
                    // Indexes 0, 2, 4 land here; index 3 falls through to the reset branch.
                    e.RowElement.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
                    e.RowElement.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
                    e.RowElement.DrawFill = true;
                }
                else
                {
                    // Clearing the local values undoes colours a previous format pass set on this
                    // element.
                    e.RowElement.ResetValue(LightVisualElement.DrawFillProperty, Telerik.WinControls.ValueResetFlags.Local);
                    e.RowElement.ResetValue(LightVisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                    e.RowElement.ResetValue(LightVisualElement.GradientStyleProperty, Telerik.WinControls.ValueResetFlags.Local);
                }
            }
            catch
            {
            }
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            GC.Collect();
        }
    }
}
