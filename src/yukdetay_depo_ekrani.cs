namespace valdevo
{
    public partial class yukdetay_depo_ekrani : Telerik.WinControls.UI.RadForm
    {
        public int id;
    }
}
