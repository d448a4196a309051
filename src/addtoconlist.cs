namespace valdevo
{
    public partial class addtoconlist : Telerik.WinControls.UI.RadForm
    {
    }
}
