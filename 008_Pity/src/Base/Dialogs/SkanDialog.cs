/*
 * Turns a file, either picked by the user or produced by a ScanningDialog, into field values of a
 * single PIT-11 document shown in a DocumentViewer. On confirmation those values are added into a
 * PIT-37 or PIT-36 document supplied by the caller. Both menu paths end in WczytajZPliku, which
 * calls StartOcr, copies the Pit11 properties marked with PitItemAttribute into numbered fields by
 * reflection, and validates. onOkClick then maps PIT-11 fields onto MainDocument, choosing
 * taxpayer or spouse targets through PitPodatnika. The caller must set MainDocument before OK is
 * pressed, and the shared ocr object is disposed and nulled when the form closes.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Pity.Base.Controls;
using Pity.Base.Documents;
using PitOCR;
using Pit.Types;
using PitOCR.Items;
using System.Reflection;
using DevExpress.XtraBars.Navigation;
using Pit.Controls;
using Pity.Base.Properties;

namespace Pity.Base.Dialogs
{
    public partial class SkanDialog : DialogBase
    {
        /// <summary>
        /// Target document that receives the copied values. onOkClick reads its DocType and the
        /// Insert methods write into it, so the caller has to set it before the user confirms.
        /// </summary>
        public Document MainDocument { get; set; }

        /// <summary>
        /// Holds the documents for this dialog; CreateDocument adds the one PIT-11 document to it.
        /// </summary>
        Documents.Documents docs_list;

        /// <summary>
        /// Shared between this dialog and every ScanningDialog opened from it. It is created in the
        /// constructor and disposed then set to null in SkanDialog_FormClosing.
        /// </summary>
        OcrClass ocr;

        /// <summary>
        /// Służy do zaznaczania, czy wypełniony PIT należy do podatnika czy małżonka.
        /// </summary>
        public bool PitPodatnika
        {
            get { return pit_podatnika; }
            set { pit_podatnika = value; }
        }
        /// <summary>
        /// Defaults to true, so unless the caller changes it, values go to the taxpayer targets
        /// (field 1, fields 11–23 and the first set of amount fields) rather than the spouse
        /// targets.
        /// </summary>
        bool pit_podatnika = true;

        /// <summary>
        /// The single PIT-11 document made in CreateDocument. SetPolaPit11 fills it and
        /// InsertInPit37/InsertInPit36 read from it.
        /// </summary>
        PIT_11_Document pit11;
        /// <summary>
        /// Order matters here. ocr is created before InitializeComponent so the info caption can
        /// show its version as soon as the button exists. The document is created last because
        /// CreateDocument attaches it to pit11ViewerControl, which only exists after
        /// InitializeComponent.
        /// </summary>
        public SkanDialog()
        {
            ocr = new OcrClass();
            InitializeComponent();
            // Replaces the fixed caption from the designer with the version reported by the OCR
            // object.
            infoButton.Caption = "OCR v." + ocr.VersionOCR;

            OkButtonText = "Zatwierdź";

            // Hides the viewer's extra panels so only the document page is shown.
            pit11ViewerControl.HideBroszura();
            pit11ViewerControl.HideErrorPanel();
            
            docs_list = new Documents.Documents();

            CreateDocument();
        }

        private void CreateDocument()
        {
            // The result is cast to PIT_11_Document, so AddDocument must return that type for
            // DocType.Pit11 or the cast throws.
            Document doc = docs_list.AddDocument(true, DocType.Pit11, true, new DocumentParameters());
            this.pit11 = (PIT_11_Document)doc;
            // Links both directions: the document knows its viewer, and the next line makes the
            // viewer show the document.
            this.pit11.DocViewer = pit11ViewerControl;

            pit11ViewerControl.AddDocument(doc);
        }
        
        /// <summary>
        /// Shared end point of both menu paths, taking a file name from the open dialog or from
        /// ScanningDialog.FileResult. Any failure is shown in an error box, and the wait form is
        /// closed in finally whether or not the load succeeded.
        /// </summary>
        private void WczytajZPliku(string file)
        {
            try
            {
                WaitCursor.ShowWaitForm();

                // A false return is turned into an exception carrying ocr.Error. That skips
                // SetPolaPit11 and SendStats and sends the message to the catch below.
                if (!ocr.StartOcr(file))
                {
                    throw new Exception(ocr.Error);
                }

                SetPolaPit11(ocr.Pit11);

                // SetPolaPit11 catches its own errors, so this call runs even when copying the
                // fields showed an error box.
                SendStats();

            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex.Message);
            }
            finally
            {
                WaitCursor.CloseWaitForm();
            }
        }
        /// <summary>
        /// Starts AddEventAsync without waiting for it. Any exception thrown synchronously while
        /// creating the client or starting the call is swallowed, so a stats problem does not
        /// interrupt loading.
        /// </summary>
        private void SendStats()
        {
            try
            {
                var statsService = new StatsService.Statystyki();
                statsService.AddEventAsync("scan");
            }
            catch { }
        }
        /// <summary>
        /// Each public property of dane that carries a PitItemAttribute names its target field
        /// through NumerPola. Null property values are skipped, which leaves the matching field as
        /// it was. A null dane returns at once, without validation.
        /// </summary>
        private void SetPolaPit11(Pit11Version23 dane)
        {
            if (dane == null) return;
            try
            {
                foreach (PropertyInfo p in dane.GetType().GetProperties())
                {
                    // FirstOrDefault yields null for a property without the attribute, and such
                    // properties are skipped.
                    PitOCR.Attributes.PitItemAttribute attrib = p.GetCustomAttributes(typeof(PitOCR.Attributes.PitItemAttribute), true).FirstOrDefault() as PitOCR.Attributes.PitItemAttribute;
                    if (attrib != null)
                    {
                        object value = p.GetValue(dane, null);
                        if (value != null)
                        {
                            // The GetField result is used directly, so every NumerPola must name
                            // an existing field of pit11. Otherwise the exception goes to the
                            // catch below.
                            PageField pole = pit11.GetField(attrib.NumerPola);
                            // NIP/PESEL fields are filled only while empty. If the field already
                            // holds an identifier and the scan yields another, the existing one
                            // stays. Fields of every other type are overwritten.
                            if (pole.Type == Pity.Field.FieldType.NipPesel)
                            {
                                if (string.IsNullOrEmpty(pole.Value.ToString()))
                                {
                                    pole.SetValue(value);
                                }
                            }
                            else
                            {
                                pole.SetValue(value);
                            }
                        }
                    }

                }
            }
            catch (Exception e)
            {
                // Shows the error and skips validation. Properties copied before the failing one
                // keep their new values.
                CommonDialogs.MessageBoxError(e.Message);
                return;
            }

            // Validation runs only once every marked property has been copied without an
            // exception.
            pit11.Validate(null, true);
        }

        private void SkanDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // After this ocr is null, so nothing that uses it may run once the form is closing.
            ocr.Dispose();
            ocr = null;
        }

        private void InsertInPit37()
        {

            try
            {

                if (this.PitPodatnika)
                {
                    //strona 1
                    this.MainDocument.GetField("1").SetValue(pit11.GetField("11").Value);
                    // Copies the 13 PIT-11 fields 15–27 into main fields 11–23 by a fixed offset
                    // of 4. For example, a = 11 reads PIT-11 field 15 and a = 23 reads field 27.
                    for (int a = 11; a <= 23; a++)
                    {
                        this.MainDocument.GetField(a.ToString()).SetValue(pit11.GetField((a + 4).ToString()).Value);
                    }
                    this.MainDocument.GetField("37").SetValue((Convert.ToDouble(MainDocument.GetField("37").Value) + Convert.ToDouble(pit11.GetField("29").Value)));
                    this.MainDocument.GetField("42").SetValue((Convert.ToDouble(MainDocument.GetField("42").Value) + Convert.ToDouble(pit11.GetField("34").Value)));
                    this.MainDocument.GetField("38").SetValue((Convert.ToDouble(MainDocument.GetField("38").Value) + Convert.ToDouble(pit11.GetField("30").Value)));
                    this.MainDocument.GetField("43").SetValue((Convert.ToDouble(MainDocument.GetField("43").Value) + Convert.ToDouble(pit11.GetField("35").Value)));
                    this.MainDocument.GetField("41").SetValue((Convert.ToDouble(MainDocument.GetField("41").Value) + Convert.ToDouble(pit11.GetField("33").Value)));
                    this.MainDocument.GetField("44").SetValue((Convert.ToDouble(MainDocument.GetField("44").Value) + Convert.ToDouble(pit11.GetField("39").Value)));
                    this.MainDocument.GetField("46").SetValue((Convert.ToDouble(MainDocument.GetField("46").Value) + Convert.ToDouble(pit11.GetField("42").Value)));
                    this.MainDocument.GetField("47").SetValue((Convert.ToDouble(MainDocument.GetField("47").Value) + Convert.ToDouble(pit11.GetField("49").Value)));
                    this.MainDocument.GetField("48").SetValue((Convert.ToDouble(MainDocument.GetField("48").Value) + Convert.ToDouble(pit11.GetField("50").Value)));
                    this.MainDocument.GetField("51").SetValue((Convert.ToDouble(MainDocument.GetField("51").Value) + Convert.ToDouble(pit11.GetField("52").Value)));
                    this.MainDocument.GetField("52").SetValue((Convert.ToDouble(MainDocument.GetField("52").Value) + Convert.ToDouble(pit11.GetField("57").Value)));

                    this.MainDocument.GetField("57").SetValue((Convert.ToDouble(MainDocument.GetField("57").Value) + Convert.ToDouble(pit11.GetField("60").Value)));
                    this.MainDocument.GetField("56").SetValue((Convert.ToDouble(MainDocument.GetField("56").Value) + Convert.ToDouble(pit11.GetField("59").Value)));
                    this.MainDocument.GetField("58").SetValue((Convert.ToDouble(MainDocument.GetField("58").Value) + Convert.ToDouble(pit11.GetField("61").Value)));
                    // Several PIT-11 fields feed one main field. Field 59 receives 62, 43, 46 and
                    // 53 in turn, each line reading what the previous line wrote. For example, 0 +
                    // 100 + 20 + 30 + 50 = 200.
                    this.MainDocument.GetField("59").SetValue((Convert.ToDouble(MainDocument.GetField("59").Value) + Convert.ToDouble(pit11.GetField("62").Value)));
                    this.MainDocument.GetField("59").SetValue((Convert.ToDouble(MainDocument.GetField("59").Value) + Convert.ToDouble(pit11.GetField("43").Value)));
                    this.MainDocument.GetField("59").SetValue((Convert.ToDouble(MainDocument.GetField("59").Value) + Convert.ToDouble(pit11.GetField("46").Value)));
                    this.MainDocument.GetField("59").SetValue((Convert.ToDouble(MainDocument.GetField("59").Value) + Convert.ToDouble(pit11.GetField("53").Value)));
                    // Same running sums: field 60 collects 63 and 54, and field 63 collects 65,
                    // 45, 48 and 56.
                    this.MainDocument.GetField("60").SetValue((Convert.ToDouble(MainDocument.GetField("60").Value) + Convert.ToDouble(pit11.GetField("63").Value)));
                    this.MainDocument.GetField("60").SetValue((Convert.ToDouble(MainDocument.GetField("60").Value) + Convert.ToDouble(pit11.GetField("54").Value)));
                    this.MainDocument.GetField("63").SetValue((Convert.ToDouble(MainDocument.GetField("63").Value) + Convert.ToDouble(pit11.GetField("65").Value)));
                    this.MainDocument.GetField("63").SetValue((Convert.ToDouble(MainDocument.GetField("63").Value) + Convert.ToDouble(pit11.GetField("45").Value)));
                    this.MainDocument.GetField("63").SetValue((Convert.ToDouble(MainDocument.GetField("63").Value) + Convert.ToDouble(pit11.GetField("48").Value)));
                    this.MainDocument.GetField("63").SetValue((Convert.ToDouble(MainDocument.GetField("63").Value) + Convert.ToDouble(pit11.GetField("56").Value)));

                    //strona 2
                    this.MainDocument.GetField("99").SetValue((Convert.ToDouble(MainDocument.GetField("99").Value) + Convert.ToDouble(pit11.GetField("70").Value)));
                    // Page-two taxpayer targets 99, 101, 116 and 118 take PIT-11 fields 70–73.
                    this.MainDocument.GetField("101").SetValue((Convert.ToDouble(MainDocument.GetField("101").Value) + Convert.ToDouble(pit11.GetField("71").Value)));
                    this.MainDocument.GetField("116").SetValue((Convert.ToDouble(MainDocument.GetField("116").Value) + Convert.ToDouble(pit11.GetField("72").Value)));
                    this.MainDocument.GetField("118").SetValue((Convert.ToDouble(MainDocument.GetField("118").Value) + Convert.ToDouble(pit11.GetField("73").Value)));
                }
                else
                {
                    //strona 1
                    this.MainDocument.GetField("2").SetValue(pit11.GetField("11").Value);
                    // The spouse variant fills main fields 24–36 from PIT-11 fields 15–27, an
                    // offset of 9 downward. For example, a = 24 reads field 15 and a = 36 reads
                    // field 27.
                    for (int a = 24; a <= 36; a++)
                    {
                        this.MainDocument.GetField(a.ToString()).SetValue(pit11.GetField((a - 9).ToString()).Value);
                    }
                    // Same sources and running sums as the taxpayer branch, with spouse targets.
                    // For example, 68 replaces 37, 90 collects what 59 did, and 94 collects what
                    // 63 did.
                    this.MainDocument.GetField("68").SetValue((Convert.ToDouble(MainDocument.GetField("68").Value) + Convert.ToDouble(pit11.GetField("29").Value)));
                    this.MainDocument.GetField("73").SetValue((Convert.ToDouble(MainDocument.GetField("73").Value) + Convert.ToDouble(pit11.GetField("34").Value)));
                    this.MainDocument.GetField("69").SetValue((Convert.ToDouble(MainDocument.GetField("69").Value) + Convert.ToDouble(pit11.GetField("30").Value)));
                    this.MainDocument.GetField("74").SetValue((Convert.ToDouble(MainDocument.GetField("74").Value) + Convert.ToDouble(pit11.GetField("35").Value)));
                    this.MainDocument.GetField("72").SetValue((Convert.ToDouble(MainDocument.GetField("72").Value) + Convert.ToDouble(pit11.GetField("33").Value)));
                    this.MainDocument.GetField("75").SetValue((Convert.ToDouble(MainDocument.GetField("75").Value) + Convert.ToDouble(pit11.GetField("39").Value)));
                    this.MainDocument.GetField("77").SetValue((Convert.ToDouble(MainDocument.GetField("77").Value) + Convert.ToDouble(pit11.GetField("42").Value)));
                    this.MainDocument.GetField("78").SetValue((Convert.ToDouble(MainDocument.GetField("78").Value) + Convert.ToDouble(pit11.GetField("49").Value)));
                    this.MainDocument.GetField("79").SetValue((Convert.ToDouble(MainDocument.GetField("79").Value) + Convert.ToDouble(pit11.GetField("50").Value)));
                    this.MainDocument.GetField("82").SetValue((Convert.ToDouble(MainDocument.GetField("82").Value) + Convert.ToDouble(pit11.GetField("52").Value)));
                    this.MainDocument.GetField("83").SetValue((Convert.ToDouble(MainDocument.GetField("83").Value) + Convert.ToDouble(pit11.GetField("57").Value)));

                    this.MainDocument.GetField("88").SetValue((Convert.ToDouble(MainDocument.GetField("88").Value) + Convert.ToDouble(pit11.GetField("60").Value)));
                    this.MainDocument.GetField("87").SetValue((Convert.ToDouble(MainDocument.GetField("87").Value) + Convert.ToDouble(pit11.GetField("59").Value)));
                    this.MainDocument.GetField("89").SetValue((Convert.ToDouble(MainDocument.GetField("89").Value) + Convert.ToDouble(pit11.GetField("61").Value)));
                    this.MainDocument.GetField("90").SetValue((Convert.ToDouble(MainDocument.GetField("90").Value) + Convert.ToDouble(pit11.GetField("62").Value)));
                    this.MainDocument.GetField("90").SetValue((Convert.ToDouble(MainDocument.GetField("90").Value) + Convert.ToDouble(pit11.GetField("43").Value)));
                    this.MainDocument.GetField("90").SetValue((Convert.ToDouble(MainDocument.GetField("90").Value) + Convert.ToDouble(pit11.GetField("46").Value)));
                    this.MainDocument.GetField("90").SetValue((Convert.ToDouble(MainDocument.GetField("90").Value) + Convert.ToDouble(pit11.GetField("53").Value)));
                    this.MainDocument.GetField("91").SetValue((Convert.ToDouble(MainDocument.GetField("91").Value) + Convert.ToDouble(pit11.GetField("63").Value)));
                    this.MainDocument.GetField("91").SetValue((Convert.ToDouble(MainDocument.GetField("91").Value) + Convert.ToDouble(pit11.GetField("54").Value)));
                    this.MainDocument.GetField("94").SetValue((Convert.ToDouble(MainDocument.GetField("94").Value) + Convert.ToDouble(pit11.GetField("65").Value)));
                    this.MainDocument.GetField("94").SetValue((Convert.ToDouble(MainDocument.GetField("94").Value) + Convert.ToDouble(pit11.GetField("45").Value)));
                    this.MainDocument.GetField("94").SetValue((Convert.ToDouble(MainDocument.GetField("94").Value) + Convert.ToDouble(pit11.GetField("48").Value)));
                    this.MainDocument.GetField("94").SetValue((Convert.ToDouble(MainDocument.GetField("94").Value) + Convert.ToDouble(pit11.GetField("56").Value)));

                    //strona 2
                    this.MainDocument.GetField("100").SetValue((Convert.ToDouble(MainDocument.GetField("100").Value) + Convert.ToDouble(pit11.GetField("70").Value)));
                    this.MainDocument.GetField("102").SetValue((Convert.ToDouble(MainDocument.GetField("102").Value) + Convert.ToDouble(pit11.GetField("71").Value)));
                    this.MainDocument.GetField("117").SetValue((Convert.ToDouble(MainDocument.GetField("117").Value) + Convert.ToDouble(pit11.GetField("72").Value)));
                    this.MainDocument.GetField("119").SetValue((Convert.ToDouble(MainDocument.GetField("119").Value) + Convert.ToDouble(pit11.GetField("73").Value)));
                }

            }
            catch (Exception e)
            {
                CommonDialogs.MessageBoxError(e.Message);
                // Rethrown after the message is shown. Fields summed before the failure keep their
                // new values, so MainDocument can be left partly updated.
                throw;
            }
        }

        /// <summary>
        /// PIT-36 counterpart of InsertInPit37 with the same sources, copies and running sums but
        /// different target numbers. For example, taxpayer field 43 takes PIT-11 field 29, and
        /// field 85 collects 62, 43, 46 and 53. Exceptions are not caught here and propagate out of
        /// onOkClick.
        /// </summary>
        private void InsertInPit36()
        {
            if (this.PitPodatnika)
            {
                //strona 1
                this.MainDocument.GetField("1").SetValue(pit11.GetField("11").Value);
                // Same 11–23 ← 15–27 identity copy as in InsertInPit37.
                for (int a = 11; a <= 23; a++)
                {
                    this.MainDocument.GetField(a.ToString()).SetValue(pit11.GetField((a + 4).ToString()).Value);
                }
                this.MainDocument.GetField("43").SetValue((Convert.ToDouble(MainDocument.GetField("43").Value) + Convert.ToDouble(pit11.GetField("29").Value)));
                this.MainDocument.GetField("48").SetValue((Convert.ToDouble(MainDocument.GetField("48").Value) + Convert.ToDouble(pit11.GetField("34").Value)));
                this.MainDocument.GetField("44").SetValue((Convert.ToDouble(MainDocument.GetField("44").Value) + Convert.ToDouble(pit11.GetField("30").Value)));
                this.MainDocument.GetField("49").SetValue((Convert.ToDouble(MainDocument.GetField("49").Value) + Convert.ToDouble(pit11.GetField("35").Value)));
                this.MainDocument.GetField("47").SetValue((Convert.ToDouble(MainDocument.GetField("47").Value) + Convert.ToDouble(pit11.GetField("33").Value)));
                this.MainDocument.GetField("50").SetValue((Convert.ToDouble(MainDocument.GetField("50").Value) + Convert.ToDouble(pit11.GetField("39").Value)));
                this.MainDocument.GetField("52").SetValue((Convert.ToDouble(MainDocument.GetField("52").Value) + Convert.ToDouble(pit11.GetField("42").Value)));
                this.MainDocument.GetField("64").SetValue((Convert.ToDouble(MainDocument.GetField("64").Value) + Convert.ToDouble(pit11.GetField("49").Value)));
                this.MainDocument.GetField("65").SetValue((Convert.ToDouble(MainDocument.GetField("65").Value) + Convert.ToDouble(pit11.GetField("50").Value)));
                this.MainDocument.GetField("68").SetValue((Convert.ToDouble(MainDocument.GetField("68").Value) + Convert.ToDouble(pit11.GetField("52").Value)));
                this.MainDocument.GetField("74").SetValue((Convert.ToDouble(MainDocument.GetField("74").Value) + Convert.ToDouble(pit11.GetField("57").Value)));

                this.MainDocument.GetField("79").SetValue((Convert.ToDouble(MainDocument.GetField("79").Value) + Convert.ToDouble(pit11.GetField("60").Value)));
                this.MainDocument.GetField("78").SetValue((Convert.ToDouble(MainDocument.GetField("78").Value) + Convert.ToDouble(pit11.GetField("59").Value)));
                this.MainDocument.GetField("80").SetValue((Convert.ToDouble(MainDocument.GetField("80").Value) + Convert.ToDouble(pit11.GetField("61").Value)));
                this.MainDocument.GetField("85").SetValue((Convert.ToDouble(MainDocument.GetField("85").Value) + Convert.ToDouble(pit11.GetField("62").Value)));
                this.MainDocument.GetField("85").SetValue((Convert.ToDouble(MainDocument.GetField("85").Value) + Convert.ToDouble(pit11.GetField("43").Value)));
                this.MainDocument.GetField("85").SetValue((Convert.ToDouble(MainDocument.GetField("85").Value) + Convert.ToDouble(pit11.GetField("46").Value)));
                this.MainDocument.GetField("85").SetValue((Convert.ToDouble(MainDocument.GetField("85").Value) + Convert.ToDouble(pit11.GetField("53").Value)));
                this.MainDocument.GetField("86").SetValue((Convert.ToDouble(MainDocument.GetField("86").Value) + Convert.ToDouble(pit11.GetField("63").Value)));
                this.MainDocument.GetField("86").SetValue((Convert.ToDouble(MainDocument.GetField("86").Value) + Convert.ToDouble(pit11.GetField("54").Value)));
                this.MainDocument.GetField("89").SetValue((Convert.ToDouble(MainDocument.GetField("89").Value) + Convert.ToDouble(pit11.GetField("65").Value)));
                this.MainDocument.GetField("89").SetValue((Convert.ToDouble(MainDocument.GetField("89").Value) + Convert.ToDouble(pit11.GetField("45").Value)));
                this.MainDocument.GetField("89").SetValue((Convert.ToDouble(MainDocument.GetField("89").Value) + Convert.ToDouble(pit11.GetField("48").Value)));
                this.MainDocument.GetField("89").SetValue((Convert.ToDouble(MainDocument.GetField("89").Value) + Convert.ToDouble(pit11.GetField("56").Value)));

                //strona 2
                this.MainDocument.GetField("153").SetValue((Convert.ToDouble(MainDocument.GetField("153").Value) + Convert.ToDouble(pit11.GetField("70").Value)));
                // Page-two taxpayer targets here are 153, 155, 190 and 192, again from PIT-11
                // fields 70–73.
                this.MainDocument.GetField("155").SetValue((Convert.ToDouble(MainDocument.GetField("155").Value) + Convert.ToDouble(pit11.GetField("71").Value)));
                this.MainDocument.GetField("190").SetValue((Convert.ToDouble(MainDocument.GetField("190").Value) + Convert.ToDouble(pit11.GetField("72").Value)));
                this.MainDocument.GetField("192").SetValue((Convert.ToDouble(MainDocument.GetField("192").Value) + Convert.ToDouble(pit11.GetField("73").Value)));

            }
            else
            {
                //strona 1
                this.MainDocument.GetField("2").SetValue(pit11.GetField("11").Value);
                // Spouse identity copy 24–36 ← 15–27, as in the PIT-37 spouse branch.
                for (int a = 24; a <= 36; a++)
                {
                    this.MainDocument.GetField(a.ToString()).SetValue(pit11.GetField((a - 9).ToString()).Value);
                }
                // Spouse amount targets for PIT-36. For example, field 94 takes 29, field 136
                // collects 62, 43, 46 and 53, and field 140 collects 65, 45, 48 and 56.
                this.MainDocument.GetField("94").SetValue((Convert.ToDouble(MainDocument.GetField("94").Value) + Convert.ToDouble(pit11.GetField("29").Value)));
                this.MainDocument.GetField("99").SetValue((Convert.ToDouble(MainDocument.GetField("99").Value) + Convert.ToDouble(pit11.GetField("34").Value)));
                this.MainDocument.GetField("95").SetValue((Convert.ToDouble(MainDocument.GetField("95").Value) + Convert.ToDouble(pit11.GetField("30").Value)));
                this.MainDocument.GetField("100").SetValue((Convert.ToDouble(MainDocument.GetField("100").Value) + Convert.ToDouble(pit11.GetField("35").Value)));
                this.MainDocument.GetField("98").SetValue((Convert.ToDouble(MainDocument.GetField("98").Value) + Convert.ToDouble(pit11.GetField("33").Value)));
                this.MainDocument.GetField("101").SetValue((Convert.ToDouble(MainDocument.GetField("101").Value) + Convert.ToDouble(pit11.GetField("39").Value)));
                this.MainDocument.GetField("103").SetValue((Convert.ToDouble(MainDocument.GetField("103").Value) + Convert.ToDouble(pit11.GetField("42").Value)));
                this.MainDocument.GetField("115").SetValue((Convert.ToDouble(MainDocument.GetField("115").Value) + Convert.ToDouble(pit11.GetField("49").Value)));
                this.MainDocument.GetField("116").SetValue((Convert.ToDouble(MainDocument.GetField("116").Value) + Convert.ToDouble(pit11.GetField("50").Value)));
                this.MainDocument.GetField("119").SetValue((Convert.ToDouble(MainDocument.GetField("119").Value) + Convert.ToDouble(pit11.GetField("52").Value)));
                this.MainDocument.GetField("125").SetValue((Convert.ToDouble(MainDocument.GetField("125").Value) + Convert.ToDouble(pit11.GetField("57").Value)));

                this.MainDocument.GetField("130").SetValue((Convert.ToDouble(MainDocument.GetField("130").Value) + Convert.ToDouble(pit11.GetField("60").Value)));
                this.MainDocument.GetField("129").SetValue((Convert.ToDouble(MainDocument.GetField("129").Value) + Convert.ToDouble(pit11.GetField("59").Value)));
                this.MainDocument.GetField("131").SetValue((Convert.ToDouble(MainDocument.GetField("131").Value) + Convert.ToDouble(pit11.GetField("61").Value)));
                this.MainDocument.GetField("136").SetValue((Convert.ToDouble(MainDocument.GetField("136").Value) + Convert.ToDouble(pit11.GetField("62").Value)));
                this.MainDocument.GetField("136").SetValue((Convert.ToDouble(MainDocument.GetField("136").Value) + Convert.ToDouble(pit11.GetField("43").Value)));
                this.MainDocument.GetField("136").SetValue((Convert.ToDouble(MainDocument.GetField("136").Value) + Convert.ToDouble(pit11.GetField("46").Value)));
                this.MainDocument.GetField("136").SetValue((Convert.ToDouble(MainDocument.GetField("136").Value) + Convert.ToDouble(pit11.GetField("53").Value)));
                this.MainDocument.GetField("137").SetValue((Convert.ToDouble(MainDocument.GetField("137").Value) + Convert.ToDouble(pit11.GetField("63").Value)));
                this.MainDocument.GetField("137").SetValue((Convert.ToDouble(MainDocument.GetField("137").Value) + Convert.ToDouble(pit11.GetField("54").Value)));
                this.MainDocument.GetField("140").SetValue((Convert.ToDouble(MainDocument.GetField("140").Value) + Convert.ToDouble(pit11.GetField("65").Value)));
                this.MainDocument.GetField("140").SetValue((Convert.ToDouble(MainDocument.GetField("140").Value) + Convert.ToDouble(pit11.GetField("45").Value)));
                this.MainDocument.GetField("140").SetValue((Convert.ToDouble(MainDocument.GetField("140").Value) + Convert.ToDouble(pit11.GetField("48").Value)));
                this.MainDocument.GetField("140").SetValue((Convert.ToDouble(MainDocument.GetField("140").Value) + Convert.ToDouble(pit11.GetField("56").Value)));

                //strona 2
                this.MainDocument.GetField("154").SetValue((Convert.ToDouble(MainDocument.GetField("154").Value) + Convert.ToDouble(pit11.GetField("70").Value)));
                this.MainDocument.GetField("156").SetValue((Convert.ToDouble(MainDocument.GetField("156").Value) + Convert.ToDouble(pit11.GetField("71").Value)));
                this.MainDocument.GetField("191").SetValue((Convert.ToDouble(MainDocument.GetField("191").Value) + Convert.ToDouble(pit11.GetField("72").Value)));
                this.MainDocument.GetField("193").SetValue((Convert.ToDouble(MainDocument.GetField("193").Value) + Convert.ToDouble(pit11.GetField("73").Value)));

            }
        }

        /// <summary>
        /// base.onOkClick runs first, then the PIT-11 data are merged into MainDocument according
        /// to its type. For PIT-37 a failure sets DialogResult to None so the form stays open. For
        /// a DocType other than PIT-37 or PIT-36, nothing is copied and the result is still OK.
        /// </summary>
        protected override void onOkClick()
        {
            base.onOkClick();
            if (this.MainDocument.DocType == DocType.Pit37)
            {
                try
                {
                    this.InsertInPit37();
                }
                catch (Exception)
                {
                    // None keeps the form open so the user can correct fields and confirm again.
                    // Sums written before the failure remain in MainDocument.
                    this.DialogResult = DialogResult.None;
                    return;
                }
            }
            else if (this.MainDocument.DocType == DocType.Pit36)
            {
                this.InsertInPit36();
            }
            // Set only after the merge returns, which closes the dialog with OK.
            this.DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// Sets main fields 10–23 to empty strings through the integer GetField overload, and
        /// fields 25–69 to 0. Both upper bounds are exclusive, and field 24 is not touched.
        /// </summary>
        private void ClearFields()
        {
            //wyczysc pole 10 i nastepne az do 24

            for (int a = 10; a < 24; a++)
            {
                MainDocument.GetField(a).SetValue(string.Empty);
            }
            for (int a = 25; a < 70; a++)
            {
                MainDocument.GetField(a.ToString()).SetValue(0);
            }
        }

        private void StartScan()
        {

            // The scanning dialog gets the same ocr instance. On OK its FileResult takes the same
            // path as a file chosen by the user.
            ScanningDialog sd = new ScanningDialog(ocr);
            if (sd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                WczytajZPliku(sd.FileResult);
            }
        }

        private void menuPanel_ElementClick(object sender, NavElementEventArgs e)
        {
            // Elements without a Tag, such as infoButton, are ignored. Tags other than the two
            // cases below also do nothing.
            if (e.Element.Tag == null) return;

            switch (e.Element.Tag.ToString())
            {
                case "wczytajItem":
                    {
                        // Cancelling the file picker returns without changing the document.
                        if (openPitDialog.ShowDialog() != DialogResult.OK) return;

                        WczytajZPliku(openPitDialog.FileName);
                        break;
                    }
                case "scanItem":
                    {
                        StartScan();

                        break;
                    }
            }
        }


    }
}
