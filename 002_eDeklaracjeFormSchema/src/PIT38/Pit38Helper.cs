/*
 * Maps fields of a filled Pity document onto PIT-38 schema types: a tax office code, a person's
 * identifier and a residential address. Each method builds field tags by prefixing a role string
 * to a field name, turns each value into a string and fills a new schema object. No state is kept
 * between calls. The address method picks a Polish or a foreign address shape based on the country
 * field.
 */
using System;

using Pity;
using Pity.Base.Documents;

namespace eDeklaracje.Form.Schema.PIT38
{
    public class Pit38Helper
    {
        /// <summary>
        /// Walks the enum values in order and compares the string form of each with the document's
        /// office code. Returns the first match, or null if none matches.
        /// </summary>
        public static TKodUS? GetUsCode(Pity.Base.Documents.Document doc)
        {
            string usKod = doc.USKod;
            foreach (TKodUS item in Enum.GetValues(typeof(TKodUS)))
            {
                string kUs = AdapterHelper.ConvertToString(item);
                if (kUs == usKod) return item;
            }
            return null;
        }

        public static TIdentyfikatorOsobyFizycznej GetIdentyfikatorOsobyFizycznej1(string rola, Document doc)
        {
            TIdentyfikatorOsobyFizycznej result = new TIdentyfikatorOsobyFizycznej();
            // Whether the identifier is a NIP or a PESEL is decided by field "1", whatever the
            // role. The number itself is read from the role's Nip field with hyphens removed, so
            // "123-456-78-90" becomes "1234567890".
            PageNipPeselField o1_Pesel = (PageNipPeselField)doc.GetField("1");
            if (o1_Pesel.IsNip()) result.ItemElementName = eDeklaracje.Form.Schema.PIT38.ItemChoiceType.NIP;
            else result.ItemElementName = eDeklaracje.Form.Schema.PIT38.ItemChoiceType.PESEL;
            result.Item = doc.GetTagField(rola + ".Nip").Value.ToString().Replace("-", "");
            result.ImiePierwsze = doc.GetTagField(rola + ".Surname").Value.ToString();
            result.Nazwisko = doc.GetTagField(rola + ".Name").Value.ToString();
            result.DataUrodzenia = AdapterHelper.GetDate(doc.GetTagField(rola + ".BirdthDate").Value.ToString());
            return result;
        }

        public static TOsobaFizycznaAdresZamieszkania GetOsobaFizyczna1AdresZamieszkania(string rola, Document doc)
        {
            TOsobaFizycznaAdresZamieszkania result = new TOsobaFizycznaAdresZamieszkania();
            PageCountryField country = (PageCountryField)doc.GetTagField(rola + ".Country");
            string kraj = country.GetCodeNumber();
            // Only the code "PL" gives a Polish address with commune, county, post office and
            // province. Any other code, including an empty one, gives a foreign address.
            if (!string.IsNullOrEmpty(kraj) && kraj == "PL")
            {
                TAdresPolski adres = new TAdresPolski();
                adres.Miejscowosc = doc.GetTagField(rola + ".City").Value.ToString();
                adres.Gmina = doc.GetTagField(rola + ".Gmina").Value.ToString();
                adres.KodPocztowy = doc.GetTagField(rola + ".PostCode").Value.ToString();
                adres.NrDomu = doc.GetTagField(rola + ".NrDomu").Value.ToString();
                string nrLokalu = doc.GetTagField(rola + ".NrLokalu").Value.ToString();
                // An empty apartment number is left unset rather than written as an empty string;
                // the street below is handled the same way.
                if (!string.IsNullOrEmpty(nrLokalu)) adres.NrLokalu = nrLokalu;
                adres.Poczta = doc.GetTagField(rola + ".Poczta").Value.ToString();
                adres.Powiat = doc.GetTagField(rola + ".Powiat").Value.ToString();
                string ulica = doc.GetTagField(rola + ".Street").Value.ToString();
                if (!string.IsNullOrEmpty(ulica)) adres.Ulica = ulica; ;
                adres.Wojewodztwo = doc.GetTagField(rola + ".Wojewodztwo").Value.ToString();
                result.Item = adres;
            }
            else
            {
                TAdresZagraniczny adres = new TAdresZagraniczny();
                adres.Miejscowosc = doc.GetTagField(rola + ".City").Value.ToString();
                adres.KodPocztowy = doc.GetTagField(rola + ".PostCode").Value.ToString();
                adres.NrDomu = doc.GetTagField(rola + ".NrDomu").Value.ToString();
                string nrLokalu = doc.GetTagField(rola + ".NrLokalu").Value.ToString();
                if (!string.IsNullOrEmpty(nrLokalu)) adres.NrLokalu = nrLokalu;
                string ulica = doc.GetTagField(rola + ".Street").Value.ToString();
                if (!string.IsNullOrEmpty(ulica)) adres.Ulica = ulica;
                // The country code is used only if it exactly matches a TKodKraju member name,
                // since the check is case-sensitive. Otherwise, for example when it is empty, the
                // foreign address falls back to PL.
                if (!string.IsNullOrEmpty(kraj) && Enum.IsDefined(typeof(TKodKraju), kraj)) adres.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kraj);
                else adres.KodKraju = TKodKraju.PL;
                result.Item = adres;
            }
            return result;
        }
    }
}
