/*
 * Entity of an ID with Kod and Opis text columns, no navigation links.
 */
namespace PitDB
{
    public class DzialySPR
    {
        public long ID { get; set; }
        public string Kod { get; set; }
        public string Opis { get; set; }
    }
}
