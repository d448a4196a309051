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
        public bildirsayfakapat(string s)
        {
            try
            {
                foreach (var item in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (item is Form)
                    {
                        var yenif = (Form)item;
                        if(yenif.Tag!=null && yenif.Tag.ToString().Trim().Equals(s))
                        {
                            hata = false;
                            MessageBox.Show(globalvariable.ceviri("ilansent"));
                            yenif.Close();
                        }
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
