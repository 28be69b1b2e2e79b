/*
 * Builds the PIT/Z attachment (header variant 6), copying positions 6–26 and 29–35 through
 * AdapterHelper.SetFieldValue and handling the 27/28 pair separately.
 */
using Pity.Base.Documents;
using No9.Pit36L.v16_1E;
using Pity;

namespace eDeklaracje.Form.Schema.PIT36L
{
    public class Pit_Z_Adapter
    {
        public static Zalacznik_PIT_Z GetZalacznik_PIT_Z(Document doc)
        {
            Zalacznik_PIT_Z z = new Zalacznik_PIT_Z();
            z.Naglowek = new TNaglowek_PIT_Z();
            z.Naglowek.KodFormularza = new TNaglowek_PIT_ZKodFormularza();
            z.Naglowek.WariantFormularza = 6;
            z.PozycjeSzczegolowe = new Zalacznik_PIT_ZPozycjeSzczegolowe();
            for (int i = 6; i <= 26; i++)
                AdapterHelper.SetFieldValue(doc, z.PozycjeSzczegolowe, i, true);
            var v27 = doc.ToString("27");
            // P_28 is set, along with its Specified flag, only when text cell 27 is filled, and
            // then even if its amount is 0; with cell 27 empty, both positions stay unset.
            if (!string.IsNullOrEmpty(v27))
            {
                z.PozycjeSzczegolowe.P_27 = v27;
                z.PozycjeSzczegolowe.P_28 = doc.ToDecimal("28");
                z.PozycjeSzczegolowe.P_28Specified = true;
            }
            for (int i = 29; i <= 35; i++)
                AdapterHelper.SetFieldValue(doc, z.PozycjeSzczegolowe, i, true);
            return z;
        }
    }
}
