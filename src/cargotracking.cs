/*
 * Looks up a shipment by its tracking number. The search button sends the member id, the number
 * and a key in a GET query. The first reply table then fills the grid with translated headers;
 * otherwise a no-record message is shown, or the server error goes through xmlhata.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace valdevo
{
    /// <summary>
    /// Kargo takibi: the events of a shipment found by its tracking number
    /// </summary>
    public partial class cargotracking : RadForm
    {
        public cargotracking()
        {
            InitializeComponent();
        }

        private void cargotracking_Load(object sender, EventArgs e)
        {
            this.Icon = Resource1.obsario;
            this.Text = globalvariable.ceviri("cargotracking");
            radTextBox1.NullText = globalvariable.ceviri("trackingnumber");
            // The button's text comes from its designer Tag, "search".
            radButton1.Text = globalvariable.ceviri(radButton1.Tag.ToString());
        }

        private void radButton1_Click(object sender, EventArgs e)
        {
            // Clearing the grid first means a failed or empty search shows a blank grid rather
            // than old rows.
            radGridView1.DataSource = null;
            string no = radTextBox1.Text.Trim();
            string url = "http://www.obsario.example/xmlserv/cargotrack.asp?";
            url = url + "firmaid=" + globalvariable.Uyeid;
            url = url + "&no=" + System.Web.HttpUtility.UrlEncode(no);
            // The key covers the password, then the trimmed number, then a fixed string. An empty
            // number is still sent.
            url = url + "&key=" + globalvariable.md5ecevir(globalvariable.Sifre + no + "KEY_SALT_PLACEHOLDER");
            using (xmloku xk = new xmloku(url, true))
            {
                if (xk.Hata)
                {
                    return;
                }
                DataTable dt = xk.Ds.Tables.Count > 0 ? xk.Ds.Tables[0] : null;
                // A reply with no table or no rows gets the norecord message.
                if (dt == null || dt.Rows.Count == 0)
                {
                    MessageBox.Show(globalvariable.ceviri("norecord"));
                }
                else if (dt.Columns.Contains("senderror"))
                {
                    // A senderror column marks an error reply, which xmlhata reports.
                    new xmlhata(dt).Dispose();
                }
                else
                {
                    radGridView1.DataSource = dt;
                    // This expects the reply table to have tarih, yer and durum columns.
                    radGridView1.Columns["tarih"].HeaderText = globalvariable.ceviri("date");
                    radGridView1.Columns["yer"].HeaderText = globalvariable.ceviri("location");
                    radGridView1.Columns["durum"].HeaderText = globalvariable.ceviri("status");
                }
            }
        }

        private void cargotracking_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing disposes the form, so a later use needs a new instance.
            this.Dispose();
        }
    }
}
