/*
 * Holds two counts, one for the taxpayer and one for the spouse. The constructor sets them, the
 * properties can change them, and nothing limits their values.
 */
namespace Pity.Kreator
{
    public class RodzajPitClass
    {
        private int ilosc_podatnik;
        public int IloscPodatnik { get { return ilosc_podatnik; } set { ilosc_podatnik = value; } }
        private int ilosc_malzonek;
        public int IloscMalzonek { get { return ilosc_malzonek; } set { ilosc_malzonek = value; } }

        public RodzajPitClass(int ilosc_podatnik, int ilosc_malzonek)
        {
            this.ilosc_podatnik = ilosc_podatnik;
            this.ilosc_malzonek = ilosc_malzonek;
        }
    }
}
