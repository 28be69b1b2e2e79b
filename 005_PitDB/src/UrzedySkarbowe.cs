/*
 * Entity row of text columns, with Wojewodztwo held as a string rather than a link to Wojewodztwa.
 * Its Podatnicy collection pairs with Podatnicy.UrzedySkarbowe and starts empty, so rows can be
 * added to it at once.
 */
namespace PitDB
{
    using System.Collections.Generic;
    
    public class UrzedySkarbowe
    {
        public UrzedySkarbowe()
        {
            this.Podatnicy = new HashSet<Podatnicy>();
        }
    
        public long ID { get; set; }
        public string Nazwa { get; set; }
        public string KodPocztowy { get; set; }
        public string Miejscowosc { get; set; }
        public string Ulica { get; set; }
        public string NrTelefonu { get; set; }
        public string NrFaksu { get; set; }
        public string Email { get; set; }
        public string Kod { get; set; }
        public string Wojewodztwo { get; set; }
    
        public virtual ICollection<Podatnicy> Podatnicy { get; set; }
    }
}
