/*
 * Entity of a long ID_Database and four text columns; DataAktualizacji is held as a string, not a
 * DateTime.
 */
namespace PitDB
{
    public class DatabaseInfo
    {
        public long ID_Database { get; set; }
        public string Nazwa { get; set; }
        public string Wartosc { get; set; }
        public string Pole1 { get; set; }
        public string DataAktualizacji { get; set; }
    }
}
