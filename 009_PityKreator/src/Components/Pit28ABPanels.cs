// PIT-28A (revenue of one activity by rate) and PIT-28B (a partnership, month by month) pages of the PIT-28 wizard; they write the attachments.
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Pit.Types;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    public class Pit28APanel : PanelBase
    {
        readonly TextEdit rodzaj, miejsce;
        readonly CurrentyControl[] przychody;

        public Pit28APanel()
        {
            Title = "PIT-28A: przychody z działalności";
            LabelWidth = 260;
            rodzaj = Tekst("Rodzaj działalności (poz. 6)", 360);
            miejsce = Tekst("Miejsce prowadzenia działalności (poz. 7)", 360);
            Naglowek("Przychody opodatkowane stawką");
            przychody = new[] { "20%", "17%", "8,5%", "5,5%", "3%", "10%" }.Select((s, i) => Kwota(string.Format("{0} (poz. {1})", s, 8 + i), true)).ToArray();
        }

        public void SetStartFocus() => rodzaj.Focus();

        /// <summary>Writes the values into the first attachment of the type (texts as typed, with their spaces) and checks it.</summary>
        internal static void Zapisz(DocType typ, IEnumerable<(string pole, object v)> wartosci)
        {
            var d = KreatorGlobals.Docs.GetDocuments(typ).FirstOrDefault();
            if (d == null) return;
            foreach (var (pole, v) in wartosci)
                d.GetField(pole).SetValue(v);
            d.Validate();
        }

        public bool ValidateData(ref string error)
        {
            errorProvider.ClearErrors();
            if (string.IsNullOrWhiteSpace(rodzaj.Text))
                errorProvider.SetError(rodzaj, error = "Wpisz rodzaj prowadzonej działalności");
            return !errorProvider.HasErrors;
        }

        public void CommitData()
        {
            Zapisz(DocType.PIT_28A, new[] { ("6", (object)rodzaj.Text.Trim()), ("7", miejsce.Text.Trim()) }
                .Concat(przychody.Select((c, i) => ((8 + i).ToString(), (object)c.Wartosc))));
        }
    }

    public class Pit28BPanel : PanelBase
    {
        readonly TextEdit nazwa, nip;
        readonly CurrentyControl udzial;
        readonly CurrentyControl[] miesiace;

        public Pit28BPanel()
        {
            Title = "PIT-28B: przychody spółki";
            LabelWidth = 260;
            nazwa = Tekst("Nazwa spółki (poz. 7)", 360);
            nip = Tekst("NIP spółki (poz. 8)");
            udzial = Kwota("Udział podatnika w % (poz. 9)");
            Naglowek("Przychody spółki w miesiącach");
            miesiace = new[] { "styczeń", "luty", "marzec", "kwiecień", "maj", "czerwiec", "lipiec", "sierpień", "wrzesień", "październik", "listopad", "grudzień" }
                .Select((m, i) => Kwota(string.Format("{0} (poz. {1})", m, 11 + i), true)).ToArray();
        }

        public void SetStartFocus() => nazwa.Focus();

        /// <summary>As the form: NIP and share are required once the partnership's name is given.</summary>
        public bool ValidateData(ref string error)
        {
            errorProvider.ClearErrors();
            if (string.IsNullOrWhiteSpace(nazwa.Text))
                errorProvider.SetError(nazwa, error = "Wpisz nazwę spółki");
            if (string.IsNullOrWhiteSpace(nip.Text))
                errorProvider.SetError(nip, error = "Wpisz NIP spółki");
            if (udzial.Wartosc <= 0 || udzial.Wartosc > 100)
                errorProvider.SetError(udzial, error = "Wpisz udział od 0 do 100%");
            return !errorProvider.HasErrors;
        }

        public void CommitData()
        {
            Pit28APanel.Zapisz(DocType.PIT_28B, new[] { ("7", (object)nazwa.Text.Trim()), ("8", nip.Text.Trim()), ("9", udzial.Wartosc) }
                .Concat(miesiace.Select((c, i) => ((11 + i).ToString(), (object)c.Wartosc))));
        }
    }
}
