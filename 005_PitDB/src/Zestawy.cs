/*
 * Entity row at the centre of the links. It holds Pit rows and ZestawyOnline rows, which point
 * back through ID_Zestaw_FK and ZestawID, and it optionally belongs to one Deklaracje through
 * ID_Deklaracja.
 */
namespace PitDB
{
    using System;
    using System.Collections.Generic;
    
    public class Zestawy
    {
        public Zestawy()
        {
            this.Pit = new HashSet<Pit>();
            this.ZestawyOnline = new HashSet<ZestawyOnline>();
        }
    
        public long ID_Zestaw { get; set; }
        public string Nazwa { get; set; }
        public string PESEL_Podatnik { get; set; }
        public string PESEL_Malzonek { get; set; }
        public Nullable<System.DateTime> Data_Zapisu { get; set; }
        /// <summary>
        /// Status and SposobRozliczenia are nullable ints, so null differs from a stored 0.
        /// </summary>
        public Nullable<int> SposobRozliczenia { get; set; }
        public Nullable<int> Status { get; set; }
        public Nullable<bool> Korekta { get; set; }
        public Nullable<decimal> KwotaZestawu { get; set; }
        public string USKod { get; set; }
        /// <summary>
        /// Null while the row has no linked Deklaracje.
        /// </summary>
        public Nullable<long> ID_Deklaracja { get; set; }
    
        public virtual ICollection<Pit> Pit { get; set; }
        public virtual Deklaracje Deklaracje { get; set; }
        public virtual ICollection<ZestawyOnline> ZestawyOnline { get; set; }
    }
}
