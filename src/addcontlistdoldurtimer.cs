using System.IO.Compression;
using System.Web;
using System.Windows.Forms;
namespace valdevo
{
	internal class addcontlistdoldurtimer
	{
		
		public addcontlistdoldurtimer()
		{
		}
	}
}
