namespace valdevo
{
    public partial class detayliyukarama : Telerik.WinControls.UI.RadForm
    {
    }
}
