using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pity.Base.Documents;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Costs of earning income from employment (PIT-11 field 30) for 2016: 111,25 zł for each month of work, or
    /// 139,06 zł for each month the employee commuted from another town. OK writes the sum into the field.
    /// </summary>
    public class KosztyUzyskaniaDialog : DialogBase
    {
        public const decimal KOSZTY_MIESIECZNE = 111.25m;
        public const decimal KOSZTY_PODWYZSZONE = 139.06m;

        private readonly SpinEdit miesiaceEdit = new SpinEdit { Width = 80 };
        private readonly SpinEdit podwyzszoneEdit = new SpinEdit { Width = 80 };
        private readonly LabelControl kosztyLabel = new LabelControl { Font = new Font("Tahoma", 9F, FontStyle.Bold) };

        public string FieldName { get; set; }
        public Document Document { get; set; }

        public KosztyUzyskaniaDialog()
        {
            Text = "Koszty uzyskania przychodu";
            ClientSize = new Size(470, 190);
            OkButtonText = "Wstaw";
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(10) };
            foreach (SpinEdit spin in new[] { miesiaceEdit, podwyzszoneEdit })
            {
                spin.Properties.IsFloatValue = false;
                spin.Properties.MinValue = 0;
                spin.Properties.MaxValue = 12;
                spin.EditValueChanged += (s, e) => kosztyLabel.Text = Koszty.ToString("N2") + " zł";
            }
            table.Controls.Add(new LabelControl { Text = "Liczba miesięcy pracy (111,25 zł miesięcznie):", AutoSize = true }, 0, 0);
            table.Controls.Add(miesiaceEdit, 1, 0);
            table.Controls.Add(new LabelControl { Text = "w tym miesięcy z dojazdem z innej miejscowości\n(koszty podwyższone, 139,06 zł miesięcznie):", AutoSize = true }, 0, 1);
            table.Controls.Add(podwyzszoneEdit, 1, 1);
            table.Controls.Add(new LabelControl { Text = "Koszty uzyskania przychodu:", AutoSize = true }, 0, 2);
            table.Controls.Add(kosztyLabel, 1, 2);
            Controls.Add(table);
            table.BringToFront();
            kosztyLabel.Text = Koszty.ToString("N2") + " zł";
        }

        public int Miesiace { get => (int)miesiaceEdit.Value; set => miesiaceEdit.Value = value; }
        public int MiesiacePodwyzszone { get => (int)podwyzszoneEdit.Value; set => podwyzszoneEdit.Value = value; }

        /// <summary>
        /// Months with raised costs count at 139,06 zł, the other months at 111,25 zł.
        /// </summary>
        public decimal Koszty => (Miesiace - MiesiacePodwyzszone) * KOSZTY_MIESIECZNE + MiesiacePodwyzszone * KOSZTY_PODWYZSZONE;

        protected override void onOkClick()
        {
            if (MiesiacePodwyzszone > Miesiace)
            {
                CommonDialogs.MessageBoxInfo("Miesięcy z kosztami podwyższonymi nie może być więcej niż miesięcy pracy");
                return;
            }
            PageField f = Document?.GetField(FieldName);
            if (f != null)
            {
                f.SetValue(Koszty);
                Document.Validate(f);
            }
            base.onOkClick();
            DialogResult = DialogResult.OK;
        }
    }
}
