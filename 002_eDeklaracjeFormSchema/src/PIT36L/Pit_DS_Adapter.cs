/*
 * Builds the PIT/DS attachment from a Document: up to three B rows and three C rows, each started
 * by a non-empty text cell, then the closing totals 25–28. Each row's dział cell must match a
 * TNrDzialu value through GetNrDzialu, or the whole build aborts with an exception. Optional
 * positive amounts are flagged with their Specified properties so that XmlSerializer writes them.
 */
using Pity.Base.Documents;
using System;
using System.Collections.Generic;
using System.Linq;
using No9.Pit36L.v16_1E;
using System.Xml.Serialization;

namespace eDeklaracje.Form.Schema.PIT36L
{
    public class Pit_DS_Adapter
    {
        public static Zalacznik_PIT_DS GetZalacznik_PIT_DS(Document doc)
        {
            Zalacznik_PIT_DS z = new Zalacznik_PIT_DS();
            z.Naglowek = new TNaglowek_PIT_DS();
            z.Naglowek.KodFormularza = new TNaglowek_PIT_DSKodFormularza();
            z.Naglowek.WariantFormularza = 1;
            z.PozycjeSzczegolowe = new PozycjeSzczegolowe1();
            List<PozycjeSzczegoloweP_B> psb = new List<PozycjeSzczegoloweP_B>();
            // Rows use cells named B{i}.7 to B{i}.13, e.g. B3.9 for the third row's dział; an
            // empty B{i}.7 skips that row without affecting the others.
            for (int i = 1; i <= 3; i++)
            {
                PozycjeSzczegoloweP_B l = new PozycjeSzczegoloweP_B();
                string s = doc.ToString(string.Format("B{0}.7", i));
                if (string.IsNullOrEmpty(s))
                    continue;
                l.P_B7 = s;
                l.P_B8 = doc.ToString(string.Format("B{0}.8", i));
                var nd = GetNrDzialu(doc, string.Format("B{0}.9", i));
                // An unmatched dział throws rather than skipping the row, so a single bad value
                // fails the whole PIT/DS build.
                if (nd.HasValue)
                    l.P_B9 = nd.Value;
                else
                    throw new Exception("Błąd pobierania numeru działu PIT-DS");
                l.P_B10 = doc.ToString(string.Format("B{0}.10", i));
                decimal i11 = doc.ToDecimal(string.Format("B{0}.11", i));
                // B11 and B12 are written only when above zero; B13 is always assigned, zero
                // included.
                if (i11 > 0)
                {
                    l.P_B11 = i11;
                    l.P_B11Specified = true;
                }
                i11 = doc.ToDecimal(string.Format("B{0}.12", i));
                if (i11 > 0)
                {
                    l.P_B12 = i11;
                    l.P_B12Specified = true;
                }
                l.P_B13 = doc.ToDecimal(string.Format("B{0}.13", i));
                psb.Add(l);
            }
            if (psb.Count > 0)
                z.PozycjeSzczegolowe.P_B = psb.ToArray();
            var psc = new List<PozycjeSzczegoloweP_C>();
            // C rows follow the same scheme with cells C{i}.14 to C{i}.24; C19–C22 are optional
            // positives, while C18, C23 and C24 are always assigned.
            for (int i = 1; i <= 3; i++)
            {
                PozycjeSzczegoloweP_C l = new PozycjeSzczegoloweP_C();
                string s = doc.ToString(string.Format("C{0}.14", i));
                if (string.IsNullOrEmpty(s))
                    continue;
                l.P_C14 = s;
                l.P_C15 = doc.ToString(string.Format("C{0}.15", i));
                var nd = GetNrDzialu(doc, string.Format("C{0}.16", i));
                if (nd.HasValue)
                    l.P_C16 = nd.Value;
                else
                    throw new Exception("Błąd pobierania działu sekcja C PIT-DS");
                l.P_C17 = doc.ToString(string.Format("C{0}.17", i));
                l.P_C18 = doc.ToDecimal(string.Format("C{0}.18", i));
                decimal ic = doc.ToDecimal(string.Format("C{0}.19", i));
                if (ic > 0)
                {
                    l.P_C19 = ic;
                    l.P_C19Specified = true;
                }
                ic = doc.ToDecimal(string.Format("C{0}.20", i));
                if (ic > 0)
                {
                    l.P_C20 = ic;
                    l.P_C20Specified = true;
                }
                ic = doc.ToDecimal(string.Format("C{0}.21", i));
                if (ic > 0)
                {
                    l.P_C21 = ic;
                    l.P_C21Specified = true;
                }
                ic = doc.ToDecimal(string.Format("C{0}.22", i));
                if (ic > 0)
                {
                    l.P_C22 = ic;
                    l.P_C22Specified = true;
                }
                l.P_C23 = doc.ToDecimal(string.Format("C{0}.23", i));
                l.P_C24 = doc.ToDecimal(string.Format("C{0}.24", i));
                psc.Add(l);
            }
            if (psc.Count > 0)
                z.PozycjeSzczegolowe.P_C = psc.ToArray();
            z.PozycjeSzczegolowe.P_25 = doc.ToDecimal("25");
            z.PozycjeSzczegolowe.P_26 = doc.ToDecimal("26");
            decimal p27 = doc.ToDecimal("27");
            // P_27 and P_28 are alternatives sharing one Item slot, and ItemElementName picks the
            // element name XmlSerializer uses for it. A positive 27 wins; otherwise P_28 is
            // written with cell 28's value even when that is 0, so 27 = 0 and 28 = 0 still yields
            // P_28 = 0.
            if (p27 > 0)
            {
                z.PozycjeSzczegolowe.ItemElementName = ItemChoiceType1.P_27;
                z.PozycjeSzczegolowe.Item = p27;
            }
            else
            {
                z.PozycjeSzczegolowe.ItemElementName = ItemChoiceType1.P_28;
                z.PozycjeSzczegolowe.Item = doc.ToDecimal("28");
            }
            return z;
        }

        public static TNrDzialu? GetNrDzialu(Document doc, string field_name)
        {
            // Compares the field's text with the AdapterHelper.ConvertToString form of each
            // TNrDzialu member and returns the first exact match, or null when none matches.
            var nrDzialuText = doc.ToString(field_name);
            foreach (var t in Enum.GetValues(typeof(TNrDzialu)))
            {
                var v = AdapterHelper.ConvertToString((Enum)t);
                if (v == nrDzialuText)
                    return (TNrDzialu?)t;
            }
            return null;
        }
    }
}
