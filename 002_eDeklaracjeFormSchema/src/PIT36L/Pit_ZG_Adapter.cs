/*
 * Builds the PIT/ZG attachment (header variant 5): the country read from field 6 becomes P_7, and
 * positions 8–34 are copied through AdapterHelper.SetFieldValue.
 */
using Pity.Base.Documents;
using System;
using No9.Pit36L.v16_1E;
using System.Xml.Serialization;
using Pity;

namespace eDeklaracje.Form.Schema.PIT36L
{
    public class Pit_ZG_Adapter
    {
        public static Zalacznik_PIT_ZG GetZalacznik_PIT_ZG(Document doc)
        {
            Zalacznik_PIT_ZG z = new Zalacznik_PIT_ZG();
            z.Naglowek = new TNaglowek_PIT_ZG();
            z.Naglowek.KodFormularza = new TNaglowek_PIT_ZGKodFormularza();
            z.Naglowek.WariantFormularza = 5;
            z.PozycjeSzczegolowe = new Zalacznik_PIT_ZGPozycjeSzczegolowe();
            var code = GetCountryCode(doc, "6");
            // A country that cannot be resolved throws instead of defaulting, unlike
            // Pit36LHelper.KodKraju, which falls back to PL.
            if (code.HasValue)
                z.PozycjeSzczegolowe.P_7 = code.Value;
            else
                throw new Exception("Błąd pobierania kodu kraju z PIT-ZG");
            for (int i = 8; i <= 34; i++)
                AdapterHelper.SetFieldValue(doc, z.PozycjeSzczegolowe, i, true);
            return z;
        }

        public static TKodKraju? GetCountryCode(Document doc, string name)
        {
            // With no field the code stays empty and matches no member name; the comparison is
            // case-sensitive, so the code must match the enum member's spelling exactly.
            string country_code = "";
            PageCountryField cf = ((PageCountryField)doc.GetField(name));
            if (cf != null)
                country_code = cf.GetCodeNumber();
            foreach (var v in Enum.GetValues(typeof(TKodKraju)))
            {
                if (v.ToString() == country_code)
                    return (TKodKraju)v;
            }
            return null;
        }
    }
}
