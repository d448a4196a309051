namespace valdevo
{
    /// <summary>
    /// Details of an open vessel (detayxml z 2).
    /// </summary>
    public class yukdetay_gemi_ekrani : yukdetay_yuk_ekrani
    {
        public yukdetay_gemi_ekrani() : base(2, "companyname 2", "date 3", "duration 4", "departure 5 6", "portofreg 7", "route 8", "flag 9") { }
    }
}
