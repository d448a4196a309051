namespace valdevo
{
    partial class download
    {
        private Telerik.WinControls.UI.RadProgressBar radProgressBar1;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.radProgressBar1 = new Telerik.WinControls.UI.RadProgressBar();
            this.SuspendLayout();
            // 
            // radProgressBar1
            // 
            this.radProgressBar1.Location = new System.Drawing.Point(12, 12);
            this.radProgressBar1.Name = "radProgressBar1";
            this.radProgressBar1.Size = new System.Drawing.Size(276, 20);
            // 
            // download
            // 
            this.ClientSize = new System.Drawing.Size(300, 44);
            this.Controls.Add(this.radProgressBar1);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "download";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "obsario.db3";
            this.Load += new System.EventHandler(this.download_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
