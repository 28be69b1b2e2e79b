/*
 * Builds a Zalacznik_PIT_DS from a form document: a header, one person, up to three rows in each
 * of sections B and C, and closing positions 25 to 28. The person is read from either the Podatnik
 * or the Malzonek tag fields, depending on doc.Podatnik. Rows are keyed by part number; for
 * example, part 2 of section B reads B2.7 to B2.13, and a row whose first field is empty is left
 * out. GetNrDzialu maps a field's text to a TNrDzialu value for B9 and C16. A filled row whose
 * text matches no value makes the whole build throw.
 */
using Pity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace eDeklaracje.Form.Schema.PIT36
{
    public class Pit_DS_Adapter
    {
        public static Zalacznik_PIT_DS GetZalacznik_PIT_DS(Pity.Base.Documents.Document doc)
        {
            Zalacznik_PIT_DS zal = new Zalacznik_PIT_DS();
            zal.Naglowek = new TNaglowek_PIT_DS();
            zal.Naglowek.KodFormularza = new TNaglowek_PIT_DSKodFormularza();

            zal.Naglowek.WariantFormularza = 1;

            // who switches every tag field read for Podmiot1, so the attachment carries whichever
            // person the document is marked for.
            string who = "Podatnik";
            if (!doc.Podatnik)
                who = "Malzonek";

            zal.Podmiot1 = new TIdentyfikatorOsobyFizycznej2();
            zal.Podmiot1.DataUrodzenia = AdapterHelper.GetDate(doc.GetTagField(who + ".BirdthDate").Value.ToString());
            zal.Podmiot1.ImiePierwsze = doc.GetTagField(who + ".Surname").Value.ToString();
            zal.Podmiot1.Nazwisko = doc.GetTagField(who + ".Name").Value.ToString();
            zal.Podmiot1.NIP = doc.GetTagField(who + ".Nip").Value.ToString();

            zal.PozycjeSzczegolowe = new PozycjeSzczegolowe1();

            List<PozycjeSzczegoloweP_B> list_B = new List<PozycjeSzczegoloweP_B>();
            List<PozycjeSzczegoloweP_C> list_C;

            //B3.7 - B3.13
            decimal d1;
            // Skipped rows leave no gap: a filled B3 after an empty B2 becomes the second array
            // element. P_B stays unset when all three rows are empty.
            for (int part = 1; part <= 3; part++)
            {
                PozycjeSzczegoloweP_B sec_B = new PozycjeSzczegoloweP_B();

                string B7 = doc.ToString(string.Format("B{0}.7", part));

                if (string.IsNullOrEmpty(B7))
                    continue;

                sec_B.P_B7 = B7;
                sec_B.P_B8 = doc.ToString(string.Format("B{0}.8", part));

                TNrDzialu? dzial1 = GetNrDzialu(doc, string.Format("B{0}.9", part));

                if (dzial1 != null)
                    sec_B.P_B9 = dzial1.Value;
                else
                    throw new Exception("Błąd pobierania numeru działu PIT-DS");

                sec_B.P_B10 = doc.ToString(string.Format("B{0}.10", part));

                d1 = doc.ToDecimal(string.Format("B{0}.11", part));
                // B11 and B12 are optional and flagged only when above zero, while B13 is always
                // written, zero included.
                if (d1 > 0)
                {
                    sec_B.P_B11 = d1;
                    sec_B.P_B11Specified = true;
                }

                d1 = doc.ToDecimal(string.Format("B{0}.12", part));
                if (d1 > 0)
                {
                    sec_B.P_B12 = d1;
                    sec_B.P_B12Specified = true;
                }

                sec_B.P_B13 = doc.ToDecimal(string.Format("B{0}.13", part));
                list_B.Add(sec_B);
            }

            if (list_B.Count > 0)
                zal.PozycjeSzczegolowe.P_B = list_B.ToArray();

            list_C = new List<PozycjeSzczegoloweP_C>();

            //C3.14 - C3.24
            for (int part = 1; part <= 3; part++)
            {
                PozycjeSzczegoloweP_C sec_C = new PozycjeSzczegoloweP_C();

                string C14 = doc.ToString(string.Format("C{0}.14", part));

                if (string.IsNullOrEmpty(C14))
                    continue;

                sec_C.P_C14 = C14;
                sec_C.P_C15 = doc.ToString(string.Format("C{0}.15", part));

                TNrDzialu? dzial2 = GetNrDzialu(doc, string.Format("C{0}.16", part));
                if (dzial2 != null)
                    sec_C.P_C16 = dzial2.Value;
                else
                    throw new Exception("Błąd pobierania działu sekcja C PIT-DS");

                sec_C.P_C17 = doc.ToString(string.Format("C{0}.17", part));
                // C18, C23 and C24 are always written; C19 to C22 are flagged only when above
                // zero.
                sec_C.P_C18 = doc.ToDecimal(string.Format("C{0}.18", part));

                decimal d2 = doc.ToDecimal(string.Format("C{0}.19", part));
                if(d2 > 0)
                {
                    sec_C.P_C19 = d2;
                    sec_C.P_C19Specified = true;
                }
                d2 = doc.ToDecimal(string.Format("C{0}.20", part));
                if(d2 > 0)
                {
                    sec_C.P_C20 = d2;
                    sec_C.P_C20Specified = true;
                }
                d2 = doc.ToDecimal(string.Format("C{0}.21", part));
                if(d2 > 0)
                {
                    sec_C.P_C21 = d2;
                    sec_C.P_C21Specified = true;
                }
                d2 = doc.ToDecimal(string.Format("C{0}.22", part));
                if(d2 > 0)
                {
                    sec_C.P_C22 = d2;
                    sec_C.P_C22Specified = true;
                }

                sec_C.P_C23 = doc.ToDecimal(string.Format("C{0}.23", part));
                sec_C.P_C24 = doc.ToDecimal(string.Format("C{0}.24", part));

                list_C.Add(sec_C);
            }

            if (list_C.Count > 0)
                zal.PozycjeSzczegolowe.P_C = list_C.ToArray();

            zal.PozycjeSzczegolowe.P_25 = doc.ToDecimal("25");
            zal.PozycjeSzczegolowe.P_26 = doc.ToDecimal("26");
            d1 = doc.ToDecimal("27");

            // 27 is written when above zero; otherwise 28 is written, even if zero, so the choice
            // always holds one of the two.
            if(d1 > 0)
            {
                zal.PozycjeSzczegolowe.ItemElementName = ItemChoiceType2.P_27;
                zal.PozycjeSzczegolowe.Item = d1;
            } 
            else
            {
                zal.PozycjeSzczegolowe.ItemElementName = ItemChoiceType2.P_28;
                zal.PozycjeSzczegolowe.Item = doc.ToDecimal("28");
            }

            return zal;
        }

        /// <summary>
        /// Returns the first TNrDzialu whose AdapterHelper.ConvertToString text equals the field's
        /// text exactly (case-sensitive string ==), trying values in Enum.GetValues order. Empty or
        /// unmatched text gives null, which both callers turn into an exception.
        /// </summary>
        public static TNrDzialu? GetNrDzialu(Pity.Base.Documents.Document doc, string field_name)
        {
            string val1 = doc.ToString(field_name);

            foreach (TNrDzialu el in Enum.GetValues(typeof(TNrDzialu)))
            {
               string val2 = AdapterHelper.ConvertToString(el);

               if (val2 == val1)
                   return el;
            }

            return null;
        }
    }
}
