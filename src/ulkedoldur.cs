using System;

namespace valdevo
{
    class ulkedoldur:IDisposable
    {
        public ulkedoldur(Telerik.WinControls.UI.RadDropDownList rl)
        {
            try
            {
                rl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                rl.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
                rl.Size = new System.Drawing.Size(200, 20);
                rl.AutoSizeItems = true;
                rl.DropDownMinSize = new System.Drawing.Size(0, 150);
                System.Data.DataTable Dt = new System.Data.DataTable();

                System.Data.DataSet ds = new System.Data.DataSet();
                string xml = Resource1.country;
                System.IO.StringReader sr = new System.IO.StringReader(xml);
                ds.ReadXml(sr, System.Data.XmlReadMode.Auto);
                Dt = ds.Tables[1];


                for (int k = 0; k < Dt.Rows.Count; k++)
                {
                    Telerik.WinControls.UI.RadListDataItem rlad = new Telerik.WinControls.UI.RadListDataItem();
                    rlad.Image = (System.Drawing.Image)Resource1.ResourceManager.GetObject(Dt.Rows[k][0].ToString());
                    rlad.Text = Dt.Rows[k][1].ToString();
                    rlad.Value = Dt.Rows[k][0].ToString();

                    rl.Items.Add(rlad);
                }
                rl.SelectedValue = "TR";
            }
            catch { }

            finally
            {
                this.Dispose();
            }
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            GC.Collect();
        }
    }
}
