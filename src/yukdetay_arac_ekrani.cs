namespace valdevo
{
    public partial class yukdetay_arac_ekrani : Telerik.WinControls.UI.RadForm
    {
        public int id;
    }
}
