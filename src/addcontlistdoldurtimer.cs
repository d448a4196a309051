/*
 * Loads the current member's pending contact requests from the web service and binds them to a
 * grid. It hides the id column, translates the name header and appends an accept button column.
 * Hata reports a service error or any exception during binding.
 */
using System;
using Telerik.WinControls.UI;
namespace valdevo
{
	/// <summary>
	/// Fills the grid with the members who asked to join this member's contact list.
	/// </summary>
	internal class addcontlistdoldurtimer : IDisposable
	{
		private bool hata;
		public bool Hata { get { return hata; } }
		public addcontlistdoldurtimer(RadGridView gv)
		{
			try
			{
				// Both the source and the columns are cleared first, so a repeat call does not
				// keep the earlier command column.
				gv.DataSource = null;
				gv.Columns.Clear();
				string url = "http://www.obsario.example/xmlserv/cntrequests.asp?";
				url += "id=" + globalvariable.Uyeid;
				url += "&key=" + globalvariable.md5ecevir(globalvariable.Sifre + "SALT_PLACEHOLDER" + globalvariable.Uyeid);
				using (xmloku x = new xmloku(url, false))
				{
					if (!x.Hata && x.Ds.Tables.Count > 0)
					{
						gv.DataSource = x.Ds.Tables[0];
						gv.Columns["id"].IsVisible = false;
						gv.Columns["ad"].HeaderText = globalvariable.ceviri("companyname");
						GridViewCommandColumn gcc = new GridViewCommandColumn();
						gcc.Name = "kabul";
						gcc.UseDefaultText = true;
						gcc.DefaultText = globalvariable.ceviri("accept");
						gcc.HeaderText = "";
						gv.MasterTemplate.Columns.Add(gcc);
					}
					hata = x.Hata;
				}
			}
			catch
			{
				hata = true;
			}
		}
		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}
}
