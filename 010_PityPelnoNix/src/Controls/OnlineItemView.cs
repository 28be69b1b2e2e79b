using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PitDB;

namespace Pity.PelnoNix.Controls
{
    /// <summary>
    /// Podgląd (tylko do odczytu) danych przysłanych z serwisu: wiersze opis - wartość.
    /// </summary>
    public class OnlineItemView : XtraUserControl
    {
        private int y = 12;

        protected void AddRow(string opis, object wartosc)
        {
            Controls.Add(new LabelControl { Text = opis, Location = new Point(12, y + 3), AutoSize = true });
            Controls.Add(new TextEdit { Text = wartosc == null ? string.Empty : wartosc.ToString(), ReadOnly = true, Location = new Point(200, y), Width = 400 });
            y += 30;
        }
    }

    /// <summary>
    /// Jedna darowizna.
    /// </summary>
    public class DarowiznaItem : OnlineItemView
    {
        public void LoadDarowizna(DarowiznyOnline d)
        {
            AddRow("Nazwa", d.Nazwa);
            AddRow("Kraj", d.Kraj);
            AddRow("Miejscowość", d.Miejscowosc);
            AddRow("Ulica", d.Ulica);
            AddRow("Nr domu / lokalu", d.NrDomu + " / " + d.NrLokalu);
            AddRow("Kod pocztowy, poczta", d.KodPocztowy + " " + d.Poczta);
            AddRow("Kwota podatnika", d.KwotaPodatnik);
            AddRow("Kwota małżonka", d.KwotaMalzonek);
            AddRow("Plik", d.PlikLokalizacja);
        }
    }

    /// <summary>
    /// Jedna z pozostałych ulg.
    /// </summary>
    public class PozostaleUlgiItem : OnlineItemView
    {
        public void LoadInnaUlga(InneUlgiOnline u)
        {
            AddRow("Nazwa", u.Nazwa);
            AddRow("Opis", u.Opis);
            AddRow("Kwota podatnika", u.KwotaPodatnik);
            AddRow("Kwota małżonka", u.KwotaMalzonek);
            AddRow("Plik", u.PlikLokalizacja);
        }
    }

    /// <summary>
    /// Ulga na jedno dziecko: PESEL i miesiące ("0" cały rok, inaczej numery miesięcy po ";").
    /// </summary>
    public class UlgaDzieciItem : OnlineItemView
    {
        public void SetDaneDziecka(UlgaDzieciOnline d)
        {
            AddRow("PESEL", d.PESEL);
            AddRow("Miesiące podatnika", Miesiace(d.MiesiacePodatnik));
            AddRow("Miesiące małżonka", Miesiace(d.MiesiaceMalzonek));
        }

        private static string Miesiace(string m)
        {
            return m == "0" ? "cały rok" : m;
        }
    }

    /// <summary>
    /// Pozostałe dane zestawu: OPP, adresat, uwagi, opcje i urząd.
    /// </summary>
    public class PozostaleControl : OnlineItemView
    {
        public void SetDane(ZestawyOnline z)
        {
            AddRow("Nazwa zestawu", z.Nazwa);
            AddRow("E-mail", z.UserEmail);
            AddRow("KRS", z.KRS);
            AddRow("Cel szczegółowy", z.CelSzczegolowy);
            AddRow("Uwagi", z.Uwagi);
            AddRow("Rozliczenie wspólne", z.RozliczenieWspolne ? "tak" : "nie");
            AddRow("Wysłać e-Deklarację", z.SendEdeklaracje ? "tak" : "nie");
            AddRow("Wysłać e-mail", z.SendMail ? "tak" : "nie");
            AddRow("Kwota przychodu", z.KwotaPrzychodu);
            AddRow("Urząd skarbowy (kod)", z.UrzadSakrbowy);
        }
    }
}
