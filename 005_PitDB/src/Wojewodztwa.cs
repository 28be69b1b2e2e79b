/*
 * Entity of an ID and a Nazwa text column with no navigation links.
 */
namespace PitDB
{
    public class Wojewodztwa
    {
        public long ID { get; set; }
        public string Nazwa { get; set; }
    }
}
