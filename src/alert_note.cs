namespace valdevo
{
    public partial class alert_note : Telerik.WinControls.UI.RadForm
    {
        public string baslik;
        public string text2;
        public string tarih;
        public string id;
    }
}
