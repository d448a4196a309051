using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace valdevo
{
    partial class detayliyukarama
    {
        private RadDropDownList varis;
        private RadDropDownList yol;

        /// <summary>
        /// Adds the filters to the list form's top panel, with captions over them and the search button after them.
        /// </summary>
        private void InitializeComponent()
        {
            Control panel = this.Controls["radPanel2"];
            this.varis = new RadDropDownList();
            this.yol = new RadDropDownList();
            this.varis.Location = new Point(320, 26);
            this.varis.Name = "varis";
            this.varis.SelectedValueChanged += new System.EventHandler(this.filtrele);
            this.yol.Location = new Point(530, 26);
            this.yol.Name = "yol";
            this.yol.SelectedValueChanged += new System.EventHandler(this.filtrele);
            panel.Controls.Add(this.varis);
            panel.Controls.Add(this.yol);
            panel.Controls.Add(new RadLabel { Tag = "departure", Location = new Point(12, 5) });
            panel.Controls.Add(new RadLabel { Tag = "arrival", Location = new Point(320, 5) });
            panel.Controls.Add(new RadLabel { Tag = "way", Location = new Point(530, 5) });
            panel.Controls["radButton1"].Location = new Point(670, 26);
            this.Name = "detayliyukarama";
            this.Load += new System.EventHandler(this.detayliyukarama_Load);
        }
    }
}
