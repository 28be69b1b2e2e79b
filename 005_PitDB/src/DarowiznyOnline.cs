/*
 * Entity row with text columns and two optional decimal amounts, linked to at most one
 * ZestawyOnline through the nullable ZestawOnlineID.
 */
namespace PitDB
{
    using System;
    
    public class DarowiznyOnline
    {
        public long ID { get; set; }
        public string Nazwa { get; set; }
        public string Kraj { get; set; }
        public string Miejscowosc { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string KodPocztowy { get; set; }
        public string Poczta { get; set; }
        /// <summary>
        /// Null means no amount is stored, which is not the same as zero.
        /// </summary>
        public Nullable<decimal> KwotaPodatnik { get; set; }
        public Nullable<decimal> KwotaMalzonek { get; set; }
        public Nullable<long> ZestawOnlineID { get; set; }
        public string PlikLokalizacja { get; set; }
    
        public virtual ZestawyOnline ZestawyOnline { get; set; }
    }
}
