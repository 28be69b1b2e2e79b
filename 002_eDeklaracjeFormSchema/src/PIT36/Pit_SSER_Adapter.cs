using Pity.Base.Documents;

namespace eDeklaracje.Form.Schema.PIT36
{
    /// <summary>
    /// Builds PIT-36's SSE-R attachment: the form's positions copied by number; 45 and 46 share one
    /// choice element, a positive 46 replacing 45.
    /// </summary>
    public class Pit_SSER_Adapter
    {
        public static Zalacznik_SSER GetZalacznik_PIT_SSER(Document doc)
        {
            Zalacznik_SSER z = new Zalacznik_SSER();
            z.Naglowek = new TNaglowek_SSER();
            z.Naglowek.KodFormularza = new TNaglowek_SSERKodFormularza();
            z.Naglowek.WariantFormularza = 3;
            z.PozycjeSzczegolowe = new Zalacznik_SSERPozycjeSzczegolowe();
            for (int i = 7; i <= 74; i++)
                AdapterHelper.SetFieldValue(doc, z.PozycjeSzczegolowe, i, true);
            decimal p46 = doc.ToDecimal("46");
            z.PozycjeSzczegolowe.ItemElementName = p46 > 0 ? ItemChoiceType3.P_46 : ItemChoiceType3.P_45;
            z.PozycjeSzczegolowe.Item = p46 > 0 ? p46 : doc.ToDecimal("45");
            return z;
        }
    }
}
