using System.Drawing;
using Telerik.WinControls.UI;

namespace valdevo
{
    partial class yukdetay_yuk_ekrani
    {
        private RadPanel radPanel1;
        private RadButton radButton1;
        private RadButton radButton2;

        /// <summary>
        /// One line per entry of satirlar ("key n m"): a caption label with Tag key, then value labels with Tags n, m.
        /// </summary>
        private void InitializeComponent(string[] satirlar)
        {
            this.radPanel1 = new RadPanel();
            this.radButton1 = new RadButton();
            this.radButton2 = new RadButton();
            this.SuspendLayout();
            for (int i = 0; i < satirlar.Length; i++)
            {
                string[] s = satirlar[i].Split(' ');
                for (int k = 0; k < s.Length; k++)
                    this.radPanel1.Controls.Add(new RadLabel { Tag = s[k], Text = "", Location = new Point(k == 0 ? 10 : 170 * k - 20, 10 + 24 * i) });
            }
            this.radPanel1.Location = new Point(12, 12);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new Size(480, 16 + 24 * satirlar.Length);
            this.radButton1.Location = new Point(12, 40 + 24 * satirlar.Length);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new Size(130, 24);
            this.radButton1.Tag = "offer";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            this.radButton2.Location = new Point(152, 40 + 24 * satirlar.Length);
            this.radButton2.Name = "radButton2";
            this.radButton2.Size = new Size(130, 24);
            this.radButton2.Tag = "sendmessage";
            this.radButton2.Click += new System.EventHandler(this.radButton2_Click);
            this.ClientSize = new Size(504, 76 + 24 * satirlar.Length);
            this.Controls.Add(this.radPanel1);
            this.Controls.Add(this.radButton1);
            this.Controls.Add(this.radButton2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = this.GetType().Name;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.yukdetay_Load);
            this.ResumeLayout(false);
        }
    }
}
