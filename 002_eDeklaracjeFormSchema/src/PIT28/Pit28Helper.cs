/*
 * Maps fields of a filled-in Document onto PIT-28 schema objects: the tax office code, a person's
 * identifier, names and birth date, and a residence address. Fields are looked up either by number
 * with GetField or by a role prefix plus a suffix with GetTagField, so the same methods can fill
 * different roles. The address builder picks a Polish or a foreign address from the role's country
 * field, and for a foreign one calls GetKodKraju to turn a code string into a TKodKraju value.
 */
using System;
using Pity.Base.Documents;
using Pity;

namespace eDeklaracje.Form.Schema.PIT28
{
    public class Pit28Helper
    {
        /// <summary>
        /// Compares doc.USKod with the string AdapterHelper.ConvertToString gives for each TKodUS
        /// member, in declaration order, and returns the first member that matches. When nothing
        /// matches it returns null. The name argument is not read.
        /// </summary>
        public static TKodUS? GetUsCode(Document doc, string name)
        {
            string value = doc.USKod;
            foreach (var f in Enum.GetValues(typeof(TKodUS)))
            {
                var str = AdapterHelper.ConvertToString(f as Enum);
                if (str==value)
                    return (TKodUS?)f;
            }
            return null;
        }

        public static TIdentyfikatorOsobyFizycznej1 GetIdentyfikatorOsobyFizycznej1(string rola, Document doc)
        {
            // The role decides which numbered field says NIP or PESEL. The exact, case-sensitive
            // string "Malzonek" reads field "2", and any other role reads field "1".
            bool nip = true;
            if (rola.Equals("Malzonek"))
                nip = false;

            TIdentyfikatorOsobyFizycznej1 retIdentyfikator = new TIdentyfikatorOsobyFizycznej1();

            Pity.PageNipPeselField field = null;
            if(nip)
                field = (Pity.PageNipPeselField)doc.GetField("1");
            else
                field = (Pity.PageNipPeselField)doc.GetField("2");

            // If the field is not a PageNipPeselField, the cast above throws. If the field is
            // null, this call throws.
            if (field.IsNip())
                retIdentyfikator.ItemElementName = ItemChoiceType.NIP;
            else
                retIdentyfikator.ItemElementName = ItemChoiceType.PESEL;

            // The number itself comes from the role-tagged Nip field with dashes stripped, so
            // "123-456-78-90" becomes "1234567890".
            retIdentyfikator.Item 
                = doc.GetTagField(rola + ".Nip").Value.ToString().Replace("-","");
            retIdentyfikator.ImiePierwsze 
                = doc.GetTagField(rola + ".Surname").Value.ToString();
            retIdentyfikator.Nazwisko 
                = doc.GetTagField(rola + ".Name").Value.ToString();
            retIdentyfikator.DataUrodzenia 
                = AdapterHelper.GetDate(doc.GetTagField(rola + ".BirdthDate").Value.ToString());

            return retIdentyfikator;
        }

        public static TOsobaFizyczna1AdresZamieszkania GetOsobaFizyczna1AdresZamieszkania(
            string rola, Document doc)
        {
            TOsobaFizyczna1AdresZamieszkania retAdresZamieszkania 
                = new TOsobaFizyczna1AdresZamieszkania();
            
            PageCountryField countryField = (PageCountryField)doc.GetTagField(rola + ".Country");
            string countryCode = countryField.GetCodeNumber();
            // Only the exact code "PL" builds a Polish address with municipality, district,
            // province and post office. Any other code, including an empty one, builds a foreign
            // address.
            if (!string.IsNullOrEmpty(countryCode) && countryCode == "PL")
            {
                TAdresPolski adresPolski = new TAdresPolski();
                adresPolski.Miejscowosc = doc.GetTagField(rola + ".City").Value.ToString();
                adresPolski.Gmina = doc.GetTagField(rola + ".Gmina").Value.ToString();
                adresPolski.KodPocztowy = doc.GetTagField(rola + ".PostCode").Value.ToString();
                adresPolski.NrDomu = doc.GetTagField(rola + ".NrDomu").Value.ToString();

                string value;
				// Flat number and street are optional. They are assigned only when non-empty, so
				// an empty form field leaves the property unset.
				value = doc.GetTagField(rola + ".NrLokalu").Value.ToString();
                if (!string.IsNullOrEmpty(value))
                    adresPolski.NrLokalu = value;

                adresPolski.Poczta = doc.GetTagField(rola + ".Poczta").Value.ToString();
                adresPolski.Powiat = doc.GetTagField(rola + ".Powiat").Value.ToString();
				value = doc.GetTagField(rola + ".Street").Value.ToString();
                if(!string.IsNullOrEmpty(value))
                    adresPolski.Ulica = value;
                adresPolski.Wojewodztwo = doc.GetTagField(rola + ".Wojewodztwo").Value.ToString(); 

                retAdresZamieszkania.Item = adresPolski;
            }
            else
            {
                TAdresZagraniczny adresZagraniczny = new TAdresZagraniczny();
                adresZagraniczny.Miejscowosc = doc.GetTagField(rola + ".City").Value.ToString();
                adresZagraniczny.KodPocztowy = doc.GetTagField(rola + ".PostCode").Value.ToString();
                adresZagraniczny.NrDomu = doc.GetTagField(rola + ".NrDomu").Value.ToString();

                string value;
                value = doc.GetTagField(rola + ".NrLokalu").Value.ToString();
                if (!string.IsNullOrEmpty(value))
                    adresZagraniczny.NrLokalu = value;

                value = doc.GetTagField(rola + ".Street").Value.ToString();
                if (!string.IsNullOrEmpty(value))
                    adresZagraniczny.Ulica = value;

                // The country of a foreign address is read from field "10" by number, not from the
                // role-tagged Country field checked above.
                adresZagraniczny.KodKraju = GetKodKraju(doc, "10");

                retAdresZamieszkania.Item = adresZagraniczny;
            }


            return retAdresZamieszkania;
        }

        /// <summary>
        /// Returns the TKodKraju member whose name equals the code of the numbered country field,
        /// so "DE" gives TKodKraju.DE. A missing field, or a code with no matching member, falls
        /// back to TKodKraju.PL.
        /// </summary>
        private static TKodKraju GetKodKraju(Document doc, string name)
        {
            string countryCode = "";

            PageCountryField countryField = (PageCountryField)doc.GetField(name);
            if (countryField != null)
                countryCode = countryField.GetCodeNumber();
            
            foreach (var t in Enum.GetValues(typeof(TKodKraju)))
            {
                if (t.ToString() == countryCode)
                    return (TKodKraju)t;
            }
            return TKodKraju.PL;
        }
    }
}
