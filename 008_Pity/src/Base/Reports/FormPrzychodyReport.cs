using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pity.Base.Datasets;
using Pity.Base.Dialogs;

namespace Pity.Base.Reports
{
    /// <summary>
    /// Report of the foreign-income dialog: the income of each day converted at the rate of the day
    /// before, the per-diems of the periods of stay, the monthly costs and their totals.
    /// </summary>
    public class FormPrzychodyReport : DialogBaseClear
    {
        private readonly TextBox m_text = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Font = new Font(FontFamily.GenericMonospace, 9F) };

        public FormPrzychodyReport()
        {
            SimpleButton close = new SimpleButton { Text = "Zamknij", Dock = DockStyle.Bottom, Height = 30, DialogResult = DialogResult.Cancel };
            Controls.Add(m_text);
            Controls.Add(close);
            CancelButton = close;
            ClientSize = new Size(960, 560);
            Text = "Raport przychodów z zagranicy";
        }

        public void SetDataset(DataSetZagranica ds)
        {
            DataSetZagranica.HeaderRow h = ds.Header[0];
            StringBuilder r = new StringBuilder();
            r.AppendFormat("Rok {0}, państwo: {1} ({2}), waluta: {3} ({4})\r\n", h.Year, h.NazwaKraju, h.KodKraju, h.KodWaluty, h.NazwaWaluty);
            r.AppendFormat("Dieta: {0:N2} {1} za dzień, do odliczenia 30%\r\n\r\n", h.StawkaDiety, h.KodWalutyDiety);

            r.AppendLine("PRZYCHODY (kurs średni NBP z ostatniego dnia roboczego przed dniem przychodu)");
            r.AppendLine("Data          Przychód    Podatek  Społeczne  Zdrowotne      Kurs  Przychód PLN  Podatek PLN  Społeczne PLN  Zdrowotne PLN");
            decimal[] sum = new decimal[4];
            foreach (DataSetZagranica.PrzychodyRow p in (DataSetZagranica.PrzychodyRow[])ds.Przychody.Select("Entered > 0", "DayOfYear ASC"))
            {
                r.AppendFormat("{0,-10}{1,12:N2}{2,11:N2}{3,11:N2}{4,11:N2}{5,10:0.0000##}{6,14:N2}{7,13:N2}{8,15:N2}{9,15:N2}\r\n", p.DataPrzychodu, p.Przychod, p.Podatek, p.Spoleczne, p.Zdrowotne,
                    p.Przelicznik == 0 ? 0 : p.Kurs / p.Przelicznik, p.PrzychodPln, p.PodatekPln, p.SpolecznePln, p.ZdrowotnePln);
                sum[0] += p.PrzychodPln; sum[1] += p.PodatekPln; sum[2] += p.SpolecznePln; sum[3] += p.ZdrowotnePln;
            }
            r.AppendFormat("{0,-65}{1,14:N2}{2,13:N2}{3,15:N2}{4,15:N2}\r\n\r\n", "Razem", sum[0], sum[1], sum[2], sum[3]);

            r.AppendLine("DIETY (30% diety za każdy dzień pobytu)");
            r.AppendLine("Od          Do          Dni  Przychód z        Kurs    Kwota PLN");
            decimal diety = 0;
            foreach (DataSetZagranica.DietyReportRow d in ds.DietyReport)
            {
                r.AppendFormat("{0,-12}{1,-12}{2,3}  {3,-12}{4,10:0.0000##}{5,13:N2}\r\n", d.DateFrom, d.DateTo, d.LiczbaDni, d.DataKursu, d.KursWaluty2, d.KwotaPln);
                diety += d.KwotaPln;
            }
            r.AppendFormat("{0,-49}{1,13:N2}\r\n\r\n", "Razem", diety);

            r.AppendLine("KOSZTY UZYSKANIA PRZYCHODU (za każdy miesiąc pobytu)");
            decimal koszty = 0;
            foreach (DataSetZagranica.KosztyReportRow k in ds.KosztyReport.Select("", "Month ASC"))
            {
                r.AppendFormat("{0,-12:MM.yyyy}{1,13:N2}\r\n", k.Month, k.Kwota);
                koszty += k.Kwota;
            }
            r.AppendFormat("{0,-12}{1,13:N2}\r\n\r\n", "Razem", koszty);
            r.AppendFormat("DOCHÓD (przychód - diety - koszty): {0:N2}\r\n", sum[0] - diety - koszty);
            m_text.Text = r.ToString();
            m_text.Select(0, 0);
        }
    }
}
