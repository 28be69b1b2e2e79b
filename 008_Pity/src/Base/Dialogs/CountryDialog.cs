using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pity.Base.Controls;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Picks the country of the foreign income (ZagranicaDialog) from the country list of the database;
    /// the choice is the value of CountryField (the country name; GetCodeNumber gives its ISO code).
    /// </summary>
    public class CountryDialog : DialogBase
    {
        public CountryDialog()
        {
            CountryField = new PageCountryField(null, RectangleF.Empty, null);
            Control edit = CountryField.EditControl;
            edit.Location = new Point(12, 36);
            edit.Size = new Size(416, 24);
            Controls.Add(new LabelControl { Text = "Państwo uzyskania dochodu", Location = new Point(12, 12) });
            Controls.Add(edit);
            ClientSize = new Size(440, 120);
            Text = "Wybierz państwo";
            OkButtonText = "Wybierz";
        }

        public PageCountryField CountryField { get; }

        /// <summary>
        /// Starts on the given country; a text that names no country (the field's prompt) leaves the editor empty.
        /// </summary>
        public void SetValue(string country)
        {
            CountryField.SetValue(country);
            if (CountryField.GetCodeNumber().Length == 0)
                ((CountryControl)CountryField.EditControl).SetValue(null);
        }

        protected override void onOkClick()
        {
            base.onOkClick();
            m_errorProvider.SetError(CountryField.EditControl, CountryField.GetCodeNumber().Length == 0 ? "Wybierz państwo z listy" : "");
            if (!m_errorProvider.HasErrors)
                DialogResult = DialogResult.OK;
        }
    }
}
