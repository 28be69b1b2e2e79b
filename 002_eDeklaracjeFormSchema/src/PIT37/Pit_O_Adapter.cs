/*
 * Builds the Zalacznik_PIT_O attachment from one or more PIT_O documents, which Pit_37_Adapter
 * passes as a single list. The header, person data and single-valued positions come from list[0]
 * only. Positions 40-42 are summed over every document, and the D and E row tables are collected
 * from every document in list order. The method therefore needs a non-empty list whose items are
 * PIT_O_Document instances, with MasterDocument set on the first one. Optional elements are left
 * out either by not setting their Specified flags or by leaving their arrays null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pity.Base.Documents;
using Pity;

namespace eDeklaracje.Form.Schema.PIT37
{
    public class Pit_O_Adapter
    {
        /// <summary>
        /// list[0] throws ArgumentOutOfRangeException on an empty list; the caller in
        /// Pit_37_Adapter calls this only after finding at least one PIT_O child.
        /// </summary>
        public static Zalacznik_PIT_O GetZalacznik_PIT_O(List<Document> list)
        {
            var doc = list[0];
            var pito = new Zalacznik_PIT_O();

            // NAGLOWEK
            pito.Naglowek = new TNaglowek_PIT_O();
            pito.Naglowek.WariantFormularza = 22;
            pito.Naglowek.KodFormularza = new TNaglowek_PIT_OKodFormularza();

            // PODMIOT 1
            pito.Podmiot1 = new Zalacznik_PIT_OPodmiot1();
            pito.Podmiot1.DataUrodzenia = AdapterHelper.GetDate(doc.GetField("7").Value.ToString());
            pito.Podmiot1.ImiePierwsze = doc.GetField("6").Value.ToString();
            pito.Podmiot1.Nazwisko = doc.GetField("5").Value.ToString();
            pito.Podmiot1.Item = doc.GetField("1").Value.ToString();
            // IsNip on field 1 chooses NIP or PESEL as the element name, and Item receives the
            // field text as stored.
            var pagefield = (Pity.PageNipPeselField)doc.GetField("1");
            if (pagefield.IsNip())
                pito.Podmiot1.ItemElementName = ItemChoiceType1.NIP;
            else
                pito.Podmiot1.ItemElementName = ItemChoiceType1.PESEL;

            // Spouse data, from fields 8, 9, 10 and 2, is added only when the master document has
            // IsRazem set.
            if (doc.MasterDocument.IsRazem)
            {
                // PODMIOT 2
                pito.Podmiot2 = new Zalacznik_PIT_OPodmiot2();
                pito.Podmiot2.DataUrodzenia = AdapterHelper.GetDate(doc.GetField("10").Value.ToString());
                pito.Podmiot2.ImiePierwsze = doc.GetField("9").Value.ToString();
                pito.Podmiot2.Nazwisko = doc.GetField("8").Value.ToString();
                pito.Podmiot2.Item = doc.GetField("2").Value.ToString();
                pagefield = (Pity.PageNipPeselField)doc.GetField("2");
                if (pagefield.IsNip())
                    pito.Podmiot2.ItemElementName = ItemChoiceType1.NIP;
                else
                    pito.Podmiot2.ItemElementName = ItemChoiceType1.PESEL;
            }

            // POZYCJE
            pito.PozycjeSzczegolowe = new Zalacznik_PIT_OPozycjeSzczegolowe();
            // Positions 11-22, twelve in all, are passed by number to AdapterHelper.SetFieldValue,
            // reading from the first document only.
            for (int i = 11; i <= 22; i++)
                AdapterHelper.SetFieldValue(doc, pito.PozycjeSzczegolowe, i, true);

            // The four checkboxes 23.1, 23.2, 24.1 and 24.2 are independent. Each checked box
            // becomes 1 with its Specified flag, so any combination may appear.
            if ((bool)doc.GetField("23.1").Value)
            {
                pito.PozycjeSzczegolowe.P_23_1 = 1;
                pito.PozycjeSzczegolowe.P_23_1Specified = true;
            }
            if ((bool)doc.GetField("23.2").Value)
            {
                pito.PozycjeSzczegolowe.P_23_2 = 1;
                pito.PozycjeSzczegolowe.P_23_2Specified = true;
            }
            if ((bool)doc.GetField("24.1").Value)
            {
                pito.PozycjeSzczegolowe.P_24_1 = 1;
                pito.PozycjeSzczegolowe.P_24_1Specified = true;
            }
            if ((bool)doc.GetField("24.2").Value)
            {
                pito.PozycjeSzczegolowe.P_24_2 = 1;
                pito.PozycjeSzczegolowe.P_24_2Specified = true;
            }

            // SECTION C1
            for (int i = 25; i <= 30; i++)
                AdapterHelper.SetFieldValue(doc, pito.PozycjeSzczegolowe, i, true);

            // RACHUNEK DO ZWROTU
            var zwrot = doc.GetField("31").Value.ToString();
            // When 31 has text, 32 and 33 are always written with their flags, even when they are
            // zero.
            if (!string.IsNullOrEmpty(zwrot))
            {
                pito.PozycjeSzczegolowe.P_31 = zwrot;
                pito.PozycjeSzczegolowe.P_32 = doc.ToDecimal("32");
                pito.PozycjeSzczegolowe.P_32Specified = true;
                pito.PozycjeSzczegolowe.P_33 = doc.ToDecimal("33");
                pito.PozycjeSzczegolowe.P_33Specified = true;
            }

            // SECTION C2
            for (int i = 34; i <= 39; i++)
                AdapterHelper.SetFieldValue(doc, pito.PozycjeSzczegolowe, i, true);

            // Positions 40-42 and the two child-deduction totals are accumulated over every
            // document in list, not just the first. Each item is cast to PIT_O_Document for the
            // child sums, so any other Document type throws InvalidCastException.
            decimal SumKwotaZmniejszenia = 0;
            decimal SumOdliczenieDzieciPodatnik = 0;
            decimal SumOdliczenieDzieciMalzonek = 0;
            decimal SumKwotaUlgi = 0;
            decimal SumKwotaOdliczonychDarowizn = 0;
            foreach (var docO in list)
            {
                SumKwotaZmniejszenia += docO.ToDecimal("40");
                SumOdliczenieDzieciPodatnik += ((PIT_O_Document)docO).SumOdliczenieDzieciPodatnik();
                SumOdliczenieDzieciMalzonek += ((PIT_O_Document)docO).SumOdliczenieDzieciMalzonek();
                SumKwotaUlgi += docO.ToDecimal("41");
                SumKwotaOdliczonychDarowizn += docO.ToDecimal("42");
            }

            // The whole group 40-42 is written only when the summed 40 is positive. With a zero
            // total, 40A, 40B, 41 and 42 are omitted even if their own sums are non-zero. Example:
            // two documents with 40 = 1000 and 500 give P_40 "1500".
            if (SumKwotaZmniejszenia > 0)
            {
                pito.PozycjeSzczegolowe.P_40 = SumKwotaZmniejszenia.ToString();
                // Each child-deduction sum is capped at 2700. Sums of 1800 + 1500 = 3300 are
                // written as 2700, while a sum of 2000 is written unchanged.
                if (SumOdliczenieDzieciPodatnik <= 2700)
                    pito.PozycjeSzczegolowe.P_40A = SumOdliczenieDzieciPodatnik;
                else
                    pito.PozycjeSzczegolowe.P_40A = 2700;
                pito.PozycjeSzczegolowe.P_40ASpecified = true;
                if (SumOdliczenieDzieciMalzonek <= 2700)
                    pito.PozycjeSzczegolowe.P_40B = SumOdliczenieDzieciMalzonek;
                else
                    pito.PozycjeSzczegolowe.P_40B = 2700;
                pito.PozycjeSzczegolowe.P_40BSpecified = true;
                pito.PozycjeSzczegolowe.P_41 = SumKwotaUlgi;
                pito.PozycjeSzczegolowe.P_41Specified = true;
                pito.PozycjeSzczegolowe.P_42 = SumKwotaOdliczonychDarowizn;
                pito.PozycjeSzczegolowe.P_42Specified = true;
            }
            
            // SECTION D
            for (int i = 43; i <= 44; i++)
                AdapterHelper.SetFieldValue(doc, pito.PozycjeSzczegolowe, i, true);

            // RACHUNEK
            var rachunek = doc.GetField("45").Value.ToString();
            // The same rule as for 31 applies: when 45 has text, 46 and 47 are written with their
            // flags.
            if (!string.IsNullOrEmpty(rachunek))
            {
                pito.PozycjeSzczegolowe.P_45 = rachunek;
                pito.PozycjeSzczegolowe.P_46 = doc.ToDecimal("46");
                pito.PozycjeSzczegolowe.P_46Specified = true;
                pito.PozycjeSzczegolowe.P_47 = doc.ToDecimal("47");
                pito.PozycjeSzczegolowe.P_47Specified = true;
            }
            
            // SECTION E
            for (int i = 48; i <= 49; i++)
                AdapterHelper.SetFieldValue(doc, pito.PozycjeSzczegolowe, i, true);
            // P_4 is always set to 1 with its Specified flag.
            pito.PozycjeSzczegolowe.P_4 = 1;
            pito.PozycjeSzczegolowe.P_4Specified = true;

            // SECTIONS D (DONEES) AND E (CHILDREN)
            // D1 D6
            var xmlPozycjeD = new List<Zalacznik_PIT_OPozycjeSzczegoloweP_D>();
            // E1 E12
            var xmlPozycjeE = new List<Zalacznik_PIT_OPozycjeSzczegoloweP_E>();
            

            foreach (var docO in list)
            {
                // D
                for (int i = 1; i <= 5; i++)
                {
                    // Rows D1-D5 of each document are examined, and a row becomes an entry only
                    // when IsAllEntered accepts its fields .1 and .4. The country is fixed to
                    // TKodKraju.PL and fields .5 to .9 are copied only when non-empty. Field .10
                    // is always written, with null converting to 0, and .11 only when positive.
                    if (docO.IsAllEntered("D" + i + ".1", "D" + i + ".4"))
                    {
                        var pos = new Zalacznik_PIT_OPozycjeSzczegoloweP_D();
                        pos.P_D1 = docO.GetField("D" + i + ".1").Value.ToString();

                        // KODY KRAJOW
                        pos.P_D3 = TKodKraju.PL;

                        pos.P_D4 = docO.GetField("D" + i + ".4").Value.ToString();

                        // KODY POCZTOWE
                        var kodPocztowy = docO.GetField("D" + i + ".5").Value.ToString();
                        if (!string.IsNullOrEmpty(kodPocztowy))
                            pos.P_D5 = kodPocztowy;

                        var kodPocztowyPlacowki = docO.GetField("D" + i + ".6").Value.ToString();
                        if (!string.IsNullOrEmpty(kodPocztowyPlacowki))
                            pos.P_D6 = kodPocztowyPlacowki;

                        var kodPocztowyDarczyncy = docO.GetField("D" + i + ".7").Value.ToString();
                        if (!string.IsNullOrEmpty(kodPocztowyDarczyncy))
                            pos.P_D7 = kodPocztowyDarczyncy;

                        var miejscPlacowki = docO.GetField("D" + i + ".8").Value.ToString();
                        if (!string.IsNullOrEmpty(miejscPlacowki))
                            pos.P_D8 = miejscPlacowki;

                        var miejscowkaDarczyncy = docO.GetField("D" + i + ".9").Value.ToString();
                        if (!string.IsNullOrEmpty(miejscowkaDarczyncy))
                            pos.P_D9 = miejscowkaDarczyncy;

                        pos.P_D10 = Convert.ToDecimal(docO.GetField("D" + i + ".10").Value);
                        var kwota2proc = Convert.ToDecimal(docO.GetField("D" + i + ".11").Value);
                        if (kwota2proc > decimal.Zero)
                        {
                            pos.P_D11 = Convert.ToDecimal(docO.GetField("D" + i + ".11").Value);
                            pos.P_D11Specified = true;
                        }
                        xmlPozycjeD.Add(pos);
                    }
                }
                // P_D is reassigned after each document with the whole accumulated list, so after
                // the last document it holds every row from all documents; with no rows at all it
                // stays null. Example: 3 accepted rows in the first document and 2 in the second
                // leave 5 entries.
                if (xmlPozycjeD.Count > 0)
                    pito.PozycjeSzczegolowe.P_D = xmlPozycjeD.ToArray();

                // Rows E1-E6 are examined. A row counts when .1 has text, or when .2, .3 and .4
                // all have text. Example: .1 empty, .2 and .3 filled and .4 empty skips the row.
                for (int i = 1; i <= 6; i++)
                {
                    var pi11 = "E" + i + ".1";
                    var pi12 = docO.GetField(pi11).Value.ToString();
                    var pi21 = "E" + i + ".2";
                    var pi22 = docO.GetField(pi21).Value.ToString();
                    var pi31 = "E" + i + ".3";
                    var pi32 = docO.GetField(pi31).Value.ToString();
                    var pi41 = "E" + i + ".4";
                    var pi42 = docO.GetField(pi41).Value.ToString();
                    if (!string.IsNullOrEmpty(pi12) ||
                        (!string.IsNullOrEmpty(pi22) && !string.IsNullOrEmpty(pi32) && !string.IsNullOrEmpty(pi42)))
                    {
                        var pos = new Zalacznik_PIT_OPozycjeSzczegoloweP_E();
                        var intigerItemTypes = new List<ItemsChoiceType1>();
                        var intigerItemTypesValues = new List<object>();
                        // The identity is a choice: a non-empty .1 is emitted alone as P_E1;
                        // otherwise .2, .3 and .4 are emitted as P_E2, P_E3 and P_E4. Items and
                        // ItemsElementName are parallel arrays built in the same order.
                        if (!string.IsNullOrEmpty(pi12))
                        {
                            // FIRMA
                            intigerItemTypes.Add(ItemsChoiceType1.P_E1);
                            intigerItemTypesValues.Add(pi12);
                        }
                        else
                        {
                            // NIE FIRMA
                            intigerItemTypes.Add(ItemsChoiceType1.P_E2);
                            intigerItemTypesValues.Add(pi22);

                            intigerItemTypes.Add(ItemsChoiceType1.P_E3);
                            intigerItemTypesValues.Add(pi32);

                            intigerItemTypes.Add(ItemsChoiceType1.P_E4);
                            intigerItemTypesValues.Add(pi42);
                        }
                        pos.Items = intigerItemTypesValues.ToArray();
                        pos.ItemsElementName = intigerItemTypes.ToArray();

                        var intigerItemTypes2 = new List<Items1ChoiceType>();
                        var intigerItemTypesValues2 = new List<SByte>();
                        var intigerItemTypes3 = new List<Items2ChoiceType>();
                        var intigerItemTypesValues3 = new List<SByte>();

                        // A checked .5 emits only P_E5 = 1, and a checked .6 emits only P_E6 = 1
                        // when .5 is not checked. Only when neither is checked are the twelve .5.c
                        // boxes and the twelve .6.c boxes scanned. Names and values are added
                        // together, so each name array stays aligned with its value array.
                        if ((bool)docO.GetField("E" + i + ".5").Value)
                        {
                            // INDYWIDUALNA
                            intigerItemTypes2.Add(Items1ChoiceType.P_E5);
                            intigerItemTypesValues2.Add((sbyte)1);
                        }
                        else if ((bool)docO.GetField("E" + i + ".6").Value)
                        {
                            // RZECZOWA
                            intigerItemTypes3.Add(Items2ChoiceType.P_E6);
                            intigerItemTypesValues3.Add((sbyte)1);

                        }
                        else
                        {
                            // Each checked box c adds P_E5_c with value 1. Example: E3.5.2 and
                            // E3.5.7 checked give Items1ElementName [P_E5_2, P_E5_7] and Items1
                            // [1, 1].
                            for (int c = 1; c <= 12; c++)
                            {
                                if ((bool)docO.GetField("E" + i + ".5." + c).Value)
                                {
                                    if (c == 1)
                                        intigerItemTypes2.Add(Items1ChoiceType.P_E5_1);
                                    else if (c == 2)
                                        intigerItemTypes2.Add(Items1ChoiceType.P_E5_2);
                                    else if (c == 3)
                                        intigerItemTypes2.Add(Items1ChoiceType.P_E5_3);
                                    else if (c == 4)
                                        intigerItemTypes2.Add(Items1ChoiceType.P_E5_4);
                                    else if (c == 5)
                                        intigerItemTypes2.Add(Items1ChoiceType.P_E5_5);
                                    else if (c == 6)
                                        intigerItemTypes2.Add(Items1ChoiceType.P_E5_6);
                                    else if (c == 7)
                                        intigerItemTypes2.Add(Items1ChoiceType.P_E5_7);
                                    else if (c == 8)
                                        intigerItemTypes2.Add(Items1ChoiceType.P_E5_8);
                                    else if (c == 9)
                                        intigerItemTypes2.Add(Items1ChoiceType.P_E5_9);
                                    else if (c == 10)
                                        intigerItemTypes2.Add(Items1ChoiceType.P_E5_10);
                                    else if (c == 11)
                                        intigerItemTypes2.Add(Items1ChoiceType.P_E5_11);
                                    else if (c == 12)
                                        intigerItemTypes2.Add(Items1ChoiceType.P_E5_12);
                                    intigerItemTypesValues2.Add((sbyte)1);
                                }
                            }

                            // The same scan runs over the .6.c boxes, adding P_E6_c entries to the
                            // Items2 lists.
                            for (int c = 1; c <= 12; c++)
                            {
                                if ((bool)docO.GetField("E" + i + ".6." + c).Value)
                                {
                                    if (c == 1)
                                        intigerItemTypes3.Add(Items2ChoiceType.P_E6_1);
                                    else if (c == 2)
                                        intigerItemTypes3.Add(Items2ChoiceType.P_E6_2);
                                    else if (c == 3)
                                        intigerItemTypes3.Add(Items2ChoiceType.P_E6_3);
                                    else if (c == 4)
                                        intigerItemTypes3.Add(Items2ChoiceType.P_E6_4);
                                    else if (c == 5)
                                        intigerItemTypes3.Add(Items2ChoiceType.P_E6_5);
                                    else if (c == 6)
                                        intigerItemTypes3.Add(Items2ChoiceType.P_E6_6);
                                    else if (c == 7)
                                        intigerItemTypes3.Add(Items2ChoiceType.P_E6_7);
                                    else if (c == 8)
                                        intigerItemTypes3.Add(Items2ChoiceType.P_E6_8);
                                    else if (c == 9)
                                        intigerItemTypes3.Add(Items2ChoiceType.P_E6_9);
                                    else if (c == 10)
                                        intigerItemTypes3.Add(Items2ChoiceType.P_E6_10);
                                    else if (c == 11)
                                        intigerItemTypes3.Add(Items2ChoiceType.P_E6_11);
                                    else if (c == 12)
                                        intigerItemTypes3.Add(Items2ChoiceType.P_E6_12);
                                    intigerItemTypesValues3.Add((sbyte)1);
                                }
                            }
                        }
                        // Each group's arrays are assigned only when the group has entries, so an
                        // empty group stays null and is left out.
                        if (intigerItemTypesValues2.Count > 0)
                        {
                            pos.Items1ElementName = intigerItemTypes2.ToArray();
                            pos.Items1 = intigerItemTypesValues2.ToArray();
                        }
                        if (intigerItemTypesValues3.Count > 0)
                        {
                            pos.Items2ElementName = intigerItemTypes3.ToArray();
                            pos.Items2 = intigerItemTypesValues3.ToArray();
                        }

                        // Fields .7 and .8 are always written, and P_E9 is always 1.
                        pos.P_E7 = docO.ToDecimal("E" + i + ".7");
                        pos.P_E8 = docO.ToDecimal("E" + i + ".8");
                        pos.P_E9 = 1;
                        xmlPozycjeE.Add(pos);
                    }
                }

                // As with P_D, P_E is reassigned after each document with all rows accumulated so
                // far.
                if (xmlPozycjeE.Count > 0)
                    pito.PozycjeSzczegolowe.P_E = xmlPozycjeE.ToArray();

            }

            return pito;
        }
    }
}
