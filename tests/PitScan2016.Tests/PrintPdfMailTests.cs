using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Pit.Types;
using Pity.Base;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using Pity.Base.Mailing;
using Pity.Base.Printing;
using PitScan2016.Forms;
using Xunit;

namespace PitScan2016.Tests
{
    /// <summary>
    /// Print to CUPS's PDF printer with preview, export to PDF, e-mail a set with its PDFs (jobs J11, J12, J17).
    /// </summary>
    [Collection("Database")]
    public class PrintPdfMailTests
    {
        static string Run(string file, string arguments)
        {
            using (Process p = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        /// <summary>
        /// The text of a PDF's pages (poppler's pdftotext).
        /// </summary>
        static string PdfText(string file)
        {
            return Run("pdftotext", "-layout \"" + file + "\" -");
        }

        /// <summary>
        /// The right and bottom edges (points) of the first place a word is printed at in a PDF.
        /// </summary>
        static double[] Position(string file, string word)
        {
            Match m = Regex.Match(Run("pdftotext", "-bbox \"" + file + "\" -"), "xMax=\"([0-9.]+)\" yMax=\"([0-9.]+)\">" + word + "<");
            return new[] { double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) };
        }

        /// <summary>
        /// CUPS with its PDF printer (Debian packages cups, printer-driver-cups-pdf), started as the README says.
        /// </summary>
        static void StartCups()
        {
            if (!Run("lpstat", "-r").Contains("is running"))
                Run("cupsd", "");
            for (int i = 0; i < 50 && !Run("lpstat", "-r").Contains("is running"); i++)
                Thread.Sleep(100);
            if (!Run("lpstat", "-p PDF").StartsWith("printer PDF"))
                Run("lpadmin", "-p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd");
        }

        /// <summary>
        /// A new set whose documents find their blank forms in the program's folder (for the program
        /// Application.StartupPath, here the test runner's folder) and whose settings folder exists (made at the
        /// program's start).
        /// </summary>
        static ZestawForm NewSet()
        {
            ZestawForm zf = ZestawTests.NewSet(DocType.Pit40);
            foreach (Document doc in zf.m_documents.DocItems)
                typeof(Document).GetField("m_pathToSoftware", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(doc, AppDomain.CurrentDomain.BaseDirectory);
            Directory.CreateDirectory(Variables.AppDataFolder);
            return zf;
        }

        [Fact]
        public void FormIsPreviewedThenPrintedToThePdfPrinter()
        {
            StartCups();
            ZestawForm zf = NewSet();
            ZestawTests.Type(zf.m_documents.MainDocument, "29", "50000,00");
            string output = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            DateTime start = DateTime.Now.AddSeconds(-1);
            bool previewed = false;

            TestData.OnDialog<MyPrintDialog>(d =>
            {
                ((ComboBox)TestData.Field(d, "comboBoxDrukarki")).SelectedItem = "PDF";
                System.Windows.Forms.Timer close = new System.Windows.Forms.Timer { Interval = 100 };
                close.Tick += (s, e) =>
                {
                    MyPrintPreviewDialog preview = Application.OpenForms.OfType<MyPrintPreviewDialog>().FirstOrDefault(f => f.Visible);
                    if (preview == null) return;
                    close.Stop();
                    previewed = true;
                    preview.Close();
                };
                close.Start();
                ((Button)TestData.Field(d, "btnPodglad")).PerformClick();
            });
            using (var pc = new PrintingClass(zf.m_documents, 0) { BaseForm = zf })
                pc.PrintFormularz();

            Assert.True(previewed);
            string printed = null;
            for (int i = 0; i < 300 && printed == null; i++, Thread.Sleep(100))
                printed = Directory.Exists(output) ? Directory.GetFiles(output, "*.pdf").FirstOrDefault(f => File.GetLastWriteTime(f) >= start && PdfText(f).Contains("50000,00")) : null;
            Assert.NotNull(printed);
            // The value stands where the PDF export (the form's own page) puts it.
            string folder = TestData.NewFolder();
            Directory.CreateDirectory(folder);
            double[] exported = Position(PdfClass.ExportDocToPdf(zf.m_documents.MainDocument, folder, false), "50000,00");
            double[] atPrint = Position(printed, "50000,00");
            Assert.InRange(atPrint[0], exported[0] * 0.9, exported[0] * 1.1);
            Assert.InRange(atPrint[1], exported[1] * 0.9, exported[1] * 1.1);
        }

        [Fact]
        public void SetIsExportedToPdfsShowingTheTypedValues()
        {
            ZestawForm zf = NewSet();
            Document pit40 = zf.m_documents.MainDocument;
            ZestawTests.Type(pit40, "29", "50000,00");
            ZestawTests.Type(pit40, "30", "1335,00");
            string folder = TestData.NewFolder();
            Directory.CreateDirectory(folder);

            var files = new PdfClass(zf.m_documents).ExportToPdf(folder, false);

            Assert.Single(files);
            string text = PdfText(files[0]);
            Assert.Contains("50000,00", text);
            Assert.Contains("48665,00", text);
        }

        [Fact]
        public void SetIsMailedWithItsPdfsToTheMailServer()
        {
            string data = TestData.NewFolder();
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs", "Mail")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            using (Process server = Process.Start(new ProcessStartInfo("python3", "stubs/Mail/server.py --port 2525 --data " + data) { WorkingDirectory = dir, UseShellExecute = false }))
            {
                for (int i = 0; i < 100 && !Directory.Exists(data); i++, Thread.Sleep(100)) { }
                Thread.Sleep(300);
                ZestawForm zf = NewSet();
                ZestawTests.Type(zf.m_documents.MainDocument, "29", "50000,00");
                var boxes = TestData.CloseMessages(out var timer);

                TestData.OnDialog<AdresEmailDialog>(d => d.Adres = "jan@example.com");
                zf.SendEmail();
                timer.Stop();
                server.Kill();

                Assert.Equal(new[] { "Zakończono pomyślnie." }, boxes.Select(b => b.Trim()));
            }
            string eml = File.ReadAllText(Directory.GetFiles(data, "*.eml").Single());
            Assert.Contains("X-Rcpt-To: <jan@example.com>", eml);
            Match attachment = Regex.Match(eml, "content-type: application/pdf; name=(.*?)\r\n.*?\r\n\r\n([A-Za-z0-9+/=\r\n]+)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            Assert.Equal("PIT-40.pdf", attachment.Groups[1].Value);
            string pdf = Path.Combine(data, "attachment.pdf");
            File.WriteAllBytes(pdf, Convert.FromBase64String(attachment.Groups[2].Value));
            Assert.Contains("50000,00", PdfText(pdf));
        }

        [Fact]
        public void EmptyMailAddressIsRefusedAsAnInvalidOne()
        {
            ZestawForm zf = NewSet();
            string error = null;
            var boxes = TestData.CloseMessages(out var timer);

            // Wyślij with the address left empty; what the dialog then shows is read once the press is handled.
            TestData.OnDialog<AdresEmailDialog>(d =>
            {
                d.Adres = "";
                d.BeginInvoke((Action)(() =>
                {
                    error = ((DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider)TestData.Field(d, "m_errorProvider")).GetError((Control)TestData.Field(d, "adresEdit"));
                    d.Close();
                }));
            });
            zf.SendEmail();
            timer.Stop();

            Assert.Equal("Podaj poprawny adres e-mail", error);
            Assert.Empty(boxes);
        }
    }
}
