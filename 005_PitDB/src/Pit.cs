/*
 * Entity row whose nullable flags CzyMaster and Podatnik can be null as well as true or false. It
 * links optionally to one Zestawy by ID_Zestaw_FK and holds a collection of CalcItem rows.
 */
namespace PitDB
{
    using System;
    using System.Collections.Generic;
    
    public class Pit
    {
        /// <summary>
        /// The CalcItem collection starts as an empty HashSet.
        /// </summary>
        public Pit()
        {
            this.CalcItem = new HashSet<CalcItem>();
        }
    
        public long ID_Pit { get; set; }
        public Nullable<long> Rodzaj { get; set; }
        public string Dane { get; set; }
        public Nullable<bool> CzyMaster { get; set; }
        public Nullable<long> ID_Zestaw_FK { get; set; }
        public Nullable<bool> Podatnik { get; set; }
        public string Stempel { get; set; }
    
        public virtual Zestawy Zestawy { get; set; }
        public virtual ICollection<CalcItem> CalcItem { get; set; }
    }
}
