/*
 * Entity with text result fields and a flag. Its Zestawy collection holds the rows whose nullable
 * ID_Deklaracja points here.
 */
namespace PitDB
{
    using System.Collections.Generic;
    
    public class Deklaracje
    {
        /// <summary>
        /// The collection starts as an empty HashSet, so it is not null on a fresh object.
        /// </summary>
        public Deklaracje()
        {
            this.Zestawy = new HashSet<Zestawy>();
        }
    
        public long ID_Deklaracja { get; set; }
        public string RefId { get; set; }
        public string ResultCode { get; set; }
        public string ResultDesc { get; set; }
        public string UpoDate { get; set; }
        public string DocTitle { get; set; }
        public string Edek { get; set; }
        public string Upo { get; set; }
        public bool CzyPobranoUpo { get; set; }
    
        public virtual ICollection<Zestawy> Zestawy { get; set; }
    }
}
