/*
 * Builds the PIT-37 declaration object graph from a filled-in Document and serializes it to bytes.
 * SerializeDocument fills the header, the taxpayer, the spouse when doc.IsRazem is true, and then
 * the numbered positions in ascending order. Ranges of positions are copied in plain loops, while
 * positions that the schema models as choice elements or as values left out when empty get
 * explicit rules. When docCount is above 1, the attachments are delegated to Pit_D_Adapter,
 * Pit_2K_Adapter and Pit_O_Adapter, which read doc's child documents. The finished Deklaracja is
 * handed to the base class's GetBuffer for the byte output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pity.Base.Documents;
using Pit.Types;
using eDeklaracje.Model;

namespace eDeklaracje.Form.Schema.PIT37
{
    /// <summary>
    /// Adapter for the main PIT-37 form; its one member overrides PitAdapter.SerializeDocument.
    /// </summary>
    public class Pit_37_Adapter : PitAdapter
    {
        /// <summary>
        /// A docCount above 1 switches on the attachments section. kwota is only passed on to
        /// GetDaneAutoryzujace, and that authorisation data is attached only when sign is false.
        /// The method throws when no tax office code can be found for doc.
        /// </summary>
        public override byte[] SerializeDocument(Document doc, int docCount, decimal kwota, bool sign)
        {
            var deklaracja = new Deklaracja();
            deklaracja.Naglowek = new TNaglowek();

            deklaracja.Naglowek.CelZlozenia = new TNaglowekCelZlozenia();
            // The purpose starts as 1 and is overwritten with 2 when doc.IsKorekta() is true, so a
            // correction always reports 2.
            deklaracja.Naglowek.CelZlozenia.Value = 1; // ZLOZENIE
            if (doc.IsKorekta())
                deklaracja.Naglowek.CelZlozenia.Value = 2; // KORYGUJACY

            deklaracja.Naglowek.WariantFormularza = 23;

            // A null code aborts serialization with an exception instead of producing a header
            // without KodUrzedu.
            var uscode = Pit37Helper.GetUsCode(doc);
            if (uscode.HasValue)
                deklaracja.Naglowek.KodUrzedu = uscode.Value;
            else
                throw new Exception("Błąd pobierania urzędu skarbowego");
            deklaracja.Naglowek.Rok = doc.GetTagField("Tax.Year").Value.ToString();
            deklaracja.Naglowek.KodFormularza = new TNaglowekKodFormularza();


            // PODMIOT 1
            deklaracja.Podmiot1 = new DeklaracjaPodmiot1();
            deklaracja.Podmiot1.OsobaFizyczna = Pit37Helper.GetIdentyfikatorOsobyFizycznej1("Podatnik", doc);
            deklaracja.Podmiot1.AdresZamieszkania = Pit37Helper.GetOsobaFizycznaAdresZamieszkania("Podatnik", doc);

            
            // POZYCJE
            deklaracja.PozycjeSzczegolowe = new PozycjeSzczegolowe();
            deklaracja.PozycjeSzczegolowe.P_6 = (sbyte)doc.SposobRozliczenia;
            // Each of these casts unboxes the field value to bool, so the field must hold a boxed
            // bool and a null value throws. P_7 and P_8 are emitted only when checked, through
            // their Specified flags; otherwise they are left out of the output.
            if ((bool)doc.GetField("7").Value)
            {
                deklaracja.PozycjeSzczegolowe.P_7 = 1;
                deklaracja.PozycjeSzczegolowe.P_7Specified = true;
            }
            if ((bool)doc.GetField("8").Value)
            {
                deklaracja.PozycjeSzczegolowe.P_8 = 1;
                deklaracja.PozycjeSzczegolowe.P_8Specified = true;
            }

            // Podmiot2 stays null when IsRazem is false, so no spouse element is produced.
            if (doc.IsRazem)
            {
                // PODMIOT 2
                var podmiot2 = new DeklaracjaPodmiot2();
                podmiot2.OsobaFizyczna = Pit37Helper.GetIdentyfikatorOsobyFizycznej1("Malzonek", doc);
                podmiot2.AdresZamieszkania = Pit37Helper.GetOsobaFizycznaAdresZamieszkania("Malzonek", doc);
                deklaracja.Podmiot2 = podmiot2;
            }

            // SECTION D
            for (int i = 37; i <= 125; i++)
                AdapterHelper.SetFieldValue(doc, deklaracja.PozycjeSzczegolowe, i, true);

            // Positions 126 and 127 are always written, as the string form of the field value.
            deklaracja.PozycjeSzczegolowe.P_126 = doc.GetField("126").Value.ToString();

            deklaracja.PozycjeSzczegolowe.P_127 = doc.GetField("127").Value.ToString();

            // SECTION E
            var kwoty = false;
            var uwalnianie = false;
            var nadplata = false;

            // Convert.ToDecimal turns a null field value into 0, so an empty field counts as not
            // positive. These flags only decide which of the following blocks run; positions
            // 128-135 are read again inside them.
            kwoty = Convert.ToDecimal(doc.GetField("128").Value) > 0 ||
                    Convert.ToDecimal(doc.GetField("129").Value) > 0;
            uwalnianie = Convert.ToDecimal(doc.GetField("130").Value) > 0;
            nadplata = Convert.ToDecimal(doc.GetField("131").Value) > 0 ||
                       Convert.ToDecimal(doc.GetField("132").Value) > 0 ||
                       Convert.ToDecimal(doc.GetField("133").Value) > 0;
            var kwotyOd = Convert.ToDecimal(doc.GetField("134").Value) > 0;
            var kwotyDo = Convert.ToDecimal(doc.GetField("135").Value) > 0;

            if (kwoty)
            {
                decimal p128 = Convert.ToDecimal(doc.GetField("128").Value);
                decimal p129 = Convert.ToDecimal(doc.GetField("129").Value);
                // P_128 and P_129 share one choice element, so only one survives. P_128 is set
                // first and is replaced by P_129 whenever 129 is positive. Example: 128 = 500 and
                // 129 = 0 gives P_128 "500"; 128 = 500 and 129 = 200 gives P_129 "200".
                deklaracja.PozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_128;
                deklaracja.PozycjeSzczegolowe.Item = p128.ToString();
                if (p129 > 0)
                {
                    deklaracja.PozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_129;
                    deklaracja.PozycjeSzczegolowe.Item = p129.ToString();
                }
            }
            if (uwalnianie)
            {
                decimal p130 = Convert.ToDecimal(doc.GetField("130").Value);
                if (p130 > 0)
                {
                    deklaracja.PozycjeSzczegolowe.P_130 = p130;
                    deklaracja.PozycjeSzczegolowe.P_130Specified = true;
                }
            }
            // Each of 131, 132 and 133 is written on its own, with its Specified flag, only when
            // positive.
            if (nadplata)
            {
                // NADPLATA
                decimal p131 = Convert.ToDecimal(doc.GetField("131").Value);
                if (p131 > 0)
                {
                    deklaracja.PozycjeSzczegolowe.P_131 = p131;
                    deklaracja.PozycjeSzczegolowe.P_131Specified = true;
                }

                decimal p132 = Convert.ToDecimal(doc.GetField("132").Value);
                if (p132 > 0)
                {
                    deklaracja.PozycjeSzczegolowe.P_132 = p132;
                    deklaracja.PozycjeSzczegolowe.P_132Specified = true;
                }

                decimal p133 = Convert.ToDecimal(doc.GetField("133").Value);
                if (p133 > 0)
                {
                    deklaracja.PozycjeSzczegolowe.P_133 = p133;
                    deklaracja.PozycjeSzczegolowe.P_133Specified = true;
                }
            }

            // P_134 and P_135 are assigned only when positive; otherwise they keep their default
            // value.
            if (kwotyOd)
            {
                deklaracja.PozycjeSzczegolowe.P_134 = Convert.ToDecimal(doc.GetField("134").Value);
            }
            if (kwotyDo)
            {
                deklaracja.PozycjeSzczegolowe.P_135 = Convert.ToDecimal(doc.GetField("135").Value);
            }

            var p136 = Convert.ToDecimal(doc.GetField("136").Value);
            if (p136 > decimal.Zero)
            {
                deklaracja.PozycjeSzczegolowe.P_136 = p136;
                deklaracja.PozycjeSzczegolowe.P_136Specified = true;
            }

            // The group 137-141 is written only when 137 holds text. Within it, 138 is always
            // written and flagged, 139 and 141 only when non-empty, and 140 only when checked.
            var rachunek = doc.ToString("137");
            if (!string.IsNullOrEmpty(rachunek))
            {
                deklaracja.PozycjeSzczegolowe.P_137 = rachunek;
                deklaracja.PozycjeSzczegolowe.P_138 = doc.ToDecimal("138");
                deklaracja.PozycjeSzczegolowe.P_138Specified = true;

                var nrrel = doc.ToString("139");
                if (!string.IsNullOrEmpty(nrrel))
                    deklaracja.PozycjeSzczegolowe.P_139 = nrrel;
                if (doc.ToBool("140"))
                {
                    deklaracja.PozycjeSzczegolowe.P_140 = 1;
                    deklaracja.PozycjeSzczegolowe.P_140Specified = true;
                }
                var kwotPrzered = doc.ToString("141");
                if (!string.IsNullOrEmpty(kwotPrzered))
                    deklaracja.PozycjeSzczegolowe.P_141 = kwotPrzered;
            }

            // SECTION I
            var rozliczenie = Convert.ToSByte(doc.GetField("142").Value);
            if (rozliczenie > 0)
            {
                deklaracja.PozycjeSzczegolowe.P_142 = 1;
                deklaracja.PozycjeSzczegolowe.P_142Specified = true;
            }
            // Items and ItemsElementName are parallel arrays: each name is added in the same step
            // as its value, so the two lists stay the same length and aligned. The value list
            // holds object because P_148 contributes a string while the other positions contribute
            // sbyte values.
            var intigerItemTypes = new List<ItemsChoiceType>();
            var intigerItemTypesValues = new List<object>();
            rozliczenie = Convert.ToSByte(doc.GetField("143").Value);
            if (rozliczenie > 0)
            {
                intigerItemTypes.Add(ItemsChoiceType.P_143);
                intigerItemTypesValues.Add(rozliczenie);
            }
            rozliczenie = Convert.ToSByte(doc.GetField("144").Value);
            if (rozliczenie > 0)
            {
                intigerItemTypes.Add(ItemsChoiceType.P_144);
                intigerItemTypesValues.Add(rozliczenie);
            }
            // 146.1 takes precedence over 146.2. At most one P_146 entry is added, with value 1 or
            // 2, and none when neither box is checked.
            if ((bool)doc.GetField("146.1").Value)
            {
                rozliczenie = 1;
                intigerItemTypes.Add(ItemsChoiceType.P_146);
                intigerItemTypesValues.Add(rozliczenie);
            }
            else if ((bool)doc.GetField("146.2").Value)
            {
                rozliczenie = 2;
                intigerItemTypes.Add(ItemsChoiceType.P_146);
                intigerItemTypesValues.Add(rozliczenie);
            }

            // The same first-match rule applies to 147: 147.1 gives 1, otherwise 147.2 gives 2,
            // otherwise 147.3 gives 3.
            if ((bool)doc.GetField("147.1").Value)
            {
                rozliczenie = 1;
                intigerItemTypes.Add(ItemsChoiceType.P_147);
                intigerItemTypesValues.Add(rozliczenie);
            }
            else if ((bool)doc.GetField("147.2").Value)
            {
                rozliczenie = 2;
                intigerItemTypes.Add(ItemsChoiceType.P_147);
                intigerItemTypesValues.Add(rozliczenie);
            }
            else if ((bool)doc.GetField("147.3").Value)
            {
                rozliczenie = 3;
                intigerItemTypes.Add(ItemsChoiceType.P_147);
                intigerItemTypesValues.Add(rozliczenie);
            }

            var certificateField = doc.ToString("148");
            if (!string.IsNullOrEmpty(certificateField))
            {
                intigerItemTypes.Add(ItemsChoiceType.P_148);
                intigerItemTypesValues.Add(certificateField);
            }

            // When nothing was collected, both arrays stay unset and the whole choice group is
            // omitted. Example: 143 = 1 with 147.2 checked yields names [P_143, P_147] and values
            // [1, 2].
            if (intigerItemTypesValues.Count > 0)
            {
                deklaracja.PozycjeSzczegolowe.ItemsElementName = intigerItemTypes.ToArray();
                deklaracja.PozycjeSzczegolowe.Items = intigerItemTypesValues.ToArray();
            }

            // Pouczenia and Oswiadczenie are always set to 1.
            deklaracja.Pouczenia = decimal.One;
            deklaracja.Oswiadczenie = decimal.One;
            if (!sign)
                deklaracja.DaneAutoryzujace = GetDaneAutoryzujace(doc, kwota);

            // The attachments element is created for any docCount above 1, even if none of the
            // child types below is present. Only the first PIT_D child and the first PIT_2K child
            // are serialized, while every PIT_O child is passed on together as one list.
            if (docCount > 1)
            {
                deklaracja.Zalaczniki = new DeklaracjaZalaczniki();

                var docsPITD = doc.GetChildDocuments(DocType.PIT_D);
                if (docsPITD.Count > 0)
                {
                    var pitd = Pit_D_Adapter.GetZalacznik_PIT_D(docsPITD[0]);
                    deklaracja.Zalaczniki.Zalacznik_PIT_D = pitd;
                }

                var docsPIT2K = doc.GetChildDocuments(DocType.PIT_2K);
                if (docsPIT2K.Count > 0)
                {
                    var pit2k = Pit_2K_Adapter.GetZalacznik_PIT_2K(docsPIT2K[0]);
                    deklaracja.Zalaczniki.Zalacznik_PIT2K = pit2k;
                }

                var docsPITO = doc.GetChildDocuments(DocType.PIT_O);
                if (docsPITO.Count > 0)
                    deklaracja.Zalaczniki.Zalacznik_PIT_O = Pit_O_Adapter.GetZalacznik_PIT_O(docsPITO);
            }

            // GetBuffer serializes the finished graph as type Deklaracja.
            return GetBuffer(deklaracja, typeof (Deklaracja));
        }


    }
}
