/*
 * Builds the PIT2K attachment from a child document. It fills the taxpayer block and adds a spouse
 * block when the document's Podatnik flag is false. It then maps the detailed positions, turning
 * checkbox group 9 into a single code and copying fields 10 to 15.
 */
namespace eDeklaracje.Form.Schema.PIT28
{
    using Pit.Types;
    using Pity.Base.Documents;
    using System;
    using System.Reflection;
    using System.Xml.Serialization;

    public class Pit_2K_Adapter
    {
        public static Zalacznik_PIT2K GetZalacznik_PIT_2K(Pity.Base.Documents.Document doc)
        {
            Zalacznik_PIT2K item = new Zalacznik_PIT2K();
            item.Naglowek = new TNaglowek_PIT2K();
            item.Naglowek.KodFormularza = new TNaglowek_PIT2KKodFormularza();
            item.Naglowek.WariantFormularza = 8;
            item.PozycjeSzczegolowe = new Zalacznik_PIT2KPozycjeSzczegolowe();
            Zalacznik_PIT2KPodmiot1 zalacznik_pit2kpodmiot = new Zalacznik_PIT2KPodmiot1();
            // The taxpayer's birth date comes from a tagged field parsed by AdapterHelper.GetDate,
            // while the spouse's below goes through Convert.ToDateTime.
            zalacznik_pit2kpodmiot.DataUrodzenia = AdapterHelper.GetDate(doc.GetTagField("Podatnik.BirdthDate").Value.ToString());
            zalacznik_pit2kpodmiot.ImiePierwsze = doc.GetField("4").Value.ToString();
            zalacznik_pit2kpodmiot.Nazwisko = doc.GetField("3").Value.ToString();
            // The tagged field only chooses between the NIP and PESEL element; the value itself is
            // read from field 1 with dashes removed, e.g. "123-456-78-90" becomes "1234567890".
            Pity.PageNipPeselField tagField = (Pity.PageNipPeselField) doc.GetTagField("Podatnik.Nip");
            if (tagField.IsNip())
            {
                zalacznik_pit2kpodmiot.ItemElementName = ItemChoiceType.NIP;
            }
            else
            {
                zalacznik_pit2kpodmiot.ItemElementName = ItemChoiceType.PESEL;
            }
            zalacznik_pit2kpodmiot.Item = doc.GetField("1").Value.ToString().Replace("-", "");
            item.Podmiot1 = zalacznik_pit2kpodmiot;
            // The spouse uses fields 6, 7, 8 and 2 in the same roles as the taxpayer's surname,
            // first name, birth date and field 1.
            if (!doc.Podatnik)
            {
                Zalacznik_PIT2KPodmiot2 zalacznik_pit2kpodmiot2 = new Zalacznik_PIT2KPodmiot2();
                zalacznik_pit2kpodmiot2.DataUrodzenia = Convert.ToDateTime(doc.GetField("8").Value);
                zalacznik_pit2kpodmiot2.ImiePierwsze = doc.GetField("7").Value.ToString();
                zalacznik_pit2kpodmiot2.Nazwisko = doc.GetField("6").Value.ToString();
                Pity.PageNipPeselField field2 = (Pity.PageNipPeselField) doc.GetTagField("Malzonek.Nip");
                if (field2.IsNip())
                {
                    zalacznik_pit2kpodmiot2.ItemElementName = ItemChoiceType.NIP;
                }
                else
                {
                    zalacznik_pit2kpodmiot2.ItemElementName = ItemChoiceType.PESEL;
                }
                zalacznik_pit2kpodmiot2.Item = doc.GetField("2").Value.ToString().Replace("-", "");
                item.Podmiot2 = zalacznik_pit2kpodmiot2;
            }
            // The first checked box of 9.1 to 9.4 gives P_9 its code 1 to 4; with none checked P_9
            // keeps its default.
            if (doc.ToBool("9.1"))
            {
                item.PozycjeSzczegolowe.P_9 = 1;
            }
            else if (doc.ToBool("9.2"))
            {
                item.PozycjeSzczegolowe.P_9 = 2;
            }
            else if (doc.ToBool("9.3"))
            {
                item.PozycjeSzczegolowe.P_9 = 3;
            }
            else if (doc.ToBool("9.4"))
            {
                item.PozycjeSzczegolowe.P_9 = 4;
            }
            // P_10, P_11 and P_15 are always set from the decimal values of their fields.
            item.PozycjeSzczegolowe.P_10 = doc.ToDecimal("10");
            item.PozycjeSzczegolowe.P_11 = doc.ToDecimal("11");
            // P_12 and P_13 are set only when non-empty, while P_14 is assigned as read, even when
            // empty.
            string str = doc.ToString("12");
            if (!string.IsNullOrEmpty(str))
            {
                item.PozycjeSzczegolowe.P_12 = str;
            }
            str = doc.ToString("13");
            if (!string.IsNullOrEmpty(str))
            {
                item.PozycjeSzczegolowe.P_13 = str;
            }
            str = doc.ToString("14");
            item.PozycjeSzczegolowe.P_14 = str;
            item.PozycjeSzczegolowe.P_15 = doc.ToDecimal("15");
            return item;
        }
    }
}
