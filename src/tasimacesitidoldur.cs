/*
 * Fills a Telerik drop-down list with four choices as soon as it is constructed. Each item gets a
 * resource image, display text from globalvariable.ceviri and a numeric value, and the first item
 * is then selected.
 */
using System;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using System.Drawing;

namespace valdevo
{
    class tasimacesitidoldur:IDisposable
    {
        RadListDataItem dataitem;
        private string[] wayrakam;
        private string[] wayyazi;
        public tasimacesitidoldur(RadDropDownList rdlist)
        {
        try
        {
        try
        {
            rdlist.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            rdlist.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            rdlist.Size = new Size(130, 20);
            rdlist.AutoSizeItems = true;
            rdlist.DropDownMinSize = new Size(0, 90);

            wayrakam = new string[] { "1", "2", "3", "4" };
            wayyazi = new string[] { globalvariable.ceviri("way_1"), globalvariable.ceviri("way_2"), globalvariable.ceviri("way_3"), globalvariable.ceviri("way_4")};
            for (int i = 0; i < wayrakam.Length; i++)
            {
                dataitem = new RadListDataItem();

                // The resource key is an underscore plus the digit, so index 0 looks up "_1".
                dataitem.Image = (Image)Resource1.ResourceManager.GetObject("_" + wayrakam[i]);
                dataitem.Text = wayyazi[i];
                // Values are one-based: index 0 stores 1, matching the digit in wayrakam.
                dataitem.Value = i + 1;
                dataitem.TextWrap = true;
                rdlist.Items.Add(dataitem);


            }
            rdlist.SelectedIndex = 0;
        }
        catch { }
        }
        finally
        {
             // This runs whether or not setup succeeded, and Dispose only suppresses finalization.
             Dispose();
        }
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
