/*
 * Turns a form document into a serialized Deklaracja. SerializeDocument fills the header, the
 * persons and the long run of numbered positions, then the attachments gathered from child
 * documents when docCount is above 1, and finally returns the bytes produced by the inherited
 * GetBuffer. Most positions go through AdapterHelper.SetFieldValue in loops over position numbers.
 * The loops stop short of the numbers that need a choice between two elements, an optional flag or
 * a grouped list, and those are set by hand between the loops. Each attachment kind is built by
 * its own static adapter from the child documents of that type. Nothing is stored between calls;
 * every call starts from a fresh Deklaracja.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace eDeklaracje.Form.Schema.PIT36
{
    public class Pit_36_Adapter : PitAdapter
    {
        /// <summary>
        /// kwota is used only by GetDaneAutoryzujace, and only when sign is false. docCount only
        /// gates the attachment block; the child documents themselves are found through
        /// GetChildDocuments.
        /// </summary>
        public override byte[] SerializeDocument(
            Pity.Base.Documents.Document doc, int docCount,
            decimal kwota, bool sign)
        {
            Deklaracja dek36 = new Deklaracja();

            //naglowek
            dek36.Naglowek = new TNaglowek();
            // CelZlozenia starts at 1 and is switched to 2 when IsKorekta returns true.
            dek36.Naglowek.CelZlozenia = new TNaglowekCelZlozenia()
            {
                Value = 1
            };

            if (doc.IsKorekta())
                dek36.Naglowek.CelZlozenia.Value = 2;

            dek36.Naglowek.KodFormularza = new TNaglowekKodFormularza();

            dek36.Naglowek.WariantFormularza = 23;
            dek36.Naglowek.Rok = doc.GetTagField("Tax.Year").Value.ToString();
            
            // A null office code aborts the whole serialization with an exception, before any
            // person or position is filled.
            TKodUS? uscode = Pit36Helper.GetUsCode(doc);

            if (uscode != null)
                dek36.Naglowek.KodUrzedu = uscode.Value;
            else
                throw new Exception("Błąd pobierania urzędu skarbowego");

            //pouczenia i oświadczenie
            if (!sign)
                dek36.DaneAutoryzujace = GetDaneAutoryzujace(doc, kwota);

            dek36.Podmiot1 = new DeklaracjaPodmiot1();
            dek36.Podmiot1.OsobaFizyczna = Pit36Helper.GetIdentyfikatorOsobyFizycznej1("Podatnik", doc);
            dek36.Podmiot1.AdresZamieszkania = Pit36Helper.GetOsobaFizyczna1AdresZamieszkania("Podatnik", doc);

            dek36.PozycjeSzczegolowe = new PozycjeSzczegolowe();
            // Whatever numeric value SposobRozliczenia holds is cast to sbyte for P_6.
            dek36.PozycjeSzczegolowe.P_6 = (sbyte)doc.SposobRozliczenia;

            //sposob wysyłania poświadczenia
            if (doc.ToBool("7"))
            {
                // P_7 and its Specified flag are raised together; with the box unchecked, both
                // keep their defaults. P_8 below follows the same pattern.
                dek36.PozycjeSzczegolowe.P_7 = 1;
                dek36.PozycjeSzczegolowe.P_7Specified = true;
            }
            if (doc.ToBool("8"))
            {
                dek36.PozycjeSzczegolowe.P_8 = 1;
                dek36.PozycjeSzczegolowe.P_8Specified = true;
            }

            // Podmiot2 is built with the same helpers as Podmiot1, reading the Malzonek fields
            // instead, and stays null when IsRazem is false.
            if (doc.IsRazem)
            {
                dek36.Podmiot2 = new DeklaracjaPodmiot2();
                dek36.Podmiot2.OsobaFizyczna = Pit36Helper.GetIdentyfikatorOsobyFizycznej1("Malzonek", doc);
                dek36.Podmiot2.AdresZamieszkania = Pit36Helper.GetOsobaFizyczna1AdresZamieszkania("Malzonek", doc);
            }

            //dane z kwestionariusza osobowego
            dek36.PozycjeSzczegolowe.P_37Specified = doc.ToBool("37");
            // P_37 to P_40 and their A variants are always 1. The checkbox only drives the paired
            // Specified flag, so a value is marked present exactly when its box is checked.
            dek36.PozycjeSzczegolowe.P_37 = 1;
            dek36.PozycjeSzczegolowe.P_37ASpecified = doc.ToBool("37a");
            dek36.PozycjeSzczegolowe.P_37A = 1;

            dek36.PozycjeSzczegolowe.P_38Specified = doc.ToBool("38");
            dek36.PozycjeSzczegolowe.P_38 = 1;
            dek36.PozycjeSzczegolowe.P_38ASpecified = doc.ToBool("38a");
            dek36.PozycjeSzczegolowe.P_38A = 1;

            dek36.PozycjeSzczegolowe.P_39Specified = doc.ToBool("39");
            dek36.PozycjeSzczegolowe.P_39 = 1;
            dek36.PozycjeSzczegolowe.P_39ASpecified = doc.ToBool("39a");
            dek36.PozycjeSzczegolowe.P_39A = 1;

            dek36.PozycjeSzczegolowe.P_40Specified = doc.ToBool("40");
            dek36.PozycjeSzczegolowe.P_40 = 1;
            dek36.PozycjeSzczegolowe.P_40ASpecified = doc.ToBool("40a");
            dek36.PozycjeSzczegolowe.P_40A = 1;

            // Empty text leaves P_41 and P_42 unset rather than set to an empty string.
            string field = doc.ToString("41");
            if (!string.IsNullOrEmpty(field))
                dek36.PozycjeSzczegolowe.P_41 = field;

            field = doc.ToString("42");
            if (!string.IsNullOrEmpty(field))
                dek36.PozycjeSzczegolowe.P_42 = field;

            // Each position number is mapped to a field name through DicName, and SetFieldValue is
            // told whether that field's type is "double". This range ends at 150 because 151 and
            // 152 are handled separately below.
            for(int i = 43; i <= 150; i++)
                AdapterHelper.SetFieldValue(doc, dek36.PozycjeSzczegolowe, i, (doc.GetFieldType(doc.DicName[i.ToString()]) == "double"));

            decimal d1, d2;

            decimal P151 = doc.ToDecimal("151");
            decimal P152 = doc.ToDecimal("152");

            // P_151A and P_152A both take their text from the same named field. Each pair is
            // written only when its amount is above zero; for example, 151 = 0 and 152 = 300 fills
            // only the 152 pair.
            if (P151 > 0)
            {
                dek36.PozycjeSzczegolowe.P_151A = doc.GetField("Straty z lat ubiegłych").Value.ToString();
                dek36.PozycjeSzczegolowe.P_151 = P151;
                dek36.PozycjeSzczegolowe.P_151Specified = true;
            }

            if (P152 > 0)
            {
                dek36.PozycjeSzczegolowe.P_152A = doc.GetField("Straty z lat ubiegłych").Value.ToString();
                dek36.PozycjeSzczegolowe.P_152 = P152;
                dek36.PozycjeSzczegolowe.P_152Specified = true;
            }

            // Positions 202 and 203 fall outside this loop and the next one, and are always
            // assigned, even when zero.
            for(int i = 153; i <= 201; i++)
                AdapterHelper.SetFieldValue(doc, dek36.PozycjeSzczegolowe, i, (doc.GetFieldType(doc.DicName[i.ToString()]) == "double"));

            dek36.PozycjeSzczegolowe.P_202 = doc.ToDecimal("202");
            dek36.PozycjeSzczegolowe.P_203 = doc.ToDecimal("203");

            for(int i = 204; i <= 207; i++)
                AdapterHelper.SetFieldValue(doc, dek36.PozycjeSzczegolowe, i, (doc.GetFieldType(doc.DicName[i.ToString()]) == "double"));

            // 208 is used when it is above zero; otherwise 209 is written, even if it is zero too,
            // so the choice always holds one of the two. For example, 208 = 0 and 209 = 120 gives
            // P_209 = 120.
            d1 = doc.ToDecimal("208");
            if(d1 > 0)
            {
                dek36.PozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_208;
                dek36.PozycjeSzczegolowe.Item = d1;
            } 
            else
            {
                dek36.PozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_209;
                dek36.PozycjeSzczegolowe.Item = doc.ToDecimal("209");
            }

            for (int i = 210; i <= 223; i++)
                AdapterHelper.SetFieldValue(doc, dek36.PozycjeSzczegolowe, i, (doc.GetFieldType(doc.DicName[i.ToString()]) == "double"));

            // Item1 starts as P_224 and is replaced by P_226 when 226 is above zero. For example,
            // 224 = 500 and 226 = 200 ends with P_226 = 200, and the 500 is not sent. Item2
            // (225/227) and Item3 (228/230) below follow the same rule.
            d1 = doc.ToDecimal("224");
            d2 = doc.ToDecimal("226");

            dek36.PozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_224;
            dek36.PozycjeSzczegolowe.Item1 = d1;

            if (d2 > 0)
            {
                dek36.PozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_226;
                dek36.PozycjeSzczegolowe.Item1 = d2;
            }

            d1 = doc.ToDecimal("225");
            d2 = doc.ToDecimal("227");

            dek36.PozycjeSzczegolowe.Item2ElementName = Item2ChoiceType.P_225;
            dek36.PozycjeSzczegolowe.Item2 = d1;

            if (d2 > 0)
            {
                dek36.PozycjeSzczegolowe.Item2ElementName = Item2ChoiceType.P_227;
                dek36.PozycjeSzczegolowe.Item2 = d2;
            }

            d1 = doc.ToDecimal("228");
            d2 = doc.ToDecimal("230");
            dek36.PozycjeSzczegolowe.Item3ElementName = Item3ChoiceType.P_228;
            dek36.PozycjeSzczegolowe.Item3 = d1;

            if (d2 > 0)
            {
                dek36.PozycjeSzczegolowe.Item3ElementName = Item3ChoiceType.P_230;
                dek36.PozycjeSzczegolowe.Item3 = d2;
            }

            // 229 and 231 are not a choice between two elements: each is written on its own when
            // above zero.
            d1 = doc.ToDecimal("229");
            d2 = doc.ToDecimal("231");
            if (d1 > 0)
            {
                dek36.PozycjeSzczegolowe.P_229 = d1;
                dek36.PozycjeSzczegolowe.P_229Specified = true;
            }
            if (d2 > 0)
            {
                dek36.PozycjeSzczegolowe.P_231 = d2;
                dek36.PozycjeSzczegolowe.P_231Specified = true;
            }

            for (int i = 232; i <= 327; i++)
                AdapterHelper.SetFieldValue(doc, dek36.PozycjeSzczegolowe, i, (doc.GetFieldType(doc.DicName[i.ToString()]) == "double"));

            d1 = doc.ToDecimal("328");
            if (d1 > 0)
            {
                dek36.PozycjeSzczegolowe.P_328 = d1;
                dek36.PozycjeSzczegolowe.P_328Specified = true;
            }

            // Positions 330 to 333 are read only when 329 has text, so their values are dropped
            // when 329 is empty. Spaces are stripped from 329, so for example "12 34" becomes
            // "1234".
            field = doc.ToString("329");
            if (!string.IsNullOrEmpty(field))
            {
                dek36.PozycjeSzczegolowe.P_329 = field.Replace(" ", "");
                // P_330 is marked present whenever 329 is filled, even when the amount is zero.
                dek36.PozycjeSzczegolowe.P_330 = doc.ToDecimal("330");
                dek36.PozycjeSzczegolowe.P_330Specified = true;

                field = doc.ToString("331");
                if (!string.IsNullOrEmpty(field))
                    dek36.PozycjeSzczegolowe.P_331 = field;

                if (doc.ToBool("332"))
                {
                    dek36.PozycjeSzczegolowe.P_332 = 1;
                    dek36.PozycjeSzczegolowe.P_332Specified = true;
                }

                field = doc.ToString("333");
                if (!string.IsNullOrEmpty(field))
                    dek36.PozycjeSzczegolowe.P_333 = field;
            }

            // Convert.ToSByte throws for values outside -128 to 127 or for text that is not a
            // number, so such a value in any of 334 to 343 aborts the serialization. Only values
            // above zero are written.
            sbyte wartosc = Convert.ToSByte(doc.GetField("334").Value);

            if (wartosc > 0)
                dek36.PozycjeSzczegolowe.P_334 = wartosc.ToString();

            wartosc = Convert.ToSByte(doc.GetField("335").Value);

            // items1 and items2 are parallel lists. The name at each index in items1 tells which
            // element the value at the same index in items2 belongs to, so entries must always be
            // added in pairs.
            List<ItemsChoiceType> items1 = new List<ItemsChoiceType>();
            List<object> items2 = new List<object>();

            if (wartosc > 0)
            {
                items1.Add(ItemsChoiceType.P_335);
                items2.Add(wartosc);
            }

            wartosc = Convert.ToSByte(doc.GetField("336").Value.ToString());

            if (wartosc > 0)
            {
                items1.Add(ItemsChoiceType.P_336);
                items2.Add(wartosc);
            }

            // These arrays are final only when neither 346 nor 347 is checked; otherwise the
            // assignment further down replaces them.
            if (items2.Count > 0)
            {
                dek36.PozycjeSzczegolowe.ItemsElementName = items1.ToArray();
                dek36.PozycjeSzczegolowe.Items = items2.ToArray();
            }

            wartosc = Convert.ToSByte(doc.GetField("337").Value);

            if (wartosc > 0)
            {
                dek36.PozycjeSzczegolowe.P_337 = wartosc;
                dek36.PozycjeSzczegolowe.P_337Specified = true;
            }

            wartosc = Convert.ToSByte(doc.GetField("338").Value);

            if (wartosc > 0)
            {
                dek36.PozycjeSzczegolowe.P_338 = wartosc;
                dek36.PozycjeSzczegolowe.P_338Specified = true;
            }

            wartosc = Convert.ToSByte(doc.GetField("339").Value);
            
            if(wartosc > 0)
                dek36.PozycjeSzczegolowe.P_339 = wartosc.ToString();

            wartosc = Convert.ToSByte(doc.GetField("340").Value);

            if (wartosc > 0)
            {
                dek36.PozycjeSzczegolowe.P_340 = wartosc;
                dek36.PozycjeSzczegolowe.P_340Specified = true;
            }

            wartosc = Convert.ToSByte(doc.GetField("341").Value);
            
            if (wartosc > 0)
            {
                dek36.PozycjeSzczegolowe.P_341 = wartosc;
                dek36.PozycjeSzczegolowe.P_341Specified = true;
            }

            wartosc = Convert.ToSByte(doc.GetField("342").Value);

            if (wartosc > 0)
            {
                dek36.PozycjeSzczegolowe.P_342 = wartosc;
                dek36.PozycjeSzczegolowe.P_342Specified = true;
            }

            wartosc = Convert.ToSByte(doc.GetField("343").Value);

            if (wartosc > 0)
            {
                dek36.PozycjeSzczegolowe.P_343 = wartosc;
                dek36.PozycjeSzczegolowe.P_343Specified = true;
            }

            // These lists start from the 335/336 entries, so when any of 346 or 347 is set,
            // the values written earlier are kept alongside them.
            List<ItemsChoiceType> itemsType = new List<ItemsChoiceType>(items1);
            List<object> oItems = new List<object>(items2);

            // 346.1 is tested first, so with both boxes checked P_346 is 1, and at most one P_346
            // entry is added.
            if (doc.ToBool("346.1"))
            {
                itemsType.Add(ItemsChoiceType.P_346);
                oItems.Add((sbyte)1);
            }
            else if (doc.ToBool("346.2"))
            {
                itemsType.Add(ItemsChoiceType.P_346);
                oItems.Add((sbyte)2);
            }

            // Likewise, only the first checked box of 347.1 to 347.3 is added; for example, 347.2
            // and 347.3 checked gives P_347 = 2. Entries end up ordered 335, 336, 346, 347.
            if (doc.ToBool("347.1"))
            {
                itemsType.Add(ItemsChoiceType.P_347);
                oItems.Add((sbyte)1);
            }
            else if (doc.ToBool("347.2"))
            {
                itemsType.Add(ItemsChoiceType.P_347);
                oItems.Add((sbyte)2);
            }
            else if (doc.ToBool("347.3"))
            {
                itemsType.Add(ItemsChoiceType.P_347);
                oItems.Add((sbyte)3);
            }

            if (oItems.Count > 0)
            {
                dek36.PozycjeSzczegolowe.ItemsElementName = itemsType.ToArray();
                dek36.PozycjeSzczegolowe.Items = oItems.ToArray();
            }
            //POUCZENIA I DANE ZALACZNIKOW
            dek36.Pouczenia = 1;
            // Pouczenia above and Oswiadczenie are both fixed at 1 on every call, whatever the
            // document holds.
            dek36.Oswiadczenie = 1;

            //zalczniki
            if (docCount > 1)
            {
                // Zalaczniki is created whenever docCount is above 1, even if no child document of
                // a listed type exists. Each attachment array is then assigned only when
                // non-empty, so absent kinds stay null.
                dek36.Zalaczniki = new DeklaracjaZalaczniki();

                // Each attachment kind is gathered with GetChildDocuments for its DocType and
                // converted one document at a time, keeping the child order.
                List<Pity.Base.Documents.Document> docs = doc.GetChildDocuments(Pit.Types.DocType.PIT_B);
                //PIT_B
                List<Zalacznik_PIT_B> pit_b = new List<Zalacznik_PIT_B>();
                foreach (var v in docs)
                {
                    Zalacznik_PIT_B b = Pit_B_Adapter.GetZalacznik_PIT_B(v);
                    pit_b.Add(b);
                }

                if (pit_b.Count > 0)
                    dek36.Zalaczniki.Zalacznik_PIT_B = pit_b.ToArray();

                //PIT_ZG
                docs = doc.GetChildDocuments(Pit.Types.DocType.PIT_ZG);

                List<Zalacznik_PIT_ZG> zgs = new List<Zalacznik_PIT_ZG>();
                foreach (var v in docs)
                {
                    Zalacznik_PIT_ZG zg = Pit_ZG_Adapter.GetZalacznik_PIT_ZG(v);
                    zgs.Add(zg);
                }

                if (zgs.Count > 0)
                    dek36.Zalaczniki.Zalacznik_PIT_ZG = zgs.ToArray();

                //PIT_Z
                docs = doc.GetChildDocuments(Pit.Types.DocType.PIT_Z);

                List<Zalacznik_PIT_Z> zs = new List<Zalacznik_PIT_Z>();

                foreach (var v in docs)
                {
                    Zalacznik_PIT_Z z = Pit_Z_Adapter.GetZalacznik_PIT_Z(v);
                    zs.Add(z);
                }

                if (zs.Count > 0)
                    dek36.Zalaczniki.Zalacznik_PIT_Z = zs.ToArray();

                //PIT_M
                docs = doc.GetChildDocuments(Pit.Types.DocType.PIT_M);

                List<Zalacznik_PIT_M> m = new List<Zalacznik_PIT_M>();

                foreach (var v in docs)
                {
                    Zalacznik_PIT_M mm = Pit_M_Adapter.GetZalacznik_PIT_M(v);
                    m.Add(mm);
                }

                if (m.Count > 0)
                    dek36.Zalaczniki.Zalacznik_PIT_M = m.ToArray();

                //PIT_D
                docs = doc.GetChildDocuments(Pit.Types.DocType.PIT_D);

                if (docs.Count > 0)
                {
                    // Only the first PIT_D child is used; any further PIT_D documents are not
                    // serialized. PIT_2K below is taken the same way.
                    Zalacznik_PIT_D d = Pit_D_Adapter.GetZalacznik_PIT_D(docs[0]);
                    dek36.Zalaczniki.Zalacznik_PIT_D = d;
                }

                //PIT_2K
                docs = doc.GetChildDocuments(Pit.Types.DocType.PIT_2K);

                if (docs.Count > 0)
                {
                    Zalacznik_PIT2K zal = Pit_2K_Adapter.GetZalacznik_PIT_2K(docs[0]);
                    dek36.Zalaczniki.Zalacznik_PIT2K = zal;
                }

                //SSER
                docs = doc.GetChildDocuments(Pit.Types.DocType.PIT_SSER);

                List<Zalacznik_SSER> l_sser = new List<Zalacznik_SSER>();
                for (int i = 0; i < docs.Count; i++)
                {
                    Zalacznik_SSER sser = Pit_SSER_Adapter.GetZalacznik_PIT_SSER(docs[i]);
                    l_sser.Add(sser);
                }

                if (l_sser.Count > 0)
                    dek36.Zalaczniki.Zalacznik_SSER = l_sser.ToArray();

                //PIT_O
                docs = doc.GetChildDocuments(Pit.Types.DocType.PIT_O);

                // PIT_O is the one kind whose adapter receives the whole list and returns a single
                // attachment.
                if (docs.Count > 0)
                    dek36.Zalaczniki.Zalacznik_PIT_O = Pit_O_Adapter.GetZalacznik_PIT_O(docs);

                //PIT_DOKTORANCKI
                docs = doc.GetChildDocuments(Pit.Types.DocType.PIT_DOKTORANCKIE);

                // PIT_DOKTORANCKIE children are stored as Zalacznik_PIT_BR entries.
                List <Zalacznik_PIT_BR> l_dokt = new List<Zalacznik_PIT_BR>();

                foreach (var dokt in docs)
                {
                    Zalacznik_PIT_BR zalDokt = Pit_BR_Adapter.GetZalacznik_PIT_BR(dokt);
                    l_dokt.Add(zalDokt);
                }

                if(l_dokt.Count > 0)
                    dek36.Zalaczniki.Zalacznik_PIT_BR = l_dokt.ToArray();

                //PIT_DS
                docs = doc.GetChildDocuments(Pit.Types.DocType.PIT_DS);

                List<Zalacznik_PIT_DS> dss = new List<Zalacznik_PIT_DS>();

                foreach (var v in docs)
                {
                    Zalacznik_PIT_DS ds = Pit_DS_Adapter.GetZalacznik_PIT_DS(v);
                    dss.Add(ds);
                }

                if (dss.Count > 0)
                    dek36.Zalaczniki.Zalacznik_PIT_DS = dss.ToArray();

            }

            // The finished Deklaracja and its type are passed to the inherited GetBuffer, whose
            // result is returned as the serialized bytes.
            return GetBuffer(dek36, typeof(Deklaracja));
        }
    }
}
