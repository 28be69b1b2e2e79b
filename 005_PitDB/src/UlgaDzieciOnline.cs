/*
 * Entity row whose month fields are stored as text, not numbers, optionally tied to one
 * ZestawyOnline by ZestawOnlineID.
 */
namespace PitDB
{
    using System;
    
    public class UlgaDzieciOnline
    {
        public long ID { get; set; }
        public string PESEL { get; set; }
        public string MiesiacePodatnik { get; set; }
        public string MiesiaceMalzonek { get; set; }
        public Nullable<long> ZestawOnlineID { get; set; }
    
        public virtual ZestawyOnline ZestawyOnline { get; set; }
    }
}
