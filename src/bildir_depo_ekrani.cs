/*
 * Reuses bildir_yuk_ekrani unchanged, giving its constructor two numbers and a fixed list of
 * strings, starting with "warehouserequest".
 */
namespace valdevo
{
    /// <summary>
    /// Depo talebinin onay ekranı: bildir_yuk_ekrani, depo talebinin başlıklarıyla
    /// </summary>
    public class bildir_depo_ekrani : bildir_yuk_ekrani
    {
        public bildir_depo_ekrani() : base("warehouserequest", 0, -1, "yourname", "email", "contact", "note", "country-city-region",
            "customs-way", "date", "duration", "materialtype", "packing", "volume", "weight", "stackable", "inlandtransport",
            "options", "temperature")
        {
            // This runs after the base constructor, so it replaces any Name that constructor set.
            Name = "bildir_depo_ekrani";
        }
    }
}
