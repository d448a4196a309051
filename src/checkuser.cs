/*
 * Checks the stored login with the web service and reports the result in two flags. Baglantihatasi
 * is set for a failed request or any exception. Hata is set when the service answers that no such
 * member exists. A found member's nine fields go to a new user, while a missing member wipes local
 * settings row 1 and closes all forms.
 */
using System;
using Telerik.WinControls.UI;
namespace valdevo
{
	/// <summary>
	/// kullanıcıyı kontrol ediyor
	/// </summary>
	internal class checkuser:IDisposable
	{
		private bool hata;
		public bool Hata { get { return hata; } set { hata=value; } }
		
		private bool baglantihatasi;
		public bool Baglantihatasi { get { return baglantihatasi; } set { baglantihatasi=value; } }
		public checkuser()
		{
			try
			{
				using(postlaverigonder plg=new postlaverigonder("id="+globalvariable.Email+"&key="+globalvariable.md5ecevir(globalvariable.Sifre+"SALT_PLACEHOLDER"),"http://www.obsario.example/xmlserv/checkusr.asp",false))
				{
					if(!plg.Hata)
					{
						var dt = plg.Ds.Tables[0];
						globalvariable.Services=true;
						// Only the first row is read, and Services is set before the member check,
						// so it stays true even when no member is found.
						if(dt.Rows[0]["uyevarmi"].ToString().Equals("1"))
						{							
							new user(dt.Rows[0]["uyetip"].ToString(),
							         dt.Rows[0]["uyeid"].ToString(),
							         dt.Rows[0]["uyeuser"].ToString(),
							         dt.Rows[0]["uyefirma"].ToString(),
							         dt.Rows[0]["ucrettip"].ToString(),
							         dt.Rows[0]["hediye"].ToString(),
							         dt.Rows[0]["verified"].ToString(),
							         dt.Rows[0]["lonaktrust"].ToString(),
							         dt.Rows[0]["status"].ToString()
							        );
						}
						else
						{
							dbyisifirla();
							hata=true;
						}
					}
					else
					{
						baglantihatasi=true;
					}
				}
			}
			catch
			{
				baglantihatasi=true;
			}
		}
		private void dbyisifirla()//kullanıcıyla ilgili bilgilerin hepsini sıfırlıyor
		{
			// Errors from the reset are swallowed, so the forms still close.
			try
			{
				new dbyeveriyaz("UPDATE ayarlar SET ulke='' , dil='', para='' , uyead='',uyeid=0 , email='', pass='', basarili=0 , acilis=0 WHERE ayarID=1");
			}
			catch
			{
				
			}
			kapatin();
		}
		private void kapatin()
		{
			globalvariable.CloseAllForms(true);
		}
		public void Dispose()
		{
			GC.SuppressFinalize(this);
			// Besides suppressing finalization, every dispose forces a full garbage collection.
			GC.Collect();
		}		
	}
}
