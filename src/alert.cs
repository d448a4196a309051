namespace valdevo
{
    public partial class alert : Telerik.WinControls.UI.RadForm
    {
        public string baslik;
        public string text;
        public System.Drawing.Image img;
        public int id;
        public int id2;
    }
}
