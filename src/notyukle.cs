using System;
using System.Data;

namespace valdevo
{
    internal class notyukle : IDisposable
    {
        private bool hata = true;
        private DataTable dt;
        public bool Hata { get { return hata; } }
        public DataTable Dt { get { return dt; } }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
