/*
 * Turns the fields of a Document into schema objects: a tax office code, a person identifier and a
 * residence address. Each person method takes a role prefix and reads tags named by that prefix
 * plus a suffix, such as rola + ".Nip". The address method picks a Polish or a foreign address
 * from the country field's code and uses GetKodKraju to fill in the foreign country. All members
 * are static and share no state.
 */
namespace eDeklaracje.Form.Schema.PIT37
{
    using Pity.Base.Documents;
    using System;

    public class Pit37Helper
    {
        /// <summary>
        /// Scans every TKodUS value in order and returns the first whose converted string equals
        /// doc.USKod exactly. It returns null when none matches.
        /// </summary>
        public static TKodUS? GetUsCode(Document doc)
        {
            string str = doc.USKod;
            foreach (TKodUS tkodus in Enum.GetValues(typeof(TKodUS)))
            {
                string str2 = AdapterHelper.ConvertToString(tkodus);
                if (str2 == str)
                {
                    return tkodus;
                }
            }
            return null;
        }

        public static TIdentyfikatorOsobyFizycznej1 GetIdentyfikatorOsobyFizycznej1(string rola, Document doc)
        {
            TIdentyfikatorOsobyFizycznej1 identyfikatorOsobyFizycznej = new TIdentyfikatorOsobyFizycznej1();
            // The Nip field is cast to PageNipPeselField, and its IsNip result decides which
            // identifier kind is written. Any value that IsNip rejects is tagged as PESEL.
            if (((Pity.PageNipPeselField) doc.GetTagField(rola + ".Nip")).IsNip())
            {
                identyfikatorOsobyFizycznej.ItemElementName = ItemChoiceType1.NIP;
            }
            else
            {
                identyfikatorOsobyFizycznej.ItemElementName = ItemChoiceType1.PESEL;
            }
            // Dashes are removed so that a value like "123-456-78-90" is stored as "1234567890".
            identyfikatorOsobyFizycznej.Item = doc.GetTagField(rola + ".Nip").Value.ToString().Replace("-", "");
            identyfikatorOsobyFizycznej.ImiePierwsze = doc.GetTagField(rola + ".Surname").Value.ToString();
            identyfikatorOsobyFizycznej.Nazwisko = doc.GetTagField(rola + ".Name").Value.ToString();
            identyfikatorOsobyFizycznej.DataUrodzenia = AdapterHelper.GetDate(doc.GetTagField(rola + ".BirdthDate").Value.ToString());
            return identyfikatorOsobyFizycznej;
        }

        public static TOsobaFizyczna1AdresZamieszkania GetOsobaFizycznaAdresZamieszkania(string rola, Document doc)
        {
            TOsobaFizyczna1AdresZamieszkania tosobaFizyczna1AdresZamieszkania = new TOsobaFizyczna1AdresZamieszkania();
            Pity.PageCountryField tagField = (Pity.PageCountryField) doc.GetTagField(rola + ".Country");
            string str = tagField.GetCodeNumber();
            // An empty code, or any code other than "PL", produces a foreign address.
            if (string.IsNullOrEmpty(str) || (str != "PL"))
            {
                TAdresZagraniczny zagraniczny = new TAdresZagraniczny();
                zagraniczny.Miejscowosc = doc.GetTagField(rola + ".City").Value.ToString();
                zagraniczny.KodPocztowy = doc.GetTagField(rola + ".PostCode").Value.ToString();
                zagraniczny.NrDomu = doc.GetTagField(rola + ".NrDomu").Value.ToString();
                string str3 = doc.GetTagField(rola + ".NrLokalu").Value.ToString();
                // The flat number is set only when it is non-empty, so an empty field leaves
                // NrLokalu unset rather than storing "".
                if (!string.IsNullOrEmpty(str3))
                {
                    zagraniczny.NrLokalu = str3;
                }
                string str4 = doc.GetTagField(rola + ".Street").Value.ToString();
                if (!string.IsNullOrEmpty(str4))
                {
                    zagraniczny.Ulica = str4;
                }
                // Reads the same country field again, here to turn its code into a TKodKraju.
                zagraniczny.KodKraju = GetKodKraju(doc, rola + ".Country");
                tosobaFizyczna1AdresZamieszkania.Item = zagraniczny;
                return tosobaFizyczna1AdresZamieszkania;
            }
            // A Polish address also takes Gmina, Poczta, Powiat and Wojewodztwo, which the foreign
            // branch does not read.
            TAdresPolski polski = new TAdresPolski();
            polski.Miejscowosc = doc.GetTagField(rola + ".City").Value.ToString();
            polski.Gmina = doc.GetTagField(rola + ".Gmina").Value.ToString();
            polski.KodPocztowy = doc.GetTagField(rola + ".PostCode").Value.ToString();
            polski.NrDomu = doc.GetTagField(rola + ".NrDomu").Value.ToString();
            string str2 = doc.GetTagField(rola + ".NrLokalu").Value.ToString();
            if (!string.IsNullOrEmpty(str2))
            {
                polski.NrLokalu = str2;
            }
            polski.Poczta = doc.GetTagField(rola + ".Poczta").Value.ToString();
            polski.Powiat = doc.GetTagField(rola + ".Powiat").Value.ToString();
            string str5 = doc.GetTagField(rola + ".Street").Value.ToString();
            // As with the flat number, an empty street leaves Ulica unset.
            if (!string.IsNullOrEmpty(str5))
            {
                polski.Ulica = str5;
            }
            polski.Wojewodztwo = doc.GetTagField(rola + ".Wojewodztwo").Value.ToString();
            tosobaFizyczna1AdresZamieszkania.Item = polski;
            return tosobaFizyczna1AdresZamieszkania;
        }

        /// <summary>
        /// Compares each TKodKraju member name with the field's code. For example, the code "DE"
        /// returns the member named DE if one exists. A missing field leaves the code empty, so
        /// nothing matches, and any unmatched code falls back to TKodKraju.PL.
        /// </summary>
        private static TKodKraju GetKodKraju(Document doc, string name)
        {
            string str = "";
            Pity.PageCountryField tagField = (Pity.PageCountryField) doc.GetTagField(name);
            if (tagField != null)
            {
                str = tagField.GetCodeNumber();
            }
            foreach (object obj2 in Enum.GetValues(typeof(TKodKraju)))
            {
                if (obj2.ToString() == str)
                {
                    return (TKodKraju) obj2;
                }
            }
            return TKodKraju.PL;
        }

        public Pit37Helper()
        {
        }
    }
}
