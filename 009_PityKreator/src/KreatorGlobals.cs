/*
 * Holds the one document set shared by the whole wizard, and splits a revenue-minus-costs result
 * into an income control and a loss control.
 */
using System;
using Pity.Base.Documents;


namespace Pity.Kreator
{
    public class KreatorGlobals
    {
        static Pity.Base.Documents.Documents docs = new Pity.Base.Documents.Documents();
        public static Pity.Base.Documents.Documents Docs { get { return docs; } set { docs = value; } }
        


        /// <summary>
        /// A result of exactly zero takes the else branch, so both controls get 0. For example, 100
        /// - 150 gives dochod 0 and strata 50. A null control is skipped.
        /// </summary>
        public static void PoliczDochodStrate(decimal przychod, decimal koszty, Pity.Kreator.Inputs.CurrentyControl dochod,Pity.Kreator.Inputs.CurrentyControl strata)
        {
            decimal wynik = przychod - koszty;
            if (wynik > 0)
            {
                if (dochod != null) dochod.Wartosc = wynik;
                if (strata != null) strata.Wartosc = 0;
            }
            else
            {
                if (dochod != null) dochod.Wartosc = 0;
                if (strata != null) strata.Wartosc = Math.Abs(wynik);
            }
        }
    }
}
