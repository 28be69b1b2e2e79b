/*
 * Entity row holding a named decimal value, tied to one Pit through ID_Pit and the Pit navigation.
 */
namespace PitDB
{
    public class CalcItem
    {
        public long ID { get; set; }
        public long ID_Pit { get; set; }
        public string Field { get; set; }
        public string Name { get; set; }
        public decimal ValueData { get; set; }
    
        public virtual Pit Pit { get; set; }
    }
}
