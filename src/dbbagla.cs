/*
 * Opens a password-protected SQLite connection to one of two database files in the application's
 * startup folder, selected by the constructor argument.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
namespace valdevo
{
    class dbbagla:IDisposable
    {
        private SQLiteConnection cnn;
        private bool hata;
        public SQLiteConnection Cnn
        {
            get { return cnn; }
        }
        public bool Hata
        {
            get { return hata; }
            set { hata = value; }
        }
        /// <summary>
        /// When kullanicidb is true the user database file is opened, and otherwise the main one.
        /// </summary>
        public dbbagla(bool kullanicidb)
        {
            try
            {
                if (kullanicidb)
                {
                    cnn = new SQLiteConnection("Data Source=" + Application.StartupPath + "\\obsario_user.db3;Password=YOUR_DB_PASSWORD");
                    cnn.Open();
                }
                else
                {
                    cnn = new SQLiteConnection("Data Source=" + Application.StartupPath + "\\obsario.db3;Password=YOUR_DB_PASSWORD");
                    cnn.Open();
                }
            }
            catch
            {
                // On failure it shows a message and asks the application to exit, but the
                // constructor still returns. Callers must check Hata before using Cnn.
                MessageBox.Show(globalvariable.ceviri("sqlconnection"));
                Application.Exit();
                hata = true;
            }
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

    }
}
