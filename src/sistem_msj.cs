/*
 * Configures a label or a button from a web service reply to the member's profile and language.
 * The control is hidden unless the first row's aktif is "1". Otherwise it gets text, optional
 * colors and a click action. The click either opens an http or https link, or creates a form of
 * this assembly by name and shows it modally, each on a new thread.
 */
using System;
using System.Windows.Forms;
using System.Media;
using System.Diagnostics;
using System.Reflection;
using Telerik.WinControls.UI;
namespace valdevo
{
	/// <summary>
	/// sistem mesajı tarzı verileri ekrana getirir
	/// </summary>
	internal class sistem_msj:IDisposable
	{
		/// <summary>
		/// 0 means no action, 1 opens link and 2 shows the form named in formadi.
		/// </summary>
		private int tiklama;
		private string link="";
		private string formadi="";
		public sistem_msj(RadLabel rl)
		{
			try
			{
				// Member name and company are URL-encoded, while the other values are appended as
				// they are.
				string sorgu="?uyetip="+user.Uyetip+"&uyeid="+user.Uyeid+"&uyeuser="+System.Web.HttpUtility.UrlEncode(user.Uyeuser)+"&uyefirma="+System.Web.HttpUtility.UrlEncode(user.Uyefirma)+"&ucrettip="+user.Ucrettip+"&hediye="+user.Hediye+"&lang="+globalvariable.Kullandigi_dil;
				using(xmloku plg=new xmloku("http://www.obsario.example/xmlserv/buttonalt.asp"+sorgu,false))
				{
					if(!plg.Hata && plg.Ds.Tables[0].Rows[0]["aktif"].ToString().Equals("1"))
					{
						rl.Visible=true;
						rl.Cursor=Cursors.Default;
						rl.Click+=new EventHandler(rl_Click);
						rl.Text=plg.Ds.Tables[0].Rows[0]["text"].ToString();
						if(!plg.Ds.Tables[0].Rows[0]["bgcolor"].ToString().Trim().Equals(""))
						{
							// A value like "255-128-0" is read as red, green and blue parts.
							// Anything else is taken as a color name.
							if(plg.Ds.Tables[0].Rows[0]["bgcolor"].ToString().Trim().Contains("-"))
							{
								string[] zz=plg.Ds.Tables[0].Rows[0]["bgcolor"].ToString().Split('-');
								rl.BackColor=System.Drawing.Color.FromArgb(Convert.ToInt32(zz[0]),Convert.ToInt32(zz[1]),Convert.ToInt32(zz[2]));
							}								
							else
								rl.BackColor=System.Drawing.Color.FromName(plg.Ds.Tables[0].Rows[0]["bgcolor"].ToString().Trim());
						}
						if(!plg.Ds.Tables[0].Rows[0]["forecolor"].ToString().Trim().Equals(""))
						{
							rl.ForeColor=System.Drawing.Color.FromName(plg.Ds.Tables[0].Rows[0]["forecolor"].ToString().Trim());
						}
						if(!plg.Ds.Tables[0].Rows[0]["url"].ToString().Trim().Equals(""))
						{
							tiklama=1;
							link=plg.Ds.Tables[0].Rows[0]["url"].ToString();
							rl.Cursor=Cursors.Hand;
						}
						// This is checked after the url, so when both are given the form wins.
						// Tiklama ends as 2, and the link is kept but not used.
						if(!plg.Ds.Tables[0].Rows[0]["program"].ToString().Trim().Equals(""))
						{
							tiklama=2;
							formadi=plg.Ds.Tables[0].Rows[0]["program"].ToString();
							rl.Cursor=Cursors.Hand;
						}
					}
					else
					{
						rl.Visible=false;
					}
				}
			}
			catch
			{
				
			}
			finally
			{
				// Dispose only suppresses finalization, so the click handler attached above keeps
				// working.
				Dispose();
			}
		}
		private void rl_Click(object sender, EventArgs e)
		{
			try
			{
				if(tiklama==1)
				{
					// The link opens on its own thread, so the UI thread does not wait for the
					// process to start.
					System.Threading.Thread thr6 = new System.Threading.Thread(profilegit);
					thr6.Start();
				}
				if(tiklama==2)
				{
					System.Threading.Thread thr6 = new System.Threading.Thread(disardanform);
					// Windows Forms needs a single-threaded apartment, and the dialog runs its own
					// message loop on this new thread.
					thr6.SetApartmentState(System.Threading.ApartmentState.STA);
					thr6.Start();
				}
			}
			catch
			{
				
			}
		}
		private void profilegit()
		{
			baglantiac(link);
		}
		private static void baglantiac(string adres)
		{
			Uri uri;
			// Only absolute http or https addresses are launched. Anything else, including an
			// empty link, is ignored.
			if(Uri.TryCreate(adres.Trim(), UriKind.Absolute, out uri) && (uri.Scheme==Uri.UriSchemeHttp || uri.Scheme==Uri.UriSchemeHttps))
			{
				Process.Start(uri.AbsoluteUri);
			}
		}
		private void disardanform()
		{
			try
			{
				// CreateInstance returns null when no such type exists, which fails the Form check
				// and shows nothing. A type without a public parameterless constructor throws into
				// the catch.
				object myObject1 = Assembly.GetExecutingAssembly().CreateInstance(
				    "valdevo." + formadi);
				if(myObject1 is System.Windows.Forms.Form)
				{
					System.Windows.Forms.Form frm=(System.Windows.Forms.Form)myObject1;
					frm.ShowDialog();
				}
			}
			catch
			{
				
			}
		}
		public sistem_msj(RadButton rb)
		{
			try
			{
				string sorgu="?uyetip="+user.Uyetip+"&uyeid="+user.Uyeid+"&uyeuser="+System.Web.HttpUtility.UrlEncode(user.Uyeuser)+"&uyefirma="+System.Web.HttpUtility.UrlEncode(user.Uyefirma)+"&ucrettip="+user.Ucrettip+"&hediye="+user.Hediye+"&lang="+globalvariable.Kullandigi_dil;
				// Reads the same reply fields as the label constructor, from a separate endpoint
				// and without colors.
				using(xmloku plg=new xmloku("http://www.obsario.example/xmlserv/buttonust.asp"+sorgu,false))
				{
					if(!plg.Hata && plg.Ds.Tables[0].Rows[0]["aktif"].ToString().Equals("1"))
					{
						rb.Click+=new EventHandler(rb_Click);
						rb.Text=plg.Ds.Tables[0].Rows[0]["text"].ToString();
						rb.Visible=true;
						if(!plg.Ds.Tables[0].Rows[0]["url"].ToString().Trim().Equals(""))
						{
							tiklama=1;
							link=plg.Ds.Tables[0].Rows[0]["url"].ToString();
							rb.Cursor=Cursors.Hand;
						}
						if(!plg.Ds.Tables[0].Rows[0]["program"].ToString().Trim().Equals(""))
						{
							tiklama=2;
							formadi=plg.Ds.Tables[0].Rows[0]["program"].ToString();
							rb.Cursor=Cursors.Hand;
						}
					}
					else
					{
						rb.Visible=false;
					}
				}
			}
			catch
			{
				
			}
		}
		
		private void rb_Click(object sender, EventArgs e)
		{
			try
			{
				if(tiklama==1)
				{
					System.Threading.Thread thr6 = new System.Threading.Thread(profilegit2);
					thr6.Start();
				}
				if(tiklama==2)
				{
					System.Threading.Thread thr6 = new System.Threading.Thread(disardanform2);
					thr6.SetApartmentState(System.Threading.ApartmentState.STA);
					thr6.Start();
				}
			}
			catch
			{
				
			}
		}
		private void profilegit2()
		{
			baglantiac(link);
		}
		private void disardanform2()
		{
			try
			{
				object myObject1 = Assembly.GetExecutingAssembly().CreateInstance(
				    "valdevo." + formadi);
				if(myObject1 is System.Windows.Forms.Form)
				{
					System.Windows.Forms.Form frm=(System.Windows.Forms.Form)myObject1;
					frm.ShowDialog();
				}
			}
			catch
			{
				
			}			
		}
		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}
}
