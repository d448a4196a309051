namespace valdevo
{
    partial class bildir_depo
    {
        private void InitializeComponent()
        {
        }
    }
}
