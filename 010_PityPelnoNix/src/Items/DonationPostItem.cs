namespace Pity.PelnoNix.Items
{
  public class DonationPostItem
    {
        public string Name { get; set; }
        public string Country { get; set; }
        public string City { get; set; }
        public string Street { get; set; }
        public string HouseNr { get; set; }
        public string ApartmentNr { get; set; }
        public string PostalCode { get; set; }
        public string PostOfficeCity { get; set; }
        public decimal AmountPodatnikCurrency { get; set; }
        public decimal AmountMalzonekCurrency { get; set; }
        public string FileBase64 { get; set; }
    }
}
