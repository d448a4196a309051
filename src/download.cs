using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace valdevo
{
    /// <summary>
    /// Downloads the portal's obsario.db3 over the local one, then goes on to hazir() as versioncheck
    /// does. It opens before the translations are loaded, so it shows only its progress.
    /// </summary>
    public partial class download : Telerik.WinControls.UI.RadForm
    {
        private WebClient wc = new WebClient();

        public download()
        {
            InitializeComponent();
        }
        private void download_Load(object sender, EventArgs e)
        {
            this.Icon = Resource1.obsario;
            wc.DownloadProgressChanged += delegate (object s, DownloadProgressChangedEventArgs a) { radProgressBar1.Value1 = a.ProgressPercentage; };
            wc.DownloadDataCompleted += wc_DownloadDataCompleted;
            wc.DownloadDataAsync(new Uri("http://www.portal.example/lonakconnect/veri/1001/obsario.db3"));
        }
        private void wc_DownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e)
        {
            try
            {
                // A failed download throws here and keeps the local file.
                File.WriteAllBytes(Application.StartupPath + @"\obsario.db3", e.Result);
            }
            catch
            {
            }
            wc.Dispose();
            this.Close();
            versioncheck.acilis();
        }
    }
}
