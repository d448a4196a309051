/*
 * Holds three strings, Cevirkodu, Ingilizce and Secilidil, all given to the constructor in that
 * order and changeable afterwards through their properties; nothing is checked, so null values are
 * kept as given.
 */
namespace valdevo
{
   class language
    {
        private string cevirkodu;

        public string Cevirkodu
        {
            get { return cevirkodu; }
            set { cevirkodu = value; }
        }
        private string ingilizce;

        public string Ingilizce
        {
            get { return ingilizce; }
            set { ingilizce = value; }
        }
        private string secilidil;

        public string Secilidil
        {
            get { return secilidil; }
            set { secilidil = value; }
        }
       public language(string kod,string eng, string dil)
        {
            this.Cevirkodu = kod;
            this.Ingilizce = eng;
            this.Secilidil = dil;
        }
    }
}
