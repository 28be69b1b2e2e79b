/*
 * Models one tax-form document as a list of pages holding fields, and gives the per-form
 * subclasses a shared toolkit for building, reading, checking and filling those fields. The static
 * DocumentNew factories pick a subclass by DocType. Each constructor stores the shared Documents
 * collection and then calls the virtual DocumentNew, where a subclass can build its pages. Fields
 * are found by name, by a flat index across pages or by tag, and most helpers go through these
 * lookups, so a missing name usually gives null, zero or an empty string. Validate runs the common
 * checks and then the virtual DisplayWarningMessages hook, and every message reaches the user
 * through the collection's DocsViewer. Documents can be linked as master and children, and person
 * data moves between tagged fields and PitDB.Podatnicy rows in both directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Collections;



using System.Drawing;
using System.ComponentModel;
using Pity.Base.Dialogs;
using Pity.Base.Events;
using Pity.Base.CalcItems;
using Pity.Base.Controls;
using Pit.Types;
using PitDB;
using System.Data;

namespace Pity.Base.Documents
{
    /* --------------------------------------------------------------------------------------- 
     * Odzwierciedla dokument PIT, każdy dokument zawiera określoną liczbę stron i pól
     * --------------------------------------------------------------------------------------- */
    public class Document
    {
        /// <summary>
        /// Each constructor fills this with a new GUID string; the setter lets a caller replace it.
        /// </summary>
        public string GuidDocument
        {
            get { return guid_document; }
            set { guid_document = value; }
        }
        /// <summary>
        /// Starts as StanDokumentu.Inny from the field initializer; nothing in this class changes
        /// it except this setter.
        /// </summary>
        public Pit.Types.StanDokumentu Stan_dok
        {
            get { return stan_dok; }
            set { stan_dok = value; }
        }
        /// <summary>
        /// Tax office code: SetUSNazwa stores it here, and GetPodatnik uses it to find the office
        /// again in Entities.Instance.UrzedySkarbowe.
        /// </summary>
        public string USKod
        {
            get { return us_kod; }
            set { us_kod = value; }
        }
        /// <summary>
        /// Read-only here; the backing field starts true and only a subclass can change it.
        /// </summary>
        public bool SendEdeklaracje
        {
            get { return send_edeklaracje; }
        }
        /// <summary>
        /// File name that GetSrcPdfPath joins to the startup folder; it stays empty unless a
        /// subclass sets m_pdfName.
        /// </summary>
        public string PdfName
        {
            get { return m_pdfName; }
        }
        /// <summary>
        /// True when the document is filled for the taxpayer and false for the spouse. It picks the
        /// Podatnik or Malzonek tag prefix in SetNipTag and AddShortPodatnikData, and decides which
        /// sum buttons AddingSumator adds.
        /// </summary>
        public bool Podatnik
        {
            get { return m_bPodatnik; }
        }
        /// <summary>
        /// The backing field is not assigned in this class, so it holds the enum's default value
        /// until a subclass sets it.
        /// </summary>
        public DocType DocType
        {
            get { return m_docType; }
        }
        /// <summary>
        /// Reading recomputes the value from checkboxes 6.1 to 6.4 and overwrites the backing
        /// field. A value given to the setter or the constructor therefore lasts only until the
        /// next read.
        /// </summary>
        public SposobRozliczenia SposobRozliczenia
        {
            get
            {
                m_sposobRozliczenia = GetSposobRozliczenia();
                return m_sposobRozliczenia;
            }
            set
            {
                // Only the backing field changes and the checkboxes stay as they are;
                // SetSposobRozliczenia is what changes the form itself.
                m_sposobRozliczenia = value;
            }
        }

        /// <summary>
        /// Works like SposobRozliczenia: the getter rebuilds the value from checkboxes 7 and 8 and
        /// replaces whatever the setter or constructor stored.
        /// </summary>
        public OpcjaRozliczenia OpcjaRozliczenia { get { m_opcjaRozliczenia = GetOpcjaRozliczenia(); return m_opcjaRozliczenia; } set { m_opcjaRozliczenia = value; } }
        /// <summary>
        /// True gdy dokument PIT-37 z kwota razem (PIT-37, PIT-36, PIT-36L, PIT-38)
        /// </summary>
        public bool IsRazem
        {
            // Goes through the recomputing property rather than the field. On Pit36 and Pit37 the
            // answer follows the current 6.x checkboxes; on other types it is decided by the
            // enum's default value.
            get { return SposobRozliczenia == Pit.Types.SposobRozliczenia.Malzonek || SposobRozliczenia == Pit.Types.SposobRozliczenia.MalzonkowieRazem; }
        }

        /// <summary>
        /// True gdy plik do otwarcia jest korektą
        /// </summary>
        public bool Korekta { get; set; }
        public PitDB.Pit PitBD { get; set; }

        /// <summary>
        /// The list the calculator dialogs work on. GetCalcField adds entries to it on demand, so
        /// the setter swaps out every stored calculation at once.
        /// </summary>
        public List<CalcField> CalcField
        {
            get { return calc_field; }
            set { calc_field = value; }
        }
        public bool IsOpen
        {
            get { return is_open; }
            set { is_open = value; }
        }
        /// <summary>
        /// Set only by the master's AddChild, and cleared by ClearMaster or DocumentClear; it is
        /// null for a document that has no master.
        /// </summary>
        public Document MasterDocument
        {
            get { return m_masterDocument; }
        }
        // Field name by form position: the forms name their fields by their position numbers.
        public Dictionary<string, string> DicName
        {
            // Gathers the names of all fields on all pages, keeps one copy of each and maps every
            // name to itself. For example, fields 1, 2 and 6.1 give {1:1, 2:2, 6.1:6.1}. The
            // dictionary is rebuilt on every read.
            get { return m_pages.SelectMany(p => Enumerable.Range(0, p.GetFieldCount()).Select(p.GetField)).Select(f => f.Name).Distinct().ToDictionary(n => n); }
        }
        // "double" for a field holding an amount with decimals, "string" for any other.
        public string GetFieldType(string name)
        {
            var f = GetField(name);
            // A name that matches no field also falls through to "string".
            return f != null && (f.Type == Field.FieldType.Currency || f.Type == Field.FieldType.Double || f.Type == Field.FieldType.SignedCurrency) ? "double" : "string";
        }
        /// <summary>
        /// Links doc under this master. It then moves doc inside the shared DocItems list to the
        /// position that GetMasterDocument returns when it searches from the entry after this
        /// master.
        /// </summary>
        public void AddChild(Document doc)
        {
            doc.m_masterDocument = this;
            m_childDocuments.Add(doc);

            // This master's position in the collection; the search for the next position starts
            // one entry later.
            int currentMasterIndex = m_documents.GetDocumentIndex(this);
            int nextMasterIndex = m_documents.GetMasterDocument(currentMasterIndex + 1);
            // If the returned position is past the end of DocItems, the child keeps its current
            // place. Otherwise it is taken out and inserted at that position.
            if (nextMasterIndex < m_documents.DocItems.Count)
            {
                m_documents.DocItems.Remove(doc);
                m_documents.DocItems.Insert(nextMasterIndex, doc);
            }

        }
        public List<Document> ChildDocuments
        {
            get { return m_childDocuments; }
        }

        /// <summary>
        /// Writes a settlement method to the form by checking exactly one of the four checkboxes
        /// 6.1 to 6.4. It changes only field values; the SposobRozliczenia getter reads them back
        /// later.
        /// </summary>
        public void SetSposobRozliczenia(SposobRozliczenia sposob)
        {
            // Only Pit36 and Pit37 carry these checkboxes; for any other type the call does
            // nothing.
            switch (DocType)
            {
                case Pit.Types.DocType.Pit36:
                case Pit.Types.DocType.Pit37:
                    {
                        switch (sposob)
                        {
                            case Pit.Types.SposobRozliczenia.Malzonek:
                                this.GetField("6.1").SetValue(false);
                                this.GetField("6.2").SetValue(true);
                                this.GetField("6.3").SetValue(false);
                                this.GetField("6.4").SetValue(false);
                                break;
                            case Pit.Types.SposobRozliczenia.MalzonkowieRazem:
                                this.GetField("6.1").SetValue(false);
                                this.GetField("6.2").SetValue(false);
                                this.GetField("6.3").SetValue(true);
                                this.GetField("6.4").SetValue(false);
                                break;
                            case Pit.Types.SposobRozliczenia.MalzonkowieRazemZeWspolnitymRozliczeniem:
                                this.GetField("6.1").SetValue(false);
                                this.GetField("6.2").SetValue(false);
                                this.GetField("6.3").SetValue(false);
                                this.GetField("6.4").SetValue(true);
                                break;
                            // Podatnik, and any value not listed above, lands here and selects
                            // 6.1. GetSosobRozliczenia maps 6.1 back to Podatnik, so the round
                            // trip holds.
                            default:
                                this.GetField("6.1").SetValue(true);
                                this.GetField("6.2").SetValue(false);
                                this.GetField("6.3").SetValue(false);
                                this.GetField("6.4").SetValue(false);
                                break;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Parses v.ToString() with the current culture. Text that does not parse gives 0, because
        /// TryParse leaves the result at 0 on failure.
        /// </summary>
        protected decimal ToDecimal(object v)
        {
            string s = v.ToString();
            decimal result = 0;
            decimal.TryParse(s, out result);
            return result;
        }

        /// <summary>
        /// The reverse of SetSposobRozliczenia: the first checked box in the order 6.1, 6.2, 6.3,
        /// 6.4 decides. If 6.2 and 6.3 are both checked, the result is Malzonek. With none checked,
        /// or on another form type, the enum's default value is returned.
        /// </summary>
        private SposobRozliczenia GetSposobRozliczenia()
        {
            SposobRozliczenia sposob = default(SposobRozliczenia);
            if (DocType != Pit.Types.DocType.Pit36 && DocType != Pit.Types.DocType.Pit37)
                return sposob;

            // Each Value is cast straight to bool, so on Pit36 and Pit37 forms the four fields
            // must exist and hold booleans.
            if ((bool)GetField("6.1").Value)
                sposob = Pit.Types.SposobRozliczenia.Podatnik;
            else if ((bool)GetField("6.2").Value)
                sposob = Pit.Types.SposobRozliczenia.Malzonek;
            else if ((bool)GetField("6.3").Value)
                sposob = Pit.Types.SposobRozliczenia.MalzonkowieRazem;
            else if ((bool)GetField("6.4").Value)
                sposob = Pit.Types.SposobRozliczenia.MalzonkowieRazemZeWspolnitymRozliczeniem;

            return sposob;
        }

        /// <summary>
        /// Maps checkboxes 7 and 8 to an option: 7 alone gives Podstawowa, 8 alone gives
        /// Uproszczona and both give Monitorowana. Neither box checked, or another form type,
        /// leaves the enum's default value.
        /// </summary>
        private OpcjaRozliczenia GetOpcjaRozliczenia()
        {
            OpcjaRozliczenia opcja = default(OpcjaRozliczenia);
            if (DocType != Pit.Types.DocType.Pit36 && DocType != Pit.Types.DocType.Pit37)
                return opcja;

            if ((bool)GetField("7").Value && !(bool)GetField("8").Value)
                opcja = Pit.Types.OpcjaRozliczenia.Podstawowa;
            else if ((bool)GetField("8").Value && !(bool)GetField("7").Value)
                opcja = Pit.Types.OpcjaRozliczenia.Uproszczona;
            else if ((bool)GetField("7").Value && (bool)GetField("8").Value)
                opcja = Pit.Types.OpcjaRozliczenia.Monitorowana;

            return opcja;
        }

        /// <summary>
        /// Sets 0 in each named field; names that match no field are skipped without an error.
        /// </summary>
        public void SetZeroValue(string[] fields)
        {
            foreach (string s in fields)
            {
                PageField f = GetField(s);
                if (f != null)
                    f.SetValue(0);
            }
        }

        /// <summary>
        /// Drops only this document's link, and the former master's child list still holds it.
        /// DocumentClear, by contrast, removes both sides of the link.
        /// </summary>
        public void ClearMaster()
        {
            m_masterDocument = null;
        }

        // PDFsharp 6 resolves no font by itself: every XFont of the PDF export gets the Segoe WP faces shipped with it.
        static Document()
        {
            // The ??= keeps a fallback resolver that is already installed. The static constructor
            // runs once, before the first Document or subclass instance is created or a static
            // member is used.
            PdfSharp.Fonts.GlobalFontSettings.FallbackFontResolver ??= new PdfSharp.Snippets.Font.FailsafeFontResolver();
        }

        /// <summary>
        /// Used by the factory for form types that are built without DocumentParameters.
        /// </summary>
        public Document(Documents docItems, bool bPodatnik)
        {
            m_bPodatnik = bPodatnik;
            m_documents = docItems;
            m_pathToSoftware = Application.StartupPath; ;
            // The virtual DocumentNew runs the subclass override here, before the subclass
            // constructor body. It also runs before the GUID below is assigned, so the override
            // still sees guid_document as empty.
            DocumentNew();
            guid_document = Guid.NewGuid().ToString();
        }
        public Document(Documents docItems, bool bPodatnik, DocumentParameters parameters)
        {
            m_bPodatnik = bPodatnik;
            // The settlement method, option and correction flag are stored before DocumentNew
            // runs. A subclass building its pages can therefore already use them, for example
            // through PreventChangePodatnikOrder.
            m_sposobRozliczenia = parameters.SposobRozliczenia;
            m_opcjaRozliczenia = parameters.OpcjaRozliczenia;
            Korekta = parameters.IsKorekta;

            m_documents = docItems;
            m_pathToSoftware = Application.StartupPath;
            guid_document = Guid.NewGuid().ToString();
            // Unlike the two-argument constructor, this one sets the GUID before DocumentNew, so
            // it is available while the pages are built.
            DocumentNew();
        }


        /// <summary>
        /// Runs each field's own input check on its current value, and sets or clears a BadData
        /// message for each field. It then runs the document-wide Validate.
        /// </summary>
        public void CheckDocument()
        {
            int fCount = 0;
            for (int i = 0; i < m_pages.Count; i++)
            {
                fCount = m_pages[i].GetFieldCount();
                for (int k = 0; k < fCount; k++)
                {
                    PageField pf = null;
                    try
                    {
                        pf = m_pages[i].GetField(k);
                        // UserInputValidate reports bad input by throwing. Reaching the next
                        // statement means the value passed, so any earlier BadData message for the
                        // field is cleared.
                        pf.UserInputValidate(pf.Value.ToString());

                        // clear
                        UpdateErrorMessage(WarningType.BadData, pf.Name, "");
                    }
                    catch (Exception e)
                    {
                        string eMsg = e.Message;
                        // The hint about leaving with Esc is cut from the exception text before
                        // the text goes on through UpdateErrorMessage.
                        if (eMsg.Contains("Aby wyjść naciśnij klawisz Esc"))
                            eMsg = eMsg.Replace("\n\nAby wyjść naciśnij klawisz Esc", "");

                        UpdateErrorMessage(WarningType.BadData, pf.Name, eMsg);
                    }
                }
            }

            // Once every field has been checked, Validate(null) runs the identifier, tax office
            // and subclass warning checks.
            Validate(null);
        }


        /// <summary>
        /// Keeps at least one box of the group checked. If pf belongs to the group and no name in
        /// it is checked any more, pf is checked again.
        /// </summary>
        protected void CheckBoxesOneOrMore(PageField pf, string[] names)
        {
            if (pf == null)
                return;
            // Fields that are not Normal, such as ReadOnly ones, are left alone, as are fields
            // outside the group.
            if (pf.Attribute != Field.FieldAttribute.Normal)
                return;

            ArrayList l = new ArrayList(names);
            if (l.Contains(pf.Name) == false)
                return;

            // Each named field must exist and hold a bool, because every Value is cast directly.
            bool state = false;
            foreach (string s in names)
                state |= (bool)GetField(s).Value;

            if (!state)
                pf.SetValue(true);
        }
        /// <summary>
        /// Makes the group behave like radio buttons around pf. With zero or several boxes checked,
        /// all are cleared and only pf is checked; with exactly one checked, nothing changes.
        /// </summary>
        protected void CheckBoxesOnlyOne(PageField pf, params string[] names)
        {
            if (pf == null)
                return;

            if (pf.Attribute != Field.FieldAttribute.Normal)
                return;

            ArrayList l = new ArrayList(names);
            if (l.Contains(pf.Name) == false)
                return;

            int count = 0;
            foreach (string s in names)
            {
                if ((bool)GetField(s).Value)
                    count++;
            }

            // Example: names 6.1 to 6.4 with 6.1 checked, and then the user checks 6.3 (pf). The
            // count is 2, so all four are cleared and 6.3 alone is checked again.
            if (count > 1 || count == 0)
            {
                foreach (string s in names)
                {
                    GetField(s).SetValue(false);
                }
                pf.SetValue(true);
            }
        }
        /// <summary>
        /// Like CheckBoxesOnlyOne, but an empty group is allowed. Only when two or more boxes are
        /// checked does pf become the single checked one.
        /// </summary>
        protected void CheckBoxesOneOrNothing(PageField pf, string[] names)
        {
            if (pf == null)
                return;
            if (pf.Attribute != Field.FieldAttribute.Normal)
                return;
            ArrayList l = new ArrayList(names);
            if (l.Contains(pf.Name) == false)
                return;

            int count = 0;
            foreach (string s in names)
            {
                if ((bool)GetField(s).Value)
                    count++;
            }

            if (count > 1)
            {
                foreach (string s in names)
                {
                    GetField(s).SetValue(false);
                }
                pf.SetValue(true);
            }
        }

        #region Error messages

        /// <summary>
        /// The names are the decimal numbers from..to with both ends included, so (5, 7) covers 5,
        /// 6 and 7. A from value greater than to does nothing.
        /// </summary>
        public void ClearErrorMessage(int from, int to)
        {
            for (int z = from; z <= to; z++)
                UpdateErrorMessage(WarningType.Nothing, z.ToString(), "");
        }

        public void ClearErrorMessage(string[] names)
        {
            foreach (string z in names)
                UpdateErrorMessage(WarningType.Nothing, z, "");
        }

        /// <summary>
        /// True when every named field that exists is empty. Names with no field are ignored, so a
        /// list where nothing exists also returns true. The scan stops at the first filled field.
        /// </summary>
        protected bool IsAllEmpty(params string[] names)
        {
            bool result = true;

            foreach (string name in names)
            {
                var field = GetField(name);
                if (field != null)
                {
                    result = field.IsEmpty();
                    if (result == false)
                        break;
                }
            }

            return result;
        }
        /// <summary>
        /// The same rule for the numeric names from..to, both ends included.
        /// </summary>
        protected bool IsAllEmpty(int from, int to)
        {
            bool result = true;

            for (int z = from; z <= to; z++)
            {
                var field = GetField(z.ToString());
                if (field != null)
                {
                    result = field.IsEmpty();
                    if (result == false)
                        break;
                }
            }

            return result;

        }
        /// <summary>
        /// True only if at least one named field exists and every existing one is filled. The
        /// result starts false, so a list where no name exists returns false, and the first empty
        /// field ends the scan with false.
        /// </summary>
        public bool IsAllEntered(params string[] names)
        {
            bool result = false;

            foreach (string name in names)
            {
                var field = GetField(name);
                if (field != null)
                {
                    result = !field.IsEmpty();
                    if (result == false)
                        break;
                }
            }

            return result;
        }
        /// <summary>
        /// The same rule over the numeric names from..to, both ends included.
        /// </summary>
        public bool IsAllEntered(int from, int to)
        {
            bool result = false;

            for (int z = from; z <= to; z++)
            {
                var field = GetField(z.ToString());
                if (field != null)
                {
                    result = !field.IsEmpty();
                    if (result == false)
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// The field is looked up only to hand it to the viewer along with the title and the name,
        /// and it is null when no field has that name. Without a DocsViewer the call does nothing.
        /// </summary>
        public void UpdateErrorMessage(WarningType type, string field, string msg)
        {
            var pageField = GetField(field);

            if (m_documents.DocsViewer != null)
                m_documents.DocsViewer.UpdateErrorMessage(pageField, type, GetTitle(), field, msg);
        }

        /// <summary>
        /// Removal is keyed by field name and by GetTitle(), whose numbering tells apart several
        /// documents of the same type.
        /// </summary>
        public void RemoveErrorMessage(string field)
        {
            if (m_documents.DocsViewer != null)
                m_documents.DocsViewer.RemoveErrorMsg(field, GetTitle());
        }

        #endregion Error messages

        // usuwanie dokumentu 
        public void DocumentClear()
        {
            // A child unlinks itself from its master and has the master revalidate without it. A
            // master instead unlinks every child and removes each one from the shared collection.
            if (IsMaster == false)
            {
                if (m_masterDocument != null)
                {
                    m_masterDocument.m_childDocuments.Remove(this);
                    m_masterDocument.Validate(null);
                    m_masterDocument = null;
                }
            }
            else
            {
                for (int i = 0; i < m_childDocuments.Count; i++)
                {
                    var doc = m_childDocuments[i];
                    doc.ClearMaster();
                    m_documents.RemoveDocument(doc);
                }
            }
            // The page panels are disposed before the page list is emptied. Afterwards the
            // document has no pages, so every field lookup returns null.
            for (int i = 0; i < m_pages.Count; i++)
            {
                if (m_pages[i].PagePanel != null)
                    m_pages[i].PagePanel.Dispose();
            }

            m_pages.Clear();

        }

        /// <summary>
        /// Walks main_doc's fields by flat index and has every Calculation field recompute from
        /// main_doc; each such field must be a PageCalcField. Only main_doc's fields are touched,
        /// not this instance's.
        /// </summary>
        public void UpdateCalcFields(Document main_doc)
        {
            for (int i = 0; i < main_doc.GetFieldsCount(); i++)
            {
                if (main_doc.GetField(i).Type == Field.FieldType.Calculation)
                {
                    ((PageCalcField)main_doc.GetField(i)).UpdateCalcField(main_doc);
                }
            }
        }

        // tworzenie instancji dokumentu
        public static Document DocumentNew(DocType type, Documents docItems, bool bPodatnik)
        {
            // Factory for form types that are built without DocumentParameters; a type with no
            // case here returns null.
            Document doc = null;
            switch (type)
            {
                case DocType.PIT_2K:
                    doc = new PIT_2K_Document(docItems, bPodatnik);
                    break;

                case DocType.PIT_28B:
                    doc = new PIT_28B_Document(docItems, bPodatnik);
                    break;

                case DocType.PIT_28A:
                    doc = new PIT_28A_Document(docItems, bPodatnik);
                    break;

                case DocType.Pit_O:
                    doc = new PIT_O_Document(docItems, bPodatnik);
                    break;

                case DocType.DOK_B:
                    doc = new PIT_B_Document(docItems, bPodatnik);
                    break;
                case DocType.PIT_ZG:
                    doc = new PIT_ZG_Document(docItems, bPodatnik);
                    break;
                case Pit.Types.DocType.DOK_Z:
                    doc = new PIT_Z_Document(docItems, bPodatnik);
                    break;
                case Pit.Types.DocType.PIT_SSER:
                    doc = new PIT_SSER_Document(docItems, bPodatnik);
                    break;
                case Pit.Types.DocType.Pit_M:
                    doc = new PIT_M_Document(docItems, bPodatnik);
                    break;
                case Pit.Types.DocType.DOK_D:
                    doc = new PIT_D_Document(docItems, bPodatnik);
                    break;

                case Pit.Types.DocType.Pit_BR:
                    doc = new PIT_BR_Document(docItems, bPodatnik);
                    break;
                case Pit.Types.DocType.Pit_DS:
                    doc = new PIT_DS_Document(docItems, bPodatnik);
                    break;

                case Pit.Types.DocType.PRZELEW:
                    doc = new Przelew_Document(docItems, bPodatnik);
                    break;
                case Pit.Types.DocType.UPO:
                    doc = new UPO_Document(docItems, bPodatnik);
                    break;
            }
            return doc;
        }
        /// <summary>
        /// Factory entry point for all types. Types that need settlement parameters get them,
        /// PIT11, PIT11ALL and ZAP_3 are built without them, and every other type goes on to the
        /// three-argument overload.
        /// </summary>
        public static Document DocumentNew(DocType type, Documents docItems, bool bPodatnik, DocumentParameters parameters)
        {
            Document doc = null;
            switch (type)
            {
                case DocType.PIT11:
                    doc = new PIT_11_Document(docItems, bPodatnik);
                    break;

                case DocType.PIT11ALL:
                    doc = new PIT_11ALL_Document(docItems, bPodatnik);
                    break;

                case DocType.PIT28:
                    doc = new PIT_28_Document(docItems, bPodatnik, parameters);
                    break;

                case DocType.Pit36:
                    doc = new PIT_36_Document(docItems, bPodatnik, parameters);
                    break;

                case DocType.PIT36L:
                    doc = new PIT_36L_Document(docItems, bPodatnik, parameters);
                    break;

                case DocType.Pit37:
                    doc = new PIT_37_Document(docItems, bPodatnik, parameters);
                    break;

                case DocType.Pit38:
                    doc = new PIT_38_Document(docItems, bPodatnik, parameters);
                    break;

                case DocType.Pit39:
                    doc = new PIT_39_Document(docItems, bPodatnik, parameters);
                    break;

                case DocType.Pit40:
                    doc = new PIT_40_Document(docItems, bPodatnik, parameters);
                    break;

                case DocType.ZAP_3:
                    doc = new ZAP_3_Document(docItems, bPodatnik);
                    break;

                default:
                    doc = DocumentNew(type, docItems, bPodatnik);
                    break;
            }
            return doc;
        }
        public List<Page> Pages
        {
            get { return m_pages; }
            set { m_pages = value; }
        }

        /// <summary>
        /// Called from both constructors. The base version adds no pages, so a plain Document has
        /// none.
        /// </summary>
        public virtual void DocumentNew()
        {

        }
        /// <summary>
        /// Set from outside. It decides whether Validate also validates PRZELEW children, whether
        /// the tax office check runs, which branch DocumentClear takes, and whether
        /// InsertPodatnikData fills the tax office.
        /// </summary>
        public bool IsMaster
        {
            get { return m_bMaster; }
            set { m_bMaster = value; }
        }

        /// <summary>
        /// The sum of GetFieldCount over all pages, and the upper bound for GetField(int).
        /// </summary>
        public int GetFieldsCount()
        {
            int count = 0;
            for (int i = 0; i < m_pages.Count; i++)
            {
                count += m_pages[i].GetFieldCount();
            }
            return count;
        }

        public string GetFriendlyName()
        {
            return DocFunction.GetFriendlyName(m_docType);
        }
        /// <summary>
        /// Adds a position when the collection holds several documents of this type: the second of
        /// three gets "(2z3)" after the friendly name. A document that is the only one of its type
        /// keeps the plain name.
        /// </summary>
        public string GetTitle()
        {
            string title = GetFriendlyName();

            int count = 0;
            int index = 0;
            for (int i = 0; i < m_documents.GetDocumentCount(); i++)
            {
                // index takes the running count at this document's entry, which makes it the
                // 1-based position among documents of the same type. A document not in the
                // collection would get 0.
                if (m_documents.DocItems[i].DocType == this.DocType)
                    count++;
                if (m_documents.DocItems[i].Equals(this))
                    index = count;
            }

            if (count > 1)
                title = string.Format("{0} ({1}z{2})", GetFriendlyName(), index, count);

            return title;
        }
        /// <summary>
        /// Reads a field as a decimal, where a missing field or text that does not parse gives 0.
        /// Writing to a missing field is ignored.
        /// </summary>
        public decimal this[string fieldName]
        {
            get
            {
                PageField pf = GetField(fieldName);
                if (pf != null)
                {
                    decimal value;
                    value = 0;

                    decimal.TryParse(pf.Value.ToString(), out value);
                    return value;
                }
                else
                    return 0;
            }
            set
            {
                PageField pf = GetField(fieldName);
                if (pf != null)
                    pf.SetValue(value);
            }
        }
        /// <summary>
        /// Returns the match from the first page that has the name, searching pages in order. A
        /// page with no fields is passed over, because the inner loop does not run for it.
        /// </summary>
        public PageField GetField(string name)
        {
            for (int pg = 0; pg < m_pages.Count; pg++)
            {
                for (int fl = 0; fl < m_pages[pg].GetFieldCount(); fl++)
                {
                    PageField pf = m_pages[pg].GetField(name);
                    if (pf != null)
                        return pf;
                }
            }
            return null;
        }
        /// <summary>
        /// The same search by tag: the first page whose GetTagField finds the tag wins. If several
        /// fields share a tag, the match on the earliest page is returned.
        /// </summary>
        public PageField GetTagField(string tag)
        {
            for (int pg = 0; pg < m_pages.Count; pg++)
            {
                for (int fl = 0; fl < m_pages[pg].GetFieldCount(); fl++)
                {
                    PageField pf = m_pages[pg].GetTagField(tag);
                    if (pf != null)
                        return pf;
                }
            }
            return null;
        }
        /// <summary>
        /// Counts fields page after page, so the index is global. With 3 fields on page 0 and 5 on
        /// page 1, index 4 is field 1 of page 1. An index outside 0..GetFieldsCount()-1 gives null.
        /// </summary>
        public PageField GetField(int index)
        {
            int count = 0;
            for (int pg = 0; pg < m_pages.Count; pg++)
            {
                for (int fl = 0; fl < m_pages[pg].GetFieldCount(); fl++)
                {
                    if (count == index)
                    {
                        PageField pf = m_pages[pg].GetField(fl);
                        if (pf != null)
                            return pf;
                    }
                    count++;
                }
            }
            return null;
        }

        /// <summary>
        /// All fields with a non-empty Tag, page by page and in each page's Fields order.
        /// </summary>
        public List<PageField> GetTagFieldList()
        {
            List<PageField> result = new List<PageField>();
            foreach (Page p in m_pages)
            {
                result.AddRange(p.Fields.Where(z => !string.IsNullOrEmpty(z.Tag)));
            }

            return result;
        }

        /// <summary>
        /// Finds the first field whose InEditState is true and reports its page and its index
        /// within that page. Both stay -1 when no field is being edited.
        /// </summary>
        public bool FindEditField(out int iPage, out int iField)
        {
            iPage = iField = -1;
            for (int pg = 0; pg < m_pages.Count; pg++)
            {
                for (int fl = 0; fl < m_pages[pg].GetFieldCount(); fl++)
                {
                    if (m_pages[pg].GetField(fl).InEditState == true)
                    {
                        iPage = pg;
                        iField = fl;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The same search, giving the global index used by GetField(int). When no field is being
        /// edited, false is returned and index ends equal to the total field count.
        /// </summary>
        public bool FindEditField(out int index)
        {
            index = 0;
            for (int pg = 0; pg < m_pages.Count; pg++)
            {
                for (int fl = 0; fl < m_pages[pg].GetFieldCount(); fl++)
                {
                    if (m_pages[pg].GetField(fl).InEditState == true)
                    {
                        return true;
                    }
                    index++;
                }
            }
            return false;
        }

        /// <summary>
        /// Tags field 1 of the first page as Podatnik.Nip or Malzonek.Nip, which the tag lookups in
        /// CheckNipsPesels and GetPodatnik depend on. Documents with no pages, no field 1 or type
        /// PRZELEW are left unchanged.
        /// </summary>
        protected virtual void SetNipTag()
        {
            if (m_pages.Count <= 0)
                return;

            PageField pf = m_pages[0].GetField("1");
            if (pf == null)
                return;

            if (m_docType == Pit.Types.DocType.PRZELEW)
                return;

            if (m_bPodatnik)
                pf.Tag = "Podatnik.Nip";
            else
                pf.Tag = "Malzonek.Nip";
        }

        /// <summary>
        /// Counts this document's direct children of type t.
        /// </summary>
        protected int GetChildCount(DocType t)
        {
            return m_childDocuments.Count(z => z.DocType == t);
        }
        /// <summary>
        /// Counts the master's children that have this document's type and are filled for the same
        /// person. This includes this document when it was added through AddChild, and the count is
        /// 0 without a master.
        /// </summary>
        protected int GetChildCount()
        {

            int count = 0;

            if (m_masterDocument == null)
                return count;


            if (m_bPodatnik)
                count = m_masterDocument.m_childDocuments.Count(x => x.m_docType == m_docType && x.m_bPodatnik == true);
            else
                count = m_masterDocument.m_childDocuments.Count(x => x.m_docType == m_docType && x.m_bPodatnik == false);

            return count;
        }
        /// <summary>
        /// The 1-based position of this document among the master's children of the same type. For
        /// example, children [A: type X, B: type Y, C: type X] give 2 for C. Unlike
        /// GetChildCount(), it ignores m_bPodatnik; without a master it is 0.
        /// </summary>
        protected int GetChildNumber()
        {
            int count = 0;

            if (m_masterDocument == null)
                return count;

            foreach (Document d in m_masterDocument.m_childDocuments)
            {
                if (d.m_docType == m_docType)
                    count++;

                if (d == this)
                {
                    break;
                }
            }
            return count;

        }
        /// <summary>
        /// Writes GetChildNumber into the named field if that field exists.
        /// </summary>
        protected void SetChildNumber(string name)
        {
            int nr = GetChildNumber();
            PageField pf = GetField(name);
            if (pf != null)
                pf.SetValue(nr);

        }
        /// <summary>
        /// Writes the number of direct children of type t into the field; nothing happens if the
        /// field is missing.
        /// </summary>
        public void SetFieldChildCount(Pit.Types.DocType t, string fieldName)
        {
            int count = GetChildCount(t);
            var pf = GetField(fieldName);
            if (pf != null)
                pf.SetValue(count);
        }
        /// <summary>
        /// The same, using the count of same-type, same-person siblings from GetChildCount().
        /// </summary>
        public void SetFieldChildCount(string fieldName)
        {
            int count = GetChildCount();
            var pf = GetField(fieldName);
            if (pf != null)
                pf.SetValue(count);
        }
        /// <summary>
        /// Applies the attribute to the fields named by the numbers from..to, both ends included;
        /// gaps in the numbering are skipped.
        /// </summary>
        protected void SetFieldAttribute(int from, int to, Field.FieldAttribute a)
        {
            for (int i = from; i <= to; i++)
            {
                PageField f = GetField(string.Format("{0}", i));
                if (f != null)
                {
                    f.Attribute = a;
                }
            }
        }
        /// <summary>
        /// Marks each named field ReadOnly, with the same effect as SetFieldAttribute(names,
        /// ReadOnly).
        /// </summary>
        protected void SetReadOnlyFieldAttribute(string[] names)
        {
            for (int i = 0; i < names.Length; i++)
            {
                PageField f = GetField(names[i]);

                f.Attribute = Field.FieldAttribute.ReadOnly;
            }
        }
        protected void SetFieldAttribute(string[] names, Field.FieldAttribute a)
        {
            for (int i = 0; i < names.Length; i++)
            {
                PageField f = GetField(names[i]);

                f.Attribute = a;
            }
        }

        /// <summary>
        /// Returns one hundredth of value, cut rather than rounded to one decimal place. For
        /// 1234.56: times 0.1 is 123.456, the int cast gives 123, and dividing by 10 gives 12.3.
        /// </summary>
        public decimal SetOPPValue(decimal value)
        {
            return (decimal)(int)(value * 0.1M) / 10M;
        }

        /// <summary>
        /// When currentSum exceeds maxValue, lowers the listed fields by the excess. It takes from
        /// the last field first and moves backwards until the excess is used up.
        /// </summary>
        protected void CheckSum(decimal currentSum, decimal maxValue, params string[] fields)
        {
            if (currentSum > maxValue)
            {
                decimal r = currentSum - maxValue;

                for (int i = fields.Length - 1; i >= 0; i--)
                {
                    PageField f = GetField(fields[i]);

                    decimal v = Convert.ToDecimal(f.Value);
                    // Every visited field that held a positive amount gets an Automatic note,
                    // including the field that is only partly reduced.
                    if (v > 0)
                        UpdateErrorMessage(WarningType.Automatic, f.Name, "Zmniejszono kwotę do wielkości podatku");

                    // Example: maxValue 700 and currentSum 1000 give r = 300. With a=200, b=150
                    // and c=100, c becomes 0 (r 200), b becomes 0 (r 50), and a becomes 150.
                    if (v >= r)
                    {
                        f.SetValue(v - r);
                        return;
                    }

                    r -= v;
                    f.SetValue(0d);
                }
            }
        }
        /// <summary>
        /// When the two identifiers are equal and non-empty, reports this under the taxpayer's
        /// field and returns false. It returns true when either tagged field is missing or empty,
        /// and it never clears an earlier message.
        /// </summary>
        public bool CheckNipsPesels()
        {
            var nipPodatnika = GetTagField("Podatnik.Nip");
            var nipMalzonka = GetTagField("Malzonek.Nip");

            if (nipPodatnika != null &&
                nipMalzonka != null &&
                nipPodatnika.Value.ToString() == nipMalzonka.Value.ToString() &&
                !string.IsNullOrEmpty(nipPodatnika.Value.ToString()) && !string.IsNullOrEmpty(nipMalzonka.Value.ToString()))
            {
                UpdateErrorMessage(WarningType.BadData, nipPodatnika.Name, "NIP lub PESEL Podatnika i Małżonka są identyczne. Wprowadź poprawne dane.");
                return false;
            }

            return true;
        }

        public void Validate(PageField pf, bool validate_main) { Validate(pf); }
        public void Validate() { Validate(null); }
        /// <summary>
        /// The common checks after a change, in order: identifiers, repainting the page panels,
        /// PRZELEW children of a master, the tax office field, and finally the subclass warnings.
        /// </summary>
        public virtual void Validate(PageField pf)
        {
            CheckNipsPesels();

            for (int pg = 0; pg < m_pages.Count; pg++)
            {
                if (m_pages[pg].PagePanel != null)
                    m_pages[pg].PagePanel.Invalidate();
            }
            if (IsMaster)
            {
                foreach (Document d in m_childDocuments)
                {
                    // Only PRZELEW children are revalidated here, and each receives the same pf.
                    if (d.DocType == Pit.Types.DocType.PRZELEW)
                    {
                        d.Validate(pf);
                    }
                }
            }

            ValidateUsExists();
            DisplayWarningMessages();
        }

        /// <summary>
        /// Only a master is checked. An empty pit.us field gets a DataEmpty message and a filled
        /// one is reset with WarningType.Nothing; a form without that tag gets nothing.
        /// </summary>
        private void ValidateUsExists()
        {
            var usField = GetTagField("pit.us");

            if (usField != null && usField.IsEmpty() && IsMaster)
            {
                UpdateErrorMessage(WarningType.DataEmpty, usField.Name, "Wybierz urząd skarbowy");
            }
            else if (usField != null && !usField.IsEmpty() && IsMaster)
            {
                UpdateErrorMessage(WarningType.Nothing, usField.Name, "");
            }
        }

        /// <summary>
        /// Applies the stored settlement method and option to the form, makes two of the 6.x boxes
        /// read-only, and sets m_bPodatnik to match.
        /// </summary>
        protected void PreventChangePodatnikOrder()
        {
            // Reads the backing field, not the SposobRozliczenia property, whose getter would
            // first overwrite it from the checkboxes. Reading the property before this method runs
            // replaces the value that came from DocumentParameters.
            switch (this.m_sposobRozliczenia)
            {
                case Pit.Types.SposobRozliczenia.Podatnik:
                    GetField("6.1").SetValue(true);
                    GetField("6.2").Attribute = Field.FieldAttribute.ReadOnly;
                    GetField("6.3").Attribute = Field.FieldAttribute.ReadOnly;

                    m_bPodatnik = true;
                    break;
                case Pit.Types.SposobRozliczenia.Malzonek:
                    GetField("6.2").SetValue(true);
                    GetField("6.1").Attribute = Field.FieldAttribute.ReadOnly;
                    GetField("6.4").Attribute = Field.FieldAttribute.ReadOnly;

                    m_bPodatnik = false;
                    break;
                case Pit.Types.SposobRozliczenia.MalzonkowieRazem:
                    GetField("6.3").SetValue(true);
                    GetField("6.1").Attribute = Field.FieldAttribute.ReadOnly;
                    GetField("6.4").Attribute = Field.FieldAttribute.ReadOnly;

                    m_bPodatnik = false;
                    break;
                case Pit.Types.SposobRozliczenia.MalzonkowieRazemZeWspolnitymRozliczeniem:
                    GetField("6.1").SetValue(false);
                    GetField("6.4").SetValue(true);
                    GetField("6.2").Attribute = Field.FieldAttribute.ReadOnly;
                    GetField("6.3").Attribute = Field.FieldAttribute.ReadOnly;

                    m_bPodatnik = true;
                    break;
                default:
                    break;
            }

            // Boxes 7 and 8 are only ever set here, never cleared. What GetOpcjaRozliczenia reads
            // back therefore also depends on what those fields held before.
            switch (this.m_opcjaRozliczenia)
            {
                case OpcjaRozliczenia.Monitorowana:
                    GetField("7").SetValue(true);
                    GetField("8").SetValue(true);
                    break;
                case OpcjaRozliczenia.Podstawowa:
                    GetField("7").SetValue(true);
                    break;
                case OpcjaRozliczenia.Uproszczona:
                    GetField("8").SetValue(true);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Metoda wywoływana w momencie zmiany dowolnego pola na stronie
        /// Bazuje na bierzących wartościach używa zapamietanych adresów
        /// </summary>
        protected virtual void DisplayWarningMessages()
        { }

        /// <summary>
        /// True when the form has both the pit.korekta and the pit.zlozenie tagged fields.
        /// </summary>
        public bool KorektaExist => GetTagField("pit.korekta") != null && GetTagField("pit.zlozenie") != null;

        /// <summary>
        /// False when the pit.korekta field is missing; otherwise its Value must be a bool.
        /// </summary>
        public bool IsKorekta()
        {
            PageField p = GetTagField("pit.korekta");

            return (p != null && (bool)p.Value);
        }
        /// <summary>
        /// Opens the calculator for the field as a modal dialog, working on the CalcField entry
        /// that GetCalcField finds or creates. Subclasses can override this reaction.
        /// </summary>
        public virtual void ButtonSumatorClick(string field_name)
        {
            KalkulatorDialog d = new KalkulatorDialog(GetCalcField(field_name));
            d.FieldName = field_name;
            d.Document = this;
            d.ShowDialog();
        }
        /// <summary>
        /// Adds a 25-wide Σ button with calc name "sum" to each field in the first list. Fields in
        /// the second list get one only when the document is filled for the spouse.
        /// </summary>
        protected void AddingSumator(List<string> FildsOsobno, List<string> FieldsRazem)
        {
            foreach (string name in FildsOsobno)
            {
                string title = "Σ";
                AddButton(name, title, new AddButtonHandler(button1_Click), 25, null, false, "sum");
            }
            if (!m_bPodatnik)
            {
                foreach (string name in FieldsRazem)
                {
                    string title = "Σ";
                    AddButton(name, title, new AddButtonHandler(button1_Click), 25, null, false, "sum");

                }
            }
        }

        private void button1_Click(object sender, AddButtonEvent e)
        {

            // AddButton names each button after its field, so this name identifies the field to
            // sum.
            string s = ((Control)sender).Name;
            ButtonSumatorClick(s);
        }



        /// <summary>
        /// Get-or-create: returns the first entry with this FieldName, or a new one that is
        /// appended to calc_field and so kept for later calls.
        /// </summary>
        public CalcField GetCalcField(string field_name)
        {
            var res = calc_field.FirstOrDefault(z => z.FieldName == field_name);
            if (res == null)
            {
                res = new CalcField();
                res.FieldName = field_name;
                calc_field.Add(res);
            }
            return res;
        }
        /// <summary>
        /// Adds a 150-wide button that opens UrzedySkarboweDialog for this document.
        /// </summary>
        protected void AddUrzedySkarboweButton(string FieldName)
        {
            string title = "Wybierz urząd skarbowy...";
            AddButton(FieldName, title, new AddButtonHandler(buttonUrzedySkarbowe_Click), 150, null, false, "us");
        }

        private void buttonUrzedySkarbowe_Click(object sender, AddButtonEvent e)
        {
            var okno = new UrzedySkarboweDialog(this);
            okno.ShowDialog();
        }

        /// <summary>
        /// Builds a PitDB.Podatnicy from the fields tagged typ plus a suffix, where typ is a person
        /// prefix such as Podatnik or Malzonek. Every tag read here must exist on the form.
        /// </summary>
        public PitDB.Podatnicy GetPodatnik(string typ)
        {
            PitDB.Podatnicy p = new Podatnicy();

            string nip = GetTagField(typ + ".Nip").Value.ToString();
            // A 10-character identifier is stored as a NIP; anything else, including an empty
            // string, is stored as a PESEL.
            if (nip.Length == 10)
            {
                p.Nip = nip;
                p.Pesel = null;
            }
            else
            {
                p.Pesel = nip;
                p.Nip = null;
            }

            // Tags and properties are paired crosswise: tag .Surname fills Name and tag .Name
            // fills Surname. InsertPodatnikDataByTag uses the same pairing when writing back.
            p.Name = GetTagField(typ + ".Surname").Value.ToString();
            p.Surname = GetTagField(typ + ".Name").Value.ToString();



            // ZAP_3 forms skip the birth date, leaving BirdthDate unset.
            if (DocType != DocType.ZAP_3)
            {
                string v = GetTagField(typ + ".BirdthDate").Value.ToString();

                string[] formats = { "dd-MM-yyyy" };
                DateTime d;
                // Dates must be in dd-MM-yyyy form. If parsing fails, d is DateTime.MinValue,
                // which IsDanePodatnikaEmpty treats as missing data.
                DateTime.TryParseExact(v,
                                        formats,
                                        new System.Globalization.CultureInfo("pl-PL"),
                                        System.Globalization.DateTimeStyles.None,
                                        out d);
                p.BirdthDate = d;
            }

            // Looks the office up by the code kept in us_kod; the result is null when no office
            // has that code.
            p.UrzedySkarbowe = Entities.Instance.UrzedySkarbowe.FirstOrDefault(a => a.Kod == USKod);

            p.Adresy = new Adresy();
            // PIT36L reads no address, which leaves an empty Adresy object.
            if (DocType != DocType.PIT36L)
            {
                p.Adresy.Kraj = (GetTagField(typ + ".Country").Value.ToString());
                p.Adresy.Wojewodztwo = GetTagField(typ + ".Wojewodztwo").Value.ToString();
                p.Adresy.Powiat = GetTagField(typ + ".Powiat").Value.ToString();
                p.Adresy.Gmina = GetTagField(typ + ".Gmina").Value.ToString();
                p.Adresy.Ulica = GetTagField(typ + ".Street").Value.ToString();
                p.Adresy.NrDomu = GetTagField(typ + ".NrDomu").Value.ToString();
                p.Adresy.NrLokalu = GetTagField(typ + ".NrLokalu").Value.ToString();
                p.Adresy.Miejscowosc = GetTagField(typ + ".City").Value.ToString();
                p.Adresy.KodPocztowy = GetTagField(typ + ".PostCode").Value.ToString();
                p.Adresy.Poczta = GetTagField(typ + ".Poczta").Value.ToString();
            }

            return p;
        }

        /// <summary>
        /// True when any required item is missing: NIP and PESEL both empty, name or surname empty,
        /// or a birth date equal to DateTime.MinValue (except on ZAP_3). Except on PIT36L, an empty
        /// address part also counts. Street and flat number are not required.
        /// </summary>
        public bool IsDanePodatnikaEmpty(Podatnicy p)
        {
            if (string.IsNullOrEmpty(p.Nip) && string.IsNullOrEmpty(p.Pesel))
                return true;
            if (string.IsNullOrEmpty(p.Name) || string.IsNullOrEmpty(p.Surname))
                return true;
            if (DocType != DocType.ZAP_3 && p.BirdthDate == DateTime.MinValue)
                return true;
            if (p.Adresy == null)
                return true;
            if (DocType != DocType.PIT36L)
            {
                if (string.IsNullOrEmpty(p.Adresy.Kraj) || string.IsNullOrEmpty(p.Adresy.Wojewodztwo) || string.IsNullOrEmpty(p.Adresy.Powiat)
                    || string.IsNullOrEmpty(p.Adresy.Gmina) || string.IsNullOrEmpty(p.Adresy.NrDomu) || string.IsNullOrEmpty(p.Adresy.Miejscowosc)
                    || string.IsNullOrEmpty(p.Adresy.KodPocztowy) || string.IsNullOrEmpty(p.Adresy.Poczta))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Handler for the "Wybierz OPP..." buttons added by AddWybierz. It shows the wait cursor
        /// and opens OppDialog as a modal dialog for this document.
        /// </summary>
        protected void buttonWybierz_Click(object sender, AddButtonEvent e)
        {
            WaitCursor.Show();

            OppDialog o = new OppDialog(this);
            o.ShowDialog();
        }

        #region Podatnik

        public void InsertPodatnikData(Podatnicy row, string m_strPerson, bool isNip)
        {
            InsertPodatnikDataByTag(row, m_strPerson, isNip);
        }
        /// <summary>
        /// Copies a Podatnicy row into the fields tagged with the person prefix. Empty values are
        /// skipped, and missing or ReadOnly fields are left as they are, so existing entries
        /// survive gaps in the row.
        /// </summary>
        private void InsertPodatnikDataByTag(PitDB.Podatnicy row, string m_strPerson, bool isNip)
        {
            string tag = m_strPerson + ".Nip";
            PageField pf = null;
            // The row's PESEL is kept in m_strPesel even when the NIP is the value written.
            m_strPesel = row.Pesel;
            if (isNip)
            {
                pf = GetTagField(tag);
                if (CanChangePersonData(pf))
                    pf.SetValue(row.Nip);
            }
            else
            {
                pf = GetTagField(tag);
                if (CanChangePersonData(pf))
                    pf.SetValue(row.Pesel);
            }

            // As in GetPodatnik, Surname goes to the .Name tag and Name goes to the .Surname tag.
            tag = m_strPerson + ".Name";
            if (!string.IsNullOrEmpty(row.Surname))
            {
                pf = GetTagField(tag);
                if (CanChangePersonData(pf))
                    pf.SetValue(row.Surname);
            }
            // Only a master takes the row's tax office; SetUSNazwa ignores a null office.
            if (this.IsMaster)
                this.SetUSNazwa(row.UrzedySkarbowe);

            if (!string.IsNullOrEmpty(row.Name))
            {
                tag = m_strPerson + ".Surname";
                pf = GetTagField(tag);
                if (CanChangePersonData(pf))
                    pf.SetValue(row.Name);
            }

            // Written as dd-MM-yyyy, the format GetPodatnik parses back.
            if (row.BirdthDate != null && row.BirdthDate.HasValue == true)
            {
                tag = m_strPerson + ".BirdthDate";

                pf = GetTagField(tag);
                if (CanChangePersonData(pf))
                    pf.SetValue(row.BirdthDate.Value.ToString("dd-MM-yyyy"));
            }

            if (string.IsNullOrEmpty(row.Adresy.Kraj) == false)
            {
                tag = m_strPerson + ".Country";

                pf = GetTagField(tag);
                if (CanChangePersonData(pf))
                    pf.SetValue(row.Adresy.Kraj);
            }
            if (string.IsNullOrEmpty(row.Adresy.Wojewodztwo) == false)
            {
                tag = m_strPerson + ".Wojewodztwo";
                pf = GetTagField(tag);
                if (CanChangePersonData(pf))
                    pf.SetValue(row.Adresy.Wojewodztwo);
            }
            if (string.IsNullOrEmpty(row.Adresy.Powiat) == false)
            {
                tag = m_strPerson + ".Powiat";
                pf = GetTagField(tag);
                if (CanChangePersonData(pf))
                    pf.SetValue(row.Adresy.Powiat);
            }
            if (string.IsNullOrEmpty(row.Adresy.Gmina) == false)
            {
                tag = m_strPerson + ".Gmina";

                pf = GetTagField(tag);
                if (CanChangePersonData(pf))
                    pf.SetValue(row.Adresy.Gmina);
            }
            if (string.IsNullOrEmpty(row.Adresy.Ulica) == false)
            {
                tag = m_strPerson + ".Street";
                pf = GetTagField(tag);
                if (CanChangePersonData(pf))
                    pf.SetValue(row.Adresy.Ulica);
            }
            if (string.IsNullOrEmpty(row.Adresy.NrDomu) == false)
            {
                tag = m_strPerson + ".NrDomu";
                pf = GetTagField(tag);
                if (CanChangePersonData(pf))
                    pf.SetValue(row.Adresy.NrDomu);
            }
            if (string.IsNullOrEmpty(row.Adresy.NrLokalu) == false)
            {
                tag = m_strPerson + ".NrLokalu";
                pf = GetTagField(tag);
                if (CanChangePersonData(pf))
                    pf.SetValue(row.Adresy.NrLokalu);
            }
            if (string.IsNullOrEmpty(row.Adresy.Miejscowosc) == false)
            {
                tag = m_strPerson + ".City";
                pf = GetTagField(tag);
                if (CanChangePersonData(pf))
                    pf.SetValue(row.Adresy.Miejscowosc);
            }
            if (string.IsNullOrEmpty(row.Adresy.KodPocztowy) == false)
            {
                tag = m_strPerson + ".PostCode";
                pf = GetTagField(tag);
                if (CanChangePersonData(pf))
                    pf.SetValue(row.Adresy.KodPocztowy);
            }
            if (string.IsNullOrEmpty(row.Adresy.Poczta) == false)
            {
                tag = m_strPerson + ".Poczta";
                pf = GetTagField(tag);
                if (CanChangePersonData(pf))
                    pf.SetValue(row.Adresy.Poczta);
            }
            if (string.IsNullOrEmpty(row.ImieMatki) == false)
            {
                tag = m_strPerson + ".ImieMatki";
                pf = GetTagField(tag);
                if (CanChangePersonData(pf))
                    pf.SetValue(row.ImieMatki);
            }
            if (string.IsNullOrEmpty(row.DrugieImie) == false)
            {
                tag = m_strPerson + ".DrugieImie";
                pf = GetTagField(tag);
                if (CanChangePersonData(pf))
                    pf.SetValue(row.DrugieImie);
            }
            if (string.IsNullOrEmpty(row.ImieOjca) == false)
            {
                tag = m_strPerson + ".ImieOjca";
                pf = GetTagField(tag);
                if (CanChangePersonData(pf))
                    pf.SetValue(row.ImieOjca);
            }
            if (string.IsNullOrEmpty(row.MiejsceUrodzenia) == false)
            {
                tag = m_strPerson + ".BirdthPlace";
                pf = GetTagField(tag);
                if (CanChangePersonData(pf))
                    pf.SetValue(row.MiejsceUrodzenia);
            }
            if (string.IsNullOrEmpty(row.NumerDokumentu) == false)
            {
                tag = m_strPerson + ".NumerDokumentu";
                pf = GetTagField(tag);
                if (CanChangePersonData(pf))
                    pf.SetValue(row.NumerDokumentu);
            }
            if (string.IsNullOrEmpty(row.RodzajDokumentu) == false)
            {
                tag = m_strPerson + ".RodzajDokumentu";
                pf = GetTagField(tag);
                if (CanChangePersonData(pf))
                    pf.SetValue(row.RodzajDokumentu);
            }
            if (string.IsNullOrEmpty(row.Obywatelstwo) == false)
            {
                tag = m_strPerson + ".Obywatelstwo";
                pf = GetTagField(tag);
                if (CanChangePersonData(pf))
                    pf.SetValue(row.Obywatelstwo);
            }
            if (string.IsNullOrEmpty(row.NazwiskoRodowe) == false)
            {
                tag = m_strPerson + ".NazwiskoRodowe";
                pf = GetTagField(tag);
                if (CanChangePersonData(pf))
                    pf.SetValue(row.NazwiskoRodowe);
            }
            // The sex code is written as it is into the .Men field. The .Woman field gets true for
            // K and false for M, and any other code leaves it unchanged.
            if (string.IsNullOrEmpty(row.Plec) == false)
            {
                tag = m_strPerson + ".Men";
                pf = GetTagField(tag);
                if (CanChangePersonData(pf))
                    pf.SetValue(row.Plec);
                tag = m_strPerson + ".Woman";
                pf = GetTagField(tag);
                if (CanChangePersonData(pf))
                {
                    if (row.Plec == "K")
                        pf.SetValue(true);
                    if (row.Plec == "M")
                        pf.SetValue(false);
                }
            }
            // Validation and the repaint run once, after all fields have been written.
            Validate(null);

            for (int i = 0; i < m_pages.Count; i++)
            {
                if (m_pages[i].PagePanel != null)
                    m_pages[i].PagePanel.Invalidate();
            }
        }

        /// <summary>
        /// A field can be changed when it exists and is not ReadOnly.
        /// </summary>
        private bool CanChangePersonData(PageField f)
        {
            return f != null && f.Attribute != Field.FieldAttribute.ReadOnly;
        }

        #endregion
        #region Podatnik / Malzonek

        /// <summary>
        /// Adds surname, first name and birth date fields in one row, named with consecutive
        /// numbers from kName. kName is advanced by ref: 10 gives names 10, 11 and 12 and leaves
        /// kName at 13.
        /// </summary>
        protected void AddShortPodatnikData(Page p, string person, ref int kName, int x, int y)
        {
            PageField pf;
            pf = p.AddTextField(string.Format("{0}", kName++), new Rectangle(x, y, 390, 28), Field.Kategoria.Nazwisko);
            pf.Tag = person + ".Name";
            pf = p.AddTextField(string.Format("{0}", kName++), new Rectangle(x + 407, y, 303, 28), Field.Kategoria.Imie);
            pf.Tag = person + ".Surname";
            pf = p.AddDateField(string.Format("{0}", kName++), new Rectangle(x + 730, y, 238, 28));
            pf.Tag = person + ".BirdthDate";
        }
        /// <summary>
        /// The same row, tagged for Podatnik or Malzonek depending on m_bPodatnik.
        /// </summary>
        protected void AddShortPodatnikData(Page p, ref int startName, int x, int y)
        {
            string person = "Podatnik";
            if (m_bPodatnik == false)
                person = "Malzonek";

            AddShortPodatnikData(p, person, ref startName, x, y);
        }

        /// <summary>
        /// Builds the full 13-field person block in four rows spaced cy apart: names and birth
        /// date; country, voivodeship and county; municipality, street, house and flat number;
        /// city, postal code and post office. startName is passed by value, so unlike
        /// AddShortPodatnikData the caller's counter does not move.
        /// </summary>
        protected void AddPodatnikData(Page p, string person, int startName, int x, int y, float cy, int nazwiskoW = 385, int imieW = 305)
        {
            PageField pf;
            // Row positions are computed as float and cut to int for each Rectangle. For example,
            // y 100 and cy 40.6 give rows at 100, 140, 181 and 221.
            float fy = (float)y + cy * 0;

            pf = p.AddTextField(string.Format("{0}", startName++), new Rectangle(x, (int)fy, nazwiskoW, 28), 81, Field.Kategoria.Nazwisko);
            pf.SetValue("");
            pf.Tag = person + ".Name";
            pf = p.AddTextField(string.Format("{0}", startName++), new Rectangle(x + 406, (int)fy, imieW, 28), 30, Field.Kategoria.Imie);
            pf.SetValue(""); pf.Tag = person + ".Surname";
            pf = p.AddDateField(string.Format("{0}", startName++), new Rectangle(x + 731, (int)fy, 238, 28));
            pf.SetValue("");
            pf.Tag = person + ".BirdthDate";
            fy = (float)y + cy * 1;
            pf = p.AddCountryField(string.Format("{0}", startName++), new Rectangle(x, (int)fy, 200, 28));
            ((PageCountryField)pf).SetValue("");
            pf.Tag = person + ".Country";
            pf = p.AddWojewodztwoField(string.Format("{0}", startName++), new Rectangle(x + 216, (int)fy, 420, 28));
            pf.SetValue("");
            pf.Tag = person + ".Wojewodztwo";
            pf = p.AddTextField(string.Format("{0}", startName++), new Rectangle(x + 664, (int)fy, 300, 28), 36, Field.Kategoria.Powiat);
            pf.SetValue("");
            pf.Tag = person + ".Powiat";
            fy = (float)y + cy * 2;
            pf = p.AddTextField(string.Format("{0}", startName++), new Rectangle(x, (int)fy, 250, 28), 36, Field.Kategoria.Gmina);
            pf.SetValue("");
            pf.Tag = person + ".Gmina";
            pf = p.AddTextField(string.Format("{0}", startName++), new Rectangle(x + 261, (int)fy, 500, 28), 65, Field.Kategoria.Ulica);
            pf.SetValue("");
            pf.Tag = person + ".Street";
            pf = p.AddTextField(string.Format("{0}", startName++), new Rectangle(x + 779, (int)fy, 90, 28), 9, Field.Kategoria.NrDomu);
            pf.SetValue("");
            pf.Tag = person + ".NrDomu";
            pf = p.AddTextField(string.Format("{0}", startName++), new Rectangle(x + 892, (int)fy, 90, 28), 10, Field.Kategoria.NrLokalu);
            pf.SetValue("");
            pf.Tag = person + ".NrLokalu";
            fy = (float)y + cy * 3;
            pf = p.AddTextField(string.Format("{0}", startName++), new Rectangle(x, (int)fy, 410, 28), 56, Field.Kategoria.Miasto);
            pf.SetValue("");
            pf.Tag = person + ".City";
            pf = p.AddKodPocztowyField(string.Format("{0}", startName++), new Rectangle(x + 430, (int)fy, 150, 28));
            pf.SetValue("");
            pf.Tag = person + ".PostCode";
            pf = p.AddTextField(string.Format("{0}", startName++), new Rectangle(x + 598, (int)fy, 380, 28), 56, Field.Kategoria.Poczta);
            pf.SetValue("");
            pf.Tag = person + ".Poczta";
        }

        // tworzy standardowo kompletna tabele dot adresu
        protected void AddAdresTable(Page p, string person, ref int kName, int x, int y, int cy, string name_prefix = "")
        {
            // Builds a 10-field address block in three rows. Names carry name_prefix and are
            // numbered from kName, which ends 10 higher. Tags are set only when person is
            // non-empty, so an untagged block is invisible to GetTagField.
            PageField pf;

            pf = p.AddCountryField(string.Format("{0}{1}", name_prefix, kName++), new Rectangle(x, y, 200, 28));
            pf.SetValue("");
            if (!string.IsNullOrEmpty(person))
                pf.Tag = person + ".Country";
            pf = p.AddWojewodztwoField(string.Format("{0}{1}", name_prefix, kName++), new Rectangle(x + 216, y, 420, 28));
            pf.SetValue("");
            if (!string.IsNullOrEmpty(person))
                pf.Tag = person + ".Wojewodztwo";
            pf = p.AddTextField(string.Format("{0}{1}", name_prefix, kName++), new Rectangle(x + 664, y, 300, 28), 36, Field.Kategoria.Powiat);
            pf.SetValue("");
            if (!string.IsNullOrEmpty(person))
                pf.Tag = person + ".Powiat";
            // Unlike AddPodatnikData, the rows are spaced by adding cy to y as an int.
            y += cy;
            pf = p.AddTextField(string.Format("{0}{1}", name_prefix, kName++), new Rectangle(x, y, 250, 28), 36, Field.Kategoria.Gmina);
            pf.SetValue("");
            if (!string.IsNullOrEmpty(person))
                pf.Tag = person + ".Gmina";
            pf = p.AddTextField(string.Format("{0}{1}", name_prefix, kName++), new Rectangle(x + 261, y, 500, 28), 65, Field.Kategoria.Ulica);
            pf.SetValue("");
            if (!string.IsNullOrEmpty(person))
                pf.Tag = person + ".Street";
            pf = p.AddTextField(string.Format("{0}{1}", name_prefix, kName++), new Rectangle(x + 779, y, 90, 28), 9, Field.Kategoria.NrDomu);
            pf.SetValue("");
            if (!string.IsNullOrEmpty(person))
                pf.Tag = person + ".NrDomu";
            pf = p.AddTextField(string.Format("{0}{1}", name_prefix, kName++), new Rectangle(x + 892, y, 90, 28), 10, Field.Kategoria.NrLokalu);
            pf.SetValue("");
            if (!string.IsNullOrEmpty(person))
                pf.Tag = person + ".NrLokalu";
            y += cy;
            pf = p.AddTextField(string.Format("{0}{1}", name_prefix, kName++), new Rectangle(x, y, 410, 28), 56, Field.Kategoria.Miasto);
            pf.SetValue("");
            if (!string.IsNullOrEmpty(person))
                pf.Tag = person + ".City";
            pf = p.AddKodPocztowyField(string.Format("{0}{1}", name_prefix, kName++), new Rectangle(x + 430, y, 150, 28));
            pf.SetValue("");
            if (!string.IsNullOrEmpty(person))
                pf.Tag = person + ".PostCode";
            pf = p.AddTextField(string.Format("{0}{1}", name_prefix, kName++), new Rectangle(x + 598, y, 380, 28), 56, Field.Kategoria.Poczta);
            pf.SetValue("");
            if (!string.IsNullOrEmpty(person))
                pf.Tag = person + ".Poczta";
        }
        #endregion

        #region OPP

        /// <summary>
        /// Adds five OPP fields numbered from kName: the KRS with a choose button, a read-only
        /// amount, the detailed purpose with a consent box, and an info line. The f argument serves
        /// only as a working variable.
        /// </summary>
        protected void AddOppTable(Page p, PageField f, ref int kName, ref float y, ref float x1, int delta_y, int info_cy, int check_cy, int check_x = 0)
        {
            f = p.AddOppField(string.Format("{0}", kName++), new RectangleF(x1, y, 370, 26), OppSettings.OppAttribute());
            f.Tag = "opp.krs";
            f.SetValue("");
            AddWybierz(f);

            f = p.AddCurrencyField(string.Format("{0}", kName++), new RectangleF(912, y, 170, 26));

            f.Attribute = Field.FieldAttribute.ReadOnly;
            f.Tag = "opp.1procent";

            // y is passed by ref, so the caller gets back the position of the last row, y +
            // delta_y + info_cy; x1 is read but not changed.
            y = y + delta_y;

            f = p.AddOppField(string.Format("{0}", kName++), new RectangleF(x1, y, 830, 26));
            f.Tag = "opp.cel_szczeg";
            // The purpose field starts with the first configured detail, if there is one.
            if (OppSettings.OppData.Target.CelSzczegolowy.Length > 0)
                f.SetValue(OppSettings.OppData.Target.CelSzczegolowy[0]);

            // check_x and check_cy shift the consent box from its base spot at x 1015 on the
            // purpose row.
            f = p.AddCheckedField(string.Format("{0}", kName++), new Rectangle(1015 + check_x, (int)y + check_cy, 15, 15));
            f.Tag = "opp.zgoda";

            y = y + info_cy;
            f = p.AddTextField(string.Format("{0}", kName++), new RectangleF(x1, y, 980, 26));
            f.Tag = "opp.info";

        }
        /// <summary>
        /// Keeps the OPP block consistent. With no amount, everything is cleared. With an amount
        /// but no KRS, the configured default KRS and first purpose are filled in. A non-empty KRS
        /// containing a non-digit gets a message.
        /// </summary>
        protected void ValidateOpp()
        {
            decimal v = Convert.ToDecimal(GetTagField("opp.1procent").Value);
            PageField krs = GetTagField("opp.krs");
            if (krs == null)
                return;

            string s = krs.Value.ToString();
            if (v == 0)
            {
                ZerujKRS();
                return;
            }

            // s still holds the value read before this fill, so a KRS filled in here is checked
            // only on the next call.
            if (string.IsNullOrEmpty(s))
            {
                GetTagField("opp.krs").SetValue(OppSettings.OppData.KRS);

                if (OppSettings.OppData.Target.CelSzczegolowy.Length > 0)
                    GetTagField("opp.cel_szczeg").SetValue(OppSettings.OppData.Target.CelSzczegolowy[0]);
            }


            if (!string.IsNullOrEmpty(s))
            {
                if (!IsKrs(s))
                {
                    UpdateErrorMessage(WarningType.DataEmpty, krs.Name, "Numer KRS jest nieprawidłowy");
                }
                else
                {
                    RemoveErrorMessage(krs.Name);
                }
            }
        }

        void RandomOpp(ref string krs, string default_krs)
        {
            OppItem oi = null;
            if (string.IsNullOrEmpty(default_krs))
                oi = RandomizeOpp.GetKrs();
            else
                oi = RandomizeOpp.GetKrs(default_krs);

            if (oi != null)
            {
                krs = oi.KRS;
                UpdateKrsPro(krs, oi.Target.CelSzczegolowy.ToList(), oi.Target.Editable);
            }
        }

        /// <summary>
        /// Sets the KRS. When details are given, it replaces the purpose field's choices with them,
        /// selects the first, and makes the field read-only unless edit is true. An empty list
        /// leaves the purpose field as it was.
        /// </summary>
        public void UpdateKrsPro(string krs, List<string> l_details, bool edit)
        {
            GetTagField("opp.krs").SetValue(krs);


            if (l_details.Count > 0)
            {
                PageOppField pf = (PageOppField)GetTagField("opp.cel_szczeg");
                pf.SetValue(string.Empty);
                pf.SetDataSource(l_details, "", "");

                if (l_details.Count > 0)
                {
                    if (!edit)
                    {
                        pf.Attribute = Field.FieldAttribute.ReadOnly;
                    }
                    else
                    {
                        pf.Attribute = Field.FieldAttribute.Normal;
                    }
                    pf.SetValue(l_details[0]);

                    pf.UpdateField();
                }
            }
        }
        #endregion     

        /// <summary>
        /// The decimal value of a named field; a missing field or text that does not parse gives 0.
        /// </summary>
        public decimal ToDecimal(string field_name)
        {
            decimal v = 0;
            var f = GetField(field_name);
            if (f == null)
                return v;
            decimal.TryParse(f.Value.ToString(), out v);

            return v;
        }
        /// <summary>
        /// False for a missing field; otherwise the Value must be a bool.
        /// </summary>
        public bool ToBool(string field_name)
        {
            var f = GetField(field_name);
            if (f == null)
                return false;
            return (bool)f.Value;
        }
        /// <summary>
        /// An empty string for a missing field.
        /// </summary>
        public string ToString(string field_name)
        {
            var f = GetField(field_name);
            if (f == null)
                return string.Empty;

            return f.Value.ToString();
        }

        /// <summary>
        /// Returns every document of the type in the whole shared collection, whether linked to
        /// this one or not; the list may be empty.
        /// </summary>
        public List<Document> GetChildDocuments(DocType type)
        {
            var items = m_documents.DocItems.Where(z => z.DocType == type).ToList();
            if (items == null)
                return new List<Document>();
            return items;
        }

        #region Pobieranie danych z GUS

        /// <summary>
        /// Each listed field gets a 150-wide "Pobierz z GUS" button.
        /// </summary>
        protected void AddPobierzGusButton(string[] fields)
        {
            foreach (string f in fields)
            {
                AddButton(f, "Pobierz z GUS", new AddButtonHandler(buttonPobierzGus_click), 150, null, false, "gus_get");
            }
        }

        private void buttonPobierzGus_click(object sender, AddButtonEvent e)
        {
            RegonDialog dlg = new RegonDialog();

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Passes the field the button sits on, together with the entity and PKD data from
                // the dialog, to SetGusDane, whose base version does nothing. Cancelling the
                // dialog changes nothing.
                SetGusDane(e.FieldNr, dlg.DanePodmiot, dlg.PKD);
            }
        }

        /// <summary>
        /// Metoda przeciążona w dzieciach   
        /// </summary>
        /// <param name="dane_podmiotu"></param>
        protected virtual void SetGusDane(string field, GusRegon.PodmiotPelne dane_podmiotu, GusRegon.PodmiotPkd pkd)
        {

        }
        #endregion
    
        /// <summary>
        /// Gives the same result as GetKodURzedu: the code from the pit.us field, or an empty
        /// string when the form has no such field.
        /// </summary>
        public string GetUSAccount()
        {
            var f = (PageUSTextField)GetTagField("pit.us");
            if (f != null)
            {
                return f.GetKodUrzedu();
            }
            return string.Empty;
        }
        /// <summary>
        /// The office name text shown in the pit.us field, or an empty string when the form lacks
        /// it.
        /// </summary>
        public string GetUSName()
        {
            var f = GetTagField("pit.us");
            if (f != null)
            {
                return f.Value.ToString();
            }
            return "";
        }
        /// <summary>
        /// The taxpayer's NIP or PESEL text, whichever the field holds; empty when the tag is
        /// missing.
        /// </summary>
        public string GetPodatnikNip()
        {
            var field = (PageNipPeselField)GetTagField("Podatnik.Nip");
            if (field != null)
            {
                return field.Value.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Both go through GetIdentyfikator, which subclasses may override.
        /// </summary>
        public virtual string GetNip(bool podatnik)
        {
            return GetIdentyfikator(IdentyfikatorType.Nip, podatnik);
        }
        public virtual string GetPesel(bool podatnik)
        {
            return GetIdentyfikator(IdentyfikatorType.Pesel, podatnik);
        }

        /// <summary>
        /// Reads field 1 for the taxpayer or field 2 for the spouse, and returns its text only if
        /// the field can hold the requested kind. A NIP-only field answers Nip, a PESEL-only field
        /// answers Pesel, and a NIP/PESEL field answers the kind it currently holds. Every other
        /// case gives an empty string.
        /// </summary>
        public virtual string GetIdentyfikator(IdentyfikatorType type, bool podatnik)
        {
            string result = string.Empty;
            string name = podatnik ? "1" : "2";
            PageField pf = GetField(name);

            // The checks compare exact types, so a field whose class derives from one of these
            // types gives an empty string.
            if (pf.GetType() == typeof(PageNipField) && type == IdentyfikatorType.Nip)
                return pf.Value.ToString();

            if (pf.GetType() == typeof(PageNipPeselField))
            {
                switch (type)
                {
                    case IdentyfikatorType.Nip:
                        if (((PageNipPeselField)pf).IdentType == IdentyfikatorType.Nip)
                            result = pf.Value.ToString();
                        else
                            result = "";
                        break;
                    case IdentyfikatorType.Pesel:
                        if (((PageNipPeselField)pf).IdentType == IdentyfikatorType.Pesel)
                            result = pf.Value.ToString();
                        else
                            result = "";
                        break;
                    default:
                        result = "";
                        break;
                }
            }
            else if (pf.GetType() == typeof(PagePeselField) && type == IdentyfikatorType.Pesel)
            {
                return pf.Value.ToString();
            }

            return result;
        }

        /// <summary>
        /// A two-part piecewise formula. Below 85528 it is x times 0.18 minus 556.02; otherwise it
        /// is 14839.02 plus 0.32 times the part above 85528. For example, x 10000 gives 1243.98, x
        /// 100000 gives 19470.06, and x 1000 gives -376.02.
        /// </summary>
        protected static decimal CalcTax(decimal x)
        {
            decimal tax = 0;
            if (x < 85528.0M)
                tax = x * 0.18M - 556.02M;
            else
                tax = 14839.02M + (x - 85528.0M) * 0.32M;
            return tax;
        }

        /// <summary>
        /// Joins the .Name and .Surname tagged fields with a space; with the tag pairing from
        /// AddPodatnikData, the surname comes first. A missing tag makes the lookup throw, and that
        /// is turned into an empty string.
        /// </summary>
        public string GetPodatnikShortName(string person)
        {
            try
            {
                return GetTagField(person + ".Name").Value.ToString() + " " + GetTagField(person + ".Surname").Value.ToString();
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Builds three lines: the .Surname and .Name fields; then street, house number and an
        /// optional flat number; then postal code and post office. Every tag read here must exist.
        /// </summary>
        public string GetPodatnikLongName()
        {
            string result = string.Empty;

            result += GetTagField("Podatnik.Surname").Value.ToString() + " " + GetTagField("Podatnik.Name").Value.ToString() + "\n";
            result += GetTagField("Podatnik.Street").Value.ToString() + " " + GetTagField("Podatnik.NrDomu").Value.ToString();
            string nrLokalu = GetTagField("Podatnik.NrLokalu").Value.ToString();
            // The flat number is added after a space only when present; either way the line ends
            // with a newline.
            if (!string.IsNullOrEmpty(nrLokalu))
            {
                result += " " + nrLokalu + "\n";
            }
            else
                result += "\n";

            result += GetTagField("Podatnik.PostCode").Value.ToString() + " " + GetTagField("Podatnik.Poczta").Value.ToString();

            return result;
        }

        /// <summary>
        /// This and the two getters below return the raw text of the tagged OPP fields, or an empty
        /// string when the form lacks the tag.
        /// </summary>
        public string GetKRS()
        {
            var f = GetTagField("opp.krs");
            if (f != null)
            {
                return f.Value.ToString();
            }
            return string.Empty;
        }
        public string Get1Procent()
        {
            var f = GetTagField("opp.1procent");
            if (f != null)
            {
                return f.Value.ToString();
            }
            return string.Empty;
        }
        public string GetDetails()
        {
            var f = GetTagField("opp.cel_szczeg");
            if (f != null)
            {
                return f.Value.ToString();
            }
            return string.Empty;
        }
        /// <summary>
        /// An empty string when the form has no pit.us field.
        /// </summary>
        public string GetKodURzedu()
        {
            string us_number = string.Empty;

            PageUSTextField p = (PageUSTextField)GetTagField("pit.us");

            if (p != null)
            {
                us_number = p.GetKodUrzedu();
            }

            return us_number;
        }

        /// <summary>
        /// Joins the startup folder and m_pdfName with "//", so folder X and name y.pdf give
        /// X//y.pdf.
        /// </summary>
        public string GetSrcPdfPath()
        {
            return string.Format("{0}//{1}", m_pathToSoftware, m_pdfName);
        }

        public virtual void SetEnableMalzonek()
        {
        }

        /// <summary>
        /// A null office changes nothing. Otherwise the code is stored even when the form has no
        /// pit.us field.
        /// </summary>
        public void SetUSNazwa(PitDB.UrzedySkarbowe us)
        {
            if (us == null)
                return;

            PageField p = GetTagField("pit.us");

            if (p != null)
                p.SetValue(us.Nazwa);

            us_kod = us.Kod;
        }
        /// <summary>
        /// An unknown code finds no office, so the form keeps its current office.
        /// </summary>
        public void SetUSByKod(string kod)
        {
            SetUSNazwa(Entities.Instance?.UrzedySkarbowe.FirstOrDefault(u => u.Kod == kod));
        }
        /// <summary>
        /// podaje nr KRS i ew szczegolowy cel przekazaania 1%
        /// </summary>
        /// <param name="krs"></param>
        /// <param name="celSzcz"></param>
        /// <param name="zgoda"></param>
        /// <param name="infoDod"></param>
        public void SetOppDane(string krs, string celSzcz, bool zgoda, string infoDod)
        {
            // All four OPP tags must exist on the form.
            GetTagField("opp.krs").SetValue(krs);
            GetTagField("opp.cel_szczeg").SetValue(celSzcz);
            GetTagField("opp.zgoda").SetValue(zgoda);
            GetTagField("opp.info").SetValue(infoDod);
        }
        /// <summary>
        /// Turns dots into commas before parsing with the current culture, so 1234.56 reads as
        /// 1234,56 under a culture such as pl-PL that uses a decimal comma. A missing field, or
        /// text that still fails, gives 0.
        /// </summary>
        public decimal GetTax()
        {
            PageField p = GetTagField("pit.tax");
            if (p != null)
            {
                decimal v;
                v = 0;
                string s = p.Value.ToString().Replace(".", ",");
                if (decimal.TryParse(s, out v))
                    return v;
            }
            return 0;
        }
        /// <summary>
        /// The same parsing as GetTax, applied to the pit.nadplata field.
        /// </summary>
        public decimal GetNadplata()
        {
            PageField p = GetTagField("pit.nadplata");
            if (p != null)
            {
                decimal v;
                v = 0;
                string s = p.Value.ToString().Replace(".", ",");
                if (decimal.TryParse(s, out v))
                    return v;
            }
            return 0;
        }
        /// <summary>
        /// The text of the Tax.Year field, or an empty string if the form has none.
        /// </summary>
        public string GetPodatnikYear()
        {
            var field = GetTagField("Tax.Year");
            if (field != null)
            {
                return field.Value.ToString();
            }
            return "";
        }
        /// <summary>
        /// ustawia pola na Tag = "fields" jako kalkulacyjne
        /// </summary>
        /// <param name="fields"></param>
        protected void SetCalculateFields(string[] fields)
        {
            // Sets Flaga to Normal on each named field; every name must exist.
            foreach (string s in fields)
            {
                PageField f = GetField(s);
                f.Flaga = Field.Flag.Normal;
            }
        }
        /// <summary>
        /// Resets all five OPP fields: empty KRS, purpose and info, a zero amount and an unchecked
        /// consent box.
        /// </summary>
        protected void ZerujKRS()
        {
            GetTagField("opp.krs").SetValue(String.Empty);
            GetTagField("opp.1procent").SetValue(0);
            GetTagField("opp.cel_szczeg").SetValue(String.Empty);
            GetTagField("opp.zgoda").SetValue(false);
            GetTagField("opp.info").SetValue(String.Empty);
        }
        /// <summary>
        /// Offers tag and v to every field of every document in the shared collection; each field's
        /// CopyValue decides whether the tag concerns it.
        /// </summary>
        public void UpdateTagFields(string tag, object v)
        {
            foreach (Document d in m_documents.DocItems)
            {
                for (int i = 0, count = d.GetFieldsCount(); i < count; i++)
                {
                    var f = d.GetField(i);
                    if(f!=null)
                        f.CopyValue(tag, v);
                }
            }
        }

        /// <summary>
        /// This and the two methods below are empty hooks that subclasses may override.
        /// </summary>
        public virtual void UpdateFromChilds()
        {
        }
        public virtual void AddAttachmentValues()
        {
        }
        public virtual void RemoveAttachmentValues()
        {
        }

        /// <summary>
        /// True when every character is a digit. Char.IsDigit also accepts Unicode decimal digits
        /// of other scripts, and an empty string passes because the loop never runs.
        /// </summary>
        protected bool IsKrs(string krs)
        {
            bool allDigits = true;
            foreach (char c in krs)
            {
                if (!Char.IsDigit(c))
                {
                    allDigits = false;
                    break;
                }
            }
            return allDigits;
        }
        protected void AddWybierz(PageField f)
        {
            // The page is not yet in m_pages while the form builds it, so the button goes on the field itself.
            AddButton(f, "Wybierz OPP...", new AddButtonHandler(buttonWybierz_Click), 150, null, false, "opp");
        }
        /// <summary>
        /// Looks the field up by name. The PageField overload ignores a null field, so an unknown
        /// name adds nothing.
        /// </summary>
        protected void AddButton(string field_name, string text, AddButtonHandler ev, int width, object tag, bool with_tooltip = false, string calc_name = "")
        {
            AddButton(GetField(field_name), text, ev, width, tag, with_tooltip, calc_name);
        }

        /// <summary>
        /// Creates a button and attaches it to the field. Its Name and FieldNr both carry the field
        /// name, which click handlers such as button1_Click and buttonPobierzGus_click read back.
        /// </summary>
        protected void AddButton(PageField pf, string text, AddButtonHandler ev, int width, object tag, bool with_tooltip = false, string calc_name = "")
        {
            if (pf == null)
                return;
            string field_name = pf.Name;
            ZestawSimpleButton bt = new ZestawSimpleButton();

            bt.Name = field_name;
            bt.TabStop = false;
            bt.Height = 20;
            bt.Width = width;
            bt.Text = text;
            bt.Tag = tag;
            bt.FieldNr = field_name;
            bt.CaclName = calc_name;
            // The tooltip text comes from ToolTipsClass by calc_name, falling back to the button
            // text when that text is null or empty.
            if (with_tooltip)
                m_toolTip.SetToolTip(bt, ToolTipsClass.GetToolTip(calc_name) is { Length: > 0 } tip ? tip : text);
            bt.AddButtonEvent += ev;

            pf.AddButton(bt);
        }



        #region fields
        protected Pit.Types.StanDokumentu stan_dok = Pit.Types.StanDokumentu.Inny;

        protected bool enable_krs = true;

        /// <summary>
        /// The shared collection of all open documents, used for child ordering, titles, removal,
        /// tag broadcasting and access to the viewer.
        /// </summary>
        protected Documents m_documents;
        protected Document m_masterDocument;
        private bool is_open;
        protected string guid_document = String.Empty;
        /// <summary>
        /// One ToolTip per document, shared by all its buttons; ShowAlways lets tips appear even
        /// when the parent control is not active.
        /// </summary>
        protected ToolTip m_toolTip = new ToolTip { ShowAlways = true };

        protected readonly decimal IKZE_LIMIT = 4866.00M;

        private string us_kod = string.Empty;

        protected bool send_edeklaracje = true;

        /// <summary>
        /// Stored calculator contents, one entry per field name, filled by GetCalcField.
        /// </summary>
        protected List<CalcItems.CalcField> calc_field = new List<CalcItems.CalcField>();
        /// <summary>
        /// Używana dla dokumentu PIT-37 podczas edycji z dokumentem PIT-37 (razem)
        /// </summary>
        private List<Document> m_childDocuments = new List<Document>();


        /// <summary>
        /// Both constructors set this to Application.StartupPath.
        /// </summary>
        protected string m_pathToSoftware = "";

        protected string m_pdfName = "";
        /// <summary>
        /// Defaults to true; PreventChangePodatnikOrder may change it according to the settlement
        /// method.
        /// </summary>
        protected bool m_bPodatnik = true;
        /// <summary>
        /// Not assigned in this class; the factory dispatch, titles and 6.x checkbox handling all
        /// depend on a subclass setting it.
        /// </summary>
        protected DocType m_docType;
        /// <summary>
        /// Holds the value from DocumentParameters until the SposobRozliczenia getter replaces it
        /// with the one read from the form.
        /// </summary>
        protected Pit.Types.SposobRozliczenia m_sposobRozliczenia;
        protected Pit.Types.OpcjaRozliczenia m_opcjaRozliczenia;
        protected bool m_bMaster = false;
        /// <summary>
        /// The last PESEL copied in by InsertPodatnikData.
        /// </summary>
        protected string m_strPesel = "";
        /// <summary>
        /// Pages in form order; every field lookup walks this list.
        /// </summary>
        protected List<Page> m_pages = new List<Page>();

        protected int m_iPodatnikStartFieldName;
        #endregion fields
    }
}
