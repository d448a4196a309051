namespace valdevo
{
    public partial class notekle : Telerik.WinControls.UI.RadForm
    {
    }
}
