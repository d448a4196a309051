/*
 * Turns off display for every note that is inactive but still marked for display, so it does not
 * appear again.
 */
using System;
using System.Windows.Forms;
namespace valdevo
{
	/// <summary>
	/// bildirimi istenmeyen notları resetler ki tekrar çıkmasın
	/// </summary>
	internal class notresetle : IDisposable
	{
		private bool hata;
		public bool Hata { get { return hata; } set { hata=value; } }

		public notresetle()
		{
			try
			{
				using (dbdendtyeat dbdt = new dbdendtyeat("SELECT id FROM notlar WHERE aktif=0 AND gosterim=1",true))
				{
					if(!dbdt.Hata)
					{
						for (int i = 0; i < dbdt.Dt.Rows.Count; i++)
						{
							// Runs one update per selected id. An exception stops the loop and
							// sets Hata, leaving earlier rows already updated.
							new dbyeveriyaz("UPDATE notlar SET gosterim=0 WHERE id="+dbdt.Dt.Rows[i][0].ToString());
						}
					}
				}
			}
			catch
			{
				hata=true;
			}
			finally
			{
				Dispose();
			}
		}
		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}
}
