namespace valdevo
{
    partial class upgradelanguage
    {
        private void InitializeComponent()
        {
        }
    }
}
