namespace valdevo
{
    public partial class cargotracking : Telerik.WinControls.UI.RadForm
    {
    }
}
