/*
 * Closes every open form whose Tag, trimmed, equals the given text, showing the translated
 * "ilansent" message before each close. Hata starts true and becomes false once a form matches,
 * but an exception sets it back to true.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace valdevo
{
    class bildirsayfakapat
    {
        public bool Hata
        {
            get
            {
                return hata;
            }
            set
            {
                hata = value;
            }
        }
        private bool hata=true;
        public bildirsayfakapat(string tag)
        {
            try
            {
                // The open forms are copied with ToList first, because closing a form removes it
                // from Application.OpenForms while the loop is still running.
                foreach (var item in Application.OpenForms.Cast<Form>().ToList())
                {
                    if(item.Tag!=null && item.Tag.ToString().Trim().Equals(tag))
                    {
                        hata = false;
                        MessageBox.Show(globalvariable.ceviri("ilansent"));
                        item.Close();
                    }
                }
            }
            catch
            {
                hata = true;
            }
        }
    }
}
