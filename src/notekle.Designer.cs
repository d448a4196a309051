namespace valdevo
{
    partial class notekle
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.konu = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.icerik = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.tarih = new Telerik.WinControls.UI.RadDateTimePicker();
            this.hatirlat = new Telerik.WinControls.UI.RadCheckBox();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.radPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radPanel1
            // 
            this.radPanel1.BackColor = System.Drawing.Color.FromArgb(233, 240, 249);
            this.radPanel1.Controls.Add(this.radLabel1);
            this.radPanel1.Controls.Add(this.konu);
            this.radPanel1.Controls.Add(this.radLabel2);
            this.radPanel1.Controls.Add(this.icerik);
            this.radPanel1.Controls.Add(this.radLabel3);
            this.radPanel1.Controls.Add(this.tarih);
            this.radPanel1.Controls.Add(this.hatirlat);
            this.radPanel1.Location = new System.Drawing.Point(12, 12);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(400, 210);
            this.radPanel1.TabIndex = 0;
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(10, 12);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Tag = "subject";
            this.radLabel1.Text = "--";
            // 
            // konu
            // 
            this.konu.Location = new System.Drawing.Point(100, 10);
            this.konu.Name = "konu";
            this.konu.Size = new System.Drawing.Size(285, 20);
            this.konu.TabIndex = 1;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(10, 42);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Tag = "note";
            this.radLabel2.Text = "--";
            // 
            // icerik
            // 
            this.icerik.AcceptsReturn = true;
            this.icerik.Location = new System.Drawing.Point(100, 40);
            this.icerik.Multiline = true;
            this.icerik.Name = "icerik";
            this.icerik.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.icerik.Size = new System.Drawing.Size(285, 100);
            this.icerik.TabIndex = 2;
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(10, 152);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Tag = "date";
            this.radLabel3.Text = "--";
            // 
            // tarih
            // 
            this.tarih.CustomFormat = "dd.MM.yyyy HH:mm";
            this.tarih.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tarih.Location = new System.Drawing.Point(100, 150);
            this.tarih.Name = "tarih";
            this.tarih.Size = new System.Drawing.Size(150, 20);
            this.tarih.TabIndex = 3;
            // 
            // hatirlat
            // 
            this.hatirlat.Location = new System.Drawing.Point(100, 180);
            this.hatirlat.Name = "hatirlat";
            this.hatirlat.Size = new System.Drawing.Size(200, 18);
            this.hatirlat.TabIndex = 4;
            this.hatirlat.Tag = "reminder";
            this.hatirlat.Text = "--";
            // 
            // radButton1
            // 
            this.radButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radButton1.Location = new System.Drawing.Point(162, 232);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(100, 24);
            this.radButton1.TabIndex = 5;
            this.radButton1.Tag = "addnote";
            this.radButton1.Text = "--";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // notekle
            // 
            this.ClientSize = new System.Drawing.Size(424, 268);
            this.Controls.Add(this.radPanel1);
            this.Controls.Add(this.radButton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "notekle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "--";
            this.Load += new System.EventHandler(this.notekle_Load);
            this.radPanel1.ResumeLayout(false);
            this.radPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox konu;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadTextBox icerik;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadDateTimePicker tarih;
        private Telerik.WinControls.UI.RadCheckBox hatirlat;
        private Telerik.WinControls.UI.RadButton radButton1;
    }
}
