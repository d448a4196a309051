using System;
using Microsoft.Win32;
using System.Windows.Forms;

namespace valdevo
{
    class regedit : IDisposable
    {
        public regedit()
        {
            RegistryKey lonakbaslar = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run",true);
            try
            {
                // Writes the Run value only when it is missing or points elsewhere, so a moved
                // executable registers its new path.
                if (!Application.ExecutablePath.Equals(lonakbaslar.GetValue("obsario")))
                    lonakbaslar.SetValue("obsario", Application.ExecutablePath);
            }
            catch { }
            finally
            {
                if (lonakbaslar != null) lonakbaslar.Close();
                this.Dispose();
            }
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

    }
}
