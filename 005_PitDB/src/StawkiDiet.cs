/*
 * Entity row of two decimal amounts, Stawka and Stawka2, optionally tied to one Kraje by KrajID.
 */
namespace PitDB
{
    using System;
    
    public class StawkiDiet
    {
        public long ID { get; set; }
        public decimal Stawka { get; set; }
        public decimal Stawka2 { get; set; }
        public Nullable<long> KrajID { get; set; }
    
        public virtual Kraje Kraje { get; set; }
    }
}
