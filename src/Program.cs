/*
 * Runs an OBSARIO form as the main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace valdevo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new OBSARIO());
        }
    }
}
