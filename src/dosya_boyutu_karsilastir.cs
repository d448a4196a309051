/*
 * Opens a download stream for a remote .db3 file and reads its Content-Length header. It then
 * opens the local copy beside the executable and seeks to its end. Any error, such as a missing
 * local file, throws from the constructor.
 */
using System;
using System.IO;
using System.Net;
namespace valdevo
{
	/// <summary>
	/// databasei karsilastirip varsa update ettirir
	/// </summary>
	internal class dosya_boyutu_karsilastir
	{
		public dosya_boyutu_karsilastir()
		{
			using (WebClient wc = new WebClient())
			using (Stream objWebStream = wc.OpenRead("http://www.dbfiles.example/obsario.db3"))
			{
				long wwwfileSize = Convert.ToInt64(wc.ResponseHeaders["Content-Length"]);
				using (FileStream objWriteStream = System.IO.File.Open(System.Windows.Forms.Application.StartupPath + "\\obsario.db3", System.IO.FileMode.Open))
				{
					objWriteStream.Seek(0, System.IO.SeekOrigin.End);
				}
			}
		}
	}
}
