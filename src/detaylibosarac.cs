using System;
using System.Data;
using Telerik.WinControls.UI;

namespace valdevo
{
    /// <summary>
    /// Detailed empty-vehicle search: the latest empty vehicles list, filtered by destination country and vehicle type.
    /// </summary>
    public partial class detaylibosarac : songelenbosarac
    {
        public detaylibosarac()
        {
            InitializeComponent();
        }
        private void detaylibosarac_Load(object sender, EventArgs e)
        {
            globalvariable.dropdownduzenle(hedefulke);
            // Any vehicle type (empty value), then the vasitaozel_N types.
            aractip.Items.Add(new RadListDataItem { Text = globalvariable.ceviri("pleaseselect"), Value = "" });
            foreach (DataRow r in globalvariable.Dt_dil.Rows)
                if (r[0].ToString().StartsWith("vasitaozel_"))
                    aractip.Items.Add(new RadListDataItem { Text = globalvariable.ceviri(r[0].ToString()), Value = r[0].ToString().Substring(11) });
            aractip.SelectedIndex = 0;
            new cokludil(this);
            Text = globalvariable.ceviri("searchvehicle");
        }
        private void filtrele(object sender, EventArgs e)
        {
            filtre = "&hedefulke=" + hedefulke.SelectedValue + "&aractip=" + aractip.SelectedValue;
        }
    }
}
