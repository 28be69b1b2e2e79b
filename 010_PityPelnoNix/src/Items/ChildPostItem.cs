/*
 * Per-child entry in ZestawPackItem.Childs, with PESEL and months strings.
 */
namespace Pity.PelnoNix.Items
{
   public class ChildPostItem
    {
        public string PESEL { get; set; }
        public string MonthsPodatnik { get; set; }
        public string MonthsMalzonek { get; set; }
    }
}
