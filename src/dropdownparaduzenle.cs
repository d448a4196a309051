/*
 * Fills a drop-down list from the embedded Resource1.para XML. The XML is loaded into a DataSet
 * whose second table supplies option_Text as display text and value as the value. The list allows
 * only picking, with append-style autocomplete.
 */
using System;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using System.IO;
using System.Data;

namespace valdevo
{
    class dropdownparaduzenle : IDisposable
    {
        DataSet ds;
        StringReader xmlSR;

        public dropdownparaduzenle(RadDropDownList rl)
        {
            try
            {
                rl.AutoCompleteMode = AutoCompleteMode.Append;
                rl.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
                String para = valdevo.Resource1.para;

                ds = new DataSet();
                xmlSR = new StringReader(para);
                ds.ReadXml(xmlSR, XmlReadMode.Auto);

                rl.DataSource = ds.Tables[1];
                rl.DisplayMember = ds.Tables[1].Columns["option_Text"].ColumnName;
                rl.ValueMember = ds.Tables[1].Columns["value"].ColumnName;

                // Entries with text shorter than two characters are shown wrapped in dashes and
                // disabled, so they cannot be picked. For example, "x" becomes "-x-", and an empty
                // text becomes "--".
                for (int i = 0; i < rl.Items.Count; i++)
                {
                    if (rl.Items[i].Text.Length < 2)
                    {
                        rl.Items[i].Text = "-" + rl.Items[i].Text + "-";
                        rl.Items[i].Enabled = false;
                    }
                }
            }
            catch
            {
            }
            finally
            {
                ds.Dispose();
                ds = null;
                xmlSR.Dispose();
                xmlSR = null;
            }
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
