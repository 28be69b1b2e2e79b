/*
 * Builds one PIT-O attachment from a list of Documents. The first document supplies the header,
 * one or two person blocks and every numbered detail position. Position pairs such as 31 to 33, 40
 * to 42 and 45 to 47 are emitted only when their leading field is filled. Every document in the
 * list then contributes D rows and E rows, and these are gathered into two shared lists. The
 * resulting arrays are assigned to P_D and P_E. Scalar positions go through
 * AdapterHelper.SetFieldValue or explicit Specified flags. The E rows use paired name and value
 * arrays, where the two arrays must stay the same length.
 */
using eDeklaracje.Form.Schema.PIT37;
using Pity.Base.Ctrl;
using Pity.Base.Documents;
using System;
using System.Collections.Generic;
using System.Linq;

namespace eDeklaracje.Form.Schema.PIT36
{
    public class Pit_O_Adapter
    {
        /// <summary>
        /// The list must hold at least one document, because list[0] is read first and an empty
        /// list throws ArgumentOutOfRangeException.
        /// </summary>
        public static Zalacznik_PIT_O GetZalacznik_PIT_O(List<Document> list)
        {
            // Only this first document feeds the header, person blocks and scalar positions. The
            // remaining documents contribute only D and E rows.
            Document doc = list[0];

            Zalacznik_PIT_O Pit_O = new Zalacznik_PIT_O();
            Pit_O.Naglowek = new TNaglowek_PIT_O();
            Pit_O.Naglowek.WariantFormularza = 22;
            Pit_O.Naglowek.KodFormularza = new TNaglowek_PIT_OKodFormularza();

            Pit_O.Podmiot1 = new Zalacznik_PIT_OPodmiot1();
            // The person fields dereference GetField(...).Value, so fields 5, 6, 7 and 1 must
            // exist with non-null values.
            Pit_O.Podmiot1.DataUrodzenia = AdapterHelper.GetDate(doc.GetField("7").Value.ToString());
            Pit_O.Podmiot1.ImiePierwsze = doc.GetField("6").Value.ToString();
            Pit_O.Podmiot1.Nazwisko = doc.GetField("5").Value.ToString();
            // Item is filled before the cast below checks the field type, and it keeps the raw
            // value, hyphens included.
            Pit_O.Podmiot1.Item = doc.GetField("1").Value.ToString();

            Pity.PageNipPeselField pageNipPesel1 = (Pity.PageNipPeselField)(doc.GetField("1"));

            if (pageNipPesel1.IsNip())
                Pit_O.Podmiot1.ItemElementName = ItemChoiceType1.NIP;
            else
                Pit_O.Podmiot1.ItemElementName = ItemChoiceType1.PESEL;

            // The second person block from fields 2 and 8 to 10 is created only for a joint filing
            // flagged on the master document. Otherwise Podmiot2 stays unassigned.
            if (doc.MasterDocument.IsRazem)
            {
                Pit_O.Podmiot2 = new Zalacznik_PIT_OPodmiot2();
                Pit_O.Podmiot2.DataUrodzenia = AdapterHelper.GetDate(doc.GetField("10").Value.ToString());
                Pit_O.Podmiot2.ImiePierwsze = doc.GetField("9").Value.ToString();
                Pit_O.Podmiot2.Nazwisko = doc.GetField("8").Value.ToString();
                Pit_O.Podmiot2.Item = doc.GetField("2").Value.ToString();

                Pity.PageNipPeselField pageNipPesel2 = (Pity.PageNipPeselField)(doc.GetField("2"));

                if (pageNipPesel2.IsNip())
                    Pit_O.Podmiot2.ItemElementName = ItemChoiceType1.NIP;
                else
                    Pit_O.Podmiot2.ItemElementName = ItemChoiceType1.PESEL;

            }

            Pit_O.PozycjeSzczegolowe = new Zalacznik_PIT_OPozycjeSzczegolowe();

            // Positions 11 to 22 are delegated one by one. Positions 23 and 24 are handled
            // separately because they are flags.
            for (int i = 11; i <= 22; i++)
            {
                AdapterHelper.SetFieldValue(doc, Pit_O.PozycjeSzczegolowe, i);
            }

            // Each flag field is unboxed with (bool), so its Value must be a boxed bool. A null
            // throws NullReferenceException, and any other type throws InvalidCastException. The
            // four sub-flags are independent.
            if ((bool)((doc.GetField("23.1")).Value))
            {
                Pit_O.PozycjeSzczegolowe.P_23_1 = 1;
                Pit_O.PozycjeSzczegolowe.P_23_1Specified = true;
            }

            if ((bool)((doc.GetField("23.2")).Value))
            {
                Pit_O.PozycjeSzczegolowe.P_23_2 = 1;
                Pit_O.PozycjeSzczegolowe.P_23_2Specified = true;
            }

            if ((bool)((doc.GetField("24.1")).Value))
            {
                Pit_O.PozycjeSzczegolowe.P_24_1 = 1;
                Pit_O.PozycjeSzczegolowe.P_24_1Specified = true;
            }

            if ((bool)((doc.GetField("24.2")).Value))
            {
                Pit_O.PozycjeSzczegolowe.P_24_2 = 1;
                Pit_O.PozycjeSzczegolowe.P_24_2Specified = true;
            }

            for (int i = 25; i <= 30; i++)
            {
                AdapterHelper.SetFieldValue(doc, Pit_O.PozycjeSzczegolowe, i);
            }


            // The text in field 31 gates positions 32 and 33, and both are then always marked
            // Specified, even when zero. An empty 31 leaves all three unset.
            string temp = doc.GetField("31").Value.ToString();

            if (!String.IsNullOrEmpty(temp))
            {// jeżeli pole 31 jest niepuste, to również pole 32 musi być wypelnione
                Pit_O.PozycjeSzczegolowe.P_31 = temp;

                Pit_O.PozycjeSzczegolowe.P_32 = doc.ToDecimal("32");
                Pit_O.PozycjeSzczegolowe.P_32Specified = true;

                Pit_O.PozycjeSzczegolowe.P_33 = doc.ToDecimal("33");
                Pit_O.PozycjeSzczegolowe.P_33Specified = true;
            }

            for (int i = 34; i <= 39; i++)
            {
                AdapterHelper.SetFieldValue(doc, Pit_O.PozycjeSzczegolowe, i);
            }

            // Position 40 gates the whole 40 to 42 group. A value of zero or less skips it, and
            // the group's Specified flags stay false.
            decimal ulgaNaDzieci = doc.ToDecimal("40");

            if (ulgaNaDzieci > 0)
            {
                Pit_O.PozycjeSzczegolowe.P_40 = ulgaNaDzieci.ToString();

                decimal daneSuma = ((PIT_O_Document)doc).SumOdliczenieDzieciPodatnik();

                // Each partial sum is capped at 2700. A sum of 1800 is written as 1800, while 3100
                // is written as 2700.
                if (daneSuma <= 2700)
                    Pit_O.PozycjeSzczegolowe.P_40A = daneSuma;
                else
                    Pit_O.PozycjeSzczegolowe.P_40A = 2700;

                Pit_O.PozycjeSzczegolowe.P_40ASpecified = true;

                // The cast to PIT_O_Document throws if list[0] is some other Document subtype.
                decimal daneSuma2 = ((PIT_O_Document)doc).SumOdliczenieDzieciMalzonek();

                if (daneSuma2 <= 2700)
                    Pit_O.PozycjeSzczegolowe.P_40B = daneSuma2;
                else
                    Pit_O.PozycjeSzczegolowe.P_40B = 2700;

                Pit_O.PozycjeSzczegolowe.P_40BSpecified = true;

                Pit_O.PozycjeSzczegolowe.P_41 = doc.ToDecimal("41");
                Pit_O.PozycjeSzczegolowe.P_41Specified = true;

                Pit_O.PozycjeSzczegolowe.P_42 = doc.ToDecimal("42");
                Pit_O.PozycjeSzczegolowe.P_42Specified = true;

            }

            for (int i = 43; i <= 44; i++)
            {
                AdapterHelper.SetFieldValue(doc, Pit_O.PozycjeSzczegolowe, i);
            }

            // Fields 45 to 47 repeat the pattern of 31 to 33: a non-empty 45 forces 46 and 47 to
            // be written with their Specified flags.
            temp = doc.GetField("45").Value.ToString();


            if (!String.IsNullOrEmpty(temp))
            {// jeżeli pole 45 jest niepuste, to również pole 46 musi być wypelnione
                Pit_O.PozycjeSzczegolowe.P_45 = temp;

                Pit_O.PozycjeSzczegolowe.P_46 = doc.ToDecimal("46");
                Pit_O.PozycjeSzczegolowe.P_46Specified = true;

                Pit_O.PozycjeSzczegolowe.P_47 = doc.ToDecimal("47");
                Pit_O.PozycjeSzczegolowe.P_47Specified = true;
            }


            for (int i = 48; i <= 49; i++)
            {
                AdapterHelper.SetFieldValue(doc, Pit_O.PozycjeSzczegolowe, i);
            }



            // P_4 is fixed at 1 and always marked Specified, independent of any field.
            Pit_O.PozycjeSzczegolowe.P_4 = 1;
            Pit_O.PozycjeSzczegolowe.P_4Specified = true;

            // These two lists live outside the document loop, so rows from every document
            // accumulate in order. The first document's rows come first.
            List<Zalacznik_PIT_OPozycjeSzczegoloweP_D> Zalacznik_PIT_OPozycjeSzczegoloweP_D = new List<Zalacznik_PIT_OPozycjeSzczegoloweP_D>();
            List<Zalacznik_PIT_OPozycjeSzczegoloweP_E> Zalacznik_PIT_OPozycjeSzczegoloweP_E = new List<Zalacznik_PIT_OPozycjeSzczegoloweP_E>();

            // Row numbers restart at 1 for each document. Document A's D1 and document B's D1
            // therefore both become separate rows.
            foreach (Document pitODoc in list)
            {
                // Up to five D rows per document are checked. A row is built only when
                // IsAllEntered confirms fields D{i}.1 through D{i}.4.
                for (int i = 1; i <= 5; i++)
                    if (pitODoc.IsAllEntered(string.Format("D{0}.1", i), string.Format("D{0}.4", i)))
                    {
                        Zalacznik_PIT_OPozycjeSzczegoloweP_D wierszD = new Zalacznik_PIT_OPozycjeSzczegoloweP_D();
                        wierszD.P_D1 = pitODoc.GetField(string.Format("D{0}.1", i)).Value.ToString();
                        // The country is fixed to PL for every D row, and P_D2 is never assigned
                        // here.
                        wierszD.P_D3 = TKodKraju.PL;
                        wierszD.P_D4 = pitODoc.GetField(string.Format("D{0}.4", i)).Value.ToString();

                        string tekst = pitODoc.GetField(string.Format("D{0}.5", i)).Value.ToString();
                        if (!String.IsNullOrEmpty(tekst))
                            wierszD.P_D5 = tekst;

                        tekst = pitODoc.GetField(string.Format("D{0}.6", i)).Value.ToString();
                        if (!String.IsNullOrEmpty(tekst))
                            wierszD.P_D6 = tekst;

                        tekst = pitODoc.GetField(string.Format("D{0}.7", i)).Value.ToString();
                        if (!String.IsNullOrEmpty(tekst))
                            wierszD.P_D7 = tekst;

                        tekst = pitODoc.GetField(string.Format("D{0}.8", i)).Value.ToString();
                        if (!String.IsNullOrEmpty(tekst))
                            wierszD.P_D8 = tekst;

                        tekst = pitODoc.GetField(string.Format("D{0}.9", i)).Value.ToString();
                        if (!String.IsNullOrEmpty(tekst))
                            wierszD.P_D9 = tekst;

                        // P_D10 is always written. Convert.ToDecimal returns 0 for a null value
                        // and throws FormatException for text that is not numeric.
                        wierszD.P_D10 = Convert.ToDecimal(pitODoc.GetField(string.Format("D{0}.10", i)).Value);
                        decimal kwota = Convert.ToDecimal(pitODoc.GetField(string.Format("D{0}.11", i)).Value);

                        // P_D11 is set only when positive. For example, 0 leaves P_D11Specified
                        // false, while 250 sets both P_D11 and the flag.
                        if (kwota > 0)
                        {
                            wierszD.P_D11 = Convert.ToDecimal(pitODoc.GetField(string.Format("D{0}.11", i)).Value);
                            wierszD.P_D11Specified = true;
                        }
                        Zalacznik_PIT_OPozycjeSzczegoloweP_D.Add(wierszD);
                    }

                // The array is rebuilt after each document from the shared list. After the last
                // document it holds every row gathered so far. With no rows at all, P_D stays
                // unassigned.
                if (Zalacznik_PIT_OPozycjeSzczegoloweP_D.Count > 0)
                    Pit_O.PozycjeSzczegolowe.P_D = Zalacznik_PIT_OPozycjeSzczegoloweP_D.ToArray();



                // Up to six E rows per document are checked, using fields E{i}.1 through E{i}.8
                // and their sub-flags.
                for (int i = 1; i <= 6; i++)
                {
                    string nazwaPola = string.Format("E{0}.1", i);
                    string P_E1 = pitODoc.GetField(nazwaPola).Value.ToString();

                    nazwaPola = string.Format("E{0}.2", i);
                    string P_E2 = pitODoc.GetField(nazwaPola).Value.ToString();

                    nazwaPola = string.Format("E{0}.3", i);
                    string P_E3 = pitODoc.GetField(nazwaPola).Value.ToString();

                    nazwaPola = string.Format("E{0}.4", i);
                    string P_E4 = pitODoc.GetField(nazwaPola).Value.ToString();

                    // Because && binds tighter than ||, the row is built when E{i}.1 is filled on
                    // its own, or when E{i}.2, E{i}.3 and E{i}.4 are all filled. With only E2 and
                    // E3 filled, the row is skipped.
                    if (!String.IsNullOrEmpty(P_E1) || !String.IsNullOrEmpty(P_E2) && !String.IsNullOrEmpty(P_E3) && !String.IsNullOrEmpty(P_E4))
                    {
                        Zalacznik_PIT_OPozycjeSzczegoloweP_E wierszE = new Zalacznik_PIT_OPozycjeSzczegoloweP_E();

                        // The name list and the value list grow together, so index n of one labels
                        // index n of the other.
                        List<ItemsChoiceType2> itemsElementName = new List<ItemsChoiceType2>();
                        List<object> items = new List<object>();

                        if (!String.IsNullOrEmpty(P_E1))
                        {
                            itemsElementName.Add(ItemsChoiceType2.P_E1);
                            items.Add(P_E1);
                        }
                        else
                        {
                            itemsElementName.Add(ItemsChoiceType2.P_E2);
                            items.Add(P_E2);

                            itemsElementName.Add(ItemsChoiceType2.P_E3);
                            items.Add(P_E3);

                            itemsElementName.Add(ItemsChoiceType2.P_E4);
                            items.Add(P_E4);
                        }

                        // When E{i}.1 is filled, only it is emitted and E{i}.2 to E{i}.4 are
                        // ignored, even if they hold text.
                        wierszE.Items = items.ToArray();
                        wierszE.ItemsElementName = itemsElementName.ToArray();

                        // Two pairs of parallel lists, one for the ".5" family and one for the
                        // ".6" family. Each selected element carries the value 1.
                        List<Items1ChoiceType> items1ElementName = new List<Items1ChoiceType>();
                        List<sbyte> items1 = new List<sbyte>();

                        List<Items2ChoiceType> items2ElementName = new List<Items2ChoiceType>();
                        List<sbyte> items2 = new List<sbyte>();

                        Pity.Field field = pitODoc.GetField(string.Format("E{0}.5", i));

                        // Precedence: E{i}.5 alone produces a single P_E5 entry. Otherwise, E{i}.6
                        // alone produces a single P_E6 entry. Only when both are false are the
                        // per-index sub-flags read.
                        if ((bool)field.Value)
                        {
                            items1ElementName.Add(Items1ChoiceType.P_E5);
                            items1.Add(1);
                        }
                        else if (((bool)pitODoc.GetField(string.Format("E{0}.6", i)).Value))
                        {
                            items2ElementName.Add(Items2ChoiceType.P_E6);
                            items2.Add(1);
                        }
                        else
                        {
                            // Each checked E{i}.5.k adds P_E5_k and a 1 in the same position. For
                            // example, with k = 3 and k = 7 checked, Items1ElementName is [P_E5_3,
                            // P_E5_7] and Items1 is [1, 1].
                            for (int k = 1; k <= 12; k++)
                            {
                                if (((bool)pitODoc.GetField(string.Format("E{0}.5.{1}", i, k)).Value))
                                {
                                    switch (k)
                                    {
                                        case 1:
                                            items1ElementName.Add(Items1ChoiceType.P_E5_1);
                                            break;
                                        case 2:
                                            items1ElementName.Add(Items1ChoiceType.P_E5_2);
                                            break;
                                        case 3:
                                            items1ElementName.Add(Items1ChoiceType.P_E5_3);
                                            break;
                                        case 4:
                                            items1ElementName.Add(Items1ChoiceType.P_E5_4);
                                            break;
                                        case 5:
                                            items1ElementName.Add(Items1ChoiceType.P_E5_5);
                                            break;
                                        case 6:
                                            items1ElementName.Add(Items1ChoiceType.P_E5_6);
                                            break;
                                        case 7:
                                            items1ElementName.Add(Items1ChoiceType.P_E5_7);
                                            break;
                                        case 8:
                                            items1ElementName.Add(Items1ChoiceType.P_E5_8);
                                            break;
                                        case 9:
                                            items1ElementName.Add(Items1ChoiceType.P_E5_9);
                                            break;
                                        case 10:
                                            items1ElementName.Add(Items1ChoiceType.P_E5_10);
                                            break;
                                        case 11:
                                            items1ElementName.Add(Items1ChoiceType.P_E5_11);
                                            break;
                                        case 12:
                                            items1ElementName.Add(Items1ChoiceType.P_E5_12);
                                            break;
                                    }

                                    items1.Add(1);
                                }
                            }
                            // The ".6" sub-flags are scanned independently of the ".5" ones, so a
                            // row can carry entries in both families at once.
                            for (int k = 1; k <= 12; k++)
                            {
                                if ((bool)(pitODoc.GetField(string.Format("E{0}.6.{1}", i, k)).Value))
                                {
                                    switch (k)
                                    {
                                        case 1:
                                            items2ElementName.Add(Items2ChoiceType.P_E6_1);
                                            break;
                                        case 2:
                                            items2ElementName.Add(Items2ChoiceType.P_E6_2);
                                            break;
                                        case 3:
                                            items2ElementName.Add(Items2ChoiceType.P_E6_3);
                                            break;
                                        case 4:
                                            items2ElementName.Add(Items2ChoiceType.P_E6_4);
                                            break;
                                        case 5:
                                            items2ElementName.Add(Items2ChoiceType.P_E6_5);
                                            break;
                                        case 6:
                                            items2ElementName.Add(Items2ChoiceType.P_E6_6);
                                            break;
                                        case 7:
                                            items2ElementName.Add(Items2ChoiceType.P_E6_7);
                                            break;
                                        case 8:
                                            items2ElementName.Add(Items2ChoiceType.P_E6_8);
                                            break;
                                        case 9:
                                            items2ElementName.Add(Items2ChoiceType.P_E6_9);
                                            break;
                                        case 10:
                                            items2ElementName.Add(Items2ChoiceType.P_E6_10);
                                            break;
                                        case 11:
                                            items2ElementName.Add(Items2ChoiceType.P_E6_11);
                                            break;
                                        case 12:
                                            items2ElementName.Add(Items2ChoiceType.P_E6_12);
                                            break;
                                    }
                                    items2.Add(1);
                                }
                            }
                        }

                        // Each pair of arrays is assigned only when it has entries. An empty
                        // family leaves both its name and value arrays unassigned.
                        if (items1.Count > 0)
                        {
                            wierszE.Items1ElementName = items1ElementName.ToArray();
                            wierszE.Items1 = items1.ToArray();
                        }
                        if (items2.Count > 0)
                        {
                            wierszE.Items2ElementName = items2ElementName.ToArray();
                            wierszE.Items2 = items2.ToArray();
                        }

                        // P_E7 and P_E8 are written for every built row, whatever their value, and
                        // P_E9 is fixed at 1.
                        wierszE.P_E7 = pitODoc.ToDecimal(string.Format("E{0}.7", i));

                        wierszE.P_E8 = pitODoc.ToDecimal(string.Format("E{0}.8", i));

                        wierszE.P_E9 = 1;





                        Zalacznik_PIT_OPozycjeSzczegoloweP_E.Add(wierszE);
                    }
                }


                // As with P_D, the array is reassigned after each document. Once the loop ends,
                // P_E covers all qualifying rows from the whole list.
                if (Zalacznik_PIT_OPozycjeSzczegoloweP_E.Count > 0)
                    Pit_O.PozycjeSzczegolowe.P_E = Zalacznik_PIT_OPozycjeSzczegoloweP_E.ToArray();

            }

            // The returned object shares no state with the documents beyond the copied values.
            return Pit_O;
        }
    }
}
