namespace valdevo
{
    public partial class bildir_gemi : Telerik.WinControls.UI.RadForm
    {
    }
}
