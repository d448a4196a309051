/*
 * Asks wininet once, at construction, whether Windows reports an internet connection, and exposes
 * that answer unchanged through Net.
 */
using System;
using System.Runtime.InteropServices;

public class InternetCS : IDisposable 
{
    /// <summary>https://msdn.microsoft.com/en-us/library/windows/desktop/aa384702(v=vs.85).aspx</summary>
    [DllImport("wininet.dll")]
    private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);

    private bool net = false;
    public bool Net { get { return net; } }

    public InternetCS()
    {
        int i = 0;
        // Only the boolean return is kept; the connection flags written to i are discarded.
        this.net = InternetGetConnectedState(out i, 0);
    }


    public void Dispose()
    {
        GC.SuppressFinalize(this);
        GC.Collect();
    }
}
