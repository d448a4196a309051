using System.Drawing;
using Telerik.WinControls.UI;

namespace valdevo
{
    partial class bildir_yuk_ekrani
    {
        private RadPanel radPanel1;
        private RadButton radButton1;
        private RadButton radButton2;

        /// <summary>
        /// Her onay satırı: Tag'i çeviri kodu olan başlık ve Tag'i onay sırası olan değer
        /// </summary>
        private void InitializeComponent(string[] basliklar)
        {
            radPanel1 = new RadPanel();
            radPanel1.Name = "radPanel1";
            radPanel1.Location = new Point(12, 12);
            radPanel1.Size = new Size(560, 24 * basliklar.Length + 12);
            for (int n = 0; n < basliklar.Length; n++)
            {
                radPanel1.Controls.Add(new RadLabel { Location = new Point(5, 8 + 24 * n), Tag = basliklar[n] });
                radPanel1.Controls.Add(new RadLabel { Location = new Point(180, 8 + 24 * n), Tag = n.ToString() });
            }
            radButton1 = new RadButton();
            radButton1.Name = "radButton1";
            radButton1.Image = Resource1.post_confirmation;
            radButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            radButton1.Location = new Point(580, 12);
            radButton1.Size = new Size(101, 66);
            radButton1.Click += new System.EventHandler(this.radButton1_Click);
            radButton2 = new RadButton();
            radButton2.Name = "radButton2";
            radButton2.Image = Resource1.write;
            radButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            radButton2.Location = new Point(580, 84);
            radButton2.Size = new Size(101, 66);
            radButton2.Click += new System.EventHandler(this.radButton2_Click);
            this.ClientSize = new Size(693, radPanel1.Height + 24);
            this.Controls.Add(radPanel1);
            this.Controls.Add(radButton1);
            this.Controls.Add(radButton2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "bildir_yuk_ekrani";
            this.Load += new System.EventHandler(this.bildir_yuk_ekrani_Load);
        }
    }
}
