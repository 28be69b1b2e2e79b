using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pity.Base.CalcItems;
using Pity.Base.Documents;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Rehabilitation expenses of PIT/O (fields 19 and 20) by kind. The guide, the assistance dog and the car count
    /// up to 2280 zł a year each, the other kinds in full. The amounts spent are kept as lines of the field's
    /// calculator (Opis = kind); OK writes the deductible sum into the field.
    /// </summary>
    public class OdliczeniaRehabilitacyjneDialog : CalcDialog
    {
        public const decimal LIMIT_ROCZNY = 2280m;

        /// <summary>
        /// Kinds of expense and their yearly limit (0 = no limit).
        /// </summary>
        private static readonly Tuple<string, decimal>[] Rodzaje =
        {
            Tuple.Create("Adaptacja i wyposażenie mieszkania, przystosowanie pojazdu", 0m),
            Tuple.Create("Sprzęt rehabilitacyjny, wyroby medyczne i pomoce techniczne", 0m),
            Tuple.Create("Turnusy rehabilitacyjne, pobyt w zakładach leczniczych, zabiegi", 0m),
            Tuple.Create("Opieka pielęgniarska, usługi opiekuńcze, tłumacz języka migowego", 0m),
            Tuple.Create("Kolonie i obozy dla dzieci, odpłatny przewóz na zabiegi", 0m),
            Tuple.Create("Leki - kwoty ponad 100 zł wydane w danym miesiącu", 0m),
            Tuple.Create("Przewodnik osoby niewidomej lub z niepełnosprawnością narządu ruchu", LIMIT_ROCZNY),
            Tuple.Create("Utrzymanie psa asystującego", LIMIT_ROCZNY),
            Tuple.Create("Używanie samochodu osobowego", LIMIT_ROCZNY),
        };

        private readonly CalcField m_calcField;
        private readonly TextEdit[] m_edits = new TextEdit[Rodzaje.Length];
        private readonly LabelControl sumaLabel = new LabelControl { Font = new Font("Tahoma", 9F, FontStyle.Bold) };

        public string FieldName { get; set; }
        public Document Document { get; set; }

        public OdliczeniaRehabilitacyjneDialog(CalcField calcField)
        {
            m_calcField = calcField;
            Text = "Wydatki na cele rehabilitacyjne";
            ClientSize = new Size(700, 400);
            OkButtonText = "Zatwierdź";
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(10), AutoScroll = true };
            for (int i = 0; i < Rodzaje.Length; i++)
            {
                string opis = Rodzaje[i].Item1 + (Rodzaje[i].Item2 > 0m ? " (limit " + Rodzaje[i].Item2.ToString("N0") + " zł)" : "");
                m_edits[i] = new TextEdit { Width = 120 };
                m_edits[i].Properties.Mask.EditMask = "f2";
                m_edits[i].Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                m_edits[i].Properties.Mask.UseMaskAsDisplayFormat = true;
                m_edits[i].EditValue = calcField.CalcItems.Where(c => c.Opis == Rodzaje[i].Item1).Sum(c => c.Wartosc);
                m_edits[i].EditValueChanged += (s, e) => ShowSuma();
                table.Controls.Add(new LabelControl { Text = opis, AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                table.Controls.Add(m_edits[i], 1, i);
            }
            table.Controls.Add(new LabelControl { Text = "Do odliczenia:", AutoSize = true }, 0, Rodzaje.Length);
            table.Controls.Add(sumaLabel, 1, Rodzaje.Length);
            Controls.Add(table);
            table.BringToFront();
            ShowSuma();
        }

        private decimal Wydatek(int i) => m_edits[i].EditValue is decimal d ? d : 0m;

        /// <summary>
        /// The deductible sum: each kind in full or up to its limit.
        /// </summary>
        public decimal Suma => Enumerable.Range(0, Rodzaje.Length).Sum(i => Rodzaje[i].Item2 > 0m ? Math.Min(Wydatek(i), Rodzaje[i].Item2) : Wydatek(i));

        private void ShowSuma() => sumaLabel.Text = Suma.ToString("N2") + " zł";

        protected override void onOkClick()
        {
            if (Enumerable.Range(0, Rodzaje.Length).Any(i => Wydatek(i) < 0m))
            {
                CommonDialogs.MessageBoxInfo("Kwoty wydatków nie mogą być ujemne");
                return;
            }
            m_calcField.CalcItems = Enumerable.Range(0, Rodzaje.Length).Where(i => Wydatek(i) != 0m)
                .Select(i => new CalcItem { Opis = Rodzaje[i].Item1, Wartosc = Wydatek(i) }).ToList();
            PageField f = Document?.GetField(FieldName);
            if (f != null)
            {
                f.SetValue(Suma);
                Document.Validate(f);
            }
            base.onOkClick();
            DialogResult = DialogResult.OK;
        }
    }
}
