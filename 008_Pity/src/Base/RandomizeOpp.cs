/*
 * Picks an OppItem at random, weighted by Waga, or finds one by KRS; each call first rebuilds the
 * shared static list from OppSettings.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pity.Base
{
    public class RandomizeOpp
    {
        private static List<OppItem> listaOpp = new List<OppItem>();

        public RandomizeOpp()
        {
            
        }

        private static void ReadOppList()
        {
            listaOpp.Clear();
            var opp = OppSettings.GetProOpp();
            foreach (var o in opp.Items)
            {
                listaOpp.Add(o);
                // Each item is added 1 + Waga times. E.g. Waga 0 and Waga 2 give 1 and 3 of 4
                // entries, so odds of 1/4 and 3/4.
                for(var i = 0; i< o.Waga; i++)
                    listaOpp.Add(o);
            }
        }

        private static OppItem Randomize()
        {
            int rKrs = 0;
            Random r = new Random();
            rKrs = r.Next(listaOpp.Count);
            return listaOpp[rKrs];
        }

        public static OppItem GetKrs()
        {
            ReadOppList();
            return Randomize();
        }

        public static OppItem GetKrs(string krs)
        {
            ReadOppList();
            return listaOpp.FirstOrDefault(z => z.KRS == krs);
        }
    }
}
