namespace valdevo
{
    public partial class bildir_yuk_ekrani : Telerik.WinControls.UI.RadForm
    {
        public string url;
        public string data;
        public string[] onay;
        public int i;
    }
}
