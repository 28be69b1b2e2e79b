/*
 * Builds a PIT-2K attachment object, ready for XML serialization, from a filled-in form document.
 * GetZalacznik_PIT_2K reads the taxpayer's data and, when the master document is a joint one, the
 * spouse's data. It then fills the header, one or two subjects, and the detailed positions read
 * from the document's numbered fields.
 */
using Pity;
using Pity.Base.Documents;

namespace eDeklaracje.Form.Schema.PIT37
{
    public class Pit_2K_Adapter
    {
        public static Zalacznik_PIT2K GetZalacznik_PIT_2K(Document doc)
        {
            var zala = new Zalacznik_PIT2K();

            zala.Naglowek = new TNaglowek_PIT2K();
            // The form variant 8 matches the "(8)" in the kodSystemowy default that the
            // TNaglowek_PIT2KKodFormularza constructor sets.
            zala.Naglowek.WariantFormularza = 8; 
            zala.Naglowek.KodFormularza = new TNaglowek_PIT2KKodFormularza();

            zala.Podmiot1 = new Zalacznik_PIT2KPodmiot1();
            zala.Podmiot1.DataUrodzenia = AdapterHelper.GetDate(doc.ToString("5"));
            zala.Podmiot1.ImiePierwsze = doc.ToString("4");
            zala.Podmiot1.Nazwisko = doc.ToString("3");
            // The cast throws if the tagged field is not a PageNipPeselField. Its single value
            // fills Item, and IsNip decides whether that value is written as NIP or PESEL.
            var pNip = (PageNipPeselField)doc.GetTagField("Podatnik.Nip");
            if (pNip.IsNip())
                zala.Podmiot1.ItemElementName = ItemChoiceType1.NIP;
            else
                zala.Podmiot1.ItemElementName = ItemChoiceType1.PESEL;

            zala.Podmiot1.Item = pNip.Value.ToString();

            // For a non-joint master document, Podmiot2 stays null, so the serializer writes no
            // spouse element.
            if (doc.MasterDocument.IsRazem)
            {
                zala.Podmiot2 = new Zalacznik_PIT2KPodmiot2();
                zala.Podmiot2.DataUrodzenia = AdapterHelper.GetDate(doc.ToString("8"));
                zala.Podmiot2.ImiePierwsze = doc.ToString("7");
                zala.Podmiot2.Nazwisko = doc.ToString("6");
                var mNip = (PageNipPeselField)doc.GetTagField("Malzonek.Nip");
                if (mNip.IsNip())
                    zala.Podmiot2.ItemElementName = ItemChoiceType1.NIP;
                else
                    zala.Podmiot2.ItemElementName = ItemChoiceType1.PESEL;

                zala.Podmiot2.Item = mNip.Value.ToString();
            }
            zala.PozycjeSzczegolowe = new Zalacznik_PIT2KPozycjeSzczegolowe();

            // The first checked box wins. If 9.2 and 9.3 are both checked, P_9 is 2. If none is
            // checked, P_9 keeps the sbyte default of 0.
            if (doc.ToBool("9.1")) 
                zala.PozycjeSzczegolowe.P_9 = 1;
            else if (doc.ToBool("9.2")) 
                zala.PozycjeSzczegolowe.P_9 = 2;
            else if (doc.ToBool("9.3")) 
                zala.PozycjeSzczegolowe.P_9 = 3;
            else if (doc.ToBool("9.4")) 
                zala.PozycjeSzczegolowe.P_9 = 4;

            zala.PozycjeSzczegolowe.P_10 = doc.ToDecimal("10");
            zala.PozycjeSzczegolowe.P_11 = doc.ToDecimal("11");
            // An empty P_12 or P_13 stays null, so its element is omitted. P_14 is assigned
            // unconditionally.
            string s = doc.ToString("12");
            if (!string.IsNullOrEmpty(s))
                zala.PozycjeSzczegolowe.P_12 = s;
            s = doc.ToString("13");
            if (!string.IsNullOrEmpty(s))
                zala.PozycjeSzczegolowe.P_13 = s;
            s = doc.ToString("14");
            zala.PozycjeSzczegolowe.P_14 = s;
            zala.PozycjeSzczegolowe.P_15 = doc.ToDecimal("15");


            return zala;
        }

    }
}
