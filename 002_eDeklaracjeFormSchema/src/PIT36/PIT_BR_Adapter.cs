/*
 * Builds the PIT-BR attachment object from a single Document. It fills the header, the identity
 * block and the detail positions, then adds up to three foreign-entry rows. The identity is read
 * from tag fields. Their names are formed by prefixing "Podatnik" or "Malzonek", chosen by
 * doc.Podatnik. Numbered detail positions are read through doc.ToBool, doc.ToDecimal and
 * doc.ToString. Many decimal positions are written only when positive, with their matching
 * Specified flag raised. The country code of each D row comes from Pit36Helper. A missing code
 * aborts the whole build with an exception.
 */
using eDeklaracje.Form.Schema.PIT_ZAL_37;
using Pity.Base.Documents;
using System;
using System.Collections.Generic;
using System.Linq;

namespace eDeklaracje.Form.Schema.PIT36
{
    public class Pit_BR_Adapter
    {
        /// <summary>
        /// Returns a new object on every call and writes nothing back to doc. An exception from the
        /// field lookups or the country code check reaches the caller, and no partial result is
        /// returned.
        /// </summary>
        public static Zalacznik_PIT_BR GetZalacznik_PIT_BR(Document doc)
        {

            Zalacznik_PIT_BR Pit_BR = new Zalacznik_PIT_BR();
            Pit_BR.Naglowek = new TNaglowek_PIT_BR();
            Pit_BR.Naglowek.KodFormularza = new TNaglowek_PIT_BRKodFormularza();
            Pit_BR.Naglowek.WariantFormularza = 1;

            // Sets the prefix for every identity tag below. With doc.Podatnik false the NIP tag
            // becomes "Malzonek.Nip" instead of "Podatnik.Nip".
            string rola = @"Podatnik";
            if (!doc.Podatnik)
            {
                rola = "Malzonek";
            }

            Pit_BR.Podmiot1 = new TIdentyfikatorOsobyFizycznej2();
            // Each tag lookup dereferences GetTagField(...).Value, so these four tags must exist
            // and hold non-null values.
            Pit_BR.Podmiot1.DataUrodzenia = AdapterHelper.GetDate(doc.GetTagField(rola + ".BirdthDate").Value.ToString());
            Pit_BR.Podmiot1.ImiePierwsze = doc.GetTagField(rola + ".Surname").Value.ToString();
            Pit_BR.Podmiot1.Nazwisko = doc.GetTagField(rola + ".Name").Value.ToString();
            Pit_BR.Podmiot1.NIP = doc.GetTagField(rola + ".Nip").Value.ToString();

            Pit_BR.PozycjeSzczegolowe = new Zalacznik_PIT_BRPozycjeSzczegolowe();
            decimal temp;

            temp = default(decimal);

            // Reads two radio-style flags. "7.1" is tested first, so if both are true P_7 becomes
            // 1. If neither is true, P_7 keeps its default value.
            if (doc.ToBool("7.1"))
            {
                Pit_BR.PozycjeSzczegolowe.P_7 = 1;
            }
            else if (doc.ToBool("7.2"))
            {
                Pit_BR.PozycjeSzczegolowe.P_7 = 2;
            }

            // P_8 is copied unconditionally, whatever its value, unlike the positive-only
            // positions that follow.
            Pit_BR.PozycjeSzczegolowe.P_8 = doc.ToDecimal("8");

            // Positive-only pattern: P_9 and its Specified flag are set only when the value is
            // above zero. A value of 0 or less leaves P_9Specified false. The same pattern repeats
            // for 10 to 13, 15, 16 and 18.
            temp = doc.ToDecimal("9");
            if (temp > 0)
            {
                Pit_BR.PozycjeSzczegolowe.P_9 = temp;
                Pit_BR.PozycjeSzczegolowe.P_9Specified = true;
            }
            temp = doc.ToDecimal("10");
            if (temp > 0)
            {
                Pit_BR.PozycjeSzczegolowe.P_10 = temp;
                Pit_BR.PozycjeSzczegolowe.P_10Specified = true;
            }
            temp = doc.ToDecimal("11");
            if (temp > 0)
            {
                Pit_BR.PozycjeSzczegolowe.P_11 = temp;
                Pit_BR.PozycjeSzczegolowe.P_11Specified = true;
            }
            temp = doc.ToDecimal("12");
            if (temp > 0)
            {
                Pit_BR.PozycjeSzczegolowe.P_12 = temp;
                Pit_BR.PozycjeSzczegolowe.P_12Specified = true;
            }
            temp = doc.ToDecimal("13");
            if (temp > 0)
            {
                Pit_BR.PozycjeSzczegolowe.P_13 = temp;
                Pit_BR.PozycjeSzczegolowe.P_13Specified = true;
            }
            // P_14 and P_17 sit between the conditional positions and, like P_8, are always
            // assigned.
            Pit_BR.PozycjeSzczegolowe.P_14 = doc.ToDecimal("14");
            temp = doc.ToDecimal("15");
            if (temp > 0)
            {
                Pit_BR.PozycjeSzczegolowe.P_15 = temp;
                Pit_BR.PozycjeSzczegolowe.P_15Specified = true;
            }
            temp = doc.ToDecimal("16");
            if (temp > 0)
            {
                Pit_BR.PozycjeSzczegolowe.P_16 = temp;
                Pit_BR.PozycjeSzczegolowe.P_16Specified = true;
            }
            Pit_BR.PozycjeSzczegolowe.P_17 = doc.ToDecimal("17");
            temp = doc.ToDecimal("18");
            if (temp > 0)
            {
                Pit_BR.PozycjeSzczegolowe.P_18 = temp;
                Pit_BR.PozycjeSzczegolowe.P_18Specified = true;
            }


            // P_19 and P_20 follow the same either/or rule as P_7. The ".1" flag wins over ".2",
            // and with neither set the value stays at its default.
            if (doc.ToBool("19.1"))
            {
                Pit_BR.PozycjeSzczegolowe.P_19 = 1;
            }
            else if (doc.ToBool("19.2"))
            {
                Pit_BR.PozycjeSzczegolowe.P_19 = 2;
            }

            if (doc.ToBool("20.1"))
            {
                Pit_BR.PozycjeSzczegolowe.P_20 = 1;
            }
            else if (doc.ToBool("20.2"))
            {
                Pit_BR.PozycjeSzczegolowe.P_20 = 2;
            }

            // The three 21.x flags are independent, so any combination of them, including all
            // three, can be marked with 1.
            if (doc.ToBool("21.1"))
            {
                Pit_BR.PozycjeSzczegolowe.P_21_1 = 1;
                Pit_BR.PozycjeSzczegolowe.P_21_1Specified = true;
            }
            if (doc.ToBool("21.2"))
            {
                Pit_BR.PozycjeSzczegolowe.P_21_2 = 1;
                Pit_BR.PozycjeSzczegolowe.P_21_2Specified = true;
            }
            if (doc.ToBool("21.3"))
            {
                Pit_BR.PozycjeSzczegolowe.P_21_3 = 1;
                Pit_BR.PozycjeSzczegolowe.P_21_3Specified = true;
            }

            // Collects up to three D rows, read from fields D1.* to D3.*.
            List<Zalacznik_PIT_BRPozycjeSzczegoloweP_D> pozycjeSzczegoloweP_D = new List<Zalacznik_PIT_BRPozycjeSzczegoloweP_D>();
            for (int i = 1; i <= 3; i++)
            {
                string pozycja = doc.ToString($"D{i}.22");
                // Row i is skipped entirely when its D{i}.22 text is null or empty. For example,
                // with only D2.22 filled, the result holds one row built from the D2 fields.
                if (string.IsNullOrEmpty(pozycja))
                {
                    continue;
                }
                Zalacznik_PIT_BRPozycjeSzczegoloweP_D wierszD = new Zalacznik_PIT_BRPozycjeSzczegoloweP_D();
                wierszD.P_D22 = pozycja;

                // A present row requires a resolvable country code. A null result throws and
                // abandons the whole attachment, including rows already collected.
                TKodKraju? kodKraju = Pit36Helper.GetCountryCode(doc, $"D{i}.23");
                if (kodKraju != null)
                {
                    wierszD.P_D23A = kodKraju.Value;
                }
                else
                {
                    throw new Exception($"Błąd pobierania kodu kraju PIT-BR");
                }

                // Positions 24 to 32 are optional text, assigned only when non-empty. Otherwise
                // they keep their default.
                pozycja = doc.ToString($"D{i}.24");
                if (!string.IsNullOrEmpty(pozycja))
                {
                    wierszD.P_D24 = pozycja;
                }
                pozycja = doc.ToString($"D{i}.25");
                if (!string.IsNullOrEmpty(pozycja))
                {
                    wierszD.P_D25 = pozycja;
                }
                pozycja = doc.ToString($"D{i}.26");
                if (!string.IsNullOrEmpty(pozycja))
                {
                    wierszD.P_D26 = pozycja;
                }
                pozycja = doc.ToString($"D{i}.27");
                if (!string.IsNullOrEmpty(pozycja))
                {
                    wierszD.P_D27 = pozycja;
                }
                pozycja = doc.ToString($"D{i}.28");
                if (!string.IsNullOrEmpty(pozycja))
                {
                    wierszD.P_D28 = pozycja;
                }
                pozycja = doc.ToString($"D{i}.29");
                if (!string.IsNullOrEmpty(pozycja))
                {
                    wierszD.P_D29 = pozycja;
                }
                pozycja = doc.ToString($"D{i}.30");
                if (!string.IsNullOrEmpty(pozycja))
                {
                    wierszD.P_D30 = pozycja;
                }
                pozycja = doc.ToString($"D{i}.31");
                if (!string.IsNullOrEmpty(pozycja))
                {
                    wierszD.P_D31 = pozycja;
                }
                pozycja = doc.ToString($"D{i}.32");
                if (!string.IsNullOrEmpty(pozycja))
                {
                    wierszD.P_D32 = pozycja;
                }
                pozycjeSzczegoloweP_D.Add(wierszD);
            }

            // With no rows collected, P_D is left unassigned instead of being set to an empty
            // array.
            if (pozycjeSzczegoloweP_D.Count > 0)
            {
                Pit_BR.PozycjeSzczegolowe.P_D = pozycjeSzczegoloweP_D.ToArray();
            }

            return Pit_BR;
        }
    }
}
