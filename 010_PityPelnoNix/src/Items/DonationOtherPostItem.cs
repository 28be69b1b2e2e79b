/*
 * One entry of ZestawPackItem.DonationsOther: a name and note, whole-number and decimal amounts
 * for Podatnik and Malzonek, and a file path or base64 content.
 */
namespace Pity.PelnoNix.Items
{
  public class DonationOtherPostItem
    {
        public string Name { get; set; }
        public string Note { get; set; }
        public long AmountPodatnik { get; set; }
        public long AmountMalzonek { get; set; }
        public decimal AmountMalzonekCurrency { get; set; }
        public decimal AmountPodatnikCurrency { get; set; }
        public string FilePath { get; set; }
        public string FileBase64 { get; set; }
    }
}
