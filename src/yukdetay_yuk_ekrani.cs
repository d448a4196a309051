namespace valdevo
{
    public partial class yukdetay_yuk_ekrani : Telerik.WinControls.UI.RadForm
    {
        public int id;
    }
}
