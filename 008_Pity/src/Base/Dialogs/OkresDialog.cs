using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pity.Base.Datasets;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// One period of stay abroad (ZagranicaDialog): first and last day, both inside the tax year; a
    /// period may not overlap another period of the Dataset.
    /// </summary>
    public class OkresDialog : DialogBase
    {
        private DataSetZagranica.OkresyPobytuRow m_row;
        private readonly DateTimePicker beginPicker = new DateTimePicker { Location = new Point(12, 36), Size = new Size(200, 22), Format = DateTimePickerFormat.Short };
        private readonly DateTimePicker endPicker = new DateTimePicker { Location = new Point(228, 36), Size = new Size(200, 22), Format = DateTimePickerFormat.Short };

        public OkresDialog()
        {
            foreach (DateTimePicker p in new[] { beginPicker, endPicker })
            {
                p.MinDate = new DateTime(Variables.ROK_PODATKOWY, 1, 1);
                p.MaxDate = new DateTime(Variables.ROK_PODATKOWY, 12, 31);
                p.Value = p.MinDate;
                Controls.Add(p);
            }
            Controls.Add(new LabelControl { Text = "Początek pobytu", Location = new Point(12, 12) });
            Controls.Add(new LabelControl { Text = "Koniec pobytu", Location = new Point(228, 12) });
            ClientSize = new Size(440, 120);
            Text = "Okres pobytu za granicą";
        }

        /// <summary>
        /// The periods already entered (checked for overlaps).
        /// </summary>
        public DataSetZagranica Dataset { get; set; }

        /// <summary>
        /// Edits an existing period (it is left out of the overlap check).
        /// </summary>
        public void SetValue(DataSetZagranica.OkresyPobytuRow row)
        {
            m_row = row;
            beginPicker.Value = beginPicker.MinDate.AddDays(row.DayOfYearBegin - 1);
            endPicker.Value = endPicker.MinDate.AddDays(row.DayOfYearEnd - 1);
        }

        public void GetValue(out int dayBegin, out int dayEnd)
        {
            dayBegin = beginPicker.Value.DayOfYear;
            dayEnd = endPicker.Value.DayOfYear;
        }

        protected override void onOkClick()
        {
            base.onOkClick();
            GetValue(out int begin, out int end);
            string error = begin > end ? "Koniec pobytu jest przed jego początkiem" : "";
            if (Dataset != null)
                foreach (DataSetZagranica.OkresyPobytuRow r in Dataset.OkresyPobytu)
                    if (r != m_row && r.RowState != DataRowState.Deleted && begin <= r.DayOfYearEnd && end >= r.DayOfYearBegin)
                        error = "Okres nakłada się na inny okres pobytu";
            m_errorProvider.SetError(endPicker, error);
            if (error.Length == 0)
                DialogResult = DialogResult.OK;
        }
    }
}
