using System;
using Pity.Base.Documents;

namespace eDeklaracje.Form.Schema.PIT36
{
    /// <summary>
    /// Builds PIT-36's PIT/ZG attachment, as PIT36L's Pit_ZG_Adapter does, with the person it is for.
    /// </summary>
    public class Pit_ZG_Adapter
    {
        public static Zalacznik_PIT_ZG GetZalacznik_PIT_ZG(Document doc)
        {
            Zalacznik_PIT_ZG z = new Zalacznik_PIT_ZG();
            z.Naglowek = new TNaglowek_PIT_ZG();
            z.Naglowek.KodFormularza = new TNaglowek_PIT_ZGKodFormularza();
            z.Naglowek.WariantFormularza = 5;
            z.Podmiot1 = Pit36Helper.GetIdentyfikatorOsobyFizycznej1(doc.Podatnik ? "Podatnik" : "Malzonek", doc.MasterDocument);
            z.PozycjeSzczegolowe = new Zalacznik_PIT_ZGPozycjeSzczegolowe();
            var code = Pit36Helper.GetCountryCode(doc, "6");
            if (code.HasValue)
                z.PozycjeSzczegolowe.P_7 = code.Value;
            else
                throw new Exception("Błąd pobierania kodu kraju z PIT-ZG");
            for (int i = 8; i <= 34; i++)
                AdapterHelper.SetFieldValue(doc, z.PozycjeSzczegolowe, i, true);
            return z;
        }
    }
}
