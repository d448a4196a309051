namespace valdevo
{
    partial class mapapi
    {
        private void InitializeComponent()
        {
        }
    }
}
