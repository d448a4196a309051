/*
 * A compose-and-send dialog for one message. The caller either sets alanid and alanad for a fixed
 * recipient, or sets alanid to 0 and supplies Dt so Load shows a recipient drop-down. The send
 * button first runs validation, which needs both subject and body to be non-blank. veriyaz then
 * resolves the recipient, gets a message id from mesajteklif and posts the form fields with an MD5
 * key to the server. If xmlhata finds no error in the reply, dbveriyaz stores the message in the
 * local SQLite table gidenmesaj and closes the form. The TextChanged handlers cap the subject at
 * 40 and the body at 500 characters and show how many remain.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using System.Web;

namespace valdevo
{
	public partial class mesajgonder : Telerik.WinControls.UI.RadForm
	{
		/// <summary>
		/// 0 means the recipient is chosen from Dt, and veriyaz overwrites it with the chosen id.
		/// </summary>
		public int alanid;
		public string alanad = "";
        /// <summary>
        /// When alanid is 0 it must have "id" and "ad" columns, or Load's binding throws and the
        /// catch closes the form.
        /// </summary>
        public DataTable Dt;
        /// <summary>
        /// Set only when Load binds the drop-down, and tells veriyaz to take the recipient from the
        /// selection.
        /// </summary>
        private bool coklu;

        private System.ComponentModel.IContainer components;
		private Telerik.WinControls.UI.RadButton radButton1;
		private Telerik.WinControls.UI.RadTextBox radTextBox1;
		private Telerik.WinControls.UI.RadLabel radLabel3;
		private Telerik.WinControls.UI.RadLabel radLabel4;
		private Telerik.WinControls.UI.RadTextBox radTextBox2;
		private Telerik.WinControls.UI.RadLabel radLabel6;
		private Telerik.WinControls.UI.RadDropDownList radDropDownList1;
		private Telerik.WinControls.UI.RadPanel radPanel1;
		private Telerik.WinControls.UI.RadButton radButton2;
		private Telerik.WinControls.UI.RadLabel radLabel8;
		private Telerik.WinControls.UI.RadLabel radLabel29;
		private Telerik.WinControls.UI.RadLabel radLabel7;
		private Telerik.WinControls.UI.RadLabel radLabel2;
		private Telerik.WinControls.UI.RadLabel radLabel1;

		public mesajgonder()
		{
			this.InitializeComponent();
		}
		
		/// <summary>
		/// Returns the number of blank fields: it starts at 2 and drops by one for each filled
		/// field, so 0 means both are filled. With subject "Hi" and body "  " it returns 1 and
		/// turns the body label red.
		/// </summary>
		private int validation()
		{
			int errcode = 2;

			if(this.radTextBox1.Text.Trim().Equals(""))
			{
				this.radLabel7.Text = globalvariable.ceviri("cantbenull");
				this.radLabel7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
				this.radLabel7.BackColor = System.Drawing.Color.Red;
			}
			else
			{
				errcode--;
				this.radLabel7.Text = globalvariable.ceviri(this.radLabel7.Tag.ToString());
				// The normal look is restored by copying it from radLabel29.
				this.radLabel7.TextAlignment = this.radLabel29.TextAlignment;
				this.radLabel7.BackColor = this.radLabel29.BackColor;
			}

			if(this.radTextBox2.Text.Trim().Equals(""))
			{
				this.radLabel8.Text = globalvariable.ceviri("cantbenull");
				this.radLabel8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
				this.radLabel8.BackColor = System.Drawing.Color.Red;
			}
			else
			{
				errcode--;
				this.radLabel8.Text = globalvariable.ceviri(this.radLabel8.Tag.ToString());
				this.radLabel8.TextAlignment = this.radLabel29.TextAlignment;
				this.radLabel8.BackColor = this.radLabel29.BackColor;
			}

			return errcode;
		}


		void radButton1_Click(object sender, System.EventArgs e)
		{
			if(this.validation() == 0)
			{
				this.veriyaz();
			}
		}
		
		void mesajgonder_Load(object sender, System.EventArgs e)
		{           
            this.Icon = Resource1.obsario;

			try
			{
				this.radLabel6.Text = "[" + this.alanid + "] " + this.alanad;
				
				// An empty name shows the drop-down, and alanid 0 below forces it visible anyway.
				if(this.alanad.Trim().Equals(""))
				{
					this.radDropDownList1.Visible  = true;
				}
				else
				{
                    this.radDropDownList1.Visible  = false;
				}

				if(this.alanid == 0)
				{
					// The drop-down takes the recipient label's place.
					this.radDropDownList1.Location = this.radLabel6.Location;

					this.radDropDownList1.DataSource = this.Dt;
					this.radDropDownList1.DisplayMember = Dt.Columns["ad"].ColumnName;
					this.radDropDownList1.ValueMember = Dt.Columns["id"].ColumnName;

					radDropDownList1.Visible     = true;
					this.coklu = true;
				}
			}
			catch
			{
				// Closed once shown: a form disposed in Load breaks ShowDialog.
				this.BeginInvoke((MethodInvoker)this.Close);
			}

            new cokludil(this);

            #region Ceviriler
            this.Icon = Resource1.obsario;
            this.Text = globalvariable.ceviri("sendmessage");
            #endregion
        }

		
		private void veriyaz()
		{
			if(this.coklu)
			{
                using (rakam rk = new rakam(this.radDropDownList1.SelectedValue.ToString()))
                {
                    if (!rk.Hata)
                    {
                        // The parsed id and the displayed name both feed the post and the local
                        // record.
                        this.alanid = rk.Sayi;
                        this.alanad = this.radDropDownList1.Text;
                    }
                    else
                    {
                        this.Dispose();
                    }
                }
			}

            using (mesajteklif mtk= new mesajteklif())
            {
                if (!mtk.Hata)
                {
                    string xmlveri = "";
                    xmlveri = xmlveri + "firmaid=" + globalvariable.Uyeid;
                    // The key is the MD5 of the password, a fixed string, the recipient id and the
                    // new message id, so it is bound to this recipient and this message.
                    xmlveri = xmlveri + "&key=" + globalvariable.md5ecevir(globalvariable.Sifre + "<SHARED_KEY_SALT>" + this.alanid + mtk.Mesajid);

                    // Subject and body are URL-encoded because they are free text, while the ids
                    // are numbers and are appended as they are.
                    xmlveri = xmlveri + "&konu=" + System.Web.HttpUtility.UrlEncode(this.radTextBox1.Text);
                    xmlveri = xmlveri + "&mesaj=" + System.Web.HttpUtility.UrlEncode(this.radTextBox2.Text);
                    xmlveri = xmlveri + "&alici=" + this.alanid;

                    using (postlaverigonder pld = new postlaverigonder(xmlveri, "http://www.cargo-portal.example/xmlserv/sndmsg.asp", true))
                    {
                        if (!pld.Hata)
                        {

                            // Only the first table of the reply is checked; the message box and
                            // the local save happen only when xmlhata reports no error.
                            using (xmlhata xht = new xmlhata(pld.Ds.Tables[0]))
                            {
                                if (!xht.Hata)
                                {
                                    MessageBox.Show(globalvariable.ceviri("messagesent"));
                                    this.dbveriyaz();
                                }
                            }
                        }
                    }
                }
            }
		}
		
		void radPanel1_Paint(object sender, PaintEventArgs e)
		{

		}
		
		void radTextBox1_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(this.radTextBox1.Text.Length > 40)
				{
					// Setting Text raises this handler again, and on that pass the length is 40,
					// so nothing more is cut; pasting 45 characters leaves 40 and shows "(0)".
					this.radTextBox1.Text = this.radTextBox1.Text.Substring(0,40);
				}

				// The counter shows the characters left, for example 12 typed gives "(28)".
				this.radLabel3.Text = "(" + (40 - this.radTextBox1.Text.Length).ToString() + ")";

				if(!this.radTextBox1.Text.Trim().Equals(""))
				{
					this.radLabel7.Text = globalvariable.ceviri(this.radLabel7.Tag.ToString());
					this.radLabel7.BackColor = this.radLabel29.BackColor;
					this.radLabel7.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
				}
			}
			catch
			{}
		}
		
		void radTextBox2_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(this.radTextBox2.Text.Length > 500)
				{
					// This is the same re-entrant cut as the subject, with a limit of 500; 480
					// characters shows "(20)".
					this.radTextBox2.Text = this.radTextBox2.Text.Substring(0,500);
				}

				this.radLabel4.Text = "(" + (500 - this.radTextBox2.Text.Length).ToString() + ")";

				if(!this.radTextBox2.Text.Trim().Equals(""))
				{
					this.radLabel8.Text = globalvariable.ceviri(this.radLabel8.Tag.ToString());
					this.radLabel8.BackColor = this.radLabel29.BackColor;
					this.radLabel8.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
				}
			}
			catch
			{}
		}
		
		void radButton2_Click(object sender, System.EventArgs e)
		{
			this.radTextBox1.Text = "";
			this.radTextBox2.Text = "";
		}
		
        private int encode_uzunluk(string ss)
        {
            // Counts UTF-8 bytes rather than characters, so non-ASCII text is longer here than its
            // Length: "ağ" gives 3.
            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
            Byte[] byteArray = encoding.GetBytes(ss);
            return byteArray.Length;
        }


        private void dbveriyaz()
        {
            try
            {
                using (dbbagla dbb = new dbbagla(true))
                {
                    // The values are sent as parameters, so quotes in the subject or body need no
                    // escaping.
                    using (SQLiteCommand cmd = new SQLiteCommand("INSERT INTO gidenmesaj(alanid,alanad,konu,icerik,tarih) VALUES(@alanid,@alanad,@konu,@icerik,@tarih)", dbb.Cnn))
                    {
                        cmd.Parameters.AddWithValue("@alanid", this.alanid) ;
                        cmd.Parameters.AddWithValue("@alanad", this.alanad) ;
                        cmd.Parameters.AddWithValue("@konu", this.radTextBox1.Text);
                        cmd.Parameters.AddWithValue("@icerik", this.radTextBox2.Text);
                        // The date is stored as text in the current culture's format.
                        cmd.Parameters.AddWithValue("@tarih", System.DateTime.Now.ToString());
                        cmd.ExecuteNonQuery();
                    }
                    dbb.Cnn.Close();
                }
            }
            catch
            {
                // Any failure opening the database or inserting shows this message, and the
                // finally block closes the form in either case.
                MessageBox.Show(globalvariable.ceviri("sqlconnection"));
            }
            finally
            {
                // Closed, not disposed: Mono blocks input after a dialog disposed in its own loop.
                this.Close();
            }

        }

		
		void mesajgonder_FormClosing(object sender, FormClosingEventArgs e)
		{
            this.Dispose();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
