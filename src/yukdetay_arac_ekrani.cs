namespace valdevo
{
    /// <summary>
    /// Details of an empty vehicle (detayxml z 1).
    /// </summary>
    public class yukdetay_arac_ekrani : yukdetay_yuk_ekrani
    {
        public yukdetay_arac_ekrani() : base(1, "companyname 2", "loading 3", "unloading 4", "departure 5 6", "arrival 7 8", "other 9",
            "vehicletype 10", "weight 11", "volume 12") { }
    }
}
