/*
 * Entity of two text columns, Skrot and Nazwa, with no navigation links.
 */
namespace PitDB
{
    public class CountryCode
    {
        public string Skrot { get; set; }
        public string Nazwa { get; set; }
    }
}
