using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace valdevo
{
    partial class detaylibosarac
    {
        private RadDropDownList hedefulke;
        private RadDropDownList aractip;

        /// <summary>
        /// Adds the filters to the list form's top panel, with captions over them and the search button after them.
        /// </summary>
        private void InitializeComponent()
        {
            Control panel = this.Controls["radPanel2"];
            this.hedefulke = new RadDropDownList();
            this.aractip = new RadDropDownList();
            this.hedefulke.Location = new Point(320, 31);
            this.hedefulke.Name = "hedefulke";
            this.hedefulke.SelectedValueChanged += new System.EventHandler(this.filtrele);
            this.aractip.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.aractip.Location = new Point(530, 31);
            this.aractip.Name = "aractip";
            this.aractip.Size = new Size(130, 20);
            this.aractip.SelectedValueChanged += new System.EventHandler(this.filtrele);
            panel.Controls.Add(this.hedefulke);
            panel.Controls.Add(this.aractip);
            panel.Controls.Add(new RadLabel { Tag = "departure", Location = new Point(12, 10) });
            panel.Controls.Add(new RadLabel { Tag = "arrival", Location = new Point(320, 10) });
            panel.Controls.Add(new RadLabel { Tag = "vehicletype", Location = new Point(530, 10) });
            panel.Controls["radButton1"].Location = new Point(670, 31);
            this.Name = "detaylibosarac";
            this.Load += new System.EventHandler(this.detaylibosarac_Load);
        }
    }
}
