/*
 * Builds the PIT/BR attachment object from a Document by reading numbered form cells one by one.
 * Choice cells become 1 or 2, optional amounts are flagged for output only when positive, and up
 * to three repeated D rows are collected into an array. The header gets a fresh KodFormularza and
 * variant 1, and everything else comes from doc.
 */
using Pity.Base.Documents;
using System.Collections.Generic;
using System.Linq;
using No9.Pit36L.v16_1E;
using System.Xml.Serialization;

namespace eDeklaracje.Form.Schema.PIT36L
{
    public class Pit_BR_Adapter
    {
        public static Zalacznik_PIT_BR GetZalacznik_PIT_BR(Document doc)
        {
            Zalacznik_PIT_BR z = new Zalacznik_PIT_BR();
            z.Naglowek = new TNaglowek_PIT_BR();
            z.Naglowek.KodFormularza = new TNaglowek_PIT_BRKodFormularza();
            z.Naglowek.WariantFormularza = 1;
            z.PozycjeSzczegolowe = new Zalacznik_PIT_BRPozycjeSzczegolowe();
            decimal d;
            d = 0;
            // Cells 7.1 and 7.2 form a pair: 7.1 gives 1, otherwise 7.2 gives 2, and if neither is
            // ticked P_7 keeps its default value. The same pattern repeats for 19 and 20.
            if (doc.ToBool("7.1"))
                z.PozycjeSzczegolowe.P_7 = 1;
            else if (doc.ToBool("7.2"))
                z.PozycjeSzczegolowe.P_7 = 2;
            z.PozycjeSzczegolowe.P_8 = doc.ToDecimal("8");
            // For optional amounts the XxxSpecified flag tells XmlSerializer whether to write the
            // element, so zero or negative values are left out entirely; for example 9 = 0 omits
            // P_9 while 9 = 120 writes P_9 = 120. Cells 8, 14 and 17 are assigned unconditionally,
            // zero included.
            d = doc.ToDecimal("9");
            if (d > 0)
            {
                z.PozycjeSzczegolowe.P_9 = d;
                z.PozycjeSzczegolowe.P_9Specified = true;
            }
            d = doc.ToDecimal("10");
            if (d > 0)
            {
                z.PozycjeSzczegolowe.P_10 = d;
                z.PozycjeSzczegolowe.P_10Specified = true;
            }
            d = doc.ToDecimal("11");
            if (d > 0)
            {
                z.PozycjeSzczegolowe.P_11 = d;
                z.PozycjeSzczegolowe.P_11Specified = true;
            }
            d = doc.ToDecimal("12");
            if (d > 0)
            {
                z.PozycjeSzczegolowe.P_12 = d;
                z.PozycjeSzczegolowe.P_12Specified = true;
            }
            d = doc.ToDecimal("13");
            if (d > 0)
            {
                z.PozycjeSzczegolowe.P_13 = d;
                z.PozycjeSzczegolowe.P_13Specified = true;
            }
            z.PozycjeSzczegolowe.P_14 = doc.ToDecimal("14");
            d = doc.ToDecimal("15");
            if (d > 0)
            {
                z.PozycjeSzczegolowe.P_15 = d;
                z.PozycjeSzczegolowe.P_15Specified = true;
            }
            d = doc.ToDecimal("16");
            if (d > 0)
            {
                z.PozycjeSzczegolowe.P_16 = d;
                z.PozycjeSzczegolowe.P_16Specified = true;
            }
            z.PozycjeSzczegolowe.P_17 = doc.ToDecimal("17");
            d = doc.ToDecimal("18");
            if (d > 0)
            {
                z.PozycjeSzczegolowe.P_18 = d;
                z.PozycjeSzczegolowe.P_18Specified = true;
            }
            if (doc.ToBool("19.1"))
                z.PozycjeSzczegolowe.P_19 = 1;
            else if (doc.ToBool("19.2"))
                z.PozycjeSzczegolowe.P_19 = 2;
            if (doc.ToBool("20.1"))
                z.PozycjeSzczegolowe.P_20 = 1;
            else if (doc.ToBool("20.2"))
                z.PozycjeSzczegolowe.P_20 = 2;
            // Unlike the pairs above, 21.1, 21.2 and 21.3 are independent: each ticked box sets
            // its own position to 1, so several may be present at once.
            if (doc.ToBool("21.1"))
            {
                z.PozycjeSzczegolowe.P_21_1 = 1;
                z.PozycjeSzczegolowe.P_21_1Specified = true;
            }
            if (doc.ToBool("21.2"))
            {
                z.PozycjeSzczegolowe.P_21_2 = 1;
                z.PozycjeSzczegolowe.P_21_2Specified = true;
            }
            if (doc.ToBool("21.3"))
            {
                z.PozycjeSzczegolowe.P_21_3 = 1;
                z.PozycjeSzczegolowe.P_21_3Specified = true;
            }
            List<Zalacznik_PIT_BRPozycjeSzczegoloweP_D> d_poz = new List<Zalacznik_PIT_BRPozycjeSzczegoloweP_D>();
            // Up to three D rows, read from cells named like D2.22 through D2.32 when i = 2; a row
            // whose first cell D{i}.22 is empty is skipped, so rows 1 and 3 can be kept while row
            // 2 is dropped.
            for (int i = 1; i <= 3; i++)
            {
                string s = doc.ToString(string.Format("D{0}.22", i));
                if (string.IsNullOrEmpty(s))
                    continue;
                var l = new Zalacznik_PIT_BRPozycjeSzczegoloweP_D();
                l.P_D22 = s;
                // The country falls back to PL when the cell is absent or unrecognised, so every
                // kept row carries a country.
                l.P_D23A = Pit36LHelper.KodKraju(string.Format("D{0}.23", i), doc);
                // The remaining text cells are copied only when non-empty, leaving the others
                // unset.
                s = doc.ToString(string.Format("D{0}.24", i));
                if (!string.IsNullOrEmpty(s))
                    l.P_D24 = s;
                s = doc.ToString(string.Format("D{0}.25", i));
                if (!string.IsNullOrEmpty(s))
                    l.P_D25 = s;
                s = doc.ToString(string.Format("D{0}.26", i));
                if (!string.IsNullOrEmpty(s))
                    l.P_D26 = s;
                s = doc.ToString(string.Format("D{0}.27", i));
                if (!string.IsNullOrEmpty(s))
                    l.P_D27 = s;
                s = doc.ToString(string.Format("D{0}.28", i));
                if (!string.IsNullOrEmpty(s))
                    l.P_D28 = s;
                s = doc.ToString(string.Format("D{0}.29", i));
                if (!string.IsNullOrEmpty(s))
                    l.P_D29 = s;
                s = doc.ToString(string.Format("D{0}.30", i));
                if (!string.IsNullOrEmpty(s))
                    l.P_D30 = s;
                s = doc.ToString(string.Format("D{0}.31", i));
                if (!string.IsNullOrEmpty(s))
                    l.P_D31 = s;
                s = doc.ToString(string.Format("D{0}.32", i));
                if (!string.IsNullOrEmpty(s))
                    l.P_D32 = s;
                d_poz.Add(l);
            }
            // P_D is assigned only when at least one row was kept, so with no D rows it keeps
            // whatever value the constructor gave it.
            if (d_poz.Count > 0)
                z.PozycjeSzczegolowe.P_D = d_poz.ToArray();
            return z;
        }
    }
}
