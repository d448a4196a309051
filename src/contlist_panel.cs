/*
 * Builds a contact panel inside a given RadPanel. The top area holds header labels, and a
 * scrollable list shows online contacts first and offline ones after them. Each contact row is
 * made of three labels that share the contact id as their Tag. Clicking or hovering over a row
 * stores that id and name in fields. The context menu and the highlight routine then act on the
 * stored contact. The instance stays reachable after its constructor ends, because the created
 * controls hold its methods as event handlers.
 */
using System;
using System.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.Data;
using System.Windows.Forms;
using System.Drawing;
namespace valdevo
{
    class contlist_panel : IDisposable
    {
        /// <summary>
        /// One menu instance is shared by every contact label. Its actions use whichever id was
        /// last set by a hover or click.
        /// </summary>
        private ContextMenuStrip cms;
        /// <summary>
        /// The current contact. rl_Click and rl_MouseHover set it, and msjg, profilegit1 and
        /// bgdegistir read it.
        /// </summary>
        private string id;
        private string ad;
        private RadScrollablePanel rsp;
         private RadPanel rp;
        /// <summary>
        /// A single bold font shared by the name labels and the status labels.
        /// </summary>
        private Font ff=new Font("Segoe UI",9F,FontStyle.Bold);
        /// <summary>
        /// Clears rp first, so calling it again rebuilds the panel from scratch. If contlist
        /// reports an error or returns no rows, rp is left empty apart from the menu object.
        /// </summary>
        public contlist_panel(RadPanel rp)
        {
            try
            {
                this.rp = rp;
                rp.Controls.Clear();
                // The menu must exist before onlineofline, which assigns cms to each label.
                menustrip();
                using (contlist l = new contlist())
                {
                    if (!l.Hata && l.Dt.Rows.Count > 0)
                    {
                        RadLabel firma_ad = new RadLabel();
                        firma_ad.AutoSize = false;
                        firma_ad.Name = "firma_ad";
                        firma_ad.Text = globalvariable.Uyeid + " - "+user.Uyefirma;
                        firma_ad.Location = new Point(0, 0);
                        firma_ad.BackColor = Color.FromArgb(21, 66, 139);
                        firma_ad.Size = new Size(464, 30);
                        firma_ad.TextAlignment = ContentAlignment.MiddleCenter;
                        firma_ad.ForeColor = Color.White;
                        firma_ad.Font = new Font("Segoe UI", 9.0F);
                        firma_ad.Cursor = System.Windows.Forms.Cursors.Hand;
                        firma_ad.Click += new EventHandler(firma_ad_Click);
                        rp.Controls.Add(firma_ad);
                        RadLabel rlstatus = new RadLabel();
                        rlstatus.Name = "statuslbl";
                        rlstatus.Text = user.Status+" [" + globalvariable.ceviri("edit") + "]";
                        rlstatus.Image = Resource1.comment;
                        rlstatus.TextAlignment =  ContentAlignment.TopLeft;
                        rlstatus.TextImageRelation =  TextImageRelation.ImageBeforeText;
                        rlstatus.Location = new Point(10, 38);
                        rlstatus.Cursor = System.Windows.Forms.Cursors.Hand;
                        rlstatus.Click += new EventHandler(rlstatus_Click);
                        rp.Controls.Add(rlstatus);
                        using (irtibattalepleri s = new irtibattalepleri())
                        {
                            // The new-contact label is added only when there are pending items.
                            // The search label below keeps its fixed position of y = 90 either
                            // way.
                            if (s.Sayi > 0)
                            {
                                RadLabel n = new RadLabel();
                                n.Name = "irti";
                                n.Text = s.Sayi +" "+globalvariable.ceviri("newcontact");
                                n.Image = Resource1.question;
                                n.TextImageRelation = TextImageRelation.ImageBeforeText;
                                n.TextAlignment = ContentAlignment.MiddleLeft;
                                n.Location = new Point(10, 60);
                                n.Click += new EventHandler(ir_Click);
                                n.Cursor = System.Windows.Forms.Cursors.Hand;
                                rp.Controls.Add(n);
                            }
                        }
                        RadLabel rlara = new RadLabel();
                        rlara.Name = "arama";
                        rlara.Text = globalvariable.ceviri("searchcompany");
                        rlara.Image = Resource1.search;
                        rlara.TextImageRelation = TextImageRelation.ImageBeforeText;
                        rlara.TextAlignment = ContentAlignment.MiddleLeft;
                        rlara.Location = new Point(10, 90);
                        rlara.Click += new EventHandler(rlara_Click);
                        rlara.Cursor = System.Windows.Forms.Cursors.Hand;
                        rp.Controls.Add(rlara);
                        rsp = new RadScrollablePanel();
                        rsp.Name = "scrollpanel";
                        rsp.Text = "";
                        rsp.Location = new Point(0, 120);
                        // The scroll area starts at y = 120 and takes the remaining height. For
                        // example, a 500-pixel-high panel gives it 380 pixels.
                        rsp.Size = new Size(rp.Size.Width, rp.Size.Height - 120);
                        rsp.AutoScroll = true;
                        rp.Controls.Add(rsp);
                       onlineofline(l.Dt);
                    }
                }
            }
            catch { }
            finally
            {
                // Any exception in the build is swallowed, so the panel may be left partly filled.
                Dispose();
            }
        }
        private void firma_ad_Click(object sender, EventArgs e)
        {
            // Process.Start runs on a separate thread, so the click handler returns at once.
            System.Threading.Thread thread = new System.Threading.Thread(profilegit_kendi);
            thread.Start();
        }
        private void profilegit_kendi()
        {
            System.Diagnostics.Process.Start("http://logistics.obsario.example/company.asp?id=" + globalvariable.Uyeid);
        }
        private void rlstatus_Click(object sender, EventArgs e)
        {
            status s = new status();
            s.ShowDialog();
        }
        private void btn_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Caps the text box at 120 characters and writes the remaining count into the control
        /// named "len" in rp. For example, 115 characters shows "(5)". A paste that reaches 125 is
        /// cut to 120 and shows "(0)".
        /// </summary>
        private void rtb_TextChanged(object sender, EventArgs e)
        {
            RadTextBox rd = (RadTextBox)sender;
            if (120  - rd.Text.Length <1)
            {
                rd.Text = rd.Text.Substring(0, 120);
                rd.Focus();
            }
            foreach (Control c in rp.Controls)
            {
                if (c.Name.Equals("len"))
                {
                    c.Text = "(" + (120 - rd.Text.Length) + ")";
                    break;
                }
            }
        }
        /// <summary>
        /// Makes two passes over the same rows, so every "online" = "1" contact comes before every
        /// "0" contact. Rows with any other value are left out.
        /// </summary>
        private void onlineofline(DataTable Dt)
        {
            // The same point carries through both loops. Rows are 30 pixels apart starting at y =
            // 10, so the third row sits at y = 70.
            Point point = new Point(0, 10);
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                if (Dt.Rows[i]["online"].ToString().Equals("1"))
                {
                    RadLabel rl = new RadLabel();
                    rl.Name = Dt.Rows[i]["id"].ToString();
                    rl.Text = Dt.Rows[i]["ad"].ToString();
                    rl.Tag = Dt.Rows[i]["id"].ToString();
                    rl.Image = Resource1.online;
                    point.X = 10;
                    rl.Location = point;
                    rl.TextImageRelation = TextImageRelation.ImageBeforeText;
                    rl.TextAlignment = ContentAlignment.MiddleCenter;
                    rl.Cursor = System.Windows.Forms.Cursors.Hand;
                    rl.Font=ff;
                    rl.ContextMenuStrip=cms;
                    rl.MouseHover += new EventHandler(rl_MouseHover);
                    rl.Click += new EventHandler(rl_Click);
                    rl.DoubleClick += new EventHandler(rl_DoubleClick);
                    rsp.Controls.Add(rl);
                    // The status label is placed at an x equal to the name label's current width,
                    // so it follows the name on the same line.
                    rsp.Controls.Add(status(rl.Size.Width, point.Y, Dt.Rows[i]["status"].ToString(),rl.Name));
                    // The background label is added after the name and status labels. In WinForms,
                    // a later control is lower in z-order, so it lies behind them.
                    rsp.Controls.Add(back(point, rl.Name));
                    point.Y += 30;
                }
            }
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                if (Dt.Rows[i]["online"].ToString().Equals("0"))
                {
                    RadLabel rl = new RadLabel();
                    rl.Name = Dt.Rows[i]["id"].ToString();
                    rl.Text = Dt.Rows[i]["ad"].ToString();
                    rl.Tag = Dt.Rows[i]["id"].ToString();
                    rl.Image = Resource1.offline;
                    point.X =10;
                    rl.Location = point;
                    rl.TextImageRelation = TextImageRelation.ImageBeforeText;
                    rl.TextAlignment = ContentAlignment.MiddleCenter;
                    rl.Cursor = System.Windows.Forms.Cursors.Hand;
                    rl.Font = ff;
                    rl.MouseHover += new EventHandler(rl_MouseHover);
                    rl.ContextMenuStrip = cms;
                    rl.Click += new EventHandler(rl_Click);
                    rl.DoubleClick += new EventHandler(rl_DoubleClick);
                    rsp.Controls.Add(rl);
                    rsp.Controls.Add(status(rl.Size.Width, point.Y, Dt.Rows[i]["status"].ToString(), rl.Name));
                    rsp.Controls.Add(back(point, rl.Name));
                    point.Y += 30;
                }
            }
        }
        private void rlara_Click(object sender, EventArgs e)
        {
            firma_arama f = new firma_arama();
            f.Show();
        }
        private void ir_Click(object sender, EventArgs e)
        {
            addtoconlist al = new addtoconlist();
            al.Show();
        }
        private void rl_DoubleClick(object sender, EventArgs e)
        {
            msjg();
        }
        /// <summary>
        /// Opens a message window for the current contact. alanid is set only when rakam accepts
        /// id. alanad is always copied, and any exception is swallowed.
        /// </summary>
        private void msjg()
        {
            try
            {
                mesajgonder m = new mesajgonder();
                rakam r = new rakam(id);
                if (!r.Hata)
                {
                    m.alanid = r.Sayi;
                }
                m.alanad = ad;
                m.Show();
            }
            catch { }
        }
        /// <summary>
        /// Clicking a row stores the contact and repaints the highlight for all rows.
        /// </summary>
        private void rl_Click(object sender, EventArgs e)
        {
            RadLabel rd=(RadLabel)sender;
            id = rd.Name;
            ad = rd.Text;
            bgdegistir();

        }
        /// <summary>
        /// Hovering also stores the contact, so a right-click menu acts on the label under the
        /// pointer even without a prior click.
        /// </summary>
        private void rl_MouseHover(object sender, EventArgs e)
        {
            RadLabel rd=(RadLabel)sender;
            ad = rd.Text;
            id = rd.Name;
          
        }
        /// <summary>
        /// Every RadLabel in the scroll area whose Tag equals id turns orange, and all others turn
        /// transparent. Because a row's name, status and background labels share the id Tag, the
        /// whole row is highlighted.
        /// </summary>
        private void bgdegistir()
        {
            foreach (Control c in rsp.PanelContainer.Controls)
            {
                if (c is RadLabel)
                {
                    RadLabel rlbl = (RadLabel)c;
                    if (rlbl.Tag.ToString().Equals(id))
                    {
                        rlbl.BackColor = Color.Orange;
                    }
                    else
                    {
                        rlbl.BackColor = Color.Transparent;
                    }
                }
            }
        }
        /// <summary>
        /// The status text is prefixed with two spaces and drawn in gray one pixel lower than the
        /// name label. Its Tag is the contact id, so bgdegistir colours it with the row.
        /// </summary>
        private RadLabel status(int x,int y, string status,string i)
        {
            RadLabel rl = new RadLabel();
            rl.Name = i+"_status";
            rl.Text = "  ";
            rl.Text += status;
            rl.Tag = i;
            rl.Location = new Point(x, y+1);
            rl.ForeColor = Color.Gray;
            rl.Font =ff;
            return rl;
        }
        private RadLabel back(Point p,string i)
        {
            RadLabel rl = new RadLabel();
            rl.AutoSize = false;
            rl.Name = i + "_back";
            rl.Text = "";
            rl.Tag = i;
            // p is a copy of the caller's point, so resetting X to 0 here does not move the name
            // label.
            p.X = 0;
            rl.Location = p;
            rl.Size = new Size(462, 22);
            return rl;
        }
        /// <summary>
        /// Builds the shared context menu with two entries: one sends a message, the other opens
        /// the profile of the current id.
        /// </summary>
        private void menustrip()
        {

            EventHandler mesajgonder = new EventHandler(cms_mesajgonder);
            EventHandler profilegit = new EventHandler(cms_profilegit);
            cms = new ContextMenuStrip();
            cms.Name = "cms1";
            cms.Items.Add(globalvariable.ceviri("sendmessage"), Resource1.message1, mesajgonder);
            cms.Items.Add(globalvariable.ceviri("goprofile"), Resource1.list, profilegit);
        }

        public void cms_mesajgonder(Object sender, EventArgs e)
        {
            msjg();
        }

        public void cms_profilegit(Object sender, EventArgs e)
        {
            System.Threading.Thread thread = new System.Threading.Thread(profilegit1);
            thread.Start();
        }
        private void profilegit1()
        {
            System.Diagnostics.Process.Start("http://logistics.obsario.example/company.asp?id=" + id);
        }
        public void cms_engelle(Object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Suppresses finalization and forces a full garbage collection. It does not detach
        /// handlers or remove controls.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
            GC.Collect();
        }

    }
}
