/*
 * The constructor counts unread messages and incoming offers through say(). Each say() call runs
 * one COUNT query through dbdendtyeat and parses the first cell with rakam. A database or parse
 * error counts as 0. Y joins both counts in parentheses, so 2 messages and 3 offers give "(5)".
 */
using System;

namespace valdevo
{
    /// <summary>
    /// gelen kutusu: okunmamis mesaj (M) ve gelen teklif (T) sayilari, Y basliga eklenen "(n)"
    /// </summary>
    internal class inbox : IDisposable
    {
        private int m;
        private int t;
        public int M { get { return m; } }
        public int T { get { return t; } }
        public string Y { get { return "(" + (m + t).ToString() + ")"; } }

        public inbox()
        {
            // Only rows with okundu=0 and aktif=0 are counted.
            m = say("SELECT COUNT(*) FROM mesajlar WHERE okundu=0 and aktif=0");
            // Only rows with geldi=0 and okundu=0 are counted.
            t = say("SELECT COUNT(*) FROM teklifler WHERE geldi=0 AND okundu=0");
        }
        private int say(string sql)
        {
            using (dbdendtyeat db = new dbdendtyeat(sql, true))
            {
                if (db.Hata)
                {
                    return 0;
                }
                using (rakam r = new rakam(db.Dt.Rows[0][0].ToString()))
                {
                    return r.Hata ? 0 : r.Sayi;
                }
            }
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
