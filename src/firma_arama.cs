/*
 * Searching clears the grid and builds a query from the member id, the URL-encoded name text and a
 * key. It reads the reply through xmloku. Country codes are swapped for names, the table is bound,
 * and one command column is added. Clicking that column reads the row's hidden id and adds the
 * firm through irtibatlistesineekle unless it is already listed. Both handlers end silently on any
 * exception.
 */
using System;
using System.Web;
using Telerik.WinControls.UI;
namespace valdevo
{
    /// <summary>
    /// Company search: lists the members whose firm name contains the text; each row can be
    /// asked to join the contact list.
    /// </summary>
    public partial class firma_arama : RadForm
    {
        public firma_arama()
        {
            InitializeComponent();
        }
        private void firma_arama_Load(object sender, EventArgs e)
        {
            Icon = Resource1.obsario;
            Text = globalvariable.ceviri("searchcompany");
            new cokludil(this);
        }
        private void radButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing both the source and the columns lets each search start with no columns,
                // so the "ekle" column added below appears only once.
                radGridView1.DataSource = null;
                radGridView1.Columns.Clear();
                string url = "http://www.obsario.example/xmlserv/firmascr.asp?";
                url += "firmaid=" + globalvariable.Uyeid;
                // Trimming and encoding keep spaces or '&' in the name from splitting the query
                // string.
                url += "&ad=" + HttpUtility.UrlEncode(radTextBox1.Text.Trim());
                // The key is the md5ecevir hash of the stored password, a fixed text and the
                // member id, all concatenated in that order.
                url += "&key=" + globalvariable.md5ecevir(globalvariable.Sifre + "KEY_SALT_PLACEHOLDER" + globalvariable.Uyeid);
                using (xmloku x = new xmloku(url, true))
                {
                    // When xmloku reports Hata or returns no table, the grid is left empty.
                    if (!x.Hata && x.Ds.Tables.Count > 0)
                    {
                        for (int i = 0; i < x.Ds.Tables[0].Rows.Count; i++)
                        {
                            // The ulke values are replaced in the table itself before binding, so
                            // the column shows country names instead of codes.
                            x.Ds.Tables[0].Rows[i]["ulke"] = globalvariable.ulkeisimiogren(x.Ds.Tables[0].Rows[i]["ulke"].ToString());
                        }
                        radGridView1.DataSource = x.Ds.Tables[0];
                        // The id is hidden, not removed, because the click handler reads it from
                        // the row.
                        radGridView1.Columns["id"].IsVisible = false;
                        radGridView1.Columns["ad"].HeaderText = globalvariable.ceviri("companyname");
                        radGridView1.Columns["ulke"].HeaderText = globalvariable.ceviri("country");
                        GridViewCommandColumn gcc = new GridViewCommandColumn();
                        gcc.Name = "ekle";
                        gcc.UseDefaultText = true;
                        gcc.DefaultText = globalvariable.ceviri("addtocontactlist");
                        gcc.HeaderText = "";
                        radGridView1.MasterTemplate.Columns.Add(gcc);
                    }
                }
            }
            catch
            {
            }
        }
        private void radGridView1_CommandCellClick(object sender, EventArgs e)
        {
            try
            {
                // The sender is the clicked command cell, and its RowIndex picks the grid row
                // whose id is read.
                string id = radGridView1.Rows[((GridCommandCellElement)sender).RowIndex].Cells["id"].Value.ToString();
                if (globalvariable.irtibatlistesindevarmi(id))
                {
                    System.Windows.Forms.MessageBox.Show(globalvariable.ceviri("alreadyincontactlist"));
                }
                else
                {
                    new irtibatlistesineekle(id);
                }
            }
            catch
            {
            }
        }
    }
}
