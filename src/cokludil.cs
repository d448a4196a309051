/*
 * Sets the display text of labels, check boxes and buttons on a container from translations looked
 * up by each control's Tag. The constructor does all the work: it walks the container's direct
 * children and, for panels, their children one level down, handing each to kontrol. An exception
 * stops the walk silently, leaving the remaining controls unchanged.
 */
using System;
using Telerik.WinControls.UI;
using System.Windows.Forms;

namespace valdevo
{
    class cokludil : IDisposable
    {
        public cokludil(Control c)
        {
            try
            {
                foreach (Control item in c.Controls)
                {
                    // The panel's own text is left alone and panels nested inside it are not
                    // searched; only its immediate children are translated.
                    if (item is RadPanel)
                    {
                        foreach (Control item2 in item.Controls)
                        {
                           kontrol(item2);
                        
                        }
                        continue;
                    }
                    kontrol(item);
                   
                }
             



            }
            catch
            {
            }
            finally
            {
                Dispose();
            }
        }
        /// <summary>
        /// A control changes only when its Tag is set and its translation is not blank, so an
        /// untranslated key keeps the designer text; labels get a colon appended, so a translation
        /// "Name" shows as "Name:".
        /// </summary>
        private void kontrol(Control item2)
        {
            if (item2 is RadLabel)
            {
                var co = (RadLabel)item2;
                if (co.Tag != null && !globalvariable.ceviri(co.Tag.ToString()).Trim().Equals(""))
                {
                    co.Text = globalvariable.ceviri(co.Tag.ToString() )+ ":";
                }
            }
            if (item2 is RadCheckBox)
            {
                var co = (RadCheckBox)item2;
                if (co.Tag != null && !globalvariable.ceviri(co.Tag.ToString()).Trim().Equals(""))
                {
                    co.Text = globalvariable.ceviri(co.Tag.ToString());
                }
            }
            if(item2 is RadButton)
            {
                var co = (RadButton)item2;
                if (co.Tag != null && !globalvariable.ceviri(co.Tag.ToString()).Trim().Equals(""))
                {
                    co.Text = globalvariable.ceviri(co.Tag.ToString());
                }
            }
        }
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
        }
    }
}
