// PIT/ZG page of the PIT-36L, PIT-38 and PIT-39 wizards: tab names and the boxes of part C.2-C.4 each of these forms reads.
using System.Collections.Generic;
using System.Linq;
using Pit.Types;

namespace Pity.Kreator.Components
{
    public static class PitZgPola
    {
        /// <summary>Tab names for the PIT/ZG documents of one person when the set was made without country names.</summary>
        public static List<string> Nazwy(bool podatnik) =>
            KreatorGlobals.Docs.GetDocuments(DocType.PIT_ZG).Where(d => d.Podatnik == podatnik).Select((d, i) => "PIT/ZG nr " + (i + 1)).ToList();

        /// <summary>
        /// Commits the tabs (income, income 9/9a and tax paid abroad of part C.1) and moves income and tax into the pair of boxes
        /// that this main form reads: PIT-36L 29/30, PIT-38 31/32, PIT-39 33/34.
        /// </summary>
        public static void Zapisz(PitZgPanel panel, string dochod, string podatek)
        {
            panel.CommitPityZG();
            foreach (var d in KreatorGlobals.Docs.GetDocuments(DocType.PIT_ZG))
            {
                d.GetField(dochod).SetValue(d["8"] + d["9"]);
                d.GetField(podatek).SetValue(d["10"]);
                foreach (var p in new[] { "8", "9", "10" })
                    d.GetField(p).SetValue(0m);
                d.Validate();
            }
        }
    }
}
