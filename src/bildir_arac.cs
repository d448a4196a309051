namespace valdevo
{
    public partial class bildir_arac : Telerik.WinControls.UI.RadForm
    {
    }
}
