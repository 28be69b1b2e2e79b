/*
 * Lets the user choose a printer, page layout, page range and copy count before a print document
 * is printed or previewed. The caller must set Document and PrintingClass before the form loads,
 * because the Load handler, the printer combo's change handler and the radio handlers all write
 * into them. Saved options are loaded in the constructor and copied onto the controls and the
 * document on Load. OK, preview and the save button move the control values back into the
 * document, into the PrintingClass fields that drive page rendering, and into the saved options.
 */
using DevExpress.XtraEditors;
using Pity.Base.Controls;
using Pity.Base.Printing;
using System;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace Pity.Base.Dialogs {
    public partial class MyPrintDialog : DialogBase
    {
        /// <summary>
        /// Starts with the settings of a new PrinterSettings object; the properties button edits
        /// this object and then hands it to the document.
        /// </summary>
        private PrinterSettings printerSettings = new PrinterSettings();
        public PrintingClass PrintingClass { get; set; }
        public bool DocPrint { get; set; }
        /// <summary>
        /// Saved printer options, read once in the constructor and written back by SaveSettings and
        /// when the default-settings radio is checked.
        /// </summary>
        AppPrinting printingOption;
        private PrintDocument document;
        public MyPrintDialog()
        {
            InitializeComponent();

            printingOption = new AppPrinting();
            printingOption.Load();

            InitForm();
        }
        #region Methods
        [DllImport("winspool.Drv", EntryPoint = "DocumentPropertiesW", ExactSpelling = true, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        static extern int DocumentProperties(IntPtr hwnd, IntPtr hPrinter, [MarshalAs(UnmanagedType.LPWStr)] string pDeviceName, IntPtr pDevModeOutput, IntPtr pDevModeInput, int fMode);

        [DllImport("kernel32.dll", EntryPoint = "GlobalLock")]
        static extern IntPtr GlobalLock(IntPtr hMem);

        [DllImport("kernel32.dll", EntryPoint = "GlobalUnlock")]
        static extern bool GlobalUnlock(IntPtr hMem);

        /// <summary>
        /// Shows the driver's own properties dialog for the given printer and, on OK, copies the
        /// edited DEVMODE back into both the printer settings and their default page settings.
        /// </summary>
        private void OpenPrinterPropertiesDialog(PrinterSettings printerSettings)
        {
            if (this == null)
                return;
            IntPtr pDevMode = IntPtr.Zero;
            IntPtr hPrinter = IntPtr.Zero;


            try
            {
                IntPtr hwnd = this.Handle;

                // GetHdevmode returns a global memory handle, so it must be locked to get a
                // pointer that DocumentProperties can read.
                pDevMode = printerSettings.GetHdevmode(printerSettings.DefaultPageSettings);

                IntPtr p = GlobalLock(pDevMode);
                // With fMode 0 DocumentProperties returns only the DEVMODE size, which sizes the
                // output buffer; despite its name, hPrinter holds this buffer.
                hPrinter = Marshal.AllocHGlobal(DocumentProperties(hwnd, IntPtr.Zero, printerSettings.PrinterName, IntPtr.Zero, p, 0));

                // 14 is DM_IN_BUFFER | DM_IN_PROMPT | DM_OUT_BUFFER: start from the input DEVMODE,
                // show the dialog, and write the result to the buffer.
                int result = DocumentProperties(hwnd, IntPtr.Zero, printerSettings.PrinterName, hPrinter, p, 14);

                GlobalUnlock(pDevMode);

                // 1 is IDOK; on cancel or error the output buffer is not applied.
                if (result != 1)
                    return;


                printerSettings.SetHdevmode(hPrinter);
                printerSettings.DefaultPageSettings.SetHdevmode(hPrinter);

            }
            finally
            {

                // Both blocks are freed whether the dialog was accepted, cancelled or threw.
                if (pDevMode != IntPtr.Zero)
                    Marshal.FreeHGlobal(pDevMode);


                if (hPrinter != IntPtr.Zero)
                    Marshal.FreeHGlobal(hPrinter);
            }
        }
        #endregion

        #region Properties

        public PrinterSettings PrinterSettings
        {
            get { return printerSettings; }
            set { printerSettings = value; }
        }
        public PrintDocument Document
        {
            get { return document; }
            set { document = value; }
        }

        public PrintDocument PrintDocument { get; set; }

        public bool TylkoParzyste
        {
            get { return checkBoxParzyste.Checked; }
        }

        public bool TylkoNieparzyste
        {
            get { return checkBoxNieparzyste.Checked; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Order matters: the combo must be filled before a printer can be selected, and
        /// SetSettings then applies the saved layout to the document.
        /// </summary>
        private void MyPrintDialog_Load(object sender, EventArgs e)
        {
            GetDrukarki();
            SetDrukarka();
            SetSettings();

            // The page range is capped by the document's ToPage; for example, ToPage 12 limits
            // both fields to 12 and sets "do" to 12.
            numericOd.Maximum = document.DefaultPageSettings.PrinterSettings.ToPage;
            numericDo.Maximum = document.DefaultPageSettings.PrinterSettings.ToPage;
            numericDo.Value = document.DefaultPageSettings.PrinterSettings.ToPage;
        }

        /// <summary>
        /// Runs from the constructor, after InitializeComponent, so ClientSize already holds the
        /// designer size.
        /// </summary>
        private void InitForm()
        {
            // The preview button stands at the left of the OK/Anuluj row.
            Controls.Add(btnPodglad);
            btnPodglad.Location = new System.Drawing.Point(12, ClientSize.Height - 38);
            btnPodglad.BringToFront();
        }

        /// <summary>
        /// Copies the saved options onto the controls, then gives the document either the printer's
        /// default page settings or a layout built from the margin and orientation controls.
        /// </summary>
        private void SetSettings()
        {
           comboBoxDrukarki.SelectedText = printingOption.PrinterSetting.DefaultPrinterName;
            numericLewy.Value = printingOption.PrinterSetting.PrintSettingsMarginLeft;
            numericgorny.Value = printingOption.PrinterSetting.PrintSettingsMarginTop;
            numericSkala.Value = printingOption.PrinterSetting.PrintSettingsScale;
            comboElementy.SelectedIndex = printingOption.PrinterSetting.PrintSettingsElementy;
            radioPoziomo.Checked = !printingOption.PrinterSetting.PrintSettingsPionowo;

            if (printingOption.PrinterSetting.DefaultPrintSettings == true)
            {
                groupBoxUzytkownika.Enabled = false;

                document.DefaultPageSettings = new DefaultPageSettings(printerSettings);
            }
            else
            {
                // Checking this radio unchecks radioDomyslne, which raises its CheckedChanged
                // handler and applies the scale and layout to PrintingClass and the document.
                radioUzytkownika.Checked = true;

                PageSettings ps = new PageSettings(printerSettings);
                // Margins are left, right, top, bottom; only left and top are set. The control
                // value is truncated to a whole number first, so 12.75 becomes 12 and then 47.
                ps.Margins = new Margins(ConvInchToMm((int)numericLewy.Value), 0, ConvInchToMm((int)numericgorny.Value), 0);
                ps.Landscape = radioPoziomo.Checked;

                document.DefaultPageSettings = ps;
            }


            

        }
        /// <summary>
        /// Selects the saved printer if it is in the list; when it is not, SelectedItem stays null
        /// and the current PrinterSettings printer is chosen instead.
        /// </summary>
        private void SetDrukarka()
        {
            if (!string.IsNullOrEmpty(printingOption.PrinterSetting.DefaultPrinterName))
            {
                try
                {
                    comboBoxDrukarki.SelectedItem = printingOption.PrinterSetting.DefaultPrinterName;
                    if (comboBoxDrukarki.SelectedItem == null)
                        comboBoxDrukarki.SelectedItem = PrinterSettings.PrinterName;
                }
                catch
                {

                    try
                    {
                        comboBoxDrukarki.SelectedItem = PrinterSettings.PrinterName;
                    }
                    catch
                    { }
                }
            }
            else
            {
                try
                {
                    comboBoxDrukarki.SelectedItem = PrinterSettings.PrinterName;
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Adds the name of each installed printer, so the combo items are strings, the same type
        /// as the saved printer name.
        /// </summary>
        private void GetDrukarki()
        {
            var printerList =  PrinterSettings.InstalledPrinters;
            for (int i = 0; i < printerList.Count; i++)
            {
                var printer = printerList[i];

                comboBoxDrukarki.Items.Add(printer);
            }
        }
        /// <summary>
        /// Multiplies by 3.94 and rounds, turning a millimetre value into hundredths of an inch,
        /// the unit of Margins: 10 becomes 39.4, rounded to 39.
        /// </summary>
        private int ConvInchToMm(int hundrInch)
        {
            return (int)decimal.Round(hundrInch * 3.94M);
        }
        /// <summary>
        /// Divides by 3.94 and rounds, the inverse of ConvInchToMm: 39 becomes 9.9, rounded to 10.
        /// </summary>
        private int ConvMmToInch(int hundrInch)
        {
            return (int)decimal.Round((decimal)hundrInch / 3.94M);
        }
        #endregion

        #region Events

        /// <summary>
        /// Runs both when the radio becomes checked and when it becomes unchecked. The checked
        /// branch saves the choice at once and resets PrintingClass to full scale with element
        /// index 0; the other branch applies the user controls.
        /// </summary>
        private void radioDomyslne_CheckedChanged(object sender, EventArgs e)
        {
          Pity.Base.WaitCursor.Show();
            if (((RadioButton)sender).Checked)
            { 
                printingOption.PrinterSetting.DefaultPrintSettings = true;
                printingOption.Save();

                PrintingClass.m_currentPageIndex = 0;
                PrintingClass.scale = 1.0F;
                PrintingClass.elementy = 0;

                groupBoxUzytkownika.Enabled = false;

                document.DefaultPageSettings = new DefaultPageSettings(printerSettings);
            }
            else
            {
                PrintingClass.m_currentPageIndex = 0;
                PrintingClass.scale = (float)numericSkala.Value / 100;
                // The element choice here comes from the saved options, not from the combo;
                // GetUserSettings reads the combo when OK or preview runs.
                PrintingClass.elementy = printingOption.PrinterSetting.PrintSettingsElementy;

                document.DefaultPageSettings.Margins = new Margins(ConvInchToMm((int)numericLewy.Value), 0, ConvInchToMm((int)numericgorny.Value), 0);
                document.DefaultPageSettings.Landscape = radioPoziomo.Checked;
                groupBoxUzytkownika.Enabled = true;
               
               
            }
        }
        /// <summary>
        /// Keeps the two parity boxes mutually exclusive; clearing the other box raises its own
        /// handler, which returns at once because that box is now unchecked.
        /// </summary>
        private void checkBoxParzyste_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxParzyste.Checked == false)
                return;

            if (checkBoxNieparzyste.Checked == true)
                checkBoxNieparzyste.Checked = false;
        }

        private void checkBoxNieparzyste_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxNieparzyste.Checked == false)
                return;

            if (checkBoxParzyste.Checked == true)
                checkBoxParzyste.Checked = false;
        }
        #endregion


        /// <summary>
        /// SetPrintSettings runs before SaveSettings, so the document is updated even if saving
        /// then fails.
        /// </summary>
        protected override void onOkClick()
        {
            base.onOkClick();
            SetPrintSettings();
            SaveSettings();

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Applies user layout, then the page range. With a parity filter the last page is moved
        /// down to the nearest matching page: "do" 7 with even pages only gives ToPage 6, and "do"
        /// 8 with odd pages only gives 7.
        /// </summary>
        private void SetPrintSettings()
        {
            GetUserSettings();

            document.DefaultPageSettings.PrinterSettings.FromPage = (int)numericOd.Value;
            if (TylkoParzyste)
            {
                if (numericDo.Value % 2 == 0)
                {
                    document.DefaultPageSettings.PrinterSettings.ToPage = (int)numericDo.Value;
                }
                else
                {
                    document.DefaultPageSettings.PrinterSettings.ToPage = (int)numericDo.Value - 1;
                }
            }
            else if (TylkoNieparzyste)
            {
                if (numericDo.Value % 2 != 0)
                {
                    document.DefaultPageSettings.PrinterSettings.ToPage = (int)numericDo.Value;
                }
                else
                {
                    document.DefaultPageSettings.PrinterSettings.ToPage = (int)numericDo.Value - 1;
                }
            }
            else
            {
                document.DefaultPageSettings.PrinterSettings.ToPage = (int)numericDo.Value;
            }


            // The copies field has no maximum set, so it keeps the NumericUpDown default of 100,
            // which always fits in a short.
            document.PrinterSettings.Copies = ((short)numericIlosc.Value);
        }

        /// <summary>
        /// Needs a printer to be selected, since the selected item's ToString result is stored as
        /// the default printer name.
        /// </summary>
        private void SaveSettings()
        {
          Pity.Base.WaitCursor.Show();
            printingOption.PrinterSetting.PrintSettingsMarginLeft = numericLewy.Value;
            printingOption.PrinterSetting.PrintSettingsMarginTop = numericgorny.Value;
            printingOption.PrinterSetting.DefaultPrintSettings = radioDomyslne.Checked;
            printingOption.PrinterSetting.DefaultPrinterName = comboBoxDrukarki.SelectedItem.ToString();
            printingOption.PrinterSetting.PrintSettingsScale = numericSkala.Value;
            printingOption.PrinterSetting.PrintSettingsPionowo = radioPionowo.Checked;
            printingOption.PrinterSetting.PrintSettingsElementy = comboElementy.SelectedIndex;

            printingOption.Save();
        }

        /// <summary>
        /// The edited settings object is assigned to the document, so the document and this dialog
        /// then share the same PrinterSettings instance.
        /// </summary>
        private void btnUstawienia_Click(object sender, EventArgs e)
        {
           OpenPrinterPropertiesDialog(PrinterSettings);

            Document.PrinterSettings = this.PrinterSettings;
        }

        /// <summary>
        /// The page index is reset on every call; scale, element choice, margins and orientation
        /// change only in user-settings mode, where a scale of 150 becomes 1.5.
        /// </summary>
        private void GetUserSettings()
        {
            PrintingClass.m_currentPageIndex = 0;
            if (radioUzytkownika.Checked)
            {
                PrintingClass.scale = (float)numericSkala.Value / 100;
                PrintingClass.elementy = comboElementy.SelectedIndex;
                document.DefaultPageSettings.Margins = new Margins(ConvInchToMm((int)numericLewy.Value), 0,ConvInchToMm((int)numericgorny.Value), 0);
                document.DefaultPageSettings.Landscape = radioPoziomo.Checked;
            }
        }

        /// <summary>
        /// Fires while SetDrukarka runs during Load, which is one reason Document must be set
        /// before the form is shown.
        /// </summary>
        private void comboBoxDrukarki_SelectedValueChanged(object sender, EventArgs e)
        {
               document.PrinterSettings.PrinterName = ((ComboBox)sender).SelectedItem.ToString();
             
        }

        private void buttonZapiszUst_Click(object sender, EventArgs e)
        {
            SaveSettings();
        }

        /// <summary>
        /// The settings are applied before the preview so the preview shows the same range, copies
        /// and layout that OK would print.
        /// </summary>
        private void btnPodglad_Click(object sender, EventArgs e)
        {
          Pity.Base.WaitCursor.Show();
            SetPrintSettings();
            // Mono's preview leaves its own controller on the document; OK must print with the one it had.
            PrintController controller = document.PrintController;
            MyPrintPreviewDialog dlg = new MyPrintPreviewDialog();
            dlg.PrintPreviewControl.Zoom = 0.9;
            dlg.Document = document;
            // A handler is added on every preview click; it only assigns the same values each
            // time, so several of them give the same result.
            dlg.Document.BeginPrint += Document_BeginPrint;
            dlg.Text = "Podgląd wydruku";
            dlg.ShowDialog();
            document.PrintController = controller;
            dlg.Refresh();
        }

        /// <summary>
        /// Converts the 1-based "od" page to the 0-based index PrintingClass starts from: page 3
        /// gives index 2.
        /// </summary>
        private void Document_BeginPrint(object sender, PrintEventArgs e)
        {
            PrintingClass.m_currentPageIndex = (int)numericOd.Value - 1;
            PrintingClass.tylkoParzyste = checkBoxParzyste.Checked;
            PrintingClass.tylkoNieparzyste = checkBoxNieparzyste.Checked;
        }
        /// <summary>
        /// These two handlers are the ones the designer attaches to the parity check boxes.
        /// </summary>
        private void checkBoxParzyste_CheckedChanged_1(object sender, EventArgs e)
        {
            if (checkBoxParzyste.Checked == true)
                checkBoxNieparzyste.Checked = false;
        }

        private void checkBoxNieparzyste_CheckedChanged_1(object sender, EventArgs e)
        {
            if (checkBoxNieparzyste.Checked == true)
                checkBoxParzyste.Checked = false;
        }
    }
}
