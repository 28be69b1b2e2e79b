using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pity.Base.Documents;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Donations of PIT/O (fields 11-16): to public-benefit organisations, to religious worship and of blood.
    /// Together they are deductible up to DochodKwota (6 % of the income, worked out by the caller). The amounts
    /// that cannot be edited keep their share of the limit first; the edited one gets what is left. After OK
    /// DarOrganizacje, DarReligie and DarKrwiodawstwo hold the deductible amounts.
    /// </summary>
    public class DarowiznyPitO : DialogBase
    {
        private readonly TextEdit[] m_edits = new TextEdit[3];
        private readonly LabelControl[] m_odliczenia = new LabelControl[3];
        private readonly LabelControl limitLabel = new LabelControl { AutoSize = true, Font = new Font("Tahoma", 9F, FontStyle.Bold) };
        private decimal m_dochodKwota;

        public Document MasterDok { get; set; }

        public DarowiznyPitO()
        {
            Text = "Rozliczenie darowizn";
            ClientSize = new Size(600, 230);
            OkButtonText = "Zatwierdź";
            string[] opisy =
            {
                "Darowizny na cele pożytku publicznego:",
                "Darowizny na cele kultu religijnego:",
                "Honorowe krwiodawstwo (wartość krwi, 130 zł za litr):"
            };
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, Padding = new Padding(10) };
            table.Controls.Add(limitLabel, 0, 0);
            table.SetColumnSpan(limitLabel, 3);
            table.Controls.Add(new LabelControl { Text = "Kwota darowizny", AutoSize = true }, 1, 1);
            table.Controls.Add(new LabelControl { Text = "Do odliczenia", AutoSize = true }, 2, 1);
            for (int i = 0; i < 3; i++)
            {
                m_edits[i] = new TextEdit { Width = 120 };
                m_edits[i].Properties.Mask.EditMask = "f2";
                m_edits[i].Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                m_edits[i].Properties.Mask.UseMaskAsDisplayFormat = true;
                m_edits[i].EditValue = 0m;
                m_edits[i].EditValueChanged += (s, e) => ShowOdliczenia();
                m_odliczenia[i] = new LabelControl { AutoSize = true };
                table.Controls.Add(new LabelControl { Text = opisy[i], AutoSize = true }, 0, i + 2);
                table.Controls.Add(m_edits[i], 1, i + 2);
                table.Controls.Add(m_odliczenia[i], 2, i + 2);
            }
            Controls.Add(table);
            table.BringToFront();
            DochodKwota = 0m;
        }

        /// <summary>
        /// The limit: 6 % of the income, rounded down to the grosz.
        /// </summary>
        public decimal DochodKwota
        {
            get => m_dochodKwota;
            set
            {
                m_dochodKwota = Math.Floor(Math.Max(0m, value) * 100m) / 100m;
                limitLabel.Text = "Limit odliczenia (6% dochodu): " + m_dochodKwota.ToString("N2") + " zł";
                ShowOdliczenia();
            }
        }

        public decimal DarOrganizacje { get => Kwota(0); set => m_edits[0].EditValue = value; }
        public decimal DarReligie { get => Kwota(1); set => m_edits[1].EditValue = value; }
        public decimal DarKrwiodawstwo { get => Kwota(2); set => m_edits[2].EditValue = value; }

        public bool EditOrganizacje { set => m_edits[0].ReadOnly = !value; }
        public bool EditReligie { set => m_edits[1].ReadOnly = !value; }
        public bool EditKrwiodawstwo { set => m_edits[2].ReadOnly = !value; }

        private decimal Kwota(int i) => m_edits[i].EditValue is decimal d ? d : 0m;

        /// <summary>
        /// Deductible amounts within the limit: first the amounts that cannot be edited, then the editable ones,
        /// each in the order organisations, religion, blood.
        /// </summary>
        public decimal[] Odliczenia()
        {
            decimal[] result = new decimal[3];
            decimal zostalo = m_dochodKwota;
            foreach (bool edytowalne in new[] { false, true })
            {
                for (int i = 0; i < 3; i++)
                {
                    if (m_edits[i].ReadOnly == edytowalne)
                        continue;
                    result[i] = Math.Min(Math.Max(0m, Kwota(i)), zostalo);
                    zostalo -= result[i];
                }
            }
            return result;
        }

        private void ShowOdliczenia()
        {
            decimal[] odl = Odliczenia();
            for (int i = 0; i < 3; i++)
                m_odliczenia[i].Text = odl[i].ToString("N2") + " zł";
        }

        protected override void onOkClick()
        {
            decimal[] odl = Odliczenia();
            for (int i = 0; i < 3; i++)
                m_edits[i].EditValue = odl[i];
            base.onOkClick();
            DialogResult = DialogResult.OK;
        }
    }
}
