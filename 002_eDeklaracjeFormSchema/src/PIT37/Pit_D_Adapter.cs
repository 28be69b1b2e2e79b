/*
 * Maps a PIT_D child document onto the Zalacznik_PIT_D attachment of the PIT-37 declaration;
 * Pit_37_Adapter calls GetZalacznik_PIT_D with the first PIT_D child. The header and taxpayer data
 * are set first, and the spouse is added only when doc.MasterDocument.IsRazem is true. The
 * positions then follow in ascending order, with the group 17-26 present only when 17 holds text.
 */
using System;
using Pity.Base.Documents;


namespace eDeklaracje.Form.Schema.PIT37
{
    public class Pit_D_Adapter
    {
        public static Zalacznik_PIT_D GetZalacznik_PIT_D(Document doc)
        {
            var pitd = new Zalacznik_PIT_D();

            // NAGLOWEK
            pitd.Naglowek = new TNaglowek_PIT_D();
            pitd.Naglowek.KodFormularza = new TNaglowek_PIT_DKodFormularza();
            pitd.Naglowek.WariantFormularza = 26;

            // POZYCJE
            pitd.PozycjeSzczegolowe = new Zalacznik_PIT_DPozycjeSzczegolowe();

            // PODMIOT 1
            var podmiot1 = new Zalacznik_PIT_DPodmiot1();
            podmiot1.ImiePierwsze = doc.GetField("5").Value.ToString();
            podmiot1.Nazwisko = doc.GetField("4").Value.ToString();
            podmiot1.DataUrodzenia = AdapterHelper.GetDate(doc.ToString("6"));
            // The cast requires field 1 to be a PageNipPeselField. IsNip decides whether the
            // identifier is emitted as NIP or PESEL, and dashes are stripped from the stored
            // value, so "123-456-78-90" becomes "1234567890".
            var pagefield = (Pity.PageNipPeselField)doc.GetField("1");
            if (pagefield.IsNip())
                podmiot1.ItemElementName = ItemChoiceType1.NIP;
            else
                podmiot1.ItemElementName = ItemChoiceType1.PESEL;
            podmiot1.Item = doc.GetField("1").Value.ToString().Replace("-", "");
            pitd.Podmiot1 = podmiot1;

            // Spouse data comes from fields 7, 8, 9 and 2. doc.MasterDocument must be set, because
            // IsRazem is read from it.
            if (doc.MasterDocument.IsRazem)
            {
                // PODMIOT 2
                var podmiot2 = new Zalacznik_PIT_DPodmiot2();
                podmiot2.ImiePierwsze = doc.GetField("8").Value.ToString();
                podmiot2.Nazwisko = doc.GetField("7").Value.ToString();
                podmiot2.DataUrodzenia = AdapterHelper.GetDate(doc.GetField("9").Value.ToString());
                pagefield = (Pity.PageNipPeselField)doc.GetField("2");
                if (pagefield.IsNip())
                    podmiot2.ItemElementName = ItemChoiceType1.NIP;
                else
                    podmiot2.ItemElementName = ItemChoiceType1.PESEL;
                podmiot2.Item = doc.GetField("2").Value.ToString().Replace("-", "");
                pitd.Podmiot2 = podmiot2;
            }


            // POZYCJE
            pitd.PozycjeSzczegolowe = new Zalacznik_PIT_DPozycjeSzczegolowe();
            for (int i = 10; i <= 16; i++)
                AdapterHelper.SetFieldValue(doc, pitd.PozycjeSzczegolowe, i, true);


            // SECTION D
            var rachunek = doc.ToString("17");
            // Positions 17-26 are written only when 17 has text. Within the group, 18 appears only
            // when positive, and 19 is written only together with a positive 20. Positions 21-26
            // are always written with their Specified flags, so zero amounts still appear.
            if (!string.IsNullOrEmpty(rachunek))
            {
                // KWOTA ZRODLO NADPLATY
                pitd.PozycjeSzczegolowe.P_17 = rachunek;
                var zrodlo = doc.ToDecimal("18");
                if (zrodlo > decimal.Zero)
                {
                    pitd.PozycjeSzczegolowe.P_18 = zrodlo;
                    pitd.PozycjeSzczegolowe.P_18Specified = true;
                }

                // 2%
                var p2proc = doc.ToDecimal("20");
                if (p2proc > decimal.Zero)
                {
                    pitd.PozycjeSzczegolowe.P_20 = p2proc;
                    pitd.PozycjeSzczegolowe.P_20Specified = true;
                    pitd.PozycjeSzczegolowe.P_19 = doc.ToDecimal("19");
                    pitd.PozycjeSzczegolowe.P_19Specified = true;
                } 

                // KWOTA DO PRZENIESIENIA
                pitd.PozycjeSzczegolowe.P_21 = doc.ToDecimal("21");
                pitd.PozycjeSzczegolowe.P_21Specified = true;

                // DOCHOD
                pitd.PozycjeSzczegolowe.P_22 = doc.ToDecimal("22");
                pitd.PozycjeSzczegolowe.P_22Specified = true;

                // PODATEK OD DOCHODU
                pitd.PozycjeSzczegolowe.P_23 = doc.ToDecimal("23");
                pitd.PozycjeSzczegolowe.P_23Specified = true;

                // ULGA DLA KLASY SREDNIEJ
                pitd.PozycjeSzczegolowe.P_24 = doc.ToDecimal("24");
                pitd.PozycjeSzczegolowe.P_24Specified = true;

                // KWOTA DO PRZENIESIENIA
                pitd.PozycjeSzczegolowe.P_25 = doc.ToDecimal("25");
                pitd.PozycjeSzczegolowe.P_25Specified = true;

                // ZWOLNIONE Z ODLICZENIA
                pitd.PozycjeSzczegolowe.P_26 = doc.ToDecimal("26");
                pitd.PozycjeSzczegolowe.P_26Specified = true;
            }

            // SECTION F
            for (int i = 27; i <= 35; i++)
                AdapterHelper.SetFieldValue(doc, pitd.PozycjeSzczegolowe, i, true);

            return pitd;
        }
    }
}
