/*
 * Builds the PIT-D attachment from one Document. It fills the header and a first person block,
 * where the identifier type is NIP or PESEL depending on PageNipPeselField.IsNip on field 1. A
 * second person block from fields 2 and 7 to 9 is added only when doc.MasterDocument.IsRazem is
 * true. Detail positions 10 to 16 and 27 to 35 go through AdapterHelper.SetFieldValue. Positions
 * 18 to 26 are emitted only when text field 17 is non-empty.
 */
using eDeklaracje.Form.Schema.PIT37;
using Pity.Base.Ctrl;
using Pity.Base.Documents;
using System;

namespace eDeklaracje.Form.Schema.PIT36
{
    public class Pit_D_Adapter
    {
        public static Zalacznik_PIT_D GetZalacznik_PIT_D(Document doc)
        {
            Zalacznik_PIT_D pIT_D = new Zalacznik_PIT_D();
            pIT_D.Naglowek = new TNaglowek_PIT_D();
            pIT_D.Naglowek.KodFormularza = new TNaglowek_PIT_DKodFormularza();
            pIT_D.Naglowek.WariantFormularza = 26;

            pIT_D.PozycjeSzczegolowe = new Zalacznik_PIT_DPozycjeSzczegolowe();

            Zalacznik_PIT_DPodmiot1 podmiot1_1 = new Zalacznik_PIT_DPodmiot1();

            podmiot1_1.ImiePierwsze = doc.GetField("5").Value.ToString();
            podmiot1_1.Nazwisko = doc.GetField("4").Value.ToString();
            podmiot1_1.DataUrodzenia = AdapterHelper.GetDate(doc.ToString("6"));

            // The explicit cast throws InvalidCastException if field "1" is not a
            // Pity.PageNipPeselField.
            Pity.PageNipPeselField pageNipPesel1 = (Pity.PageNipPeselField)(doc.GetField("1"));

            if (pageNipPesel1.IsNip())
                podmiot1_1.ItemElementName = ItemChoiceType1.NIP;
            else
                podmiot1_1.ItemElementName = ItemChoiceType1.PESEL;

            // Hyphens are stripped from the identifier, so "123-456-78-90" is written as
            // "1234567890". The element name chosen above decides how Item is labelled.
            podmiot1_1.Item = doc.GetField("1").Value.ToString().Replace("-", "");

            pIT_D.Podmiot1 = podmiot1_1;

            // doc.MasterDocument must be non-null here, because IsRazem is read on it
            // unconditionally.
            if (doc.MasterDocument.IsRazem)
            {
                Zalacznik_PIT_DPodmiot2 podmiot2 = new Zalacznik_PIT_DPodmiot2();

                podmiot2.ImiePierwsze = doc.GetField("8").Value.ToString();
                podmiot2.Nazwisko = doc.GetField("7").Value.ToString();
                podmiot2.DataUrodzenia = AdapterHelper.GetDate(doc.GetField("9").Value.ToString());

                Pity.PageNipPeselField pageNipPesel2 = (Pity.PageNipPeselField)(doc.GetField("2"));

                if (pageNipPesel2.IsNip())
                    podmiot2.ItemElementName = ItemChoiceType1.NIP;
                else
                    podmiot2.ItemElementName = ItemChoiceType1.PESEL;

                podmiot2.Item = doc.GetField("2").Value.ToString().Replace("-", "");

                pIT_D.Podmiot2 = podmiot2;
            }

            pIT_D.PozycjeSzczegolowe = new Zalacznik_PIT_DPozycjeSzczegolowe();

            // The fixed positions 10 to 16 are written before the conditional block.
            for (int i = 10; i <= 16; i++)
            {
                AdapterHelper.SetFieldValue(doc, pIT_D.PozycjeSzczegolowe, i);
            }

            // Positions 18 to 26 depend on field 17. When 17 is null or empty, none of them is
            // written and all their Specified flags stay false.
            string temp = doc.ToString("17");

            if (!String.IsNullOrEmpty(temp))
            {
                pIT_D.PozycjeSzczegolowe.P_17 = temp;

                decimal temp2 = doc.ToDecimal("18");
                if (temp2 > 0)
                {
                    pIT_D.PozycjeSzczegolowe.P_18 = temp2;
                    pIT_D.PozycjeSzczegolowe.P_18Specified = true;
                }
                // P_19 is emitted only when P_20 is positive, and it is then copied whatever its
                // own value. If 20 is 0, a value in 19 is dropped.
                temp2 = doc.ToDecimal("20");
                if (temp2 > 0)
                {
                    pIT_D.PozycjeSzczegolowe.P_20 = temp2;
                    pIT_D.PozycjeSzczegolowe.P_20Specified = true;

                    pIT_D.PozycjeSzczegolowe.P_19 = doc.ToDecimal("19");
                    pIT_D.PozycjeSzczegolowe.P_19Specified = true;
                }

                // Once 17 is present, positions 21 to 26 are always marked Specified, so a zero is
                // sent explicitly.
                pIT_D.PozycjeSzczegolowe.P_21 = doc.ToDecimal("21");
                pIT_D.PozycjeSzczegolowe.P_21Specified = true;

                pIT_D.PozycjeSzczegolowe.P_22 = doc.ToDecimal("22");
                pIT_D.PozycjeSzczegolowe.P_22Specified = true;

                pIT_D.PozycjeSzczegolowe.P_23 = doc.ToDecimal("23");
                pIT_D.PozycjeSzczegolowe.P_23Specified = true;

                pIT_D.PozycjeSzczegolowe.P_24 = doc.ToDecimal("24");
                pIT_D.PozycjeSzczegolowe.P_24Specified = true;

                pIT_D.PozycjeSzczegolowe.P_25 = doc.ToDecimal("25");
                pIT_D.PozycjeSzczegolowe.P_25Specified = true;

                pIT_D.PozycjeSzczegolowe.P_26 = doc.ToDecimal("26");
                pIT_D.PozycjeSzczegolowe.P_26Specified = true;

            }

            // The trailing positions 27 to 35 are written regardless of field 17.
            for (int i = 27; i <= 35; i++)
            {
                AdapterHelper.SetFieldValue(doc,pIT_D.PozycjeSzczegolowe, i);
            }


            return pIT_D;
        }
    }
}
