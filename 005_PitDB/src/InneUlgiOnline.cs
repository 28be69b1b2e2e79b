/*
 * Entity row with text columns and two optional decimal amounts, optionally tied to one
 * ZestawyOnline through ZestawOnlineID and its navigation.
 */
namespace PitDB
{
    using System;
    
    public class InneUlgiOnline
    {
        public long ID { get; set; }
        public string Nazwa { get; set; }
        public string Opis { get; set; }
        public Nullable<decimal> KwotaPodatnik { get; set; }
        public Nullable<decimal> KwotaMalzonek { get; set; }
        public string PlikLokalizacja { get; set; }
        public Nullable<long> ZestawOnlineID { get; set; }
    
        public virtual ZestawyOnline ZestawyOnline { get; set; }
    }
}
