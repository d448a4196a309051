using System;
using System.Data;

namespace valdevo
{
    /// <summary>
    /// Details of a load (detayxml z 0). The other three detail screens are this one with their z and rows.
    /// </summary>
    public partial class yukdetay_yuk_ekrani : Telerik.WinControls.UI.RadForm
    {
        public int id;
        int z;
        DataRow satir;
        public yukdetay_yuk_ekrani() : this(0, "companyname 2", "date 3", "departure 4 5", "arrival 6 7", "way 8", "placementtype 9",
            "vehicletype 10", "materialtype 11", "weight 12 13", "volume 14 15", "contactperson 16", "email 17", "note 18") { }
        protected yukdetay_yuk_ekrani(int z, params string[] satirlar)
        {
            this.z = z;
            InitializeComponent(satirlar);
        }
        private void yukdetay_Load(object sender, EventArgs e)
        {
            Icon = Resource1.obsario;
            Text = globalvariable.ceviri("details");
            new cokludil(this);
            using (detayxml d = new detayxml(z, id))
            {
                if (d.Hata) { Close(); return; }
                satir = d.Dt.Rows[0];
                // Codes are shown by their translation (column name + "_" + code) or country name.
                string[] onay = new string[d.Dt.Columns.Count];
                for (int i = 0; i < onay.Length; i++)
                {
                    string v = satir[i].ToString();
                    onay[i] = globalvariable.ceviri(d.Dt.Columns[i].ColumnName + "_" + v);
                    if (onay[i] == "") onay[i] = globalvariable.ulkeisimiogren(v);
                    if (onay[i] == "") onay[i] = v;
                }
                detayxml.ekranidoldur(radPanel1, onay);
            }
        }
        // Owned, not modal: under Mono a dialog that disposes itself (as these two do after sending) never leaves ShowDialog.
        private void radButton1_Click(object sender, EventArgs e)
        {
            new teklifver { ilanid = id, tip = z }.Show(this);
        }
        private void radButton2_Click(object sender, EventArgs e)
        {
            new mesajgonder { alanid = Convert.ToInt32(satir["firmaid"]), alanad = satir["firma"].ToString() }.Show(this);
        }
    }
}
