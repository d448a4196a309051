namespace valdevo 
{ 
    public partial class converter 
    { 
        /// <summary> 
        /// Required designer variable. 
        /// </summary> 
        private System.ComponentModel.IContainer components = null; 
 
        /// <summary> 
        /// Clean up any resources being used. 
        /// </summary> 
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param> 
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
            this.radTextBox1 = new Telerik.WinControls.UI.RadTextBox(); 
            this.radTextBox2 = new Telerik.WinControls.UI.RadTextBox(); 
            this.radDropDownList1 = new Telerik.WinControls.UI.RadDropDownList(); 
            this.radDropDownList2 = new Telerik.WinControls.UI.RadDropDownList(); 
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel(); 
            this.radPanel2 = new Telerik.WinControls.UI.RadPanel(); 
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel(); 
            this.radButton1 = new Telerik.WinControls.UI.RadButton(); 
            this.radDropDownList3 = new Telerik.WinControls.UI.RadDropDownList(); 
            this.radTextBox3 = new Telerik.WinControls.UI.RadTextBox(); 
            this.radToggleButton4 = new Telerik.WinControls.UI.RadToggleButton(); 
            this.radToggleButton3 = new Telerik.WinControls.UI.RadToggleButton(); 
            this.radToggleButton2 = new Telerik.WinControls.UI.RadToggleButton(); 
            this.radToggleButton1 = new Telerik.WinControls.UI.RadToggleButton(); 
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox1)).BeginInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox2)).BeginInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList1)).BeginInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList2)).BeginInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit(); 
            this.radPanel1.SuspendLayout(); 
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).BeginInit(); 
            this.radPanel2.SuspendLayout(); 
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList3)).BeginInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox3)).BeginInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton4)).BeginInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton3)).BeginInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton2)).BeginInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton1)).BeginInit(); 
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit(); 
            this.SuspendLayout(); 
            //  
            // radTextBox1 
            //  
            this.radTextBox1.Location = new System.Drawing.Point(38, 17); 
            this.radTextBox1.Name = "radTextBox1"; 
            this.radTextBox1.Size = new System.Drawing.Size(140, 20); 
            this.radTextBox1.TabIndex = 4; 
            this.radTextBox1.TabStop = false; 
            this.radTextBox1.TextChanged += new System.EventHandler(this.radTextBox1_TextChanged); 
            //  
            // radTextBox2 
            //  
            this.radTextBox2.Location = new System.Drawing.Point(38, 44); 
            this.radTextBox2.Name = "radTextBox2"; 
            this.radTextBox2.ReadOnly = true; 
            this.radTextBox2.Size = new System.Drawing.Size(140, 20); 
            this.radTextBox2.TabIndex = 5; 
            this.radTextBox2.TabStop = false; 
            this.radTextBox2.TextChanged += new System.EventHandler(this.radTextBox1_TextChanged); 
            //  
            // radDropDownList1 
            //  
            this.radDropDownList1.Location = new System.Drawing.Point(200, 17); 
            this.radDropDownList1.Name = "radDropDownList1"; 
            this.radDropDownList1.Size = new System.Drawing.Size(106, 20); 
            this.radDropDownList1.TabIndex = 6; 
            this.radDropDownList1.Text = "radDropDownList1"; 
            //  
            // radDropDownList2 
            //  
            this.radDropDownList2.Location = new System.Drawing.Point(200, 44); 
            this.radDropDownList2.Name = "radDropDownList2"; 
            this.radDropDownList2.Size = new System.Drawing.Size(106, 20); 
            this.radDropDownList2.TabIndex = 7; 
            this.radDropDownList2.Text = "radDropDownList2"; 
            //  
            // radPanel1 
            //  
            this.radPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249))))); 
            this.radPanel1.Controls.Add(this.radPanel2); 
            this.radPanel1.Controls.Add(this.radToggleButton4); 
            this.radPanel1.Controls.Add(this.radToggleButton3); 
            this.radPanel1.Controls.Add(this.radToggleButton2); 
            this.radPanel1.Controls.Add(this.radToggleButton1); 
            this.radPanel1.Location = new System.Drawing.Point(12, 12); 
            this.radPanel1.Name = "radPanel1"; 
            this.radPanel1.Size = new System.Drawing.Size(530, 299); 
            this.radPanel1.TabIndex = 8; 
            //  
            // radPanel2 
            //  
            this.radPanel2.Controls.Add(this.radLabel1); 
            this.radPanel2.Controls.Add(this.radButton1); 
            this.radPanel2.Controls.Add(this.radTextBox1); 
            this.radPanel2.Controls.Add(this.radDropDownList1); 
            this.radPanel2.Controls.Add(this.radDropDownList3); 
            this.radPanel2.Controls.Add(this.radTextBox2); 
            this.radPanel2.Controls.Add(this.radDropDownList2); 
            this.radPanel2.Controls.Add(this.radTextBox3); 
            this.radPanel2.Location = new System.Drawing.Point(23, 141); 
            this.radPanel2.Name = "radPanel2"; 
            this.radPanel2.Size = new System.Drawing.Size(487, 134); 
            this.radPanel2.TabIndex = 12; 
            this.radPanel2.Visible = false; 
            //  
            // radLabel1 
            //  
            this.radLabel1.Font = new System.Drawing.Font("Segoe UI", 14.25F); 
            this.radLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139))))); 
            this.radLabel1.Location = new System.Drawing.Point(34, 95); 
            this.radLabel1.Name = "radLabel1"; 
            //  
            //  
            //  
            this.radLabel1.RootElement.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139))))); 
            this.radLabel1.Size = new System.Drawing.Size(40, 30); 
            this.radLabel1.TabIndex = 12; 
            this.radLabel1.Text = "----"; 
            this.radLabel1.Visible = false; 
            // 
            // radButton1 
            // 
            this.radButton1.Cursor = System.Windows.Forms.Cursors.Hand; 
            this.radButton1.Location = new System.Drawing.Point(337, 44); 
            this.radButton1.Name = "radButton1"; 
            this.radButton1.Size = new System.Drawing.Size(130, 24); 
            this.radButton1.TabIndex = 11; 
            this.radButton1.Tag = "convert"; 
            this.radButton1.Text = "--"; 
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click); 
            //  
            // radDropDownList3 
            //  
            this.radDropDownList3.Location = new System.Drawing.Point(200, 70); 
            this.radDropDownList3.Name = "radDropDownList3"; 
            this.radDropDownList3.Size = new System.Drawing.Size(106, 20); 
            this.radDropDownList3.TabIndex = 10; 
            this.radDropDownList3.Text = "radDropDownList3"; 
            this.radDropDownList3.Visible = false; 
            //  
            // radTextBox3 
            //  
            this.radTextBox3.Location = new System.Drawing.Point(38, 70); 
            this.radTextBox3.Name = "radTextBox3"; 
            this.radTextBox3.Size = new System.Drawing.Size(140, 20); 
            this.radTextBox3.TabIndex = 9; 
            this.radTextBox3.TabStop = false; 
            this.radTextBox3.Visible = false; 
            this.radTextBox3.TextChanged += new System.EventHandler(this.radTextBox1_TextChanged); 
            //  
            // radToggleButton4 
            //  
            this.radToggleButton4.Cursor = System.Windows.Forms.Cursors.Hand; 
            this.radToggleButton4.Image = global::valdevo.Resource1.measure_5; 
            this.radToggleButton4.Location = new System.Drawing.Point(418, 15); 
            this.radToggleButton4.Name = "radToggleButton4"; 
            this.radToggleButton4.Size = new System.Drawing.Size(92, 110); 
            this.radToggleButton4.TabIndex = 10; 
            this.radToggleButton4.Tag = "3"; 
            this.radToggleButton4.Text = "--"; 
            this.radToggleButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText; 
            this.radToggleButton4.Click += new System.EventHandler(this.radToggleButton4_Click); 
            //  
            // radToggleButton3 
            //  
            this.radToggleButton3.Cursor = System.Windows.Forms.Cursors.Hand; 
            this.radToggleButton3.Image = global::valdevo.Resource1.measure_1; 
            this.radToggleButton3.Location = new System.Drawing.Point(280, 14); 
            this.radToggleButton3.Name = "radToggleButton3"; 
            this.radToggleButton3.Size = new System.Drawing.Size(92, 110); 
            this.radToggleButton3.TabIndex = 10; 
            this.radToggleButton3.Tag = "0"; 
            this.radToggleButton3.Text = "--"; 
            this.radToggleButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText; 
            this.radToggleButton3.Click += new System.EventHandler(this.radToggleButton4_Click); 
            //  
            // radToggleButton2 
            //  
            this.radToggleButton2.Cursor = System.Windows.Forms.Cursors.Hand; 
            this.radToggleButton2.Image = global::valdevo.Resource1.measure_2; 
            this.radToggleButton2.Location = new System.Drawing.Point(147, 14); 
            this.radToggleButton2.Name = "radToggleButton2"; 
            this.radToggleButton2.Size = new System.Drawing.Size(92, 110); 
            this.radToggleButton2.TabIndex = 10; 
            this.radToggleButton2.Tag = "1"; 
            this.radToggleButton2.Text = "--"; 
            this.radToggleButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText; 
            this.radToggleButton2.Click += new System.EventHandler(this.radToggleButton4_Click); 
            //  
            // radToggleButton1 
            //  
            this.radToggleButton1.Cursor = System.Windows.Forms.Cursors.Hand; 
            this.radToggleButton1.Image = global::valdevo.Resource1.measure_3; 
            this.radToggleButton1.Location = new System.Drawing.Point(23, 14); 
            this.radToggleButton1.Name = "radToggleButton1"; 
            this.radToggleButton1.Size = new System.Drawing.Size(92, 110); 
            this.radToggleButton1.TabIndex = 9; 
            this.radToggleButton1.Tag = "2"; 
            this.radToggleButton1.Text = "--"; 
            this.radToggleButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText; 
            this.radToggleButton1.Click += new System.EventHandler(this.radToggleButton4_Click); 
            //  
            // converter 
            //  
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F); 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font; 
            this.ClientSize = new System.Drawing.Size(557, 321); 
            this.Controls.Add(this.radPanel1); 
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow; 
            this.MaximizeBox = false; 
            this.Name = "converter"; 
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true; 
            this.Text = "--"; 
            this.ThemeName = "ControlDefault"; 
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.converter_FormClosing); 
            this.Load += new System.EventHandler(this.birimdonusturucu_Load); 
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox1)).EndInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox2)).EndInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList1)).EndInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList2)).EndInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit(); 
            this.radPanel1.ResumeLayout(false); 
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).EndInit(); 
            this.radPanel2.ResumeLayout(false); 
            this.radPanel2.PerformLayout(); 
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList3)).EndInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.radTextBox3)).EndInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton4)).EndInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton3)).EndInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton2)).EndInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.radToggleButton1)).EndInit(); 
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit(); 
            this.ResumeLayout(false); 
 
        } 
        #endregion 
 
        private Telerik.WinControls.UI.RadTextBox radTextBox1; 
        private Telerik.WinControls.UI.RadTextBox radTextBox2; 
        private Telerik.WinControls.UI.RadDropDownList radDropDownList1; 
        private Telerik.WinControls.UI.RadDropDownList radDropDownList2; 
        private Telerik.WinControls.UI.RadPanel radPanel1; 
        private Telerik.WinControls.UI.RadDropDownList radDropDownList3; 
        private Telerik.WinControls.UI.RadTextBox radTextBox3; 
        private Telerik.WinControls.UI.RadToggleButton radToggleButton1; 
        private Telerik.WinControls.UI.RadToggleButton radToggleButton2; 
        private Telerik.WinControls.UI.RadToggleButton radToggleButton3; 
        private Telerik.WinControls.UI.RadToggleButton radToggleButton4; 
        private Telerik.WinControls.UI.RadButton radButton1; 
        private Telerik.WinControls.UI.RadPanel radPanel2; 
        private Telerik.WinControls.UI.RadLabel radLabel1; 
    } 
} 
