/*
 * Turns a filled PIT-28 form document into e-Deklaracje XML bytes. SerializeDocument first builds
 * a Deklaracja with a header holding the purpose, tax office and year, plus the taxpayer's
 * identity and address. It then fills the detailed positions, copying plain numbered fields in
 * ranges through AdapterHelper.SetFieldValue and mapping checkbox, choice and conditional fields
 * by hand. When docCount exceeds one, it asks the sibling adapters to build attachments from the
 * document's child documents. Finally it passes the whole tree to PitAdapter.GetBuffer.
 */
namespace eDeklaracje.Form.Schema.PIT28
{
    using Pit.Types;
    using Pity;
    using Pity.Base;
    using Pity.Base.Documents;
    using System;
    using System.Collections.Generic;

    public class Pit_28_Adapter : PitAdapter
    {
        /// <summary>
        /// docCount decides whether attachments are built (only above one), kwota goes into the
        /// authorization data, and sign true leaves DaneAutoryzujace out.
        /// </summary>
        public override byte[] SerializeDocument(Pity.Base.Documents.Document doc, int docCount, decimal kwota, bool sign)
        {
            Deklaracja item = new Deklaracja();
            item.Naglowek = new TNaglowek();
            item.Naglowek.WariantFormularza = 0x13;
            item.Naglowek.KodFormularza = new TNaglowekKodFormularza();
            item.Naglowek.CelZlozenia = new TNaglowekCelZlozenia();
            // Purpose starts as 1 and becomes 2 only when the document is a correction.
            item.Naglowek.CelZlozenia.Value = 1;
            if (doc.IsKorekta())
            {
                item.Naglowek.CelZlozenia.Value = 2;
            }
            // Field 5 yields the tax office code; without it the header cannot be completed, so a
            // generic Exception stops serialization.
            TKodUS? usCode = Pit28Helper.GetUsCode(doc, "5");
            if (usCode.HasValue)
            {
                item.Naglowek.KodUrzedu = usCode.Value;
            }
            else
            {
                throw new Exception("Błąd pobierania urzędu skarbowego");
            }
            item.Naglowek.Rok = doc.ToString("4");
            item.Naglowek.WariantFormularza = 0x13;
            item.Podmiot1 = new DeklaracjaPodmiot1();
            item.Podmiot1.OsobaFizyczna = Pit28Helper.GetIdentyfikatorOsobyFizycznej1("Podatnik", doc);
            item.Podmiot1.AdresZamieszkania = Pit28Helper.GetOsobaFizyczna1AdresZamieszkania("Podatnik", doc);
            item.PozycjeSzczegolowe = new PozycjeSzczegolowe();
            // Fields 20 through 114 (0x72) are copied one by one by field number; most fields
            // after them need special handling and are mapped below.
            for (int i = 20; i <= 0x72; i++)
            {
                AdapterHelper.SetFieldValue(doc, item.PozycjeSzczegolowe, i, true);
            }
            // P_UDZ is always 100; its Specified flag must be set or XmlSerializer omits the
            // value-type element.
            item.PozycjeSzczegolowe.P_UDZ = 100M;
            item.PozycjeSzczegolowe.P_UDZSpecified = true;
            // Field 116 is copied only together with a non-empty field 115.
            string str = doc.ToString("115");
            if (!string.IsNullOrEmpty(str))
            {
                item.PozycjeSzczegolowe.P_115 = str;
                item.PozycjeSzczegolowe.P_116 = doc.ToString("116");
            }
            // Checkboxes 117.1 to 117.3 map to 1, 2 or 3; the first checked one wins, and with
            // none checked P_117 keeps its default.
            if (doc.ToBool("117.1"))
            {
                item.PozycjeSzczegolowe.P_117 = 1;
            }
            else if (doc.ToBool("117.2"))
            {
                item.PozycjeSzczegolowe.P_117 = 2;
            }
            else if (doc.ToBool("117.3"))
            {
                item.PozycjeSzczegolowe.P_117 = 3;
            }
            AdapterHelper.SetFieldValue(doc, item.PozycjeSzczegolowe, 0x76, true);
            decimal d = doc.ToDecimal("119");
            decimal num2 = doc.ToDecimal("120");
            // The P_119/P_120 choice is written only when 117.1 is not checked; a positive 120
            // wins, otherwise 119 is sent even when zero, e.g. 119 = 500 and 120 = 0 gives P_119
            // "500".
            if (!doc.ToBool("117.1"))
            {
                if (num2 > 0M)
                {
                    item.PozycjeSzczegolowe.ItemElementName = ItemChoiceType1.P_120;
                    item.PozycjeSzczegolowe.Item = num2.ToString();
                }
                else
                {
                    item.PozycjeSzczegolowe.ItemElementName = ItemChoiceType1.P_119;
                    item.PozycjeSzczegolowe.Item = d.ToString();
                }
            }
            // Fields 121 to 133 (0x79 to 0x85) go through the generic copy.
            for (int j = 0x79; j <= 0x85; j++)
            {
                AdapterHelper.SetFieldValue(doc, item.PozycjeSzczegolowe, j, true);
            }
            str = doc.ToString("134");
            // Fields 135 to 138 are written only when 134 is non-empty; 134 loses all spaces, 135
            // is always sent with its flag, 136 and 138 only when non-empty, and 137 only as 1
            // when checked.
            if (!string.IsNullOrEmpty(str))
            {
                item.PozycjeSzczegolowe.P_134 = str.Replace(" ", "");
                item.PozycjeSzczegolowe.P_135 = doc.ToDecimal("135");
                item.PozycjeSzczegolowe.P_135Specified = true;
                str = doc.ToString("136");
                if (!string.IsNullOrEmpty(str))
                {
                    item.PozycjeSzczegolowe.P_136 = str;
                }
                if (doc.ToBool("137"))
                {
                    item.PozycjeSzczegolowe.P_137 = 1;
                    item.PozycjeSzczegolowe.P_137Specified = true;
                }
                str = doc.ToString("138");
                if (!string.IsNullOrEmpty(str))
                {
                    item.PozycjeSzczegolowe.P_138 = str;
                }
            }
            // Convert.ToSByte throws for values outside -128 to 127; any positive value is sent as
            // 1, e.g. 3 becomes 1, while zero or a negative value leaves P_139 out.
            sbyte wartosc = Convert.ToSByte(doc.GetField("139").Value);
            if (wartosc > 0)
            {
                wartosc = 1;
                item.PozycjeSzczegolowe.P_139 = wartosc;
                item.PozycjeSzczegolowe.P_139Specified = true;
            }
            // list holds element names and list2 the values in parallel; every entry must go into
            // both at the same position, because the choice identifier pairs Items with
            // ItemsElementName by index.
            List<ItemsChoiceType> list = new List<ItemsChoiceType>();
            List<object> list2 = new List<object>();
            wartosc = Convert.ToSByte(doc.GetField("140").Value);
            // Unlike 139, a positive 140 or 141 is sent with its own value, not reduced to 1.
            if (wartosc > 0)
            {
                list.Add(ItemsChoiceType.P_140);
                list2.Add(wartosc);
            }
            wartosc = Convert.ToSByte(doc.GetField("141").Value);
            if (wartosc > 0)
            {
                list.Add(ItemsChoiceType.P_141);
                list2.Add(wartosc);
            }
            wartosc = Convert.ToSByte(doc.GetField("142").Value);
            if (wartosc > 0)
            {
                item.PozycjeSzczegolowe.P_142 = wartosc;
                item.PozycjeSzczegolowe.P_142Specified = true;
            }
            // Only the exact string "0" is skipped; any other text, including an empty string, is
            // assigned.
            string str2 = Convert.ToString(doc.GetField("143").Value);
            if (str2 != "0")
            {
                item.PozycjeSzczegolowe.P_143 = str2;
            }
            // Each checked box adds its own entry, so checking both 144.1 and 144.2 yields two
            // P_144 entries; the same holds for 145.1 to 145.3.
            if (doc.ToBool("144.1"))
            {
                list.Add(ItemsChoiceType.P_144);
                list2.Add((sbyte) 1);
            }
            if (doc.ToBool("144.2"))
            {
                list.Add(ItemsChoiceType.P_144);
                list2.Add((sbyte) 2);
            }
            if (doc.ToBool("145.1"))
            {
                list.Add(ItemsChoiceType.P_145);
                list2.Add((sbyte) 1);
            }
            if (doc.ToBool("145.2"))
            {
                list.Add(ItemsChoiceType.P_145);
                list2.Add((sbyte) 2);
            }
            if (doc.ToBool("145.3"))
            {
                list.Add(ItemsChoiceType.P_145);
                list2.Add((sbyte) 3);
            }
            str = doc.ToString("146");
            if (!string.IsNullOrEmpty(str))
            {
                list.Add(ItemsChoiceType.P_146);
                list2.Add(str);
            }
            // The arrays are assigned only when something was added, otherwise both stay null.
            if (list2.Count > 0)
            {
                item.PozycjeSzczegolowe.ItemsElementName = list.ToArray();
                item.PozycjeSzczegolowe.Items = list2.ToArray();
            }
            string str3 = doc.ToString("147");
            if (!string.IsNullOrEmpty(str3))
            {
                item.PozycjeSzczegolowe.P_147 = str3;
            }
            item.Pouczenia = Decimal.One;
            // Authorization data is attached only when the document is not being signed.
            if (!sign)
            {
                item.DaneAutoryzujace = PitAdapter.GetDaneAutoryzujace(doc, kwota);
            }
            // Zalaczniki is created whenever docCount exceeds one, even if no matching child
            // documents are found.
            if (docCount > 1)
            {
                item.Zalaczniki = new DeklaracjaZalaczniki();
                List<Pity.Base.Documents.Document> childDocuments = doc.GetChildDocuments(DocType.PIT_D);
                if (childDocuments.Count > 0)
                {
                    // Only the first PIT_D child is used; the same applies to PIT_2k and PIT_28_A,
                    // while all PIT_2O children go into one call.
                    Zalacznik_PIT_D zalacznik_pit_d = Pit_D_Adapter.GetZalacznik_PIT_D(childDocuments[0]);
                    item.Zalaczniki.Zalacznik_PIT_D = zalacznik_pit_d;
                }
                childDocuments = doc.GetChildDocuments(DocType.PIT_2k);
                if (childDocuments.Count > 0)
                {
                    Zalacznik_PIT2K zalacznik_pit2k = Pit_2K_Adapter.GetZalacznik_PIT_2K(childDocuments[0]);
                    item.Zalaczniki.Zalacznik_PIT2K = zalacznik_pit2k;
                }
                childDocuments = doc.GetChildDocuments(DocType.PIT_2O);
                if (childDocuments.Count > 0)
                {
                    item.Zalaczniki.Zalacznik_PIT_O = Pit_O_Adapter.GetZalacznik_PIT_O(childDocuments);
                }
                childDocuments = doc.GetChildDocuments(DocType.PIT_28_A);
                if (childDocuments.Count > 0)
                {
                    item.Zalaczniki.Zalacznik_PIT28_A = Pit_28a_Adapter.GetZalacznik_PIT28_A(childDocuments[0]);
                }
                childDocuments = doc.GetChildDocuments(DocType.PIT_28_B);
                List<Zalacznik_PIT28_B> list3 = new List<Zalacznik_PIT28_B>();
                // Every PIT_28_B child becomes its own attachment, and the array is set only if at
                // least one exists.
                foreach (Pity.Base.Documents.Document document2 in childDocuments)
                {
                    Zalacznik_PIT28_B zalacznik_pit28_b = Pit_28b_Adapter.GetZalacznik_PIT28_B(document2);
                    list3.Add(zalacznik_pit28_b);
                }
                if (list3.Count > 0)
                {
                    item.Zalaczniki.Zalacznik_PIT28_B = list3.ToArray();
                }
            }
            return PitAdapter.GetBuffer(item, typeof(Deklaracja));
        }
    }
}
