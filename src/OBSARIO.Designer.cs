namespace valdevo
{
    partial class OBSARIO
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        System.Windows.Forms.ContextMenuStrip context1;
        private System.Windows.Forms.ToolStripMenuItem anasayfa;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem yuk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem ayar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem status;
        private System.Windows.Forms.ToolStripMenuItem signout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        System.Windows.Forms.ContextMenuStrip context2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem lonakconnect;
        private System.Windows.Forms.ToolStripMenuItem quit2;
        private System.Windows.Forms.ToolStripMenuItem quit;
        public System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Timer timer1;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        	this.components = new System.ComponentModel.Container();
        	this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
        	this.context2 = new System.Windows.Forms.ContextMenuStrip(this.components);
        	this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
        	this.quit = new System.Windows.Forms.ToolStripMenuItem();
        	this.context1 = new System.Windows.Forms.ContextMenuStrip(this.components);
        	this.anasayfa = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
        	this.yuk = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        	this.ayar = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        	this.status = new System.Windows.Forms.ToolStripMenuItem();
        	this.lonakconnect = new System.Windows.Forms.ToolStripMenuItem();
        	this.signout = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
        	this.quit2 = new System.Windows.Forms.ToolStripMenuItem();
        	this.timer1 = new System.Windows.Forms.Timer(this.components);
        	this.context2.SuspendLayout();
        	this.context1.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        	this.SuspendLayout();
        	// 
        	// notifyIcon1
        	// 
        	this.notifyIcon1.ContextMenuStrip = this.context2;
        	this.notifyIcon1.Text = "Obsario Connect";
        	this.notifyIcon1.Visible = true;
        	this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
        	// 
        	// context2
        	// 
        	this.context2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripMenuItem1,
				this.toolStripMenuItem2,
				this.quit});
        	this.context2.Name = "contextMenuStrip2";
        	this.context2.Size = new System.Drawing.Size(131, 70);
        	// 
        	// toolStripMenuItem1
        	// 
        	this.toolStripMenuItem1.Image = global::valdevo.Properties.Resources.obsario;
        	this.toolStripMenuItem1.Name = "toolStripMenuItem1";
        	this.toolStripMenuItem1.Size = new System.Drawing.Size(130, 22);
        	this.toolStripMenuItem1.Text = "oturumac";
        	this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click_1);
        	// 
        	// toolStripMenuItem2
        	// 
        	this.toolStripMenuItem2.Image = global::valdevo.Resource1.adduser;
        	this.toolStripMenuItem2.Name = "toolStripMenuItem2";
        	this.toolStripMenuItem2.Size = new System.Drawing.Size(130, 22);
        	this.toolStripMenuItem2.Text = "uyelik";
        	this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click_1);
        	// 
        	// quit
        	// 
        	this.quit.Image = global::valdevo.Resource1.quit;
        	this.quit.Name = "quit";
        	this.quit.Size = new System.Drawing.Size(130, 22);
        	this.quit.Text = "--";
        	this.quit.Click += new System.EventHandler(this.quit_Click);
        	// 
        	// context1
        	// 
        	this.context1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
        	this.context1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.anasayfa,
				this.toolStripSeparator3,
				this.yuk,
				this.toolStripSeparator2,
				this.ayar,
				this.toolStripSeparator1,
				this.status,
				this.lonakconnect,
				this.signout,
				this.toolStripSeparator4,
				this.quit2});
        	this.context1.Name = "contextMenuStrip1";
        	this.context1.Size = new System.Drawing.Size(94, 182);
        	// 
        	// anasayfa
        	// 
        	this.anasayfa.Image = global::valdevo.Resource1.home2;
        	this.anasayfa.Name = "anasayfa";
        	this.anasayfa.Size = new System.Drawing.Size(93, 22);
        	this.anasayfa.Text = "--";
        	this.anasayfa.Click += new System.EventHandler(this.anasayfa_Click);
        	// 
        	// toolStripSeparator3
        	// 
        	this.toolStripSeparator3.Name = "toolStripSeparator3";
        	this.toolStripSeparator3.Size = new System.Drawing.Size(167, 6);
        	// 
        	// yuk
        	// 
        	this.yuk.Image = global::valdevo.Resource1.yuk;
        	this.yuk.Name = "yuk";
        	this.yuk.Size = new System.Drawing.Size(93, 22);
        	this.yuk.Text = "--";
        	this.yuk.Click += new System.EventHandler(this.yuk_Click);
        	// 
        	// toolStripSeparator2
        	// 
        	this.toolStripSeparator2.Name = "toolStripSeparator2";
        	this.toolStripSeparator2.Size = new System.Drawing.Size(167, 6);
        	// 
        	// ayar
        	// 
        	this.ayar.Image = global::valdevo.Resource1.setting;
        	this.ayar.Name = "ayar";
        	this.ayar.Size = new System.Drawing.Size(93, 22);
        	this.ayar.Text = "--";
        	this.ayar.Click += new System.EventHandler(this.ayar_Click);
        	// 
        	// toolStripSeparator1
        	// 
        	this.toolStripSeparator1.Name = "toolStripSeparator1";
        	this.toolStripSeparator1.Size = new System.Drawing.Size(167, 6);
        	// 
        	// status
        	// 
        	this.status.Image = global::valdevo.Resource1.comment;
        	this.status.Name = "status";
        	this.status.Size = new System.Drawing.Size(170, 22);
        	this.status.Text = "--";
        	this.status.Click += new System.EventHandler(this.status_Click);
        	// 
        	// lonakconnect
        	// 
        	this.lonakconnect.Image = global::valdevo.Properties.Resources.obsario;
        	this.lonakconnect.Name = "lonakconnect";
        	this.lonakconnect.Size = new System.Drawing.Size(93, 22);
        	this.lonakconnect.Text = "--";
        	this.lonakconnect.Click += new System.EventHandler(this.lonakconnect_Click);
        	// 
        	// signout
        	// 
        	this.signout.Image = global::valdevo.Resource1.offline;
        	this.signout.Name = "signout";
        	this.signout.Size = new System.Drawing.Size(170, 22);
        	this.signout.Text = "--";
        	this.signout.Click += new System.EventHandler(this.signout_Click);
        	// 
        	// toolStripSeparator4
        	// 
        	this.toolStripSeparator4.Name = "toolStripSeparator4";
        	this.toolStripSeparator4.Size = new System.Drawing.Size(167, 6);
        	// 
        	// quit2
        	// 
        	this.quit2.Image = global::valdevo.Resource1.quit;
        	this.quit2.Name = "quit2";
        	this.quit2.Size = new System.Drawing.Size(170, 22);
        	this.quit2.Text = "--";
        	this.quit2.Click += new System.EventHandler(this.quit2_Click);
        	// 
        	// timer1
        	// 
        	this.timer1.Enabled = true;
        	this.timer1.Interval = 5000;
        	this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
        	// 
        	// OBSARIO
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.BackColor = System.Drawing.Color.Red;
        	this.ClientSize = new System.Drawing.Size(135, 109);
        	this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        	this.MaximizeBox = false;
        	this.Name = "OBSARIO";
        	this.RootElement.ApplyShapeToControl = true;
        	this.ShowIcon = false;
        	this.ShowInTaskbar = false;
        	this.ShowItemToolTips = false;
        	this.Text = "OBSARIO";
        	this.ThemeName = "ControlDefault";
        	this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
        	this.Load += new System.EventHandler(this.OBSARIO_Load);
        	this.context2.ResumeLayout(false);
        	this.context1.ResumeLayout(false);
        	((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        	this.ResumeLayout(false);
        }
        #endregion
    }
}
