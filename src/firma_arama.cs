namespace valdevo
{
    public partial class firma_arama : Telerik.WinControls.UI.RadForm
    {
    }
}
