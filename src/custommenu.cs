/*
 * Declares two event handler delegates with the standard sender and event-args signature.
 */
using System;
using System.Windows.Forms;

using Telerik.WinControls.UI;
namespace valdevo
{
	public delegate void cms_mesajgonder(object sender, EventArgs e);		
	public delegate void cms_profilegit(object sender, EventArgs e);	
}
