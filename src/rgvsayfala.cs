/*
 * Splits a DataTable into fixed-size pages and shows one page at a time in a RadGridView, with a
 * navigation bar built inside a RadPanel. The constructor works out the page count and calls
 * islem. islem clears the panel, rebuilds the bar through paging and toggleekle when there is more
 * than one page, then calls sayfala to bind the rows of the current page. Every button click or
 * page-box edit changes ssayfa and calls islem again, so the whole bar is recreated after each
 * navigation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Drawing;

namespace valdevo
{
    class rgvsayfala
    {

        /// <summary>
        /// Grid that shows the current page; it is made read-only and visible on every rebuild.
        /// </summary>
        RadGridView rg;
        /// <summary>
        /// Panel holding the navigation bar; it is emptied and refilled on each islem call, and
        /// hidden when there is only one page.
        /// </summary>
        RadPanel rp;
        
        /// <summary>
        /// Full source table; dt2 receives only the current page's rows and becomes the grid's
        /// DataSource.
        /// </summary>
        DataTable dt;
        DataTable dt2;

        /// <summary>
        /// Page count, fixed at construction from the grid's RowCount rather than from dt.
        /// </summary>
        int toplamsayfa;
        int toplamveri;
        /// <summary>
        /// Current page, 1-based; bol is the number of rows per page, 10 unless the second
        /// constructor overrides it.
        /// </summary>
        int ssayfa = 1;
        int bol = 10;
        /// <summary>
        /// Layout cursor shared by paging and toggleekle: each control is placed at p, then X moves
        /// right by that control's width.
        /// </summary>
        Point p;


        public rgvsayfala(RadGridView Rg, RadPanel Rp, DataTable Dt)
        {
            rg = Rg;
            rp = Rp;
           
            dt = Dt;
            toplamveri = rg.RowCount;
            // Rounds the page count up: 25 rows with bol 10 gives 25 / 10 = 2, and since 2.5 > 2
            // the count becomes 3.
            toplamsayfa = rg.RowCount / bol;
            if ((float)rg.RowCount / (float)bol > toplamsayfa)
            {
                toplamsayfa++;
            }
            islem();

        }
        /// <summary>
        /// A bol2 of zero makes the integer division throw DivideByZeroException, which the empty
        /// catch swallows, so islem never runs.
        /// </summary>
        public rgvsayfala(RadGridView Rg, RadPanel Rp, DataTable Dt, int  bol2)
        {
            try
            {
                bol = bol2;
                rg = Rg;
                rp = Rp;

                dt = Dt;
                toplamveri = rg.RowCount;
                toplamsayfa = rg.RowCount / bol;
                if ((float)rg.RowCount / (float)bol > toplamsayfa)
                {
                    toplamsayfa++;
                }
                islem();
            }
            catch { }
        }

        /// <summary>
        /// The panel is cleared before paging adds controls, so buttons from the previous page do
        /// not pile up.
        /// </summary>
        void islem()
        {
            rg.ReadOnly = true;
            rg.Visible = true;
            rp.Visible = true;
            paneltemizle();
            if (toplamsayfa > 1)
            {
                paging();
            }
            else
            {
                rp.Visible = false;

            }
            sayfala();


        }
        void sayfala()
        {
            dt2 = dt.Clone();
            dt2.Rows.Clear();

            // Page 3 with bol 10 gives bas 20 and son 30; with 25 rows son is cut to 25, so rows
            // 20 to 24 are copied.
            int bas = (ssayfa - 1) * bol;
            int son = bas + bol;

            if (bas + bol > dt.Rows.Count) { son = dt.Rows.Count; }

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (i >= bas && i < son)
                {
                    dt2.ImportRow(dt.Rows[i]);
                }

            }
            // The grid is bound to the page copy, so its rows from then on are only this page.
            rg.DataSource = dt2;

        }

        void paneltemizle()
        {
            // Passes repeat until the collection is empty, so a control still present after one
            // pass is removed in the next.
            while (rp.Controls.Count > 0)
            {

                foreach (Control ctrl in rp.Controls)
                {
                    rp.Controls.Remove(ctrl);
                }
            }

        }

        /// <summary>
        /// Adds one toggle per page from bas to son inclusive; only the current page's toggle is
        /// On.
        /// </summary>
        void toggleekle(int bas, int son)
        {
            for (int i = bas; i < son + 1; i++)
            {
                RadToggleButton rt = new RadToggleButton();
                if (ssayfa == i)
                {
                    rt.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
                }
                else
                {
                    rt.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
                }
                rt.Name = i.ToString();
                rt.Text = i.ToString();
                // rt_Click reads the page number back from Tag.
                rt.Tag = i.ToString();
                rt.Width = 30;
                rt.Height = 20;
                rt.Location = p;
                rt.Click += new EventHandler(rt_Click);
                rp.Controls.Add(rt);
                p.X += rt.Width;
            }
        }
        void rt_Click(object sender, EventArgs e)
        {
            RadToggleButton rt = (RadToggleButton)sender;

            ssayfa = System.Convert.ToInt32(rt.Tag.ToString());

            islem();

        }
        void paging()
        {
            // X is reset to 10 because the bar is rebuilt from scratch on every call.
            p = new Point(10, 10);
            RadButton rb = new RadButton();
            if (ssayfa == 1) { rb.Enabled = false; } else { rb.Enabled = true; }
            rb.Name = "first";
            rb.Text = "|<";
            // Tags "1" to "4" tell rbtn_Click which of first, previous, next or last was pressed.
            rb.Tag = "1";
            rb.Width = 30;
            rb.Height = 20;
            rb.Location = p;
            rb.Click += new EventHandler(rbtn_Click);
            rp.Controls.Add(rb);
            p.X += rb.Width;

            rb = new RadButton();
            if (ssayfa < 2) { rb.Enabled = false; } else { rb.Enabled = true; }
            rb.Name = "prev";
            rb.Text = "<";
            rb.Tag = "2";
            rb.Width = 30;
            rb.Height = 20;
            rb.Location = p;
            rb.Click += new EventHandler(rbtn_Click);
            rp.Controls.Add(rb);
            p.X += rb.Width;

            p.X += 10;
            // With at most 7 pages every page gets a toggle; with more, a window of about seven
            // pages around the current one is shown.
            if (toplamsayfa < 8)
            {
                toggleekle(1, toplamsayfa);
            }


            if(toplamsayfa> 7)
            {
                int bas;
                int son;
                // With 20 pages on page 10, son is 13 and bas is 7, so pages 7 to 13 are shown; on
                // pages 1 to 4 the window is 1 to 7.
                if(ssayfa> 4)
                {
                    if(ssayfa+3<toplamsayfa)
                    {
                        son= ssayfa+3;
                    }
                    else
                    {
                        son = toplamsayfa;
                    }


                    if(ssayfa-3>0)
                    {
                        bas = ssayfa-3;
                    }
                    else
                    {
                        bas = 1;
                    }



                }
                else
                {
                    bas = 1;
                    son = 7;

                }

                // Near the end the window is pinned to the last seven pages: on page 18 of 20 it
                // becomes 14 to 20.
                if(toplamsayfa-ssayfa<4)
                {
                    son = toplamsayfa;
                    bas = toplamsayfa - 6;
                }


                toggleekle(bas, son);

            }

            p.X += 10;

            rb = new RadButton();
            // Next and last are disabled on the final page.
            if (ssayfa > toplamsayfa-1) { rb.Enabled = false; } else { rb.Enabled = true; }
            rb.Name = "next";
            rb.Text = ">";
            rb.Tag = "3";
            rb.Width = 30;
            rb.Height = 20;
            rb.Location = p;
            rb.Click += new EventHandler(rbtn_Click);
            rp.Controls.Add(rb);
            p.X += rb.Width;

            rb = new RadButton();
            if (ssayfa == toplamsayfa) { rb.Enabled = false; } else { rb.Enabled = true; }
            rb.Name = "last";
            rb.Text = ">|";
            rb.Tag = "4";
            rb.Width = 30;
            rb.Height = 20;
            rb.Location = p;
            rb.Click += new EventHandler(rbtn_Click);
            rp.Controls.Add(rb);
            p.X += rb.Width;



            p.X += 50;
            RadLabel rl = new RadLabel();
            rl.Name = "|";
            rl.Text = "|";
            rl.Location = p;
            rp.Controls.Add(rl);

            p.X += rl.Width;

            p.X += 10;
            RadTextBox rtb = new RadTextBox();
            rtb.Name = "page";
            // Text is set before the TextChanged handler is attached, so filling the box does not
            // start navigation.
            rtb.Text = ssayfa.ToString();
            rtb.Width = 40;
            rtb.Height = 30;
            rtb.Location = p;
            rtb.TextChanged += new EventHandler(rtb_TextChanged);
            rp.Controls.Add(rtb);
            p.X += rtb.Width;

            rl = new RadLabel();
            rl.Name = "pageson";
            rl.Text = "of " + toplamsayfa;
            rl.Location = p;
            rp.Controls.Add(rl);


        }
        private void rbtn_Click(object sender, EventArgs e)
        {

            RadButton rt = (RadButton)sender;

            if (rt.Tag.Equals("1"))
            {
                ssayfa = 1;
                islem();
            }

            if (rt.Tag.Equals("2"))
            {
                // No bounds check here; this relies on previous being disabled on page 1 and next
                // on the last page.
                ssayfa = ssayfa - 1;
                islem();
            }

            if (rt.Tag.Equals("3"))
            {
                ssayfa = ssayfa + 1;
                islem();
            }
            if (rt.Tag.Equals("4"))
            {
                ssayfa = toplamsayfa;
                islem();
            }



        }

        private void rtb_TextChanged(object sender, EventArgs e)
        {

            RadTextBox rt = (RadTextBox)sender;

            try
            {
                // Typed values are clamped: 50 with 12 pages becomes 12, and 0 or a negative
                // number becomes 1.
                ssayfa = Convert.ToInt32(rt.Text.ToString());
                if (ssayfa > toplamsayfa) { ssayfa = toplamsayfa; rt.Text = toplamsayfa.ToString(); }
                if (ssayfa < 1) { ssayfa = 1; rt.Text = 1.ToString(); }
                islem();
            }
            catch
            {
                // Text that does not parse as a number is replaced with the current page number.
                rt.Text = ssayfa.ToString();

            }
            // islem rebuilt the bar, so the focus goes to its new page box, with the caret after
            // the typed digits.
            rt = (RadTextBox)rp.Controls["page"];
            rt.Focus();
            rt.SelectionStart = rt.Text.Length;


        }


    }
}
