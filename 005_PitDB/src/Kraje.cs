/*
 * Entity parent of KursyWalut and StawkiDiet rows, which point back through their nullable KrajID.
 */
namespace PitDB
{
    using System.Collections.Generic;
    
    public class Kraje
    {
        /// <summary>
        /// Both collections start as empty HashSets, so they can be used before any load.
        /// </summary>
        public Kraje()
        {
            this.KursyWalut = new HashSet<KursyWalut>();
            this.StawkiDiet = new HashSet<StawkiDiet>();
        }
    
        public long ID { get; set; }
        public string KodKraju { get; set; }
        public string KodWaluty { get; set; }
        public string NazwaWaluty { get; set; }
    
        public virtual ICollection<KursyWalut> KursyWalut { get; set; }
        public virtual ICollection<StawkiDiet> StawkiDiet { get; set; }
    }
}
