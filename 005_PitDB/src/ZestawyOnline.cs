/*
 * Entity row that groups four child collections: DarowiznyOnline, InneUlgiOnline, OnlineFiles and
 * UlgaDzieciOnline, each linked back by its ZestawOnlineID. It optionally points to one Zestawy
 * through ZestawID. The constructor makes every child collection an empty HashSet.
 */
namespace PitDB
{
    using System;
    using System.Collections.Generic;
    
    public class ZestawyOnline
    {
        public ZestawyOnline()
        {
            this.DarowiznyOnline = new HashSet<DarowiznyOnline>();
            this.InneUlgiOnline = new HashSet<InneUlgiOnline>();
            this.OnlineFiles = new HashSet<OnlineFiles>();
            this.UlgaDzieciOnline = new HashSet<UlgaDzieciOnline>();
        }
    
        public long ID { get; set; }
        public int PelnoNixID { get; set; }
        public string UserEmail { get; set; }
        public string UserID { get; set; }
        public bool SendMail { get; set; }
        public bool RozliczenieWspolne { get; set; }
        public bool SendEdeklaracje { get; set; }
        public decimal KwotaPrzychodu { get; set; }
        public string Uwagi { get; set; }
        /// <summary>
        /// Null leaves the row unlinked to any Zestawy.
        /// </summary>
        public Nullable<long> ZestawID { get; set; }
        /// <summary>
        /// A non-nullable int, unlike Zestawy.Status, so it reads 0 until set.
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so a new object holds DateTime.MinValue until assigned.
        /// </summary>
        public System.DateTime DataPobrania { get; set; }
        public string KRS { get; set; }
        public string Nazwa { get; set; }
        public string CelSzczegolowy { get; set; }
        public string UrzadSakrbowy { get; set; }
    
        public virtual ICollection<DarowiznyOnline> DarowiznyOnline { get; set; }
        public virtual ICollection<InneUlgiOnline> InneUlgiOnline { get; set; }
        public virtual ICollection<OnlineFiles> OnlineFiles { get; set; }
        public virtual ICollection<UlgaDzieciOnline> UlgaDzieciOnline { get; set; }
        public virtual Zestawy Zestawy { get; set; }
    }
}
