/*
 * Builds the PIT_D attachment from a child document. It fills the taxpayer block and adds a spouse
 * block when the document's Podatnik flag is false. It copies fields 10 to 16 and 27 to 35 by
 * number, and maps fields 17 to 26 by hand only when field 17 is non-empty.
 */
namespace eDeklaracje.Form.Schema.PIT28
{
    using Pit.Types;
    using Pity;
    using Pity.Base.Documents;
    using System;
    using System.Reflection;
    using System.Xml.Serialization;

    public class Pit_D_Adapter
    {
        public static Zalacznik_PIT_D GetZalacznik_PIT_D(Pity.Base.Documents.Document doc)
        {
            Zalacznik_PIT_D item = new Zalacznik_PIT_D();
            item.Naglowek = new TNaglowek_PIT_D();
            item.Naglowek.KodFormularza = new TNaglowek_PIT_DKodFormularza();
            item.Naglowek.WariantFormularza = 0x1a;
            item.PozycjeSzczegolowe = new Zalacznik_PIT_DPozycjeSzczegolowe();
            Zalacznik_PIT_DPodmiot1 zalacznik_pit_dpodmiot = new Zalacznik_PIT_DPodmiot1();
            zalacznik_pit_dpodmiot.ImiePierwsze = doc.GetField("5").Value.ToString();
            zalacznik_pit_dpodmiot.Nazwisko = doc.GetField("4").Value.ToString();
            zalacznik_pit_dpodmiot.DataUrodzenia = AdapterHelper.GetDate(doc.GetField("6").Value.ToString());
            // Field 1 itself, cast to PageNipPeselField, decides whether the identifier is sent as
            // NIP or PESEL; its text is then sent with dashes removed.
            PageNipPeselField field = (PageNipPeselField) doc.GetField("1");
            if (field.IsNip())
            {
                zalacznik_pit_dpodmiot.ItemElementName = ItemChoiceType.NIP;
            }
            else
            {
                zalacznik_pit_dpodmiot.ItemElementName = ItemChoiceType.PESEL;
            }
            zalacznik_pit_dpodmiot.Item = doc.GetField("1").Value.ToString().Replace("-", "");
            item.Podmiot1 = zalacznik_pit_dpodmiot;

            if (!doc.Podatnik)
            {
                Zalacznik_PIT_DPodmiot2 zalacznik_pit_dpodmiot2 = new Zalacznik_PIT_DPodmiot2();
                // The spouse block reads its own fields (8, 7, 9), laid out like the taxpayer's
                // fields 5, 4 and 6. The identifier comes from field 2.
                zalacznik_pit_dpodmiot2.ImiePierwsze = doc.GetField("8").Value.ToString();
                zalacznik_pit_dpodmiot2.Nazwisko = doc.GetField("7").Value.ToString();
                zalacznik_pit_dpodmiot2.DataUrodzenia = AdapterHelper.GetDate(doc.GetField("9").Value.ToString());
                PageNipPeselField field2 = (PageNipPeselField) doc.GetField("2");
                if (field2.IsNip())
                {
                    zalacznik_pit_dpodmiot2.ItemElementName = ItemChoiceType.NIP;
                }
                else
                {
                    zalacznik_pit_dpodmiot2.ItemElementName = ItemChoiceType.PESEL;
                }
                zalacznik_pit_dpodmiot2.Item = doc.GetField("2").Value.ToString().Replace("-", "");
                item.Podmiot2 = zalacznik_pit_dpodmiot2;
            }
            // Fields 10 to 16 (0x10) go through the generic copy by field number.
            for (int i = 10; i <= 0x10; i++)
            {
                AdapterHelper.SetFieldValue(doc, item.PozycjeSzczegolowe, i, true);
            }
            // With an empty field 17, none of P_17 to P_26 is written.
            string str = doc.GetField("17").Value.ToString();
            if (!string.IsNullOrEmpty(str))
            {
                item.PozycjeSzczegolowe.P_17 = str;
                // P_18 is written only when its field is positive; the check uses
                // Convert.ToDecimal on the raw value, while the stored amount comes from
                // doc.ToDecimal.
                decimal num2 = Convert.ToDecimal(doc.GetField("18").Value);
                if (num2 > 0M)
                {
                    item.PozycjeSzczegolowe.P_18 = doc.ToDecimal("18");
                    item.PozycjeSzczegolowe.P_18Specified = true;
                }
                // P_19 depends on field 20: both are written only when 20 is positive, so 19 = 300
                // with 20 = 0 sends neither.
                if (Convert.ToDecimal(doc.GetField("20").Value) > 0M)
                {
                    item.PozycjeSzczegolowe.P_20 = doc.ToDecimal("20");
                    item.PozycjeSzczegolowe.P_20Specified = true;
                    item.PozycjeSzczegolowe.P_19 = doc.ToDecimal("19");
                    item.PozycjeSzczegolowe.P_19Specified = true;
                }
                // P_21 and P_22 follow the same rule, each on its own positive value.
                num2 = doc.ToDecimal("21");
                if (num2 > 0M)
                {
                    item.PozycjeSzczegolowe.P_21 = num2;
                    item.PozycjeSzczegolowe.P_21Specified = true;
                }
                num2 = doc.ToDecimal("22");
                if (num2 > 0M)
                {
                    item.PozycjeSzczegolowe.P_22 = num2;
                    item.PozycjeSzczegolowe.P_22Specified = true;
                }
                // P_23 to P_26 are always written inside this block, even when zero, because their
                // Specified flags are set unconditionally.
                item.PozycjeSzczegolowe.P_23 = doc.ToDecimal("23");
                item.PozycjeSzczegolowe.P_23Specified = true;
                item.PozycjeSzczegolowe.P_24 = doc.ToDecimal("24");
                item.PozycjeSzczegolowe.P_24Specified = true;
                item.PozycjeSzczegolowe.P_25 = doc.ToDecimal("25");
                item.PozycjeSzczegolowe.P_25Specified = true;
                item.PozycjeSzczegolowe.P_26 = doc.ToDecimal("26");
                item.PozycjeSzczegolowe.P_26Specified = true;
            }
            // Fields 27 to 35 (0x1b to 0x23) are copied whether or not field 17 is filled.
            for (int j = 0x1b; j <= 0x23; j++)
            {
                AdapterHelper.SetFieldValue(doc, item.PozycjeSzczegolowe, j, true);
            }
            return item;
        }
    }

}
