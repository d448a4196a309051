/*
 * Fetches the latest message id and offer id for the current member from the web service.
 */
using System;

using System.Windows.Forms;

namespace valdevo
{
	/// <summary>
	/// son gelen mesaj ve teklifin listed database insert_update ediliyor
	/// </summary>
	internal class mesajteklif : IDisposable
	{
		private bool hata;
		private string mesajid="";
		public string Mesajid{ get { return mesajid; }  }
		private string teklifid="";
		public string Teklifid{ get { return teklifid; }  }
		public bool Hata { get { return hata; } }
		public mesajteklif()
		{
			var linkgonder = "http://www.obsario.example/xmlserv/sonlar.asp?id="+globalvariable.Uyeid;
			using(xmloku sXML=new xmloku(linkgonder,true))
			{
				if(!sXML.Hata)
				{
					// Both ids come from the first row, columns 0 and 1. On a service error they
					// stay empty and Hata is set, while an empty table throws out of the
					// constructor.
					mesajid=sXML.Ds.Tables[0].Rows[0][0].ToString();
					teklifid=sXML.Ds.Tables[0].Rows[0][1].ToString();
				}
				else
				{
					hata=true;
				}
			}
		}
		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}
}
