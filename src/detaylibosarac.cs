namespace valdevo
{
    public partial class detaylibosarac : Telerik.WinControls.UI.RadForm
    {
    }
}
