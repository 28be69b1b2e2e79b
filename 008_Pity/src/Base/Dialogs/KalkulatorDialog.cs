using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Pity.Base.CalcItems;
using Pity.Base.Documents;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Calculator of one field: its itemised lines (description, amount), kept in Document.CalcField. OK stores
    /// the lines and writes their sum into the field; Anuluj leaves both as they were.
    /// </summary>
    public class KalkulatorDialog : CalcDialog
    {
        private readonly CalcField m_calcField;
        private readonly BindingList<CalcItem> m_items = new BindingList<CalcItem>();
        private readonly GridControl gridCalc = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView viewCalc = new GridView();
        private readonly LabelControl sumaLabel = new LabelControl { Dock = DockStyle.Bottom, AutoSize = false, Height = 24, TextAlign = ContentAlignment.MiddleRight, Font = new Font("Tahoma", 9F, FontStyle.Bold) };

        public string FieldName { get; set; }
        public Document Document { get; set; }

        public KalkulatorDialog(CalcField calcField)
        {
            m_calcField = calcField;
            foreach (CalcItem ci in calcField.CalcItems)
                m_items.Add(new CalcItem { Opis = ci.Opis, Wartosc = ci.Wartosc });

            Text = "Kalkulator";
            ClientSize = new Size(480, 320);
            OkButtonText = "Zatwierdź";
            viewCalc.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Opis", FieldName = "Opis", Visible = true, VisibleIndex = 0, Width = 300 },
                new GridColumn { Caption = "Kwota", FieldName = "Wartosc", ColumnEdit = KwotaItem(), Visible = true, VisibleIndex = 1, Width = 100 }
            });
            viewCalc.OptionsView.ShowGroupPanel = false;
            viewCalc.OptionsView.ShowIndicator = false;
            viewCalc.CellValueChanged += (s, e) => ShowSuma();
            gridCalc.MainView = viewCalc;
            gridCalc.DataSource = m_items;
            m_items.ListChanged += (s, e) => ShowSuma();

            SimpleButton dodaj = new SimpleButton { Text = "Dodaj pozycję", Size = new Size(110, 26) };
            SimpleButton usun = new SimpleButton { Text = "Usuń pozycję", Size = new Size(110, 26) };
            dodaj.Click += (s, e) => { m_items.Add(new CalcItem()); viewCalc.FocusedRowHandle = m_items.Count - 1; };
            usun.Click += (s, e) => { if (viewCalc.GetFocusedRow() is CalcItem ci) m_items.Remove(ci); };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            buttons.Controls.AddRange(new Control[] { dodaj, usun });
            Panel panel = new Panel { Dock = DockStyle.Fill, Padding = new Padding(8) };
            panel.Controls.AddRange(new Control[] { gridCalc, sumaLabel, buttons });
            Controls.Add(panel);
            panel.BringToFront();
        }

        /// <summary>
        /// Sum of the lines, which goes into the field.
        /// </summary>
        public decimal Suma => m_items.Sum(i => i.Wartosc);

        /// <summary>
        /// Numeric editor of an amount with two decimals, as the form's currency fields have.
        /// </summary>
        internal static RepositoryItemTextEdit KwotaItem()
        {
            RepositoryItemTextEdit item = new RepositoryItemTextEdit();
            item.Mask.EditMask = "f2";
            item.Mask.MaskType = MaskType.Numeric;
            item.Mask.UseMaskAsDisplayFormat = true;
            return item;
        }

        /// <summary>
        /// A field without lines yet starts with one line: the amount already in the field, or an empty line.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            if (m_items.Count == 0)
            {
                decimal v = Document?[FieldName] ?? 0m;
                m_items.Add(new CalcItem { Opis = v != 0m ? "Kwota z formularza" : "", Wartosc = v });
            }
            ShowSuma();
        }

        private void ShowSuma() => sumaLabel.Text = "Suma: " + Suma.ToString("N2") + " zł";

        protected override void onOkClick()
        {
            viewCalc.CloseEditor();
            if (Suma < 0m)
            {
                CommonDialogs.MessageBoxInfo("Suma pozycji nie może być ujemna");
                return;
            }
            m_calcField.CalcItems = m_items.Where(i => i.Wartosc != 0m || !string.IsNullOrWhiteSpace(i.Opis)).ToList();
            PageField f = Document?.GetField(FieldName);
            if (f != null)
            {
                // A calculation field shows its sum from its rows, so its own row takes the amount.
                if (f is PageCalcField calc)
                    calc.SetCalcValue(Suma, Document.GuidDocument, FieldName);
                else
                    f.SetValue(Suma);
                Document.Validate(f);
            }
            base.onOkClick();
            DialogResult = DialogResult.OK;
        }
    }
}
