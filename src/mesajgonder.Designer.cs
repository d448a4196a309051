namespace valdevo
{
    partial class mesajgonder
    {
        private void InitializeComponent()
        {
        }
    }
}
