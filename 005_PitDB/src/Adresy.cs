/*
 * Entity with an ID, text columns and a Podatnicy collection that pairs with Podatnicy.Adresy.
 */
namespace PitDB
{
    using System.Collections.Generic;
    
    public class Adresy
    {
        /// <summary>
        /// Starts the collection as an empty HashSet, so rows can be added to a new object before
        /// any load.
        /// </summary>
        public Adresy()
        {
            this.Podatnicy = new HashSet<Podatnicy>();
        }
    
        public long ID { get; set; }
        public string Kraj { get; set; }
        public string Wojewodztwo { get; set; }
        public string Powiat { get; set; }
        public string Gmina { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string Miejscowosc { get; set; }
        public string KodPocztowy { get; set; }
        public string Poczta { get; set; }
    
        /// <summary>
        /// Virtual so Entity Framework can override it in a proxy for lazy loading.
        /// </summary>
        public virtual ICollection<Podatnicy> Podatnicy { get; set; }
    }
}
