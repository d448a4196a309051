/*
 * Runs one SQL statement with ExecuteNonQuery on the connection from dbbagla. The one-argument
 * constructor targets the user database. Any exception sets Hata instead of being thrown, so
 * callers must check Hata to learn whether the write happened.
 */
using System;
using System.Data.SQLite;

namespace valdevo
{
    /// <summary>
    /// dbye veri yazar: true (varsayilan) obsario_user.db3, false obsario.db3
    /// </summary>
    internal class dbyeveriyaz : IDisposable
    {
        private bool hata;
        public bool Hata { get { return hata; } }

        public dbyeveriyaz(string sqlstr) : this(sqlstr, true)
        {
        }
        public dbyeveriyaz(string sqlstr, bool kullanicidb)
        {
            using (dbbagla dbb = new dbbagla(kullanicidb))
            {
                try
                {
                    using (SQLiteCommand sqc = new SQLiteCommand(sqlstr, dbb.Cnn))
                    {
                        sqc.ExecuteNonQuery();
                    }
                }
                catch
                {
                    hata = true;
                }
                finally
                {
                    // The connection is closed here, before dbbagla is disposed, whether or not
                    // the command succeeded.
                    if (dbb.Cnn != null && dbb.Cnn.State != System.Data.ConnectionState.Closed)
                    {
                        dbb.Cnn.Close();
                    }
                }
            }
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
