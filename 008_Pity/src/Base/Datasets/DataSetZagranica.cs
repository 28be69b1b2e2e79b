// Typed DataSet of the foreign-income dialog (ZagranicaDialog), written from the members the dialog uses.
using System;
using System.Collections;
using System.Data;

namespace Pity.Base.Datasets
{
    /// <summary>
    /// Dane dialogu dochodów z zagranicy: przychody dzień po dniu (jeden wiersz na DayOfYear), okresy pobytu,
    /// nagłówek (kraj, waluta, dieta) oraz wiersze raportu diet i kosztów.
    /// </summary>
    public class DataSetZagranica : DataSet
    {
        public DataSetZagranica()
        {
            DataSetName = "DataSetZagranica";
            Tables.Add(Przychody = new PrzychodyDataTable());
            Tables.Add(OkresyPobytu = new OkresyPobytuDataTable());
            Tables.Add(Header = new HeaderDataTable());
            Tables.Add(DietyReport = new DietyReportDataTable());
            Tables.Add(KosztyReport = new KosztyReportDataTable());
        }

        public PrzychodyDataTable Przychody { get; }
        public OkresyPobytuDataTable OkresyPobytu { get; }
        public HeaderDataTable Header { get; }
        public DietyReportDataTable DietyReport { get; }
        public KosztyReportDataTable KosztyReport { get; }

        /// <summary>
        /// Tabela z wierszami typu R; kolumny nie przyjmują DBNull (wartości domyślne: 0, "").
        /// </summary>
        public abstract class TypedTable<R> : DataTable, IEnumerable where R : DataRow
        {
            protected TypedTable(string name) : base(name) { }

            protected DataColumn Column(string name, Type type, object defaultValue)
            {
                DataColumn column = new DataColumn(name, type) { DefaultValue = defaultValue, AllowDBNull = false };
                Columns.Add(column);
                return column;
            }

            public R this[int index] => (R)Rows[index];

            public IEnumerator GetEnumerator() => Rows.GetEnumerator();

            protected override Type GetRowType() => typeof(R);
        }

        public class PrzychodyDataTable : TypedTable<PrzychodyRow>
        {
            public PrzychodyDataTable() : base("Przychody")
            {
                PrimaryKey = new[] { Column("DayOfYear", typeof(int), 0) };
                foreach (string c in new[] { "Przychod", "Podatek", "Spoleczne", "Zdrowotne", "Kurs", "PrzychodPln", "PodatekPln", "SpolecznePln", "ZdrowotnePln" })
                    Column(c, typeof(decimal), 0m);
                Column("Przelicznik", typeof(int), 1);
                Column("DataPrzychodu", typeof(string), "");
                // A day counts as entered when any of its four amounts is not zero.
                Columns.Add("Entered", typeof(int), "IIF(Przychod <> 0 OR Podatek <> 0 OR Spoleczne <> 0 OR Zdrowotne <> 0, 1, 0)");
            }

            public event PrzychodyRowChangeEventHandler PrzychodyRowChanging;

            public PrzychodyRow NewPrzychodyRow() => (PrzychodyRow)NewRow();
            public void AddPrzychodyRow(PrzychodyRow row) => Rows.Add(row);

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PrzychodyRow(builder);

            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                PrzychodyRowChanging?.Invoke(this, new PrzychodyRowChangeEvent((PrzychodyRow)e.Row, e.Action));
            }
        }

        public class PrzychodyRow : DataRow
        {
            internal PrzychodyRow(DataRowBuilder builder) : base(builder) { }

            public int DayOfYear { get => (int)this["DayOfYear"]; set => this["DayOfYear"] = value; }
            public decimal Przychod { get => (decimal)this["Przychod"]; set => this["Przychod"] = value; }
            public decimal Podatek { get => (decimal)this["Podatek"]; set => this["Podatek"] = value; }
            public decimal Spoleczne { get => (decimal)this["Spoleczne"]; set => this["Spoleczne"] = value; }
            public decimal Zdrowotne { get => (decimal)this["Zdrowotne"]; set => this["Zdrowotne"] = value; }
            public decimal Kurs { get => (decimal)this["Kurs"]; set => this["Kurs"] = value; }
            public int Przelicznik { get => (int)this["Przelicznik"]; set => this["Przelicznik"] = value; }
            public string DataPrzychodu { get => (string)this["DataPrzychodu"]; set => this["DataPrzychodu"] = value; }
            public decimal PrzychodPln { get => (decimal)this["PrzychodPln"]; set => this["PrzychodPln"] = value; }
            public decimal PodatekPln { get => (decimal)this["PodatekPln"]; set => this["PodatekPln"] = value; }
            public decimal SpolecznePln { get => (decimal)this["SpolecznePln"]; set => this["SpolecznePln"] = value; }
            public decimal ZdrowotnePln { get => (decimal)this["ZdrowotnePln"]; set => this["ZdrowotnePln"] = value; }
        }

        public delegate void PrzychodyRowChangeEventHandler(object sender, PrzychodyRowChangeEvent e);

        public class PrzychodyRowChangeEvent : EventArgs
        {
            public PrzychodyRowChangeEvent(PrzychodyRow row, DataRowAction action)
            {
                Row = row;
                Action = action;
            }

            public PrzychodyRow Row { get; }
            public DataRowAction Action { get; }
        }

        public class OkresyPobytuDataTable : TypedTable<OkresyPobytuRow>
        {
            public OkresyPobytuDataTable() : base("OkresyPobytu")
            {
                Column("DayOfYearBegin", typeof(int), 0);
                Column("DayOfYearEnd", typeof(int), 0);
                Column("Rodzaj", typeof(int), 1);
            }

            public OkresyPobytuRow AddOkresyPobytuRow(int dayOfYearBegin, int dayOfYearEnd, int rodzaj)
            {
                return (OkresyPobytuRow)Rows.Add(dayOfYearBegin, dayOfYearEnd, rodzaj);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new OkresyPobytuRow(builder);
        }

        public class OkresyPobytuRow : DataRow
        {
            internal OkresyPobytuRow(DataRowBuilder builder) : base(builder) { }

            public int DayOfYearBegin { get => (int)this["DayOfYearBegin"]; set => this["DayOfYearBegin"] = value; }
            public int DayOfYearEnd { get => (int)this["DayOfYearEnd"]; set => this["DayOfYearEnd"] = value; }
        }

        public class HeaderDataTable : TypedTable<HeaderRow>
        {
            public HeaderDataTable() : base("Header")
            {
                Column("Year", typeof(int), 0);
                foreach (string c in new[] { "KodKraju", "KodWaluty", "NazwaKraju", "NazwaWaluty", "KodWalutyDiety", "NazwaWalutyDiety", "DietyValue" })
                    Column(c, typeof(string), "");
                Column("StawkaDiety", typeof(decimal), 0m);
            }

            public HeaderRow NewHeaderRow() => (HeaderRow)NewRow();
            public void AddHeaderRow(HeaderRow row) => Rows.Add(row);

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new HeaderRow(builder);
        }

        public class HeaderRow : DataRow
        {
            internal HeaderRow(DataRowBuilder builder) : base(builder) { }

            public int Year { get => (int)this["Year"]; set => this["Year"] = value; }
            public string KodKraju { get => (string)this["KodKraju"]; set => this["KodKraju"] = value; }
            public string KodWaluty { get => (string)this["KodWaluty"]; set => this["KodWaluty"] = value; }
            public string NazwaKraju { get => (string)this["NazwaKraju"]; set => this["NazwaKraju"] = value; }
            public string NazwaWaluty { get => (string)this["NazwaWaluty"]; set => this["NazwaWaluty"] = value; }
            public string KodWalutyDiety { get => (string)this["KodWalutyDiety"]; set => this["KodWalutyDiety"] = value; }
            public string NazwaWalutyDiety { get => (string)this["NazwaWalutyDiety"]; set => this["NazwaWalutyDiety"] = value; }
            public string DietyValue { get => (string)this["DietyValue"]; set => this["DietyValue"] = value; }
            public decimal StawkaDiety { get => (decimal)this["StawkaDiety"]; set => this["StawkaDiety"] = value; }
        }

        public class DietyReportDataTable : TypedTable<DietyReportRow>
        {
            public DietyReportDataTable() : base("DietyReport")
            {
                foreach (string c in new[] { "DataKursu", "DateFrom", "DateTo" })
                    Column(c, typeof(string), "");
                Column("KursWaluty2", typeof(decimal), 0m);
                Column("KwotaPln", typeof(decimal), 0m);
                Column("LiczbaDni", typeof(int), 0);
            }

            public DietyReportRow NewDietyReportRow() => (DietyReportRow)NewRow();
            public void AddDietyReportRow(DietyReportRow row) => Rows.Add(row);

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DietyReportRow(builder);
        }

        public class DietyReportRow : DataRow
        {
            internal DietyReportRow(DataRowBuilder builder) : base(builder) { }

            public string DataKursu { get => (string)this["DataKursu"]; set => this["DataKursu"] = value; }
            public string DateFrom { get => (string)this["DateFrom"]; set => this["DateFrom"] = value; }
            public string DateTo { get => (string)this["DateTo"]; set => this["DateTo"] = value; }
            public decimal KursWaluty2 { get => (decimal)this["KursWaluty2"]; set => this["KursWaluty2"] = value; }
            public decimal KwotaPln { get => (decimal)this["KwotaPln"]; set => this["KwotaPln"] = value; }
            public int LiczbaDni { get => (int)this["LiczbaDni"]; set => this["LiczbaDni"] = value; }
        }

        public class KosztyReportDataTable : TypedTable<KosztyReportRow>
        {
            public KosztyReportDataTable() : base("KosztyReport")
            {
                PrimaryKey = new[] { Column("Month", typeof(DateTime), DateTime.MinValue) };
                Column("Kwota", typeof(decimal), 0m);
            }

            public KosztyReportRow AddKosztyReportRow(DateTime month, decimal kwota) => (KosztyReportRow)Rows.Add(month, kwota);
            public KosztyReportRow FindByMonth(DateTime month) => (KosztyReportRow)Rows.Find(month);

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new KosztyReportRow(builder);
        }

        public class KosztyReportRow : DataRow
        {
            internal KosztyReportRow(DataRowBuilder builder) : base(builder) { }

            public DateTime Month { get => (DateTime)this["Month"]; set => this["Month"] = value; }
            public decimal Kwota { get => (decimal)this["Kwota"]; set => this["Kwota"] = value; }
        }
    }
}
