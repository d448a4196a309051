namespace valdevo
{
    public partial class yukdetay_gemi_ekrani : Telerik.WinControls.UI.RadForm
    {
        public int id;
    }
}
