/*
 * Shows the member's current status text in a box and, on Save, posts the trimmed text to the
 * server. It does more only when the reply reports no error: it stores the text in user.Status,
 * asks every open OBSARIO2 window to refresh its contact list, and then closes.
 */
using System;
using System.Web;
using System.Windows.Forms;
using Telerik.WinControls.UI;
namespace valdevo
{
    /// <summary>
    /// Edits the member's status text and shows it in the main window.
    /// </summary>
    public partial class status : RadForm
    {
        public status()
        {
            InitializeComponent();
        }
        private void status_Load(object sender, EventArgs e)
        {
            Icon = Resource1.obsario;
            Text = globalvariable.ceviri("status");
            new cokludil(this);
            radTextBox1.Text = user.Status;
        }
        private void radButton1_Click(object sender, EventArgs e)
        {
            try
            {
                string subdata = "firmaid=" + globalvariable.Uyeid;
                subdata += "&status=" + HttpUtility.UrlEncode(radTextBox1.Text.Trim());
                // The key is md5ecevir applied to the password, a fixed string and the member id,
                // joined in that order.
                subdata += "&key=" + globalvariable.md5ecevir(globalvariable.Sifre + "KEY_SALT_PLACEHOLDER" + globalvariable.Uyeid);
                using (postlaverigonder pld = new postlaverigonder(subdata, "http://www.obsario.example/xmlserv/sndstatus.asp", true))
                {
                    // Both the post's own flag and xmlhata on the first returned table must show
                    // no error. Otherwise the form stays open and user.Status is unchanged.
                    if (!pld.Hata && !new xmlhata(pld.Ds.Tables[0]).Hata)
                    {
                        user.Status = radTextBox1.Text.Trim();
                        foreach (Form f in Application.OpenForms)
                        {
                            if (f is OBSARIO2)
                            {
                                ((OBSARIO2)f).irtibatlistesitetikleme();
                            }
                        }
                        Close();
                    }
                }
            }
            catch
            {
            }
        }
    }
}
