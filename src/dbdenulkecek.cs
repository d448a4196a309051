/*
 * Reads country, language, currency, user name and the sound setting from settings row 1. When any
 * of the first three is blank, all three are derived from the current culture and written back.
 * Hata is set only by an exception, such as an empty settings table. A failed query leaves every
 * property at its default with Hata false.
 */
using System;
using System.Data.SQLite;
using System.Globalization;

namespace valdevo
{
	/// <summary>
	/// dbden ülke çeker
	/// </summary>
	internal class dbdenulkecek:IDisposable
	{
		private string ulke;
		public  string Ulke { get { return ulke; } }
		private string dil;
		public string Dil { get { return dil; } }
		private string para;
		public  string Para { get { return para; } }
		private string kadi;
		public  string Kadi { get { return kadi; }  set { kadi=value; } }
		private bool ses;
		public  bool Ses { get { return ses; }  set { ses=value; } }
		private bool hata;
		public  bool Hata { get { return hata; }  set { hata=value; } }
		public dbdenulkecek()
		{
			try
			{
				using(dbdendtyeat dbde=new dbdendtyeat("SELECT ulke,dil,para,uyead,sesikaz FROM ayarlar WHERE ayarID=1",true))
				{
					if(!dbde.Hata)
					{				
						// Whitespace-only values count as blank, and one blank field replaces all
						// three.
						if(!dbde.Dt.Rows[0]["ulke"].ToString().Trim().Equals("") && !dbde.Dt.Rows[0]["dil"].ToString().Trim().Equals("") && !dbde.Dt.Rows[0]["para"].ToString().Trim().Equals(""))
						{
							ulke=dbde.Dt.Rows[0]["ulke"].ToString();
							dil=dbde.Dt.Rows[0]["dil"].ToString();
							para=dbde.Dt.Rows[0]["para"].ToString();
						}
						else
						{
							bulunduguulke();
						}
						kadi=dbde.Dt.Rows[0]["uyead"].ToString();
						// Sound is on only when sesikaz reads exactly "1".
						if(dbde.Dt.Rows[0]["sesikaz"].ToString().Equals("1"))
						{
							ses=true;
						}
					}
				}
			}
			catch
			{
				hata=true;
			}
		}
		private void bulunduguulke()//eğer db'de ülke,dil ve para birimi alanında birşey yoksa bulunduğu yeri alıp db'ye yazıyor
		{
			try
			{
				// The last part of the culture name is the country. "tr-TR" gives TR, so TL and
				// TR, and "en-US" gives US, so USD and EN. A neutral name such as "tr" stays
				// lowercase and falls to USD and EN.
				string[] parcalar=CultureInfo.CurrentCulture.Name.Split('-');
				ulke=parcalar[parcalar.Length-1];
				if(ulke.Equals("TR"))
				{
					para="TL";
					dil="TR";
				}
				else
				{
					para="USD";
					dil="EN";
				}
				using(dbbagla db=new dbbagla(true))
				using(db.Cnn)
				{
					using (SQLiteCommand cmd = new SQLiteCommand("UPDATE ayarlar SET ulke=@ulke , dil=@dil , para=@para WHERE ayarID=1", db.Cnn))
					{
						cmd.Parameters.AddWithValue("@ulke",ulke);
						cmd.Parameters.AddWithValue("@dil",dil);
						cmd.Parameters.AddWithValue("@para",para);
						cmd.ExecuteNonQuery();
					}	
					db.Cnn.Close();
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
