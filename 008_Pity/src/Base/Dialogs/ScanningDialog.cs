using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PitOCR;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Scans one page: the scanner is picked from those the OCR engine sees, the page is saved to a temporary
    /// image file (FileResult) and the dialog closes with OK.
    /// </summary>
    public class ScanningDialog : DialogBase
    {
        private readonly OcrClass ocr;
        private readonly ComboBox scannerCombo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };

        public ScanningDialog(OcrClass ocr)
        {
            this.ocr = ocr;
            Text = "Skanowanie";
            OkButtonText = "Skanuj";
            ClientSize = new Size(420, 110);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(scannerCombo);
            Controls.Add(new Label { Text = "Skaner:", Dock = DockStyle.Top, Height = 24 });
            scannerCombo.Items.AddRange(ocr.Scanners());
            if (scannerCombo.Items.Count > 0) scannerCombo.SelectedIndex = 0;
        }

        /// <summary>
        /// The scanned page's image file, after OK.
        /// </summary>
        public string FileResult { get; private set; }

        protected override void onOkClick()
        {
            if (scannerCombo.SelectedIndex < 0)
            {
                CommonDialogs.MessageBoxError("Nie znaleziono skanera");
                return;
            }
            string file = Path.Combine(Path.GetTempPath(), "skan_" + Guid.NewGuid().ToString("N") + ".png");
            if (!ocr.Scan(scannerCombo.SelectedIndex, file))
            {
                CommonDialogs.MessageBoxError(ocr.Error);
                return;
            }
            FileResult = file;
            DialogResult = DialogResult.OK;
        }
    }
}
