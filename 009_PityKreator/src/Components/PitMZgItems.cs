// PIT/M (minor children's income) and PIT/ZG (income abroad, one country) entry of the PIT-36 wizard.
using Pit.Types;
using Pity.Base.Documents;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    public class PitMPanel : PanelBase
    {
        KretorStepClass kreator;
        readonly CurrentyControl dochod, zaliczka;

        public PitMPanel()
        {
            Title = "PIT/M: dochody małoletnich dzieci";
            dochod = Kwota("Dochód dzieci doliczany do dochodu (poz. 50)", true);
            zaliczka = Kwota("Zaliczki pobrane od tych dochodów (poz. 51)", true);
        }

        public int NumberAttach { get; set; }
        public void SetKreator(KretorStepClass kreator) => this.kreator = kreator;

        public void CommitDane()
        {
            kreator.AddAttachmentValue(DocType.Pit_M, NumberAttach, "50", dochod.Wartosc);
            kreator.AddAttachmentValue(DocType.Pit_M, NumberAttach, "51", zaliczka.Wartosc);
        }
    }

    public class PitZgItem : PanelBase
    {
        Document document;
        readonly CurrentyControl dochod, dochod9a, podatek;

        public PitZgItem()
        {
            dochod = Kwota("Dochód (art. 27 ust. 8)", true);
            dochod9a = Kwota("Dochód (art. 27 ust. 9 i 9a)", true);
            podatek = Kwota("Podatek zapłacony za granicą", true);
        }

        public int NumberZal { get; set; }
        public void SetKraj(string kraj) => Title = "PIT/ZG: " + kraj;
        public void SetMalzonek(bool malzonek) { }
        public void SetDocument(Document d) => document = d;

        public void CommitDane()
        {
            document.GetField("8").SetValue(dochod.Wartosc);
            document.GetField("9").SetValue(dochod9a.Wartosc);
            document.GetField("10").SetValue(podatek.Wartosc);
            document.Validate();
        }
    }
}
