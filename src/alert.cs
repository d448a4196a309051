using System;

namespace valdevo
{
    /// <summary>
    /// A new-listing alert (OBSARIO2 timer2): id is the listing type (detayxml z), id2 the listing. A click opens its details.
    /// </summary>
    public partial class alert : Telerik.WinControls.UI.RadForm
    {
        public string baslik;
        public string text;
        public System.Drawing.Image img;
        public int id;
        public int id2;
        public alert()
        {
            InitializeComponent();
        }
        private void alert_Load(object sender, EventArgs e)
        {
            Icon = Resource1.obsario;
            Text = baslik;
            radLabel1.Text = text;
            radLabel1.Image = img;
        }
        private void radLabel1_Click(object sender, EventArgs e)
        {
            yukdetay_yuk_ekrani d = id == 1 ? new yukdetay_arac_ekrani() : id == 2 ? new yukdetay_gemi_ekrani()
                : id == 3 ? (yukdetay_yuk_ekrani)new yukdetay_depo_ekrani() : new yukdetay_yuk_ekrani();
            d.id = id2;
            d.Show();
            Close();
        }
    }
}
