namespace valdevo
{
    public partial class ayarlar : Telerik.WinControls.UI.RadForm
    {
    }
}
