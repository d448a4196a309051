/*
 * Lists contact requests in a read-only grid. Load and each command-cell click hand the grid to
 * addcontlistdoldurtimer, which is disposed right after it is constructed.
 */
using System;
using Telerik.WinControls.UI;
namespace valdevo
{
    /// <summary>
    /// Contact requests: accepting a row asks the requester back, which makes both contacts.
    /// </summary>
    public partial class addtoconlist : RadForm
    {
        public addtoconlist()
        {
            InitializeComponent();
        }
        private void addtoconlist_Load(object sender, EventArgs e)
        {
            Icon = Resource1.obsario;
            Text = globalvariable.ceviri("contactrequests");
            new addcontlistdoldurtimer(radGridView1).Dispose();
        }
        private void radGridView1_CommandCellClick(object sender, EventArgs e)
        {
            // Any failure is swallowed; if the accept step throws, the grid is not refreshed.
            try
            {
                // sender is the clicked cell element; its RowIndex picks the row whose id cell is
                // passed on.
                new irtibatlistesineekle(radGridView1.Rows[((GridCommandCellElement)sender).RowIndex].Cells["id"].Value.ToString());
                new addcontlistdoldurtimer(radGridView1).Dispose();
            }
            catch
            {
            }
        }
    }
}
