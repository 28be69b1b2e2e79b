/*
 * Builds the PIT-M attachment from one Document. The identifier type comes from
 * PageNipPeselField.IsNip on field 1, and the name and birth date come from fields 3 to 5. Every
 * detail position from 6 to 53 is then handed to AdapterHelper.SetFieldValue in three consecutive
 * loops.
 */
using eDeklaracje.Form.Schema.PIT37;
using Pity.Base.Documents;

namespace eDeklaracje.Form.Schema.PIT36
{
    public class Pit_M_Adapter
    {
        public static Zalacznik_PIT_M GetZalacznik_PIT_M(Document doc)
        {

            Zalacznik_PIT_M Pit_M = new Zalacznik_PIT_M();

            Pit_M.Naglowek = new TNaglowek_PIT_M();
            Pit_M.Naglowek.KodFormularza = new TNaglowek_PIT_MKodFormularza();
            Pit_M.Naglowek.WariantFormularza = 7;

            Pit_M.Podmiot1 = new Zalacznik_PIT_MPodmiot1();

            Zalacznik_PIT_MPodmiot1 podmiot1 = Pit_M.Podmiot1;

            // The cast requires field "1" to be a Pity.PageNipPeselField, and it throws otherwise.
            // The value is copied as its string form, unchanged.
            Pity.PageNipPeselField pageNipPesel = (Pity.PageNipPeselField)doc.GetField("1");

            if (pageNipPesel.IsNip())
                podmiot1.ItemElementName = ItemChoiceType1.NIP;
            else
                podmiot1.ItemElementName = ItemChoiceType1.PESEL;

            podmiot1.Item = pageNipPesel.Value.ToString();

            podmiot1.Nazwisko = doc.ToString("3");
            podmiot1.ImiePierwsze = doc.ToString("4");
            podmiot1.DataUrodzenia = AdapterHelper.GetDate(doc.GetField("5").Value.ToString());

            Pit_M.PozycjeSzczegolowe = new Zalacznik_PIT_MPozycjeSzczegolowe();

            // The three loops cover the contiguous range 6 to 27, 28 to 51 and 52 to 53, so each
            // position from 6 to 53 is visited exactly once.
            for (int i = 6; i <= 27; i++)
            {
                AdapterHelper.SetFieldValue(doc, Pit_M.PozycjeSzczegolowe, i);
            }

            for (int i = 28; i <= 51; i++)
            {
                AdapterHelper.SetFieldValue(doc, Pit_M.PozycjeSzczegolowe, i);
            }

            for (int i = 52; i <= 53; i++)
            {
                AdapterHelper.SetFieldValue(doc, Pit_M.PozycjeSzczegolowe, i);
            }

            return Pit_M;
        }
    }
}
