namespace eDeklaracje.Form.Schema.PIT36
{
    using Pity.Base.Documents;
    using System;

    /// <summary>
    /// PIT-36's office code, persons, addresses and country codes; the same reading of the fields
    /// as Pit37Helper, into this form's schema types.
    /// </summary>
    public class Pit36Helper
    {
        public static TKodUS? GetUsCode(Document doc)
        {
            foreach (TKodUS tkodus in Enum.GetValues(typeof(TKodUS)))
                if (AdapterHelper.ConvertToString(tkodus) == doc.USKod)
                    return tkodus;
            return null;
        }

        public static TIdentyfikatorOsobyFizycznej1 GetIdentyfikatorOsobyFizycznej1(string rola, Document doc)
        {
            var osoba = new TIdentyfikatorOsobyFizycznej1();
            var nip = (Pity.PageNipPeselField)doc.GetTagField(rola + ".Nip");
            osoba.ItemElementName = nip.IsNip() ? ItemChoiceType1.NIP : ItemChoiceType1.PESEL;
            osoba.Item = nip.Value.ToString().Replace("-", "");
            osoba.ImiePierwsze = Tag(doc, rola + ".Surname");
            osoba.Nazwisko = Tag(doc, rola + ".Name");
            osoba.DataUrodzenia = AdapterHelper.GetDate(Tag(doc, rola + ".BirdthDate"));
            return osoba;
        }

        public static TOsobaFizyczna1AdresZamieszkania GetOsobaFizyczna1AdresZamieszkania(string rola, Document doc)
        {
            var adres = new TOsobaFizyczna1AdresZamieszkania();
            string kraj = ((Pity.PageCountryField)doc.GetTagField(rola + ".Country")).GetCodeNumber();
            string lokal = Tag(doc, rola + ".NrLokalu"), ulica = Tag(doc, rola + ".Street");
            if (kraj != "PL")
            {
                adres.Item = new TAdresZagraniczny
                {
                    KodKraju = GetCountryCode(doc, rola + ".Country", true) ?? TKodKraju.PL,
                    KodPocztowy = Tag(doc, rola + ".PostCode"),
                    Miejscowosc = Tag(doc, rola + ".City"),
                    Ulica = string.IsNullOrEmpty(ulica) ? null : ulica,
                    NrDomu = Tag(doc, rola + ".NrDomu"),
                    NrLokalu = string.IsNullOrEmpty(lokal) ? null : lokal,
                };
                return adres;
            }
            adres.Item = new TAdresPolski
            {
                Wojewodztwo = Tag(doc, rola + ".Wojewodztwo"),
                Powiat = Tag(doc, rola + ".Powiat"),
                Gmina = Tag(doc, rola + ".Gmina"),
                Ulica = string.IsNullOrEmpty(ulica) ? null : ulica,
                NrDomu = Tag(doc, rola + ".NrDomu"),
                NrLokalu = string.IsNullOrEmpty(lokal) ? null : lokal,
                Miejscowosc = Tag(doc, rola + ".City"),
                KodPocztowy = Tag(doc, rola + ".PostCode"),
                Poczta = Tag(doc, rola + ".Poczta"),
            };
            return adres;
        }

        /// <summary>
        /// The TKodKraju named by the country field's code (a tag when byTag), or null when the field
        /// is missing or its code names no member.
        /// </summary>
        public static TKodKraju? GetCountryCode(Document doc, string name, bool byTag = false)
        {
            var cf = (Pity.PageCountryField)(byTag ? doc.GetTagField(name) : doc.GetField(name));
            TKodKraju kod;
            if (cf != null && Enum.TryParse(cf.GetCodeNumber(), false, out kod) && Enum.IsDefined(typeof(TKodKraju), kod))
                return kod;
            return null;
        }

        private static string Tag(Document doc, string tag)
        {
            return doc.GetTagField(tag).Value.ToString();
        }
    }
}
