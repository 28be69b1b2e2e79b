/*
 * Builds the PIT-B attachment from one Document. It sets the header and copies the identity from
 * fields 1, 4, 5 and 6 and the text position 3. The numbered positions are passed in blocks to
 * AdapterHelper.SetFieldValue. Each block is copied only when doc.IsAllEntered returns true for
 * its key range. Positions 52 to 55 are copied unconditionally.
 */
using eDeklaracje.Form.Schema.PIT37;
using Pity.Base.Ctrl;
using Pity.Base.Documents;

namespace eDeklaracje.Form.Schema.PIT36
{
    public class Pit_B_Adapter
    {

        public static Zalacznik_PIT_B GetZalacznik_PIT_B(Document doc)
        {
            Zalacznik_PIT_B Pit_B = new Zalacznik_PIT_B();

            Pit_B.Naglowek = new TNaglowek_PIT_B();
            Pit_B.Naglowek.KodFormularza = new TNaglowek_PIT_BKodFormularza();
            Pit_B.Naglowek.WariantFormularza = 14;

            Pit_B.Podmiot1 = new TIdentyfikatorOsobyFizycznej2();

            Pit_B.Podmiot1.NIP = doc.ToString("1");
            Pit_B.Podmiot1.ImiePierwsze = doc.ToString("5");
            Pit_B.Podmiot1.Nazwisko = doc.ToString("4");
            Pit_B.Podmiot1.DataUrodzenia = AdapterHelper.GetDate(doc.ToString("6"));


            Pit_B.PozycjeSzczegolowe = new Zalacznik_PIT_BPozycjeSzczegolowe();
            Pit_B.PozycjeSzczegolowe.P_3 = doc.ToString("3");


            // The guard checks a narrower range than the loop copies. For example, the test covers
            // 7 to 9, but positions 7 to 12 are then written. If the guard fails, the whole block
            // is left at its defaults.
            if (doc.IsAllEntered(7, 9))
            {
                for (int i = 7; i <= 12; i++)
                {
                    AdapterHelper.SetFieldValue(doc, Pit_B.PozycjeSzczegolowe, i, false);
                }
            }

            if (doc.IsAllEntered(13, 15))
            {
                for (int i = 13; i <= 18; i++)
                {
                    AdapterHelper.SetFieldValue(doc, Pit_B.PozycjeSzczegolowe, i, false);
                }
            }

            if (doc.IsAllEntered(19, 23))
            {
                for (int i = 19; i <= 29; i++)
                {
                    AdapterHelper.SetFieldValue(doc, Pit_B.PozycjeSzczegolowe, i, false);
                }
            }

            if (doc.IsAllEntered(30, 34))
            {
                for (int i = 30; i <= 40; i++)
                {
                    AdapterHelper.SetFieldValue(doc, Pit_B.PozycjeSzczegolowe, i, false);
                }
            }

            if (doc.IsAllEntered(41, 45))
            {
                for (int i = 41; i <= 51; i++)
                {
                    AdapterHelper.SetFieldValue(doc, Pit_B.PozycjeSzczegolowe, i, false);
                }
            }

            // The four closing totals are copied without a guard, even when every block above was
            // skipped.
            Pit_B.PozycjeSzczegolowe.P_52 = doc.ToDecimal("52");
            Pit_B.PozycjeSzczegolowe.P_53 = doc.ToDecimal("53");
            Pit_B.PozycjeSzczegolowe.P_54 = doc.ToDecimal("54");
            Pit_B.PozycjeSzczegolowe.P_55 = doc.ToDecimal("55");

            return Pit_B;
        }

    }
}
