/*
 * Converts a form document into a PIT-36L declaration object and returns it serialized as bytes.
 * The header comes from the correction flag, a fixed form variant, the tax office code and the
 * year. The detailed positions are read from the document's numbered fields: plain ranges go
 * through AdapterHelper.SetFieldValue, while optional values and either-or choices are set by
 * hand. Authorization data and attachments are added only when the caller's arguments ask for
 * them. The finished object is then handed to GetBuffer.
 */
using eDeklaracje.Helpers;
using Pit;
using Pit.Types;
using Pity;
using Pity.Base;
using Pity.Base.Documents;
using System;
using System.Collections.Generic;
using System.Linq;

namespace eDeklaracje.Form.Schema.PIT36L
{
    public class Pit_36L_Adapter : PitAdapter
    {
        /// <summary>
        /// The docCount argument turns on attachment handling only when it is above 1. The kwota
        /// argument is used only to build the authorization data, and only when sign is false.
        /// </summary>
        public override byte[] SerializeDocument(Document doc, int docCount, decimal kwota, bool sign)
        {
            var obj = new Deklaracja();
            obj.Naglowek = new TNaglowek();
            //1 - CEL SKŁADANIA
            //1 – złożenie deklaracji (pierwsza deklaracja),
            //2 – korekta deklaracji
            obj.Naglowek.CelZlozenia = new TNaglowekCelZlozenia();
            // Starts as a first filing and is overwritten with 2 when the document is a
            // correction.
            obj.Naglowek.CelZlozenia.Value = 1;
            if (doc.IsKorekta())
                obj.Naglowek.CelZlozenia.Value = 2;

            //"2. WARIANT"
            obj.Naglowek.KodFormularza = new TNaglowekKodFormularza();
            // The form variant is fixed at 12 and is not read from the document.
            obj.Naglowek.WariantFormularza = 12;

            TKodUS? kod;
            kod = Helpers.Pit36LHelper.GetUsCode(doc);
            // A missing tax office code aborts serialization with an exception, so no declaration
            // is produced without one.
            if (kod.HasValue)
                obj.Naglowek.KodUrzedu = kod.Value;
            else
                throw new Exception("Błąd pobierania urzędu skarbowego");

            obj.Naglowek.Rok = doc.GetField("4").Value.ToString();


            obj.Podmiot1 = new DeklaracjaPodmiot1();
            // The taxpayer identity is built by the helper under the role name "Podatnik".
            obj.Podmiot1.OsobaFizyczna = Pit36LHelper.GetIdentyfikatorOsobyFizycznej2("Podatnik", doc);



            obj.PozycjeSzczegolowe = new PozycjeSzczegolowe();

            //10 - Podatnik kontynuuje działalność
            if (doc.ToBool("10"))
            {
                obj.PozycjeSzczegolowe.P_10 = 1;
                // XmlSerializer emits a value type with a matching Specified flag only when that
                // flag is true. Without this line P_10 would be left out even though it is set.
                obj.PozycjeSzczegolowe.P_10Specified = true;
            }
                

            if (doc.ToBool("11"))
            {
                obj.PozycjeSzczegolowe.P_11 = 1;
                obj.PozycjeSzczegolowe.P_11Specified = true;

                // P_12 is filled only when box 11 is ticked and field 12 is non-empty.
                var D_1 = doc.GetField("12").Value.ToString();
                if (!string.IsNullOrEmpty(D_1))
                    obj.PozycjeSzczegolowe.P_12 = D_1;
            }

            // Positions 13–22 are copied by number through the helper. The ranges skip 23, 49–50,
            // 56–59 and 96 onward, which are handled by hand below.
            for (var i = 13; i <= 22; i++)
            {
                AdapterHelper.SetFieldValue(doc, obj.PozycjeSzczegolowe, i, true);
            }

            //23 - Kwota odliczona od dochodów z poz. 22
            var odliczenie = Convert.ToDecimal(doc.GetField("23").Value);
            // A zero or negative deduction leaves P_23 and its description P_23A unset and
            // unflagged.
            if (odliczenie > 0)
            {
                obj.PozycjeSzczegolowe.P_23A = doc.GetField("Straty z lat ubiegłych").Value.ToString();
                obj.PozycjeSzczegolowe.P_23 = odliczenie;
                obj.PozycjeSzczegolowe.P_23Specified = true;
            }

            for (var i = 24; i <= 48; i++)
            {
                AdapterHelper.SetFieldValue(doc, obj.PozycjeSzczegolowe, i, true);
            }

            var firstChoice = System.Convert.ToDecimal(doc.GetField("49").Value);
            var secondChoice = System.Convert.ToDecimal(doc.GetField("50").Value);
            // Item holds one of two elements, and ItemElementName decides which one is written. If
            // both fields are positive, P_50 wins because it is assigned second. For example,
            // 49=100 and 50=20 ends as P_50=20. If neither is positive, both stay at their
            // defaults.
            if (firstChoice > 0)
            {
                obj.PozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_49;
                obj.PozycjeSzczegolowe.Item = firstChoice;
            }
            if (secondChoice > 0)
            {
                obj.PozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_50;
                obj.PozycjeSzczegolowe.Item = secondChoice;
            }

            for (var i = 51; i <= 55; i++)
            {
                AdapterHelper.SetFieldValue(doc, obj.PozycjeSzczegolowe, i, true);
            }

            firstChoice = System.Convert.ToDecimal(doc.GetField("56").Value);
            secondChoice = System.Convert.ToDecimal(doc.GetField("57").Value);
            // P_56 is always selected, even when it is zero, and P_57 replaces it only when
            // positive. For example, 56=0 and 57=30 yields P_57=30.
            obj.PozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_56;
            obj.PozycjeSzczegolowe.Item1 = firstChoice;
            if (secondChoice > 0)
            {
                obj.PozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_57;
                obj.PozycjeSzczegolowe.Item1 = secondChoice;
            }


            firstChoice = System.Convert.ToDecimal(doc.GetField("58").Value);
            secondChoice = System.Convert.ToDecimal(doc.GetField("59").Value);
            // A positive position 16 forces both branches to run, so P_59 ends up selected. For
            // example, 16=500, 58=40 and 59=0 ends as P_59=0.
            if (firstChoice > 0 || Convert.ToDecimal(doc.GetField("16").Value) > 0)
            {
                obj.PozycjeSzczegolowe.Item2ElementName = Item2ChoiceType.P_58;
                obj.PozycjeSzczegolowe.Item2 = firstChoice;
            }
            if (secondChoice > 0 || Convert.ToDecimal(doc.GetField("16").Value) > 0)
            {
                obj.PozycjeSzczegolowe.Item2ElementName = Item2ChoiceType.P_59;
                obj.PozycjeSzczegolowe.Item2 = secondChoice;
            }

            // Positions 60–95 are copied through the helper in the same way as the earlier ranges.
            for (var i = 60; i <= 95; i++)
            {
                AdapterHelper.SetFieldValue(doc, obj.PozycjeSzczegolowe, i, true);
            }

            //96. Kwota od dochodów (przychodów) osiągniętych na terytorium miasta na prawach powiatu, zadeklarowana do podziału pomiędzy to miasto a powiat
            var kwotaDoPodzialu = System.Convert.ToDecimal(doc.GetField("96").Value);
            // The amount to split is emitted only when positive.
            if (kwotaDoPodzialu > 0)
            {
                obj.PozycjeSzczegolowe.P_96 = kwotaDoPodzialu;
                obj.PozycjeSzczegolowe.P_96Specified = true;
            }

            //97. Miasto na prawach powiatu, na terenie którego osiągnięto dochody (przychody)
            var s = doc.ToString("97");
            // Positions 97–101 are filled only when a city is named in 97. Inside this branch P_98
            // is always flagged, even when its value is zero.
            if (!string.IsNullOrEmpty(s))
            {
                obj.PozycjeSzczegolowe.P_97 = s;
                //98. Kwota podatku należnego miastu na prawach powiatu
                obj.PozycjeSzczegolowe.P_98 = doc.ToDecimal("98");
                obj.PozycjeSzczegolowe.P_98Specified = true;
                //99. Nazwa i adres powiatu właściwego według miejsca zamieszkania podatnika
                s = doc.ToString("99");
                if (!string.IsNullOrEmpty(s))
                    obj.PozycjeSzczegolowe.P_99 = s;

                //100. Podatnik zobowiązany jest do złożenia deklaracji za inne miasto na prawach powiatu
                if (doc.ToBool("100"))
                {
                    obj.PozycjeSzczegolowe.P_100 = 1;
                    obj.PozycjeSzczegolowe.P_100Specified = true;
                }

                s = doc.ToString("101");
                if (!string.IsNullOrEmpty(s))
                    obj.PozycjeSzczegolowe.P_101 = s;
            }

            // P_102 is always set to the string form of field 102.
            obj.PozycjeSzczegolowe.P_102 = doc.GetField("102").Value.ToString();

            // Convert.ToSByte throws OverflowException outside -128..127, and only positive
            // results are emitted.
            var b = System.Convert.ToSByte(doc.GetField("103").Value);
            if (b > 0)
            {
                obj.PozycjeSzczegolowe.P_103 = b;
                obj.PozycjeSzczegolowe.P_103Specified = true;
            }

            // P_104 is always set, like P_102.
            obj.PozycjeSzczegolowe.P_104 = doc.GetField("104").Value.ToString();

            b = System.Convert.ToSByte(doc.GetField("105").Value);
            if (b > 0)
            {
                obj.PozycjeSzczegolowe.P_105 = b;
                obj.PozycjeSzczegolowe.P_105Specified = true;
            }

            // Position 106 follows the same positive-only rule as 103 and 105.
            b = System.Convert.ToSByte(doc.GetField("106").Value);
            if (b > 0)
            {
                obj.PozycjeSzczegolowe.P_106 = b;
                obj.PozycjeSzczegolowe.P_106Specified = true;
            }

            //WAŻNE POUCZENIE
            obj.Pouczenia = 1;

            // The authorization block is added only for unsigned submissions; otherwise
            // DaneAutoryzujace stays unset.
            if (!sign)
                obj.DaneAutoryzujace = GetDaneAutoryzujace(doc, kwota);

            //dodawanie załączników
            if (docCount > 1)
            {
                // With a docCount of 1 or less, no Zalaczniki element is created, even if child
                // documents exist.
                obj.Zalaczniki = new DeklaracjaZalaczniki();

                #region Zalacznik_PIT_ZG
                var childs = doc.GetChildDocuments(DocType.Zal_PIT_ZGF);
                var PIT_ZGs = new List<Zalacznik_PIT_ZG>();
                foreach (var child in childs)
                {
                    var PIT_ZG = Pit_ZG_Adapter.GetZalacznik_PIT_ZG(child);
                    PIT_ZGs.Add(PIT_ZG);
                }
                // The array is assigned only when at least one child exists, so an empty list
                // yields no element.
                if (PIT_ZGs.Count > 0)
                    obj.Zalaczniki.Zalacznik_PIT_ZG = PIT_ZGs.ToArray();
                #endregion

                #region Zalacznik_PIT_B
                // Each PIT/B child becomes one entry, collected the same way as PIT/ZG.
                childs = doc.GetChildDocuments(DocType.Zal_PIT_B);
                var PIT_Bs = new List<Zalacznik_PIT_B>();
                foreach (var child in childs)
                {
                    var PIT_B = Pit_B_Adapter.GetZalacznik_PIT_B(child);
                    PIT_Bs.Add(PIT_B);
                }
                if (PIT_Bs.Count > 0)
                    obj.Zalaczniki.Zalacznik_PIT_B = PIT_Bs.ToArray();
                #endregion

                #region Zalacznik_PIT_Z
                childs = doc.GetChildDocuments(DocType.Zal_PIT_Z13);
                foreach (var child in childs)
                {
                    // The loop body runs once per child but always converts childs[0]. Only the
                    // first child's result is kept, and it is recomputed for each child.
                    var PIT_Z = Pit_Z_Adapter.GetZalacznik_PIT_Z(childs[0]);
                    obj.Zalaczniki.Zalacznik_PIT_Z = PIT_Z;
                }
                #endregion

                #region Zalacznik_PIT_BR

                childs = doc.GetChildDocuments(DocType.Zal_PIT_BR16);

                // Only the first PIT/BR child is converted and any others are ignored.
                if (childs.Count > 0)
                {
                    var PIT_BR = Pit_BR_Adapter.GetZalacznik_PIT_BR(childs[0]);
                    obj.Zalaczniki.Zalacznik_PIT_BR = PIT_BR;
                }
                #endregion

                #region Zalacznik_PIT_DS
                // Only the first PIT/DS child is converted, as with PIT/BR.
                childs = doc.GetChildDocuments(DocType.Zal_PIT_DS17);
                if (childs.Count > 0)
                {
                    var PIT_DS = Pit_DS_Adapter.GetZalacznik_PIT_DS(childs[0]);
                    obj.Zalaczniki.Zalacznik_PIT_DS = PIT_DS;
                }
                #endregion
            }

            // The assembled declaration is serialized as the Deklaracja type by GetBuffer, and the
            // resulting bytes are returned.
            return GetBuffer(obj, typeof(Deklaracja));
        }

    }
}
