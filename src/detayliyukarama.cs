using System;

namespace valdevo
{
    /// <summary>
    /// Detailed load search: the latest loads list, filtered by arrival country and transport type.
    /// </summary>
    public partial class detayliyukarama : gelensonyukler
    {
        public detayliyukarama()
        {
            InitializeComponent();
        }
        private void detayliyukarama_Load(object sender, EventArgs e)
        {
            globalvariable.dropdownduzenle(varis);
            new tasimacesitidoldur(yol);
            new cokludil(this);
            Text = globalvariable.ceviri("searchfreight");
        }
        private void filtrele(object sender, EventArgs e)
        {
            filtre = "&to=" + varis.SelectedValue + "&way=" + yol.SelectedValue;
        }
    }
}
