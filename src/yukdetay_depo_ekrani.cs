namespace valdevo
{
    /// <summary>
    /// Details of a warehouse request (detayxml z 3).
    /// </summary>
    public class yukdetay_depo_ekrani : yukdetay_yuk_ekrani
    {
        public yukdetay_depo_ekrani() : base(3, "companyname 2", "date 3", "duration 4", "country 5 6", "customs 7", "warehouse 8",
            "materialtype 9", "weight 10 11", "volume 12 13", "contactperson 14", "email 15", "note 16") { }
    }
}
