/*
 * Builds a Zalacznik_PIT2K object from a form document by reading its fields one position at a
 * time and copying them into the matching header, person and item properties. Podmiot1 always
 * comes from the Podatnik tag fields. Podmiot2 is filled only when the document's MasterDocument
 * has IsRazem set. The static method keeps no state, and Pit_36_Adapter calls it with the first
 * PIT_2K child document it finds.
 */
using eDeklaracje.Form.Schema.PIT36;

namespace eDeklaracje.Form.Schema.PIT36
{
    public class Pit_2K_Adapter
    {
        public static Zalacznik_PIT2K GetZalacznik_PIT_2K(Pity.Base.Documents.Document doc)
        {
            Zalacznik_PIT2K zal = new Zalacznik_PIT2K();

            zal.Naglowek = new TNaglowek_PIT2K();
            zal.Naglowek.KodFormularza = new TNaglowek_PIT2KKodFormularza();

            zal.Naglowek.WariantFormularza = 8;
            zal.Podmiot1 = new Zalacznik_PIT2KPodmiot1();
            zal.Podmiot1.DataUrodzenia = AdapterHelper.GetDate(doc.GetTagField("Podatnik.BirdthDate").Value.ToString());
            zal.Podmiot1.ImiePierwsze = doc.ToString("4");
            zal.Podmiot1.Nazwisko = doc.ToString("3");

            //pesel, nip
            Pity.PageNipPeselField fieldNip = (Pity.PageNipPeselField)doc.GetTagField("Podatnik.Nip");

            // The same string goes into Item whichever way this check falls; only ItemElementName
            // tells the two identifiers apart. The explicit cast throws InvalidCastException if
            // the tag field is of another type.
            if (fieldNip.IsNip())
                zal.Podmiot1.ItemElementName = ItemChoiceType1.NIP;
            else
                zal.Podmiot1.ItemElementName = ItemChoiceType1.PESEL;

            zal.Podmiot1.Item = fieldNip.Value.ToString();
            
            // IsRazem is read from the parent document, not from this attachment, so the second
            // person follows the main form's setting.
            if (doc.MasterDocument.IsRazem)
            {
                zal.Podmiot2 = new Zalacznik_PIT2KPodmiot2();
                zal.Podmiot2.DataUrodzenia = AdapterHelper.GetDate(doc.GetTagField("Malzonek.BirdthDate").Value.ToString());
                zal.Podmiot2.ImiePierwsze = doc.ToString("7");
                zal.Podmiot2.Nazwisko = doc.ToString("6");
                
                //pesel, nip
                Pity.PageNipPeselField fieldNip2 = (Pity.PageNipPeselField)doc.GetTagField("Malzonek.Nip");

                if (fieldNip2.IsNip())
                    zal.Podmiot2.ItemElementName = ItemChoiceType1.NIP;
                else
                    zal.Podmiot2.ItemElementName = ItemChoiceType1.PESEL;

                zal.Podmiot2.Item = fieldNip2.Value.ToString();
            }

            zal.PozycjeSzczegolowe = new Zalacznik_PIT2KPozycjeSzczegolowe();

            // The first checked box among 9.1 to 9.4 decides P_9; for example, 9.2 and 9.3 both
            // checked gives 2. With none checked, P_9 keeps its default.
            if (doc.ToBool("9.1"))
                zal.PozycjeSzczegolowe.P_9 = (sbyte)1;
            else if (doc.ToBool("9.2"))
                zal.PozycjeSzczegolowe.P_9 = (sbyte)2;
            else if (doc.ToBool("9.3"))
                zal.PozycjeSzczegolowe.P_9 = (sbyte)3;
            else if (doc.ToBool("9.4"))
                zal.PozycjeSzczegolowe.P_9 = (sbyte)4;

            zal.PozycjeSzczegolowe.P_10 = doc.ToDecimal("10");
            zal.PozycjeSzczegolowe.P_11 = doc.ToDecimal("11");

            // P_12 and P_13 are written only when non-empty, while P_14 below is copied as
            // returned, empty or not.
            string field = doc.ToString("12");
            if (!string.IsNullOrEmpty(field))
                zal.PozycjeSzczegolowe.P_12 = field;

            field = doc.ToString("13");
            if (!string.IsNullOrEmpty(field))
                zal.PozycjeSzczegolowe.P_13 = field;

            field = doc.ToString("14");
            zal.PozycjeSzczegolowe.P_14 = field;
            zal.PozycjeSzczegolowe.P_15 = doc.ToDecimal("15");

            return zal;
        }
    }
}
