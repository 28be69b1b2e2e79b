/*
 * Entity row of personal text fields with two optional links: one to Adresy through
 * ID_Adres_Zamieszkania and one to UrzedySkarbowe through ID_Us. Each link is a nullable key
 * paired with a navigation property.
 */
namespace PitDB
{
    using System;
    
    public class Podatnicy
    {
        public long ID_Podatnik { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        /// <summary>
        /// Nullable, so an unknown date is stored as null rather than DateTime.MinValue.
        /// </summary>
        public Nullable<System.DateTime> BirdthDate { get; set; }
        public string Nip { get; set; }
        public string Pesel { get; set; }
        public string DrugieImie { get; set; }
        public string ImieOjca { get; set; }
        public string ImieMatki { get; set; }
        public string MiejsceUrodzenia { get; set; }
        public string NazwiskoRodowe { get; set; }
        public string NumerDokumentu { get; set; }
        public string RodzajDokumentu { get; set; }
        public string Obywatelstwo { get; set; }
        public string Plec { get; set; }
        /// <summary>
        /// Null leaves the row without a linked address.
        /// </summary>
        public Nullable<long> ID_Adres_Zamieszkania { get; set; }
        public Nullable<long> ID_Us { get; set; }
    
        public virtual Adresy Adresy { get; set; }
        public virtual UrzedySkarbowe UrzedySkarbowe { get; set; }
    }
}
