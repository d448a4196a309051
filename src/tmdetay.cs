namespace valdevo
{
    public partial class tmdetay : Telerik.WinControls.UI.RadForm
    {
        public int id;
        public int tmid;
    }
}
