/*
 * Builds one PIT28_B attachment from a child document by copying numbered fields into its detailed
 * positions: 6 to 35 always, 36 to 64 only when field 36 is non-empty, and 65 to 76 always.
 */
namespace eDeklaracje.Form.Schema.PIT28
{
    using Pit.Types;
    using Pity.Base.Documents;
    using System.Reflection;
    using System.Xml.Serialization;

    public class Pit_28b_Adapter
    {
        public static Zalacznik_PIT28_B GetZalacznik_PIT28_B(Pity.Base.Documents.Document doc)
        {
            Zalacznik_PIT28_B item = new Zalacznik_PIT28_B();
            item.Naglowek = new TNaglowek_PIT28_B();
            item.Naglowek.KodFormularza = new TNaglowek_PIT28_BKodFormularza();
            item.Naglowek.WariantFormularza = 14;
            item.PozycjeSzczegolowe = new Zalacznik_PIT28_BPozycjeSzczegolowe();
            for (int i = 6; i <= 0x23; i++)
            {
                AdapterHelper.SetFieldValue(doc, item.PozycjeSzczegolowe, i, true);
            }
            // An empty field 36 skips the whole 36 to 64 block, including field 36 itself.
            string str = doc.GetField("36").Value.ToString();
            if (!string.IsNullOrEmpty(str))
            {
                for (int j = 0x24; j <= 0x40; j++)
                {
                    AdapterHelper.SetFieldValue(doc, item.PozycjeSzczegolowe, j, true);
                }
            }
            for (int k = 0x41; k <= 0x4c; k++)
            {
                AdapterHelper.SetFieldValue(doc, item.PozycjeSzczegolowe, k, true);
            }
            return item;
        }
    }
}
