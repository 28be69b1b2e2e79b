/*
 * Turns a filled-in form Document into serialized PIT-38 XML bytes. SerializeDocument first builds
 * the header: the filing purpose, the tax office code and the year. It then fills in the taxpayer
 * and the numbered positions 20 to 62, either by copying them by number or by choosing between
 * paired alternatives. It adds the two fixed notices, the authorization data when the document is
 * unsigned, and PIT-ZG attachments built by Pit_ZG_Adapter from child documents. Finally it hands
 * the whole Deklaracja to PitAdapter.GetBuffer for serialization.
 */
using Pity.Base.Documents;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Pit.Types;

namespace eDeklaracje.Form.Schema.PIT38
{
    public class Pit_38_Adapter : PitAdapter
    {              
        /// <summary>
        /// kwota is used only for the authorization data and only when sign is false. docCount
        /// decides whether attachment lookup runs at all.
        /// </summary>
        public override byte[] SerializeDocument(Document doc, int docCount, decimal kwota, bool sign)
        {
            Deklaracja xDoc = new Deklaracja();

            xDoc.Naglowek = new TNaglowek();
            xDoc.Naglowek.CelZlozenia = new TNaglowekCelZlozenia();
            // The filing purpose starts at 1 and becomes 2 only when the document reports itself
            // as a correction.
            xDoc.Naglowek.CelZlozenia.Value = 1;
            if (doc.IsKorekta())
                xDoc.Naglowek.CelZlozenia.Value = 2;

            var x = Pit38Helper.GetUsCode(doc);

            // A missing tax office code aborts serialization with an exception, so no partial XML
            // is ever produced.
            if (x != null)
                xDoc.Naglowek.KodUrzedu = x.Value;
            else throw new Exception("Błąd pobierania urzędu skarbowego");
            xDoc.Naglowek.Rok = doc.ToString("4");
            xDoc.Naglowek.KodFormularza = new TNaglowekKodFormularza();
            xDoc.Naglowek.WariantFormularza = 11;

            xDoc.Podmiot1 = new DeklaracjaPodmiot1();
            xDoc.Podmiot1.OsobaFizyczna = Pit38Helper.GetIdentyfikatorOsobyFizycznej1("Podatnik", doc);
            xDoc.Podmiot1.AdresZamieszkania = Pit38Helper.GetOsobaFizyczna1AdresZamieszkania("Podatnik", doc);

            xDoc.PozycjeSzczegolowe = new PozycjeSzczegolowe();
            // Positions are copied by their number into the matching P_ properties of
            // PozycjeSzczegolowe. The ranges skip 26-27, 34-35 and 40-43, which are handled as
            // choice pairs below.
            for (int x1 = 20; x1 <= 25; x1++)
            {
                AdapterHelper.SetFieldValue(doc, xDoc.PozycjeSzczegolowe, x1, true);
            }
            decimal r1, w1;
            r1 = doc.ToDecimal("26");
            w1 = doc.ToDecimal("27");
            // Only one element of each pair is written. The first element is the default, and the
            // second replaces it only when positive. For example, with 26=150 and 27=0 the XML
            // holds P_26=150. With 27=40 it holds only P_27=40, and the 150 is dropped.
            xDoc.PozycjeSzczegolowe.ItemElementName = ItemChoiceType1.P_26;
            xDoc.PozycjeSzczegolowe.Item = r1;
            if (w1 > 0)
            {
                xDoc.PozycjeSzczegolowe.ItemElementName = ItemChoiceType1.P_27;
                xDoc.PozycjeSzczegolowe.Item = w1;
            }

            for (int x1 = 28; x1 <= 33; x1++)
            {
                AdapterHelper.SetFieldValue(doc, xDoc.PozycjeSzczegolowe, x1, true);
            }

            r1 = doc.ToDecimal("34");
            w1 = doc.ToDecimal("35");
            xDoc.PozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_34;
            // Item1 is declared as a string with XML type integer, so the decimal is stored as its
            // text form.
            xDoc.PozycjeSzczegolowe.Item1 = r1.ToString();
            if (w1 > 0)
            {
                xDoc.PozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_35;
                xDoc.PozycjeSzczegolowe.Item1 = w1.ToString();
            }

            for (int x1 = 36; x1 <= 39; x1++)
            {
                AdapterHelper.SetFieldValue(doc, xDoc.PozycjeSzczegolowe, x1, true);
            }

            r1 = doc.ToDecimal("40");
            w1 = doc.ToDecimal("41");
            xDoc.PozycjeSzczegolowe.Item2ElementName = Item2ChoiceType.P_40;
            xDoc.PozycjeSzczegolowe.Item2 = r1;
            if (w1 > 0)
            {
                xDoc.PozycjeSzczegolowe.Item2ElementName = Item2ChoiceType.P_41;
                xDoc.PozycjeSzczegolowe.Item2 = w1;
            }

            r1 = doc.ToDecimal("42");
            w1 = doc.ToDecimal("43");
            xDoc.PozycjeSzczegolowe.Item3ElementName = Item3ChoiceType.P_42;
            xDoc.PozycjeSzczegolowe.Item3 = r1;
            if (w1 > 0)
            {
                xDoc.PozycjeSzczegolowe.Item3ElementName = Item3ChoiceType.P_43;
                xDoc.PozycjeSzczegolowe.Item3 = w1;
            }

            for (int x1 = 44; x1 <= 55; x1++)
            {
                AdapterHelper.SetFieldValue(doc, xDoc.PozycjeSzczegolowe, x1, true);
            }

            // P_56 goes into the XML only when positive; otherwise its Specified flag stays false
            // and the element is omitted.
            decimal v1 = doc.ToDecimal("56");
            if (v1 > 0)
            {
                xDoc.PozycjeSzczegolowe.P_56 = doc.ToDecimal("56");
                xDoc.PozycjeSzczegolowe.P_56Specified = true;
            }

            string w2 = doc.ToString("57");
            // Positions 57 to 61 are written only when 57 has text. In that case P_58 is always
            // emitted, even when it is zero.
            if (!string.IsNullOrEmpty(w2))
            {
                xDoc.PozycjeSzczegolowe.P_57 = w2;
                xDoc.PozycjeSzczegolowe.P_58 = doc.ToDecimal("58");
                xDoc.PozycjeSzczegolowe.P_58Specified = true;
                w2 = doc.ToString("59");
                if (!string.IsNullOrEmpty(w2))
                    xDoc.PozycjeSzczegolowe.P_59 = w2;

                // P_60 is emitted as 1 only when the checkbox is set; an unset box leaves the
                // element out rather than writing 0.
                if (doc.ToBool("60"))
                {
                    xDoc.PozycjeSzczegolowe.P_60 = (sbyte)1;
                    xDoc.PozycjeSzczegolowe.P_60Specified = true;
                }
                string y2 = doc.ToString("61");
                if (!string.IsNullOrEmpty(y2))
                    xDoc.PozycjeSzczegolowe.P_61 = y2;

            }

            sbyte x2;
            // Convert.ToSByte throws for values outside -128 to 127 or for text it cannot parse.
            // Only positive counts reach P_62.
            x2 = Convert.ToSByte(doc.GetField("62").Value);

            if (x2 > 0)
            {
                xDoc.PozycjeSzczegolowe.P_62 = x2.ToString();
            }

            xDoc.Pouczenie1 = DeklaracjaPouczenie1.Wprzypadkuniewpłaceniawobowiązującychterminachkwotzpoz424455lubwpłaceniaichwniepełnejwysokościniniejszezeznaniestanowipodstawędowystawieniatytułuwykonawczegozgodniezprzepisamiustawyzdnia17czerwca1966ropostępowaniuegzekucyjnymwadministracjiDzUz2014rpoz1619zpóźnzm;
            xDoc.Pouczenie2 = DeklaracjaPouczenie2.ZapodanienieprawdylubzatajenieprawdyiprzeztonarażeniepodatkunauszczupleniegroziodpowiedzialnośćprzewidzianawKodeksiekarnymskarbowym;
            
            if (!sign)
                xDoc.DaneAutoryzujace = PitAdapter.GetDaneAutoryzujace(doc, kwota);

            // The Zalaczniki container is created whenever docCount exceeds 1. If no PIT-ZG
            // children are found, its array simply stays null.
            if (docCount > 1) //are there any PIT-ZGs?
            {
                xDoc.Zalaczniki = new DeklaracjaZalaczniki();
                List<Document> pitZgDocs = doc.GetChildDocuments(Pit.Types.DocType.PIT_ZG);
                List<Zalacznik_PIT_ZG> pitZgs = new List<Zalacznik_PIT_ZG>();
                foreach (Document d in pitZgDocs)
                {
                    Zalacznik_PIT_ZG xdoc = Pit_ZG_Adapter.GetZalacznik_PIT_ZG(d);
                    pitZgs.Add(xdoc);
                }
                if (pitZgs.Count > 0)
                    xDoc.Zalaczniki.Zalacznik_PIT_ZG = pitZgs.ToArray();
            }
            return PitAdapter.GetBuffer(xDoc, typeof(Deklaracja));
        }
    }

    public class Pit_ZG_Adapter
    {
        /// <summary>
        /// Builds one PIT-ZG attachment with form variant 5. It converts the country in field 6
        /// into P_7, then copies positions 8 to 34 by number. An unresolvable country throws.
        /// </summary>
        public static Zalacznik_PIT_ZG GetZalacznik_PIT_ZG(Document doc)
        {
            Zalacznik_PIT_ZG xDoc = new Zalacznik_PIT_ZG();
            xDoc.Naglowek = new TNaglowek_PIT_ZG();
            xDoc.Naglowek.KodFormularza = new TNaglowek_PIT_ZGKodFormularza();
            xDoc.Naglowek.WariantFormularza = 5;
            
            xDoc.PozycjeSzczegolowe = new Zalacznik_PIT_ZGPozycjeSzczegolowe();
            var c = GetCountryCode(doc, "6");

            if (c == null)
                throw new Exception("Błąd pobierania kodu kraju z PIT-ZG");
            xDoc.PozycjeSzczegolowe.P_7 = c.Value;


            for (int x1 = 8; x1 <= 34; x1++)
            {
                AdapterHelper.SetFieldValue(doc, xDoc.PozycjeSzczegolowe, x1, true);
            }
            return xDoc;
        }
        
        /// <summary>
        /// Casts the field to PageCountryField, which throws if the field has another type. It then
        /// scans every TKodKraju member for one whose name equals the field's code number. It
        /// returns null when the field is absent or when no member name matches.
        /// </summary>
        public static TKodKraju? GetCountryCode(Document doc, string name)
        {
            string code = "";
            Pity.PageCountryField countryField = (Pity.PageCountryField)doc.GetField(name);
            if (countryField != null)
                code = countryField.GetCodeNumber();
            foreach (var en in Enum.GetValues(typeof(TKodKraju)))
            {
                if (en.ToString() == code)
                    return (TKodKraju)en;
            }
            return null;
        }
    }
   

}
