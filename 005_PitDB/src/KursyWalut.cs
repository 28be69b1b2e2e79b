/*
 * Entity row of a decimal Kurs with long DayOfYear and Przelicznik, optionally tied to one Kraje
 * by KrajID.
 */
namespace PitDB
{
    using System;
    
    public class KursyWalut
    {
        public long ID { get; set; }
        public long DayOfYear { get; set; }
        public long Przelicznik { get; set; }
        public decimal Kurs { get; set; }
        public Nullable<long> KrajID { get; set; }
    
        public virtual Kraje Kraje { get; set; }
    }
}
