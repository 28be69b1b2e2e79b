/*
 * Builds the PIT/B attachment (header variant 14) from a Document: cell 3 is always copied, five
 * blocks of numbered positions go through AdapterHelper.SetFieldValue only when their leading
 * cells are all entered, and totals 52–55 are always converted to decimals.
 */
using Pity.Base.Documents;
using System;
using No9.Pit36L.v16_1E;
using System.Xml.Serialization;
using Pity;

namespace eDeklaracje.Form.Schema.PIT36L
{
    public class Pit_B_Adapter
    {
        public static Zalacznik_PIT_B GetZalacznik_PIT_B(Document doc)
        {
            Zalacznik_PIT_B z = new Zalacznik_PIT_B();
            z.Naglowek = new TNaglowek_PIT_B();
            z.Naglowek.KodFormularza = new TNaglowek_PIT_BKodFormularza();
            z.Naglowek.WariantFormularza = 14;
            z.PozycjeSzczegolowe = new Zalacznik_PIT_BPozycjeSzczegolowe();
            // This Value call throws if field 3 is missing.
            z.PozycjeSzczegolowe.P_3 = doc.GetField("3").Value.ToString();
            // Each block is gated on its first few cells only: for example 7–12 are handed to
            // SetFieldValue when IsAllEntered(7, 9) holds, whatever cells 10–12 contain, and a
            // block with a missing leading cell is skipped whole.
            if (doc.IsAllEntered(7, 9))
            {
                for (int i = 7; i <= 12; i++)
                    AdapterHelper.SetFieldValue(doc, z.PozycjeSzczegolowe, i, false);
            }
            if (doc.IsAllEntered(13, 15))
            {
                for (int i = 13; i <= 18; i++)
                    AdapterHelper.SetFieldValue(doc, z.PozycjeSzczegolowe, i, false);
            }
            if (doc.IsAllEntered(19, 23))
            {
                for (int i = 19; i <= 29; i++)
                    AdapterHelper.SetFieldValue(doc, z.PozycjeSzczegolowe, i, false);
            }
            if (doc.IsAllEntered(30, 34))
            {
                for (int i = 30; i <= 40; i++)
                    AdapterHelper.SetFieldValue(doc, z.PozycjeSzczegolowe, i, false);
            }
            if (doc.IsAllEntered(41, 45))
            {
                for (int i = 41; i <= 51; i++)
                    AdapterHelper.SetFieldValue(doc, z.PozycjeSzczegolowe, i, false);
            }
            // Convert.ToDecimal turns a null Value into 0, so these four totals are always
            // assigned.
            z.PozycjeSzczegolowe.P_52 = Convert.ToDecimal(doc.GetField("52").Value);
            z.PozycjeSzczegolowe.P_53 = Convert.ToDecimal(doc.GetField("53").Value);
            z.PozycjeSzczegolowe.P_54 = Convert.ToDecimal(doc.GetField("54").Value);
            z.PozycjeSzczegolowe.P_55 = Convert.ToDecimal(doc.GetField("55").Value);
            return z;
        }
    }
}
