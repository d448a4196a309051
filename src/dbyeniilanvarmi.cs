using System;
using System.Data;

namespace valdevo
{
    internal class dbyeniilanvarmi : IDisposable
    {
        private int yenimsj = 7;
        private DataTable ikaz_dt;
        public int Yenimsj { get { return yenimsj; } }
        public DataTable Ikaz_dt { get { return ikaz_dt; } }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
