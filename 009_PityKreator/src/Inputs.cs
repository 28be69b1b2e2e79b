// Kwota z przyciskiem kalkulatora i pomocy oraz pole liczby całkowitej, używane na stronach kreatora.
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pit.Types;
using Pity.Base;
using Pity.Base.Dialogs;

namespace Pity.Kreator.Inputs
{
    /// <summary>Amount box with a calculator (itemised entry) and a help button.</summary>
    public class CurrentyControl : XtraUserControl
    {
        readonly TextEdit box = new TextEdit();
        readonly SimpleButton calcBtn = new SimpleButton { Text = "∑", Width = 24 };
        readonly SimpleButton helpBtn = new SimpleButton { Text = "?", Width = 24 };
        readonly ToolTip tip = new ToolTip();
        decimal wartosc;

        public event EventHandler CurrencyValueChange;

        public CurrentyControl()
        {
            Size = new Size(189, 26);
            box.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            box.Text = Format(0);
            box.Leave += (s, e) => Wartosc = Parse(box.Text);
            box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Wartosc = Parse(box.Text); };
            calcBtn.Click += (s, e) => Kalkulator();
            helpBtn.Click += (s, e) => tip.Show(string.IsNullOrEmpty(ToolTipText) ? ProgramHelp.GetHelp(TypDokumentu, NumerPola) : ToolTipText, helpBtn, 3000);
            Controls.AddRange(new Control[] { box, calcBtn, helpBtn });
            VisibleHelp = false;
            Layout += (s, e) => Rozmiesc();
        }

        void Rozmiesc()
        {
            int right = Width;
            foreach (var b in new[] { helpBtn, calcBtn }.Where(b => b.Visible))
            {
                right -= b.Width;
                b.SetBounds(right, 0, b.Width, Math.Min(Height, 24));
            }
            box.SetBounds(0, 0, Math.Max(right - 2, 20), Math.Min(Height, 24));
        }

        static string Format(decimal v) => v.ToString("N2", CultureInfo.GetCultureInfo("pl-PL"));

        static decimal Parse(string s)
        {
            s = (s ?? "").Replace("zł", "").Replace(" ", "").Replace("\u00a0", "").Replace(".", ",");
            return decimal.TryParse(s, NumberStyles.Number, CultureInfo.GetCultureInfo("pl-PL"), out decimal v) ? Math.Round(v, 2) : 0;
        }

        void Kalkulator()
        {
            using (var dlg = new KalkulatorElementyDialog())
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK)
                    Wartosc = dlg.Elementy.Values.Sum();
        }

        public decimal Wartosc
        {
            get => box.ReadOnly ? wartosc : Parse(box.Text);
            set
            {
                bool zmiana = value != wartosc;
                wartosc = value;
                box.Text = Format(value);
                if (zmiana) CurrencyValueChange?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The amount as shown, e.g. "1 200,00".</summary>
        public override string Text { get => Format(Wartosc); set => Wartosc = Parse(value); }

        public string NumerPola { get; set; }
        public DocType TypDokumentu { get; set; }
        public string ToolTipText { get; set; }

        /// <summary>True: the amount is shown, not typed (a computed amount).</summary>
        public bool ReadOlny { get => box.ReadOnly; set { box.ReadOnly = value; box.TabStop = !value; } }
        public bool Calculator { get => VisibleKalkulator; set => VisibleKalkulator = value; }
        public bool VisibleKalkulator { get => calcBtn.Visible; set { calcBtn.Visible = value; Rozmiesc(); } }
        public bool VisibleHelp { get => helpBtn.Visible; set { helpBtn.Visible = value; Rozmiesc(); } }
    }

    /// <summary>Whole-number box (e.g. a count).</summary>
    public class IntControl : XtraUserControl
    {
        readonly TextEdit box = new TextEdit { Dock = DockStyle.Fill };
        public IntControl() { Size = new Size(100, 24); Controls.Add(box); box.Text = "0"; }
        public string NumerPola { get; set; }
        public DocType TypDokumentu { get; set; }
        public int Wartosc { get => int.TryParse(box.Text.Trim(), out int v) ? v : 0; set => box.Text = value.ToString(); }
    }
}
