/*
 * Hosts an HTML map page from the resources in a WebBrowser control and drives it from native
 * buttons. Button clicks call JavaScript functions of the page through InvokeScript, and timers
 * poll page elements by id to copy values back into labels and text boxes. The page and the form
 * exchange data through element contents: once a value is copied from baslangic, bitis or tarif,
 * the element is emptied so later ticks do not copy it again. Buttons check Document for null
 * before calling the page; timer handlers rely on their catch instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;


namespace valdevo
{
    public partial class mapapi : RadForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private Telerik.WinControls.UI.RadTextBox radTextBox1;
        private Telerik.WinControls.UI.RadTextBox radTextBox2;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox radTextBox3;
        private Telerik.WinControls.UI.RadButton radButton2;
        private Telerik.WinControls.UI.RadButton radButton3;
        private Telerik.WinControls.UI.RadButton radButton4;
        private Telerik.WinControls.UI.RadButton radButton5;
        private System.Windows.Forms.Timer timer1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        /// <summary>
        /// Enabled by the directions button; copies the end point back from the page.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        private Telerik.WinControls.UI.RadButton radButton7;
        private System.Windows.Forms.Timer timer3;
        /// <summary>
        /// Receives the route text with each numbered step on its own line.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox radTextBox4;

      
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    

        public mapapi()
        {
            InitializeComponent();
        }

        private void mapapi_Load(object sender, EventArgs e)
        {
            try
            {
                // The page comes from a resource string, not a file or address; if anything here
                // throws, the remaining steps, including translation, are skipped.
                webBrowser1.DocumentText = Resource1.map1;
                webBrowser1.IsWebBrowserContextMenuEnabled = true;
                this.multilanguage();
            }
            catch
            {

            }
           
        }
        private void multilanguage()
        {
            this.Icon = Resource1.obsario;
           
            this.Text = globalvariable.ceviri("map");
            radButton1.Text = globalvariable.ceviri("getdirections");
            radButton2.Text = globalvariable.ceviri("findlocation");
            radButton3.Text = globalvariable.ceviri("zoomin");
            radButton4.Text = globalvariable.ceviri("zoomout");
            radButton5.Text = globalvariable.ceviri("setcenter");
            radButton7.Text = globalvariable.ceviri("reset");
        }
       
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // Copies divInfo's text to radLabel1, moves any start point from baslangic into
                // radTextBox1, and mirrors whatever tarif holds at this tick into radLabel2.
                radLabel1.Text = webBrowser1.Document.GetElementById("divInfo").InnerText;
                string resultText = webBrowser1.Document.GetElementById("resultDiv").InnerText;
                if (!webBrowser1.Document.GetElementById("baslangic").InnerHtml.Trim().Equals(""))
                {
                    radTextBox1.Text = webBrowser1.Document.GetElementById("baslangic").InnerHtml;
                    // Emptying the element marks the value as taken, so it is copied once even
                    // though the timer keeps firing.
                    webBrowser1.Document.GetElementById("baslangic").InnerHtml = "";
                }
                radLabel2.Text = webBrowser1.Document.GetElementById("tarif").InnerHtml;
               
            }
            catch
            {
            }
        }

        private void radButton1_Click(object sender, EventArgs e)
        {
             // Asks the page for directions between the start and end boxes. The timer started
             // next stays on from then on and picks up any end point the page writes into bitis.
             webBrowser1.Document?.InvokeScript("yoltarifi", new Object[] {radTextBox1.Text, radTextBox2.Text });
            timer2.Enabled = true;
        }

        private void radButton2_Click(object sender, EventArgs e)
        {
            // Sends radTextBox3's text to the page's geocoding function.
            webBrowser1.Document?.InvokeScript("onGeocodeClicknormal", new Object[] {radTextBox3.Text });
        }

        private void radButton3_Click(object sender, EventArgs e)
        {
            webBrowser1.Document?.InvokeScript("ZoomIn");
        }

        private void radButton4_Click(object sender, EventArgs e)
        {
            webBrowser1.Document?.InvokeScript("ZoomOut");
        }

        private void radButton5_Click(object sender, EventArgs e)
        {
            webBrowser1.Document?.InvokeScript("SetCenterAndZoom");
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                
                if (!webBrowser1.Document.GetElementById("bitis").InnerHtml.Trim().Equals(""))
                {
                    radTextBox2.Text = webBrowser1.Document.GetElementById("bitis").InnerHtml;
                    webBrowser1.Document.GetElementById("bitis").InnerHtml = "";
                }
                
               

            }
            catch
            {
            }
        }

        private void radButton7_Click(object sender, EventArgs e)
        {
            radTextBox1.Text= "";
            radTextBox2.Text = "";
            radTextBox3.Text = "";
            // Clears the start, end and search boxes and asks the page to redraw its map;
            // radTextBox4 keeps the last route text.
            webBrowser1.Document?.InvokeScript("getmap");
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
            try
            {
                if (!

                    webBrowser1.Document.GetElementById("tarif").InnerHtml.Trim().Equals(""))
                {
                    radTextBox4.Text=  webBrowser1.Document.GetElementById("tarif").InnerHtml;
                    // Puts a line break before each numbered step from 0 to 99 by replacing " n. "
                    // with a break followed by " n. "; the leading space keeps " 1. " from
                    // matching inside " 11. ". Step 1 is replaced twice, and the result still
                    // contains " 1. ", so "Go 1. Left 2. Right" becomes "Go\r\n\r\n 1. Left\r\n 2.
                    // Right".
                    for (int i = 0; i < 100; i++)
                    {
                        if (i == 1) { radTextBox4.Text =  radTextBox4.Text.Replace(" " + i.ToString() + ". ", "\r\n "+ i.ToString() + ". "); }
                        radTextBox4.Text = radTextBox4.Text.Replace(" " + i.ToString() + ". ", "\r\n "+ i.ToString() + ". ");

                    }
                    // Emptying tarif means the text box is rewritten only when the page writes a
                    // new route.
                    webBrowser1.Document.GetElementById("tarif").InnerHtml ="";
                }

            }
            catch
            {
            }
        }

        private void mapapi_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disposes the form as soon as closing starts.
            this.Dispose();
        }

       
        
        
    }
}
