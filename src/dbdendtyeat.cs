/*
 * Runs a SQL query on the connection chosen by kullanicidb and exposes the first result table as
 * Dt. Callers must check Hata first, since Dt stays null after any failure.
 */
using System;
using System.Data;
using System.Data.SQLite;
namespace valdevo
{
	/// <summary>
	/// dbden veri ceker
	/// </summary>
	internal class dbdendtyeat : IDisposable
	{
		private bool hata;
		private DataTable dt;
		public bool Hata { get { return hata; } }
		
		public DataTable Dt { get { return dt; } }
		
		public dbdendtyeat(string sqlstr,bool kullanicidb)
		{
			using(dbbagla dbb = new dbbagla(kullanicidb))
			{
				try
				{
					using(SQLiteCommand sqc = new SQLiteCommand(sqlstr,dbb.Cnn))
					{
						using(SQLiteDataAdapter sda = new SQLiteDataAdapter(sqc))
						{
							DataSet ds = new DataSet();
							sda.Fill(ds);
							// A statement that returns no result set leaves the DataSet empty, so
							// this line throws and sets Hata.
							dt = ds.Tables[0];
						}
							
					}
				}
				catch
				{
					hata = true;
				}
				finally
				{
					if (dbb.Cnn.State != System.Data.ConnectionState.Closed)
					{
						dbb.Cnn.Close();
					}
					dbb.Dispose();
				}
			}
		}
		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}
}
