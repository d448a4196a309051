namespace valdevo
{
    public partial class download : Telerik.WinControls.UI.RadForm
    {
    }
}
