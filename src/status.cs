namespace valdevo
{
    public partial class status : Telerik.WinControls.UI.RadForm
    {
    }
}
