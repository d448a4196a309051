namespace valdevo
{
    public partial class doviz : Telerik.WinControls.UI.RadForm
    {
    }
}
