/*
 * Fills a scrollable panel with one clickable row per contact from contlist's table. Online
 * contacts come first, then offline ones, and each row is a bold name label, a gray italic status
 * label to its right and a wide background label, all three tagged with the contact id. Before
 * filling, the constructor disposes the panel's earlier labels, builds the shared context menu and
 * stores a count of new contact requests in Irtitext. Hover and click record a row's id and name
 * in shared fields, and the menu items, double-click and highlight then act on the last recorded
 * contact. Load errors are swallowed, which leaves the panel empty or partly filled.
 */
using System;
using System.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using System.Drawing;
using System.Windows.Forms;

namespace valdevo
{
    class contlistdoldur : IDisposable
    {
        RadScrollablePanel rsp;
        ContextMenuStrip cms;
        /// <summary>
        /// Set by both hover and click, and read by msjg, profilegit and bgdegistir. Because hover
        /// sets it, a right-click menu acts on the row last hovered.
        /// </summary>
        string id;
        string ad;
        public string Irtitext
        {
            get { return irtitext; }
        }
        /// <summary>
        /// Stays empty unless the request count loads with a value of zero or more.
        /// </summary>
        string irtitext="";
        /// <summary>
        /// Shared by every name label, while ff2 is shared by every status label.
        /// </summary>
        Font ff = new Font("Segoe UI", 9, FontStyle.Bold);
        Font ff2 = new Font("Segoe UI", 9, FontStyle.Italic);
        public contlistdoldur(RadScrollablePanel rp)
        {
            // The labels of the last fill are disposed, not only taken off the panel.
            Control[] eski = new Control[rp.PanelContainer.Controls.Count];
            rp.PanelContainer.Controls.CopyTo(eski, 0);
            rp.Controls.Clear();
            foreach (Control c in eski) c.Dispose();
            rsp = rp;            
            // Must run before onlineofline, because each name label is handed cms when it is
            // created.
            menustrip();
            try
            {                
                using(irtibattalepleri it=new irtibattalepleri())
                {
                    // A count of zero still yields text, such as "0 " followed by the translated
                    // word.
                    if(it.Sayi>=0)
                    {
                        irtitext = it.Sayi.ToString() + " " + globalvariable.ceviri("newcontact");                        
                    }
                    using (contlist cl = new contlist())
                    {
                        // When contlist reports Hata, no rows are drawn, but Irtitext keeps its
                        // value.
                        if (!cl.Hata)
                        {
                            onlineofline(cl.Dt);
                        }
                    }
                }                
            }
            catch (Exception)
            {}
        }
        /// <summary>
        /// Makes two passes over the same table, taking online "1" rows first and offline "0" rows
        /// second, and skips rows with any other value. Y starts at 9 and grows by 30 for each
        /// shown row, so the third shown row sits at Y=69 whichever pass it came from.
        /// </summary>
        private void onlineofline(DataTable Dt)
        {
            Point p = new Point(0, 9);
            
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                if (Dt.Rows[i]["online"].ToString().Equals("1"))
                {
                    RadLabel rl = new RadLabel();                    
                    rl.Name = Dt.Rows[i]["id"].ToString();
                    rl.Text = Dt.Rows[i]["ad"].ToString();
                    rl.Tag = Dt.Rows[i]["id"].ToString();
                    rl.Image = Resource1.online;
                    p.X = 10;
                    rl.Location = p;
                    rl.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                    rl.TextAlignment = ContentAlignment.MiddleCenter;
                    rl.Cursor = Cursors.Hand;
                    rl.Font = ff;
                    rl.ContextMenuStrip = cms;
                    rl.MouseHover += new EventHandler(this.rl_MouseHover);
                    rl.Click += new EventHandler(this.rl_Click);
                    rl.DoubleClick += new EventHandler(this.rl_DoubleClick);
                    rsp.Controls.Add(rl);

                    // Placed at X equal to the name label's width, so the status begins where the
                    // name ends.
                    rsp.Controls.Add(status(rl.Size.Width, p.Y, Dt.Rows[i]["status"].ToString(), rl.Name));
                    // The background label is added after the name and status labels.
                    rsp.Controls.Add(back(p, rl.Name));
                    p.Y += 30;
                }
            }

            // Keeps p from the first loop, so offline rows continue below the online ones.
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                if (Dt.Rows[i]["online"].ToString().Equals("0"))
                {
                    RadLabel rl = new RadLabel();                    
                    rl.Name = Dt.Rows[i]["id"].ToString();
                    rl.Text = Dt.Rows[i]["ad"].ToString();
                    rl.Tag = Dt.Rows[i]["id"].ToString();
                    rl.Image = Resource1.offline;
                    p.X = 10;
                    rl.Location = p;
                    rl.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                    rl.TextAlignment = ContentAlignment.MiddleCenter;
                    rl.Cursor = Cursors.Hand;
                    rl.Font = ff;
                    rl.ContextMenuStrip = cms;
                    rl.MouseHover += new EventHandler(this.rl_MouseHover);
                    rl.Click += new EventHandler(this.rl_Click);
                    rl.DoubleClick += new EventHandler(this.rl_DoubleClick);
                    rsp.Controls.Add(rl);

                    rsp.Controls.Add(status(rl.Size.Width, p.Y, Dt.Rows[i]["status"].ToString(), rl.Name));
                    rsp.Controls.Add(back(p, rl.Name));
                    p.Y += 30;
                }
            }
        }
        /// <summary>
        /// The two leading spaces give a gap after the name. The name is id plus "_status" and the
        /// Tag is the plain id, which is what bgdegistir matches on.
        /// </summary>
        private RadLabel status(int x, int y, string status, string i)
        {
            RadLabel rl = new RadLabel();            
            rl.Name = i + "_status";
            rl.Text = "  ";
            rl.Text += status;
            rl.Tag = i;
            rl.Location = new Point(x, y+2);
            rl.ForeColor = Color.Gray;
            rl.Font = ff2;            
            return rl;
        }
        /// <summary>
        /// p is a struct copy, so setting X to 0 here leaves the caller's X at 10. AutoSize is off
        /// so the fixed 456 by 22 size holds and spans the row.
        /// </summary>
        private RadLabel back(Point p,string i)
        {
            RadLabel rl = new RadLabel();
            rl.AutoSize = false;
            rl.Name = i + "_back";
            rl.Text = "";
            rl.Tag = i;
            p.X = 0;
            rl.Location = p;
            rl.Size = new Size(456, 22);
            return rl;
        }
        private void rl_DoubleClick(object sender, System.EventArgs e)
        {
            msjg();            
        }
        /// <summary>
        /// Converts the stored id with rakam and opens no dialog if that fails. The send-message
        /// dialog is modal, gets the number and name, and is disposed after it closes. Any
        /// exception is swallowed.
        /// </summary>
        private void msjg()
        {
            try
            {
                using (rakam r = new rakam(id))
                {
                    if (!r.Hata)
                    {
                        using (mesajgonder msg = new mesajgonder())
                        {
                            msg.alanid = r.Sayi;
                            msg.alanad = ad;
                            msg.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception)
            {}
        }

        /// <summary>
        /// Records the clicked contact and highlights its row.
        /// </summary>
        private void rl_Click(object sender, System.EventArgs e)
        {
            RadLabel sel=(RadLabel)sender;
            id = sel.Name;
            ad = sel.Text;
            bgdegistir();
        }
        /// <summary>
        /// Records the contact without highlighting it, so the context menu and double-click target
        /// the row under the mouse.
        /// </summary>
        private void rl_MouseHover(object sender, System.EventArgs e)
        {
            RadLabel sel = (RadLabel)sender;
            ad = sel.Text;
            id = sel.Name;
        }
        /// <summary>
        /// Every RadLabel whose Tag equals id turns orange, which covers the name, status and
        /// background of one contact. All the other labels turn transparent.
        /// </summary>
        private void bgdegistir()
        {
            foreach (Control orj in rsp.PanelContainer.Controls)
            {
                if (orj is RadLabel)
                {
                    RadLabel rl = (RadLabel)orj;
                    if (rl.Tag.ToString().Equals(id))
                    {
                        rl.BackColor = Color.Orange;
                    }
                    else
                    {
                        rl.BackColor = Color.Transparent;
                    }
                }
            }
        }
        public void cms_mesajgonder(object sender, System.EventArgs e)
        {
            msjg();
        }
        /// <summary>
        /// Opens the profile on a thread-pool thread so the UI thread is not held up. The 0 state
        /// is ignored, and profilegit reads the shared id when the item runs.
        /// </summary>
        public void cms_profilegit(object sender, System.EventArgs e)
        {
            System.Threading.WaitCallback wc = new System.Threading.WaitCallback(profilegit);
            System.Threading.ThreadPool.QueueUserWorkItem(wc, 0);
        }
        private void profilegit(object d)
        {
            System.Diagnostics.Process.Start("http://www.portal.example/profileredirect.asp?id=" + id);
        }
        /// <summary>
        /// Builds the two-item menu with translated labels and icons, and both items act on the
        /// shared id.
        /// </summary>
        private void menustrip()
        {
            EventHandler mesajgonder = new EventHandler(this.cms_mesajgonder);
            EventHandler profilegit = new EventHandler(this.cms_profilegit);            
            cms = new ContextMenuStrip();
            cms.Name = "cms1";
            cms.Items.Add(globalvariable.ceviri("sendmessage"),Resource1.message1,mesajgonder);
            cms.Items.Add(globalvariable.ceviri("goprofile"),Resource1.list,profilegit);
        }

        #region IDisposable Members

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
