/*
 * Writes a login to the settings row with ayarID 1: basarili becomes "1", and email and pass take
 * the two constructor arguments, passed as SQLite parameters. Any exception is swallowed, so the
 * caller learns nothing of a failure.
 */
using System.Data.SQLite;

namespace valdevo
{
    class loginveriyaz
    {
        public loginveriyaz(string ad,string pass)
        {
            try
            {
                dbbagla vt = new dbbagla(true);
                SQLiteCommand kmt = new SQLiteCommand("UPDATE ayarlar SET basarili=@bb , email=@email , pass=@pass  WHERE ayarID=1", vt.Cnn);
                kmt.Parameters.AddWithValue("@bb", "1");
                kmt.Parameters.AddWithValue("@email", ad);
                kmt.Parameters.AddWithValue("@pass", pass);
                kmt.ExecuteNonQuery();
                kmt.Dispose();
                vt.Cnn.Close();
                vt.Dispose();
            }
            catch
            {
            }
        }
    }
}
