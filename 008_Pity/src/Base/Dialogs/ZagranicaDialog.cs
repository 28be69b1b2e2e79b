/*
 * Collects foreign income for one tax year, converts it to PLN, works out the per-diem deduction
 * and the monthly costs, and writes the totals into fields of a tax document. The caller sets
 * Document and can merge stored data through ReadDataset before the form loads. On Load, Open
 * settles the country and runs DoSum. DoSum chains CalculateSum (rate lookup and PLN amounts) and
 * CalkulateDieta (per-diem segments and costs) and fills the read-only summary controls. All of
 * this state lives in dataSetZagranica, whose Header table holds one row used at index 0. On OK,
 * UpdatePit copies the summary into the document, and WriteDataset exports the income rows whose
 * Entered is above zero together with the stay periods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Linq;

using Pity.Base.Documents;
using Pity.Base.Datasets;
using Pity.Base.Reports;

using PitDB;

namespace Pity.Base.Dialogs
{
    public partial class ZagranicaDialog : DialogBase
    {
        #region ZMIENNE

        /// <summary>
        /// Target of UpdatePit and Open; it must be assigned through Document before the form
        /// loads, as Open reads field "6" from it.
        /// </summary>
        Document m_document;

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Dokument dialogu
        /// </summary>
        public Document Document
        {
            set { this.m_document = value; }
        }

        #endregion

        #region INITIALIZE

        /// <summary>
        /// Czytanie dokumentu
        /// </summary>
        public void ReadDataset(DataSetZagranica ds)
        {
            // Przychody is merged into the day rows the constructor created without being cleared
            // first, whereas OkresyPobytu is emptied so the incoming periods replace any present.
            this.dataSetZagranica.Przychody.Merge(ds.Przychody);
            this.dataSetZagranica.OkresyPobytu.Clear();
            this.dataSetZagranica.OkresyPobytu.Merge(ds.OkresyPobytu);
        }

        /// <summary>
        /// Zapis dokumentu
        /// </summary>
        public void WriteDataset(DataSetZagranica ds)
        {
            // Only rows whose Entered is above zero are exported, so untouched day rows never
            // reach the target dataset; the Header table is not written.
            DataRow[] rows = this.dataSetZagranica.Przychody.Select("Entered > 0");

            ds.Przychody.Clear();
            ds.OkresyPobytu.Clear();
            ds.Merge(rows);
            ds.Merge(this.dataSetZagranica.OkresyPobytu);
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public ZagranicaDialog()
            : base()
        {
            // The designer code must run first, as every step below uses its controls and the
            // dataset.
            InitializeComponent();
            this.ClearPrzychody();

            // The single header row is added before the calendars are set, because SetDate can
            // raise DateChanged, whose handler reads Header[0].
            DataSetZagranica.HeaderRow headerRow = this.dataSetZagranica.Header.NewHeaderRow();
            headerRow.Year = Variables.ROK_PODATKOWY;
            this.dataSetZagranica.Header.AddHeaderRow(headerRow);

            // The date is set before the min and max are narrowed, and both calendars are limited
            // to 1 January through 31 December of the tax year.
            this.m_monthCalendarPrzychody.SetDate(new DateTime(Variables.ROK_PODATKOWY, 1, 1));
            this.m_monthCalendarPrzychody.MinDate = new DateTime(Variables.ROK_PODATKOWY, 1, 1);
            this.m_monthCalendarPrzychody.MaxDate = new DateTime(Variables.ROK_PODATKOWY, 12, 31);

            this.m_monthCalendarDiety.SetDate(new DateTime(Variables.ROK_PODATKOWY, 1, 1));
            this.m_monthCalendarDiety.MinDate = new DateTime(Variables.ROK_PODATKOWY, 1, 1);
            this.m_monthCalendarDiety.MaxDate = new DateTime(Variables.ROK_PODATKOWY, 12, 31);

            string helpFilePath = Path.Combine(Variables.APP_PATH, "KursyHelp.rtf");
            if (File.Exists(helpFilePath))
                this.m_richTextBox.LoadFile(helpFilePath);

            this.m_richTextBox.ReadOnly = true;

            // The error provider shows the RowError that ValidatePrzychodyRow sets on a row.
            this.m_errorProvider.DataSource = this.dataSetZagranica.Przychody;
            // Every change to an income row, including those CalculateSum makes, runs through
            // ValidatePrzychodyRow.
            this.dataSetZagranica.Przychody.PrzychodyRowChanging += new DataSetZagranica.PrzychodyRowChangeEventHandler(Przychody_PrzychodyRowChanging);

            this.przychodCurrencyControl.Select();
        }

        /// <summary>
        /// Walidacja zmienianego wiersza przychodu
        /// </summary>
        private void Przychody_PrzychodyRowChanging(object sender, DataSetZagranica.PrzychodyRowChangeEvent e)
        {
            // The handler only validates and never cancels the change, so a bad row is kept and
            // marked with an error.
            this.ValidatePrzychodyRow(e.Row);
        }

        /// <summary>
        /// Czyszczenie przychodów
        /// </summary>
        private void ClearPrzychody()
        {
            this.dataSetZagranica.Przychody.Clear();

            // One row is created per day number from 1 to 367, so every date of the year has a row
            // that Find on DayOfYear can locate when the calendar moves.
            for (int day = 1; day <= 367; day++)
            {
                DataSetZagranica.PrzychodyRow przychodRow = this.dataSetZagranica.Przychody.NewPrzychodyRow();
                przychodRow.DayOfYear = day;
                this.dataSetZagranica.Przychody.AddPrzychodyRow(przychodRow);
            }
        }

        /// <summary>
        /// Sprawdzenie poprawności wpisywania przychodu
        /// </summary>
        private void ValidatePrzychodyRow(DataSetZagranica.PrzychodyRow r)
        {
            bool error = false;

            // A row is in error only when its income is zero while tax, social or health is not;
            // for example Przychod 0 with Podatek 50 is flagged, and all four at zero are not.
            if (r.Przychod == decimal.Zero)
            {
                error |= r.Podatek != decimal.Zero;
                error |= r.Spoleczne != decimal.Zero;
                error |= r.Zdrowotne != decimal.Zero;
            }

            if (error)
            {
                r.RowError = "Musisz wpisać kwotę przychodu";
            }
            else
            {
                // An empty RowError clears the flag, so a corrected row drops out of GetErrors in
                // DoSum.
                r.RowError = "";
            }
        }

        #endregion

        #region EVENTS

        /// <summary>
        /// Wybranie daty w kalenarzu
        /// </summary>
        private void m_monthCalendarPrzychody_DateChanged(object sender, DateRangeEventArgs e)
        {
            int dayOfYear;
            int currPos;

            dayOfYear = e.Start.Date.DayOfYear;

            // Moving the unfiltered source makes the four currency editors, which are bound to it,
            // edit the row of the chosen day.
            currPos = this.przychodyBindingSource.Find("DayOfYear", dayOfYear);
            this.przychodyBindingSource.Position = currPos;

            // The filtered list holds only rows with Entered above zero, so the chosen day may be
            // absent from it.
            currPos = this.przychodyFilteredBindingSource.Find("DayOfYear", dayOfYear);
            this.przychodyFilteredBindingSource.Position = currPos;

            this.UpdateBoldsPrzychody();
            this.m_labelDate.Text = e.Start.Date.ToLongDateString();

            // The totals are refreshed on each date change, without the country check that DoSum
            // makes.
            this.CalculateSum();
        }

        /// <summary>
        /// Znajdowanie kursu z dnia poprzedzającego podany dzień (lub najbliższej wcześniejszej daty)
        /// </summary>
        private KursyWalut FindKurs(int day, string kodWaluty)
        {
            // Each earlier day is queried in turn until a rate in the given currency is found. The
            // loop stops after querying a day below -10, so for day 5 the days 4 down to -11 are
            // tried, and null comes back if none match.
            KursyWalut foundRow = null;

            while (foundRow == null)
            {
                day--;
                foundRow = (from z in Entities.Instance.KursyWalut
                            where z.Kraje.KodWaluty == kodWaluty && z.DayOfYear == day
                            select z).FirstOrDefault();

                // na wszelki wypadek trzeba przerwac jezeli poslizgnelo sie o wiecej niz 10 dni
                if (day < -10)
                    break;
            }

            return foundRow;
        }

        /// <summary>
        /// Przeliczenie waluty
        /// </summary>
        private decimal PrzeliczPoKursie(KursyWalut kWaluty, decimal kwota)
        {
            // Rate times amount, divided by the unit count, rounded to two places with the default
            // banker's rounding. For example, rate 3.5, unit 100 and amount 1000 give 35.00; a
            // result of 0.125 becomes 0.12.
            return decimal.Round(kWaluty.Kurs * kwota / (decimal)kWaluty.Przelicznik, 2);
        }

        /// <summary>
        /// Sumowanie przychodów
        /// </summary>
        private void DoSum()
        {
            // Without a country code there is no currency to look rates up in, so summing stops
            // here with a message for the caller to show.
            if (string.IsNullOrEmpty(this.dataSetZagranica.Header[0].KodKraju))
            {
                throw new Exception("Wybierz kraj przychodu");
            }

            // Changes are accepted and the filtered list refreshed before rows carrying a RowError
            // are collected.
            this.dataSetZagranica.AcceptChanges();
            this.przychodyFilteredBindingSource.ResetCurrentItem();

            if (this.dataSetZagranica.Przychody.HasErrors)
            {
                string error = "";
                foreach (DataSetZagranica.PrzychodyRow r in
                    (DataSetZagranica.PrzychodyRow[])this.dataSetZagranica.Przychody.GetErrors())
                {
                    // One line is added per faulty row, naming its date, and all the lines are
                    // thrown together.
                    error += String.Format("Podaj przychód dla dnia {0}, lub usuń wpisy z tego dnia\n", this.GetDateFromDay(r.DayOfYear).Date.ToShortDateString());
                }
                throw new Exception(error);
            }

            // CalculateSum must run first, because the net line below reads the income sum it sets
            // alongside the per-diem and cost sums.
            this.CalculateSum();
            this.CalkulateDieta();

            // Net income equals income minus per-diem minus costs; for example 10000 − 1200 − 300
            // gives 8500.
            this.currencyControlSumPrzychody_Diety.Value = this.currencyControlSumPrzychod.Value - this.currencyControlSumDiety.Value - this.currencyControlSumKoszty.Value;
        }

        /// <summary>
        /// Suma
        /// </summary>
        private void CalculateSum()
        {
            decimal sumPrzychod = 0;
            decimal sumPodatek = 0;
            decimal sumSpoleczne = 0;
            decimal sumZdrowotne = 0;

            // szukam kursu dla kazdego wpisu o przychodzie
            foreach (DataSetZagranica.PrzychodyRow row
                in (DataSetZagranica.PrzychodyRow[])this.dataSetZagranica.Przychody.Select("Entered > 0"))
            {
                int dayOfYear = row.DayOfYear;
                // The rate comes from the day before the income day, in the header currency.
                KursyWalut kursyRow = this.FindKurs(dayOfYear, this.dataSetZagranica.Header[0].KodWaluty);

                // A row with no rate found is skipped: its PLN fields keep their previous values
                // and it adds nothing to the sums.
                if (kursyRow != null)
                {
                    // The rate, date and unit count are stored on the row itself, so the report
                    // that reads the dataset can show them.
                    row.Kurs = kursyRow.Kurs;
                    row.DataPrzychodu = this.GetDateFromDay(dayOfYear).Date.ToShortDateString();
                    row.Przelicznik = (int)kursyRow.Przelicznik;

                    row.PrzychodPln = this.PrzeliczPoKursie(kursyRow, row.Przychod);
                    row.PodatekPln = this.PrzeliczPoKursie(kursyRow, row.Podatek);

                    row.SpolecznePln = this.PrzeliczPoKursie(kursyRow, row.Spoleczne);
                    row.ZdrowotnePln = this.PrzeliczPoKursie(kursyRow, row.Zdrowotne);

                    sumPrzychod += row.PrzychodPln;
                    sumPodatek += row.PodatekPln;

                    sumSpoleczne += row.SpolecznePln;
                    sumZdrowotne += row.ZdrowotnePln;
                }
            }

            this.currencyControlSumPrzychod.Value = sumPrzychod;
            this.currencyControlSumPodatek.Value = sumPodatek;

            this.currencyControlSumSpoleczne.Value = sumSpoleczne;
            this.currencyControlSumZdrowotne.Value = sumZdrowotne;
        }

        /// <summary>
        /// Raport
        /// </summary>
        private void buttonReport_Click(object sender, EventArgs e)
        {
            try
            {
                // DoSum runs before the report is given the dataset, so the report sees fresh PLN
                // amounts and per-diem rows; any error it throws ends up in the message box.
                FormPrzychodyReport frm = new FormPrzychodyReport();

                this.DoSum();

                frm.SetDataset(this.dataSetZagranica);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex.Message);
            }
        }

        /// <summary>
        /// Formatowanie liczby w datę
        /// </summary>
        private void CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // This handler is wired to the period grid and converts every cell, as both of its
            // columns hold day numbers.
            DateTime d = GetDateFromDay(Convert.ToInt32(e.Value));
            e.Value = d.ToShortDateString();
        }

        /// <summary>
        /// Zmiana kraju
        /// </summary>
        private void buttonCountry_Click(object sender, EventArgs e)
        {
            this.ChangeCountryDlg();
        }

        /// <summary>
        /// Zmiana kraju - wyświetla dialog
        /// </summary>
        private bool ChangeCountryDlg()
        {
            CountryDialog dlg = new CountryDialog();
            // The dialog is preloaded with the country name currently shown.
            dlg.SetValue(this.m_labelCountry.Text);

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                dlg.CountryField.UpdateField();

                // The label is updated before UpdateCountryInfo, which copies its text into
                // NazwaKraju.
                this.m_labelCountry.Text = dlg.CountryField.Value.ToString();

                string code = dlg.CountryField.GetCodeNumber();
                this.UpdateCountryInfo(code);

                return true;
            }
            else
            {
                // Returning false tells Open that no country was chosen, and Open then skips
                // summing.
                return false;
            }
        }

        /// <summary>
        /// Event
        /// </summary>
        private void okresyPobytuBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Edit and delete are enabled only while there is at least one period; the designer
            // starts both disabled.
            okresyPobytuBindingNavigator.Items["bindingNavigatorDeleteItem"].Enabled = this.okresyPobytuBindingSource.Count > 0;
            okresyPobytuBindingNavigator.Items["bindingNavigatorEditItem"].Enabled = this.okresyPobytuBindingSource.Count > 0;
        }

        /// <summary>
        /// Dodanie okresu pobytu
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            OkresDialog dlg = new OkresDialog();
            // The dialog gets the dataset, so it can see the existing periods.
            dlg.Dataset = this.dataSetZagranica;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                int dayBegin;
                int dayEnd;
                dlg.GetValue(out dayBegin, out dayEnd);

                // A new period is stored as a pair of day numbers, and the calendar bolding is
                // rebuilt at once.
                this.dataSetZagranica.OkresyPobytu.AddOkresyPobytuRow(dayBegin, dayEnd, 1);

                this.UpdateBoldsOkresyPobytu();
            }
        }

        /// <summary>
        /// Edycja okresów pobytu
        /// </summary>
        private void bindingNavigatorEditItem_Click(object sender, EventArgs e)
        {
            if (this.okresyPobytuBindingSource.Count > 0)
            {
                // The current row is edited in place, so the grid updates through its binding.
                DataRowView rowV = (DataRowView)this.okresyPobytuBindingSource.Current;

                OkresDialog dlg = new OkresDialog();
                dlg.Dataset = dataSetZagranica;

                DataSetZagranica.OkresyPobytuRow row = (DataSetZagranica.OkresyPobytuRow)rowV.Row;
                dlg.SetValue(row);

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    int dayBegin;
                    int dayEnd;
                    dlg.GetValue(out dayBegin, out dayEnd);

                    row.DayOfYearBegin = dayBegin;
                    row.DayOfYearEnd = dayEnd;

                    this.UpdateBoldsOkresyPobytu();
                }
            }
        }

        /// <summary>
        /// Usunięcie okresu pobytu
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            if (this.okresyPobytuBindingSource.Count > 0)
            {
                bool del = (CommonDialogs.MessageBoxYesNo("Czy rzeczywiście chcesz usunąć wybrany wpis?") == DialogResult.Yes) ? true : false;
                if (del)
                {
                    this.okresyPobytuBindingSource.RemoveCurrent();
                    // AcceptChanges removes the deleted row from the table, so the loop in
                    // UpdateBoldsOkresyPobytu never reads a row in Deleted state, whose values
                    // cannot be read.
                    this.dataSetZagranica.OkresyPobytu.AcceptChanges();
                    this.UpdateBoldsOkresyPobytu();
                }
            }
        }

        #endregion

        #region METHODS

        /// <summary>
        /// Zaznaczenie pogrubione dni na przychodowym kalendarzu
        /// </summary>
        private void UpdateBoldsPrzychody()
        {
            // The old count is kept so that the calendar is redrawn only when the number of bolded
            // dates changes.
            int lenOld = this.m_monthCalendarPrzychody.BoldedDates.Length;
            this.m_monthCalendarPrzychody.RemoveAllBoldedDates();

            // Bolded dates are exactly the days whose income row has Entered above zero.
            DataRow[] rows = this.dataSetZagranica.Przychody.Select("Entered > 0");

            foreach (DataRow row in rows)
            {
                DateTime d = GetDateFromDay(Convert.ToInt32(row["DayOfYear"]));
                this.m_monthCalendarPrzychody.AddBoldedDate(d);
            }

            int lenNew = this.m_monthCalendarPrzychody.BoldedDates.Length;
            if (lenOld != lenNew)
            {
                this.m_monthCalendarPrzychody.UpdateBoldedDates();
            }
        }

        /// <summary>
        /// Zaznaczenie pogrubione dni na dietowym kalendarzu
        /// </summary>
        private void UpdateBoldsOkresyPobytu()
        {
            this.m_monthCalendarDiety.RemoveAllBoldedDates();

            foreach (DataSetZagranica.OkresyPobytuRow row in this.dataSetZagranica.OkresyPobytu)
            {
                // Both ends of a period are inclusive, so days 10 to 12 bold three dates.
                for (int i = row.DayOfYearBegin; i <= row.DayOfYearEnd; i++)
                {
                    DateTime d = GetDateFromDay(i);
                    this.m_monthCalendarDiety.AddBoldedDate(d);
                }
            }
            // Unlike the income calendar, this one is always redrawn.
            this.m_monthCalendarDiety.UpdateBoldedDates();
        }

        /// <summary>
        /// Sprawdza położenie dnia przychodu względem okresu pobytu
        /// </summary>
        private int DayInPeriod(DataSetZagranica.OkresyPobytuRow okresPobytuRow, DataSetZagranica.PrzychodyRow przychodRow)
        {
            // Starts at -2. It becomes 0 when the income day lies within the period, -1 when the
            // period begins after that day and 1 when it ended before it.
            int result = -2;
            // For example, with a period of days 10 to 20, day 15 gives 0, day 5 gives -1 and day
            // 25 gives 1.
            if (okresPobytuRow.DayOfYearBegin <= przychodRow.DayOfYear &&
                okresPobytuRow.DayOfYearEnd >= przychodRow.DayOfYear)
            {
                result = 0;
            }

            if (okresPobytuRow.DayOfYearBegin > przychodRow.DayOfYear)
            {
                result = -1;
            }

            if (okresPobytuRow.DayOfYearEnd < przychodRow.DayOfYear)
            {
                result = 1;
            }

            return result;
        }

        /// <summary>
        /// Obliczenie diety
        /// </summary>
        private void CalkulateDieta()
        {
            // Periods are sorted by start and held in a list from which finished periods are
            // removed, so later income days do not look at them again.
            ArrayList okresyArray = new ArrayList((DataSetZagranica.OkresyPobytuRow[])this.dataSetZagranica.OkresyPobytu.Select("", "DayOfYearBegin ASC"));
            DataSetZagranica.PrzychodyRow[] przychodyRows = (DataSetZagranica.PrzychodyRow[])this.dataSetZagranica.Przychody.Select("Entered > 0", "DayOfYear ASC");

            // Both report tables are rebuilt from scratch on each run.
            this.dataSetZagranica.DietyReport.Clear();
            this.dataSetZagranica.KosztyReport.Clear();

            string kod_kraju = this.dataSetZagranica.Header[0].KodKraju.ToLower();
            // The per-diem rate is matched by country code without regard to case.
            StawkiDiet diety = (from a in Entities.Instance.StawkiDiet
                                where a.Kraje.KodKraju.ToLower() == kod_kraju
                                select a).FirstOrDefault();
            
            string wspolczynnik = "?";
            decimal sumDiet = 0;
            decimal sumKosztow = 0;

            // This holds the last income day that ended a segment of the current period, or -1
            // when no period is under way; the next segment then starts the day after it.
            int nextOkresDay = -1;

            // With no diet rate for the country nothing is computed, and the two sum controls are
            // set to zero.
            if (diety != null)
            {
                wspolczynnik = diety.Kraje.KodWaluty;
                foreach (DataSetZagranica.PrzychodyRow r in przychodyRows)
                {
                    int day = r.DayOfYear;
                    // Per-diem uses the rate from the day before the income day, in the country's
                    // currency; an income day without a rate adds no per-diem.
                    KursyWalut kursyRow = this.FindKurs(day, wspolczynnik);
                    if (kursyRow != null)
                    {
                        // A copy is walked, as a period that ended before the income day is removed.
                        foreach (DataSetZagranica.OkresyPobytuRow okresRow in okresyArray.ToArray())
                        {
                            DataSetZagranica.DietyReportRow dzienDietRow = this.dataSetZagranica.DietyReport.NewDietyReportRow();
                            dzienDietRow.DataKursu = this.GetDateFromDay(day).Date.ToShortDateString();
                            dzienDietRow.KursWaluty2 = kursyRow.Kurs;

                            int dayBegin = okresRow.DayOfYearBegin, dayEnd = okresRow.DayOfYearEnd;
                            int res = this.DayInPeriod(okresRow, r);

                            // A period that is already under way continues from the day after the
                            // last segment end. For a period of days 10 to 30 with incomes on days
                            // 15 and 25, the segments are 10–15 and 16–25; with no later income
                            // day, days 26 to 30 yield no row.
                            if (nextOkresDay < okresRow.DayOfYearBegin)
                            {
                                dayBegin = okresRow.DayOfYearBegin;
                            }
                            else
                            {
                                dayBegin = nextOkresDay + 1;
                            }

                            switch (res)
                            {
                                case 0:
                                    dayEnd = r.DayOfYear;
                                    nextOkresDay = r.DayOfYear;
                                    break;
                                // A period that ended before this income day is closed out up to
                                // its own end and dropped, and the next period starts fresh.
                                case 1:
                                    nextOkresDay = -1;
                                    dayEnd = okresRow.DayOfYearEnd;
                                    okresyArray.Remove(okresRow);
                                    break;
                                // A period that starts after the income day yields nothing, and
                                // the loop moves on to later periods.
                                case -1:
                                    break;
                            }

                            // An empty segment, where dayBegin is past dayEnd, adds no row.
                            if ((res == 0 || res == 1) && dayBegin <= dayEnd)
                            {
                                DateTime dateFrom = this.GetDateFromDay(dayBegin);
                                DateTime dateTo = this.GetDateFromDay(dayEnd);
                                dzienDietRow.DateFrom = dateFrom.Date.ToShortDateString();
                                dzienDietRow.DateTo = dateTo.Date.ToShortDateString();

                                dzienDietRow.LiczbaDni = dayEnd - dayBegin + 1;
                                // Traced: rate 4.5, Stawka 50 and 10 days give 4.5 × 50 × 0.3 × 10
                                // = 675.
                                dzienDietRow.KwotaPln = dzienDietRow.KursWaluty2 * diety.Stawka * 0.3m * (decimal)dzienDietRow.LiczbaDni;
                                this.dataSetZagranica.Header[0].DietyValue = diety.Stawka.ToString();

                                sumDiet += dzienDietRow.KwotaPln;
                                this.dataSetZagranica.DietyReport.AddDietyReportRow(dzienDietRow);

                                // Every month the segment touches gets one cost row, counted once
                                // across all segments; a segment from 20 January to 5 March adds
                                // January, February and March if they are not already present.
                                for (int i = dateFrom.Month; i <= dateTo.Month; ++i)
                                {
                                    DateTime d = new DateTime(Variables.ROK_PODATKOWY, i, 1);
                                    if (this.dataSetZagranica.KosztyReport.FindByMonth(d) == null)
                                    {
                                        this.dataSetZagranica.KosztyReport.AddKosztyReportRow(d, KosztyUzyskaniaDialog.KOSZTY_PODWYZSZONE);
                                        sumKosztow += KosztyUzyskaniaDialog.KOSZTY_PODWYZSZONE;
                                    }
                                }
                            }
                            // Once the income day falls inside a period, later periods are left
                            // for the following income days.
                            if (res == 0)
                                break;
                        }
                    }
                }

            }

            // With no per-diem rate for the country, both controls receive zero.
            this.currencyControlSumDiety.Value = sumDiet;
            this.currencyControlSumKoszty.Value = sumKosztow;
        }

        /// <summary>
        /// Liczba na datę
        /// </summary>
        private DateTime GetDateFromDay(int i)
        {
            // Day 1 is 1 January of the tax year and day 32 is 1 February; day 0 would give 31
            // December of the year before.
            return new DateTime(Variables.ROK_PODATKOWY, 1, 1).AddDays(Convert.ToDouble(i - 1));
        }

        /// <summary>
        /// Sumowanie
        /// </summary>
        private void buttonSum_Click(object sender, EventArgs e)
        {
            // Both the Zachowaj and Sumuj buttons call this handler. Clicking one moves focus off
            // the bound currency editor, and under OnValidation that is when its value goes into
            // the current row.
            try
            {
                this.DoSum();
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex.Message);
            }
        }

        /// <summary>
        /// Updejt do pit'a
        /// </summary>
        private void UpdatePit()
        {
            // DoSum may throw, and onOkClick catches this, so nothing in the document changes
            // unless the sums succeed.
            this.DoSum();

            double sumPrzychody = Convert.ToDouble(this.currencyControlSumPrzychody_Diety.Value);

            // aktualizacja "kod kraju" w pit. bez przerywania dialogu
            this.m_document.GetField("6").SetValue(m_labelCountry.Text);
            this.m_document.GetField("8").UpdateField();

            this.m_document.GetField("9").UpdateField();
            this.m_document.GetField("10").UpdateField();

            double sumPodatek = Convert.ToDouble(this.currencyControlSumPodatek.Value);

            // Fields "8" and "9" are zeroed so only one of them carries the income after the
            // branch below.
            this.m_document.GetField("8").SetValue(0.0);
            this.m_document.GetField("9").SetValue(0.0);

            // The country code picks the field: listed codes put income into "9" and tax into
            // "10", and all others put income into "8".
            if (InsertInColumnC(this.dataSetZagranica.Header[0].KodKraju))
            {
                this.m_document.GetField("9").SetValue(sumPrzychody);
                this.m_document.GetField("10").SetValue(sumPodatek);
            }
            else
            {
                this.m_document.GetField("8").SetValue(sumPrzychody);
            }

            this.m_document.Validate(null, true);
        }

        /// <summary>
        /// Otwieranie dokumentu
        /// </summary>
        private void Open()
        {
            // Field "6" is cast to PageCountryField, so it must hold that type.
            PageCountryField cntField = (PageCountryField)this.m_document.GetField("6");

            this.m_labelCountry.Text = cntField.Value.ToString();

            // wyciagam kod numeryczny kraju
            string code = cntField.GetCodeNumber();
            if (string.IsNullOrEmpty(code))
            {
                // If the document has no country and the user cancels the dialog, Open returns
                // before summing and bolding.
                if (!this.ChangeCountryDlg())
                    return;
            }
            else
            {
                this.UpdateCountryInfo(code);
            }
            // DoSum is not wrapped here, so an exception it throws leaves Open before the
            // calendars are bolded.
            this.DoSum();

            this.UpdateBoldsOkresyPobytu();
            this.UpdateBoldsPrzychody();
        }

        /// <summary>
        /// Uzupełnia informacje o walucie oraz diecie dla kraju
        /// </summary>
        private void UpdateCountryInfo(string code)
        {
            // Every header field is first reset to "?" or zero, so an unknown code leaves no
            // values from a country chosen earlier.
            this.dataSetZagranica.Header[0].KodKraju = code;
            this.dataSetZagranica.Header[0].KodWaluty = "?";
            this.dataSetZagranica.Header[0].NazwaKraju = m_labelCountry.Text;
            this.dataSetZagranica.Header[0].NazwaWaluty = "?";
            this.dataSetZagranica.Header[0].KodWalutyDiety = "?";
            this.dataSetZagranica.Header[0].NazwaWalutyDiety = "?";
            this.dataSetZagranica.Header[0].StawkaDiety = Decimal.Zero;
            
            string kod_kraju = this.dataSetZagranica.Header[0].KodKraju.ToUpper();
            // The country is matched without regard to case.
            Kraje kraj = (from z in Entities.Instance.Kraje
                          where z.KodKraju.ToUpper() == kod_kraju
                          select z).FirstOrDefault();

            if (kraj != null)
            {
                this.dataSetZagranica.Header[0].KodWaluty = kraj.KodWaluty;
                this.dataSetZagranica.Header[0].NazwaKraju = m_labelCountry.Text;
                this.dataSetZagranica.Header[0].NazwaWaluty = kraj.NazwaWaluty;

                // Only the first per-diem rate of the country is used, and it is in the country's
                // own currency.
                StawkiDiet stawkaDiety = kraj.StawkiDiet.FirstOrDefault();
                if (stawkaDiety != null)
                {
                    this.dataSetZagranica.Header[0].KodWalutyDiety = kraj.KodWaluty;
                    this.dataSetZagranica.Header[0].NazwaWalutyDiety = kraj.NazwaWaluty;
                    this.dataSetZagranica.Header[0].StawkaDiety = stawkaDiety.Stawka;
                }
            }
        }

        /// <summary>
        /// Czyszczenie przychodów
        /// </summary>
        private void buttonClearPrzychody_Click(object sender, EventArgs e)
        {
            if (CommonDialogs.MessageBoxYesNo("Wszystkie wpisy przychodów zostaną wyczyszczone.\nKontynuować?")
                == DialogResult.Yes)
            {
                // The day rows are rebuilt empty and the bolding is cleared, while the summary
                // controls keep their last values until the next sum.
                this.ClearPrzychody();
                this.UpdateBoldsPrzychody();
            }
        }

        /// <summary>
        /// Zamiana numeru dnia na datę
        /// </summary>
        private void m_listBoxPrzychody_Format(object sender, ListControlConvertEventArgs e)
        {
            // The list binds to DayOfYear and shows it as a date.
            DateTime d = GetDateFromDay(Convert.ToInt32(e.Value));
            e.Value = d.ToShortDateString();
        }

        /// <summary>
        /// Lista z wartosciami
        /// </summary>
        public static bool InsertInColumnC(string kodKraju)
        {
            // Holds 21 codes; Contains uses exact, case-sensitive string equality, and null gives
            // false.
            ArrayList al = new ArrayList(new string[] {   "AM", "AU", "BE", "CL",
                                                          "EG", "FI", "NL", "IS", "IR", "GE", "KZ", "KG",
                                                          "KR", "MK", "MY", "MD", "RU", "US", "SY", "TJ",
                                                          "UZ" });
            return al.Contains(kodKraju);
        }

        #region IMPLEMENTATION

        /// <summary>
        /// Metoda wywoływana po naciśnięciu OK na formatce DialogBase (w metodzie CommonOkClick)
        /// </summary>
        protected override void onOkClick()
        {
            base.onOkClick();
            // DialogResult is set to OK only when UpdatePit completes; otherwise its message is
            // shown.
            try { this.UpdatePit(); DialogResult = DialogResult.OK; }
            catch (Exception ex) { CommonDialogs.MessageBoxError(ex.Message); }
        }

        /// <summary>
        /// Załadowanie dialogu
        /// </summary>
        private void ZagranicaDialog_Load(object sender, EventArgs e)
        {
            // Open runs on Load, so Document must be set, and any ReadDataset call made, before
            // the form is shown; that way the merged data enters the first sums and bolds.
            this.Open();
        }

        #endregion

        #endregion
    }
}
