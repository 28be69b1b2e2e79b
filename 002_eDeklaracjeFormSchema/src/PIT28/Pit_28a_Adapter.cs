/*
 * Builds the PIT28_A attachment from a child document: a fixed header, then detailed positions 6
 * to 22, with P_7 and P_14 set only when their fields are non-empty.
 */
namespace eDeklaracje.Form.Schema.PIT28
{
    using Pit.Types;
    using System.Reflection;
    using System.Xml.Serialization;

    public class Pit_28a_Adapter
    {
        public static Zalacznik_PIT28_A GetZalacznik_PIT28_A(Pity.Base.Documents.Document doc)
        {
            Zalacznik_PIT28_A item = new Zalacznik_PIT28_A();
            item.Naglowek = new TNaglowek_PIT28_A();
            item.Naglowek.KodFormularza = new TNaglowek_PIT28_AKodFormularza();
            item.Naglowek.WariantFormularza = 0x10;
            item.PozycjeSzczegolowe = new Zalacznik_PIT28_APozycjeSzczegolowe();
            item.PozycjeSzczegolowe.P_6 = doc.GetField("6").Value.ToString();
            string str = doc.GetField("7").Value.ToString();
            if (!string.IsNullOrEmpty(str))
            {
                item.PozycjeSzczegolowe.P_7 = doc.GetField("7").Value.ToString();
            }
            for (int i = 8; i <= 13; i++)
            {
                AdapterHelper.SetFieldValue(doc, item.PozycjeSzczegolowe, i, true);
            }
            str = doc.GetField("14").Value.ToString();
            if (!string.IsNullOrEmpty(str))
            {
                // decimal.Parse uses the current culture and throws on text that is not a number;
                // the Specified flag makes XmlSerializer emit the value.
                item.PozycjeSzczegolowe.P_14 = decimal.Parse(str);
                item.PozycjeSzczegolowe.P_14Specified = true;
            }
            // 0x16 is 22, so fields 15 to 22 are copied by number.
            for (int j = 15; j <= 0x16; j++)
            {
                AdapterHelper.SetFieldValue(doc, item.PozycjeSzczegolowe, j, true);
            }
            return item;
        }
    }
}
