/*
 * Builds the PIT/O attachment object from a list of form Documents. The first Document supplies
 * the header, Podmiot1, Podmiot2 when its master document is flagged IsRazem, and the
 * single-valued positions. Every Document in the list is then scanned for up to five D rows, and
 * all of them are merged into one P_D array. Value-type members follow the XmlSerializer Specified
 * pattern, so each one is emitted only when its Specified flag is set. The list must hold at least
 * one Document, because list[0] throws on an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pity.Base.Documents;

namespace eDeklaracje.Form.Schema.PIT28
{
    public class Pit_O_Adapter
    {
        public static Zalacznik_PIT_O GetZalacznik_PIT_O(List<Document> list)
        {
            Document doc = list[0];

            Zalacznik_PIT_O pit_O = new Zalacznik_PIT_O();

            #region Naglowek            
            pit_O.Naglowek = new TNaglowek_PIT_O();
            pit_O.Naglowek.KodFormularza = new TNaglowek_PIT_OKodFormularza();
            pit_O.Naglowek.WariantFormularza = 22;
            #endregion

            #region Podmiot1
            pit_O.Podmiot1 = new Zalacznik_PIT_OPodmiot1();
            pit_O.Podmiot1.DataUrodzenia = AdapterHelper.GetDate(doc.GetField("7").Value.ToString());
            pit_O.Podmiot1.ImiePierwsze = doc.GetField("6").Value.ToString();
            pit_O.Podmiot1.Nazwisko = doc.GetField("5").Value.ToString();

            // rozstrzygnij czy Nip czy Pesel
            pit_O.Podmiot1.Item = doc.GetField("1").Value.ToString();
            // The identifier text is copied as entered. The field's own IsNip check decides
            // whether it is written as NIP or PESEL.
            var field1 = (Pity.PageNipPeselField)doc.GetField("1");
            if (field1.IsNip())
                pit_O.Podmiot1.ItemElementName = ItemChoiceType.NIP;
            else
                pit_O.Podmiot1.ItemElementName = ItemChoiceType.PESEL;
            #endregion
                        
            // Podmiot2 is filled only when the master document's IsRazem flag is set; otherwise it
            // stays unset. It uses fields 8, 9, 10 and 2 in the same roles that fields 5, 6, 7 and
            // 1 play for Podmiot1.
            if (doc.MasterDocument.IsRazem)
            {
                #region Podmiot2
                pit_O.Podmiot2 = new Zalacznik_PIT_OPodmiot2();
                pit_O.Podmiot2.DataUrodzenia = AdapterHelper.GetDate(doc.GetField("10").Value.ToString());
                pit_O.Podmiot2.ImiePierwsze = doc.GetField("9").Value.ToString();
                pit_O.Podmiot2.Nazwisko = doc.GetField("8").Value.ToString();

                // rozstrzygnij czy Nip czy Pesel
                pit_O.Podmiot2.Item = doc.GetField("2").Value.ToString();
                var field2 = (Pity.PageNipPeselField)doc.GetField("2");
                if (field2.IsNip())
                    pit_O.Podmiot2.ItemElementName = ItemChoiceType.NIP;
                else
                    pit_O.Podmiot2.ItemElementName = ItemChoiceType.PESEL;
                #endregion
            }
                       
            #region PozycjeSzczegolowe
            pit_O.PozycjeSzczegolowe = new Zalacznik_PIT_OPozycjeSzczegolowe();

            // With step 2 this visits positions 11, 13, 15, 17, 19 and 21. Each number is passed
            // to AdapterHelper.SetFieldValue together with the target object.
            for (int i = 11; i <= 22; i += 2)
                AdapterHelper.SetFieldValue(doc, pit_O.PozycjeSzczegolowe, i, true);

            // These are checkbox fields. The value is cast to bool, so a value of any other type
            // throws. A checked box writes 1 and sets its Specified flag; an unchecked one leaves
            // the member out.
            if ((bool)doc.GetField("23.1").Value)
            { 
                pit_O.PozycjeSzczegolowe.P_23_1 = 1;
                pit_O.PozycjeSzczegolowe.P_23_1Specified = true;
            }
            if ((bool)doc.GetField("23.2").Value)
            { 
                pit_O.PozycjeSzczegolowe.P_23_2 = 1;
                pit_O.PozycjeSzczegolowe.P_23_2Specified = true;
            }

            for (int i = 25; i <= 30; i++)
                AdapterHelper.SetFieldValue(doc, pit_O.PozycjeSzczegolowe, i, true);

            // Position 31 and the amount in 32 go out together. When 31 is empty both are skipped,
            // and 32 is read only when 31 has text.
            string strValue = doc.ToString("31");
            if (!string.IsNullOrEmpty(strValue))
            {
                pit_O.PozycjeSzczegolowe.P_31 = strValue;
                pit_O.PozycjeSzczegolowe.P_32 = doc.ToDecimal("32");
                pit_O.PozycjeSzczegolowe.P_32Specified = true;
            }
            
            // This visits 34, 36 and 38. The loops for 43 and 48 below each run once.
            for (int i = 34; i <= 39; i += 2)
                AdapterHelper.SetFieldValue(doc, pit_O.PozycjeSzczegolowe, i, true);

            for (int i = 43; i <= 43; i++)
                AdapterHelper.SetFieldValue(doc, pit_O.PozycjeSzczegolowe, i, true);

            // Positions 45 and 46 follow the same rule as 31 and 32.
            strValue = doc.ToString("45");
            if (!string.IsNullOrEmpty(strValue))
            {
                pit_O.PozycjeSzczegolowe.P_45 = strValue;
                pit_O.PozycjeSzczegolowe.P_46 = doc.ToDecimal("46");
                pit_O.PozycjeSzczegolowe.P_46Specified = true;
            }

            for (int i = 48; i <= 48; i++)
                AdapterHelper.SetFieldValue(doc, pit_O.PozycjeSzczegolowe, i, true);

            // P_4 is written as 1 on every attachment, whatever the form holds.
            pit_O.PozycjeSzczegolowe.P_4 = 1;
            pit_O.PozycjeSzczegolowe.P_4Specified = true;

            List<Zalacznik_PIT_OPozycjeSzczegoloweP_D> listD
                = new List<Zalacznik_PIT_OPozycjeSzczegoloweP_D>();

            // Every Document in the list, the first one included, contributes rows from slots D1
            // to D5.
            foreach (Document doc1 in list)
            {
                for (int i = 1; i <= 5; i++)
                {
                    // A row is emitted only when IsAllEntered reports both D{i}.1 and D{i}.4 as
                    // entered. For example, slot 3 checks "D3.1" and "D3.4".
                    if (doc1.IsAllEntered(new string[] { "D" + i + ".1", "D" + i + ".4" }))
                    {
                        Zalacznik_PIT_OPozycjeSzczegoloweP_D element
                            = new Zalacznik_PIT_OPozycjeSzczegoloweP_D();

                        element.P_D1 = doc1.GetField("D" + i + ".1").Value.ToString();
                        // The country of every row is set to PL, whatever the form holds.
                        element.P_D3 = TKodKraju.PL;
                        element.P_D4 = doc1.GetField("D" + i + ".4").Value.ToString();

                        // Fields D{i}.5 to D{i}.9 are optional and are assigned only when
                        // non-empty.
                        strValue = doc1.GetField("D" + i + ".5").Value.ToString();
                        if (!string.IsNullOrEmpty(strValue))
                            element.P_D5 = strValue;

                        strValue = doc1.GetField("D" + i + ".6").Value.ToString();
                        if (!string.IsNullOrEmpty(strValue))
                            element.P_D6 = strValue;

                        strValue = doc1.GetField("D" + i + ".7").Value.ToString();
                        if (!string.IsNullOrEmpty(strValue))
                            element.P_D7 = strValue;

                        strValue = doc1.GetField("D" + i + ".8").Value.ToString();
                        if (!string.IsNullOrEmpty(strValue))
                            element.P_D8 = strValue;

                        strValue = doc1.GetField("D" + i + ".9").Value.ToString();
                        if (!string.IsNullOrEmpty(strValue))
                            element.P_D9 = strValue;

                        // Convert.ToDecimal turns a null value into 0 and parses a string with the
                        // current culture. Text that is not a number throws.
                        element.P_D10 = Convert.ToDecimal(doc1.GetField("D" + i + ".10").Value);

                        listD.Add(element);
                    }
                }
            }

            // When there is no complete row, P_D is left unset rather than set to an empty array.
            if (listD.Count > 0)
                pit_O.PozycjeSzczegolowe.P_D = listD.ToArray();           
            #endregion    

            return pit_O;
        }
    }
}
