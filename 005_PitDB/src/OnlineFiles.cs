/*
 * Entity row of text, a flag and an int; its ZestawOnlineID is not nullable, unlike in sibling
 * rows, so it holds 0 until set.
 */
namespace PitDB
{
    public class OnlineFiles
    {
        public long ID { get; set; }
        public string FilePath { get; set; }
        public bool Podatnik { get; set; }
        public string Xml { get; set; }
        public int RodzajFormularza { get; set; }
        public long ZestawOnlineID { get; set; }
    
        public virtual ZestawyOnline ZestawyOnline { get; set; }
    }
}
