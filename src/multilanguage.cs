/*
 * Replaces the Text of a control's direct children with globalvariable.ceviri applied to their
 * Tag. The four entries of i switch this on or off for labels, buttons, check boxes and toggle
 * buttons.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
namespace valdevo
{
    class multilanguage
    {

        public multilanguage(Telerik.WinControls.RadControl v, int[] i)
        {
            try
            {
                // Only direct children are visited, not nested ones. A child that is not a
                // RadControl, or one with a null Tag, throws; the empty catch then ends the loop,
                // so the remaining children keep their text.
                foreach (RadControl a in v.Controls)
                {
                    // i[0] is read only when a RadLabel is found, so i must have four entries only
                    // when all four control kinds can appear.
                    if (a is RadLabel && i[0]==1)
                    {
                        RadLabel l = (RadLabel)a;
                        // Blank or whitespace-only Tags keep the control's current text.
                        if (!l.Tag.ToString().Trim().Equals(""))
                        {
                            l.Text = globalvariable.ceviri(l.Tag.ToString());
                        }
                    }
                    if(a is RadButton && i[1]==1)
                    {
                        RadButton b = (RadButton)a;
                        if (!b.Tag.ToString().Trim().Equals(""))
                        {
                            b.Text = globalvariable.ceviri(b.Tag.ToString());
                        }
                    }
                    if (a is RadCheckBox && i[2]==1)
                    {
                        RadCheckBox r = (RadCheckBox)a;
                        if (!r.Tag.ToString().Trim().Equals(""))
                        {
                            r.Text = globalvariable.ceviri(r.Tag.ToString());
                        }
                    }
                    if (a is RadToggleButton && i[3] == 1)
                    {
                        RadToggleButton r = (RadToggleButton)a;
                        if (!r.Tag.ToString().Trim().Equals(""))
                        {
                            r.Text = globalvariable.ceviri(r.Tag.ToString());
                        }
                    }
                }
            }
            catch { }
        }
    }
}
