/*
 * Fills a set of Telerik drop-down lists from a translation table, matching rows to each list by
 * its Tag. Lists not tagged weight or volume first get a selected placeholder item. Weight and
 * volume lists preselect their item whose value is "1". Any failure shows a not-ready message.
 */
using System;
using System.Data;
using System.IO.Compression;
using System.Web;
using System.Windows.Forms;
using Telerik.WinControls.UI;
namespace valdevo
{
	internal class bildir_depo_raddropdownlistdoldur:IDisposable
	{
		private string seciniz;
		private DataTable Dt;
		/// <summary>
		/// Placeholder values by list position. A fifth list not tagged weight or volume throws at
		/// this index and ends in the catch.
		/// </summary>
		private int[] ss = {14,9,1,1};
		public bildir_depo_raddropdownlistdoldur(RadDropDownList[] rl,DataTable Dt)
		{
			try
			{
				this.Dt=Dt;
					bool weight=false;
				for (int i = 0; i < rl.Length; i++)
				{
					weight=false;
					if(rl[i].Tag.ToString().Equals("weight") || rl[i].Tag.ToString().Equals("volume"))
					{
						weight=true;
					}
					else
					{
						sec(rl[i],Dt,i);
					}
					for (int ik = 0; ik < Dt.Rows.Count; ik++)
					{
						if(Dt.Rows[ik]["cevirikod"].ToString().Contains(rl[i].Tag.ToString()))
						{
							// The value is the last underscore piece of column 0, so "x_12" gives
							// "12". The row is skipped unless rakam reports no error for that
							// piece.
							string[] zz = Dt.Rows[ik][0].ToString().Split('_');
							using(rakam ra = new rakam(zz[zz.Length-1]))
							{
								if(!ra.Hata)
								{
									RadListDataItem Itm=new RadListDataItem();
									Itm.Value =zz[zz.Length-1];
									
									if(Dt.Rows[ik][2].ToString().Equals("")){
										Itm.Text =Dt.Rows[ik][1].ToString();	
									}
									else
									{
										Itm.Text =Dt.Rows[ik][2].ToString();	
									}
									
									if(weight && zz[zz.Length-1].Equals("1"))
									{
										Itm.Selected=true;
									}
									rl[i].Items.Add(Itm);
								}
							}
						}
					}
				}
			}
			catch
			{
				MessageBox.Show(globalvariable.ceviri("formnotready"));
			}
			finally
			{
				Dispose();
			}
		}
		private void sec(RadDropDownList rl,DataTable Dt,int i)
		{
			// The placeholder text is looked up once and then reused. The last pleaseselect row
			// wins, and column 1 is used only when column 2 is empty.
			if(seciniz==null)
			{
				for (int ik = 0; ik < Dt.Rows.Count; ik++)
				{
					if(Dt.Rows[ik]["cevirikod"].ToString().Equals("pleaseselect"))
					{
						if(Dt.Rows[ik][2].ToString().Equals(""))
						{
							seciniz=Dt.Rows[ik][1].ToString();
						}
						else
						{
							seciniz=Dt.Rows[ik][2].ToString();
						}
					}
				}
			}
			RadListDataItem Itm=new RadListDataItem();
			Itm.Value =ss[i];
			Itm.Text =seciniz;
			Itm.Selected=true;
			rl.Items.Add(Itm);
		}
		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}
}
