/*
 * Holds one set's ordered list of documents together with shared state: the main document, the
 * database set rows, the edit flag and an optional viewer. AddDocument creates documents, but a
 * master request reuses an existing document of that type instead of adding a second one. The
 * overload that takes parameters also records its result as MainDocument. MainDocument then drives
 * the default title, the joint-settlement check and UpdateTagFields, which copies tag values down
 * to its child documents. CheckDocuments and InsertPodatnikData walk the list in order and
 * delegate the work to each document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pity.Base.Controls;

namespace Pity.Base.Documents
{
    public class Documents
    {

        /// <summary>
        /// Explicit title. When it is null or empty, Title builds a name from the main document
        /// instead.
        /// </summary>
        private string title = string.Empty;

        private List<Document> m_docItems = new List<Document>();
        private bool edit = false;

        private PitDB.Zestawy zestaw;
        private PitDB.ZestawyOnline zestaw_online;

        /// <summary>
        /// Taxpayer row stored by InsertPodatnikData once the sent-set check has passed.
        /// </summary>
        private PitDB.Podatnicy podatnik1 = null;

        public DocumentViewer DocsViewer { get; set; }

        public PitDB.Zestawy Zestaw { get { return zestaw; } set { zestaw = value; } }

        public PitDB.ZestawyOnline ZestawOnline { get { return zestaw_online; } set { zestaw_online = value; } }

        public bool Edit
        {
            get
            {
                return edit;
            }
            set
            {
                edit = value;
            }
        }

        public List<Document> DocItems
        {
            get { return m_docItems; }
        }

        public string Title
        {
            get
            {
                if (string.IsNullOrEmpty(this.title))
                    return GetDefaultTitle();
                else
                    return this.title;
            }
            set { this.title = value; }
        }

        /// <summary>
        /// Returns -1 when the document is not in the list.
        /// </summary>
        public int GetDocumentIndex(Document doc)
        {
            return m_docItems.IndexOf(doc);
        }

        /// <summary>
        /// A master request returns the first existing document of the type if there is one, so
        /// repeated master requests for a type yield the same document. A non-master request always
        /// appends a new one. IsMaster is then overwritten with bMaster, so a reused document
        /// becomes a master. This overload leaves MainDocument unchanged.
        /// </summary>
        public Document AddDocument(bool bMaster, Pit.Types.DocType type, bool bPodatnik)
        {
            Document doc = null;

            if (bMaster)
            {
                if (GetDocumentTypeCount(type) == 0)
                {
                    doc = Document.DocumentNew(type, this, bPodatnik);
                    m_docItems.Add(doc);
                }
                else
                {
                    doc = GetFirstDocument(type);
                }

            }
            else
            {
                doc = Document.DocumentNew(type, this, bPodatnik);
                m_docItems.Add(doc);
            }

            if (doc != null)
                doc.IsMaster = bMaster;

            return doc;
        }

        public Document AddDocument(bool bMaster, Pit.Types.DocType type, bool bPodatnik, DocumentParameters parameters)
        {
            Document doc = null;

            if (bMaster)
            {
                if (GetDocumentTypeCount(type) == 0)
                {
                    doc = Document.DocumentNew(type, this, bPodatnik, parameters);
                    m_docItems.Add(doc);
                }
                else
                {
                    doc = GetFirstDocument(type);
                }

                // Assigned even when an existing document was reused, so MainDocument follows the
                // latest master request.
                this.MainDocument = doc;

            }
            else
            {
                doc = Document.DocumentNew(type, this, bPodatnik, parameters);
                m_docItems.Add(doc);
            }

            if (doc != null)
                doc.IsMaster = bMaster;

            return doc;
        }

        /// <summary>
        /// Clears the document and drops it from the list, then has it update its calculated fields
        /// against the main document.
        /// </summary>
        public void RemoveDocument(Document doc)
        {
            doc.DocumentClear();
            m_docItems.Remove(doc);

            doc.UpdateCalcFields(this.MainDocument);
        }

        public int GetDocumentCount()
        {
            return m_docItems.Count;
        }

        /// <summary>
        /// Each document validates itself. When a viewer is attached, CleanKrs also runs for that
        /// document.
        /// </summary>
        public void CheckDocuments()
        {
            for (int i = 0; i < m_docItems.Count; i++)
            {
                m_docItems[i].CheckDocument();

                if (DocsViewer != null)
                    DocsViewer.CleanKrs(m_docItems[i]);
            }
        }

        /// <summary>
        /// Chooses NIP or PESEL once and passes that choice to every document. The list must not be
        /// empty, because the first document's type is read. Example: a US5 first document sets the
        /// flag to true (NIP). Otherwise, a row with both NIP and PESEL asks the user, where Yes
        /// means NIP. A row with only a NIP uses NIP, and a row without a NIP leaves the flag
        /// false.
        /// </summary>
        public void InsertPodatnikData(PitDB.Podatnicy row, string m_strPerson)
        {
            bool m_bNipPesel = false;

            // If the set's Deklaracje reports CzyPobranoUpo, an info message is shown and nothing
            // is inserted.
            if (zestaw != null)
            {
                if (zestaw.Deklaracje != null && zestaw.Deklaracje.CzyPobranoUpo)
                {
                    CommonDialogs.MessageBoxInfo("Brak możliwości wstawiania danych do wysłanego zestawu.");
                    return;
                }
            }

            if (m_docItems[0].DocType == Pit.Types.DocType.US5)
                m_bNipPesel = true;
            else
            {
                if (!string.IsNullOrEmpty(row.Nip))
                {
                    if (!string.IsNullOrEmpty(row.Nip) && (!string.IsNullOrEmpty(row.Pesel)))
                    {
                        if (CommonDialogs.MessageBoxYesNo("Dane identyfikacyjne zawierają NIP.\nCzy chcesz użyć numeru NIP jako identyfikatora deklaracji?\nJeśli wybierzesz \"Nie\" użyty zostanie numer PESEL") == System.Windows.Forms.DialogResult.Yes)
                            m_bNipPesel = true;
                    }
                    else
                        m_bNipPesel = true;
                }
            }

            podatnik1 = row;

            for (int i = 0; i < m_docItems.Count; i++)
            {
                m_docItems[i].InsertPodatnikData(row, m_strPerson, m_bNipPesel);
            }
        }

        /// <summary>
        /// Linear scan in list order. Returns null when no document has the type.
        /// </summary>
        public Document GetFirstDocument(Pit.Types.DocType t)
        {
            Document doc = null;

            foreach (Document d in m_docItems)
            {
                if (d.DocType == t)
                {
                    doc = d;
                    break;
                }
            }

            return doc;
        }

        /// <summary>
        /// Same scan, but the Podatnik flag must also match.
        /// </summary>
        public Document GetFirstDocument(Pit.Types.DocType t, bool podatnik)
        {
            Document doc = null;

            foreach (Document d in m_docItems)
            {
                if ((d.DocType == t) && (d.Podatnik == podatnik) )
                {
                    doc = d;
                    break;
                }
            }

            return doc;
        }

        /// <summary>
        /// Pobierz listę dokumentów danego typu
        /// </summary>
        /// <param name="t">Typ dokumentu</param>
        /// <returns></returns>
        public List<Document> GetDocuments(Pit.Types.DocType t)
        {
            // Returns a new list, so adding to or removing from it does not change the set.
            return m_docItems.Where(z => z.DocType == t).ToList();
        }

        /// <summary>
        /// Pobierz listę dokumentów danego typu
        /// </summary>
        /// <param name="t">Typ dokumentu</param>
        /// <returns></returns>
        public List<Document> GetDocuments(Pit.Types.DocType t, bool podatnik)
        {
            return m_docItems.Where(z => (z.DocType == t) && (z.Podatnik == podatnik)).ToList();
        }

        //zlicza wszystkie dokumenty danego typu
        public int GetDocumentTypeCount(Pit.Types.DocType t)
        {
            int count = 0;

            foreach (Document d in m_docItems)
            {
                if (d.DocType == t) count++;
            }

            return count;
        }

        /// <summary>
        /// Returns the index of the first master at or after start, or the list count when there is
        /// none. A start past the count is returned as it is.
        /// </summary>
        public int GetMasterDocument(int start)
        {
            int idx = start;
            for (; idx < m_docItems.Count; idx++)
            {
                if (m_docItems[idx].IsMaster)
                    break;
            }

            return idx;
        }

        /// <summary>
        /// With documents present, the format is: friendly name, short taxpayer name, year, then
        /// the friendly name again, all from MainDocument. An empty list yields "Nowy - Bez nazwy".
        /// </summary>
        private string GetDefaultTitle()
        {
            string name = string.Empty;

            if (m_docItems.Count > 0)
            {
                Document doc = this.MainDocument;

                name = string.Format("{0} - {1} {2} {3}",
                    doc.GetFriendlyName(),
                    doc.GetPodatnikShortName("Podatnik"), doc.GetPodatnikYear(), doc.GetFriendlyName());
            }
            else
            {
                name = string.Format("{0} - Bez nazwy", "Nowy");
            }

            return name;
        }

        /// <summary>
        /// Copies each non-empty tag value of the main document into the matching-tag field of
        /// every child document. Tags a child lacks are skipped.
        /// </summary>
        public void UpdateTagFields()
        {
            if (this.MainDocument == null)
                return;

           List<PageField> masterFields = this.MainDocument.GetTagFieldList();

           foreach (Document doc in this.MainDocument.ChildDocuments)
            {
                foreach (PageField field in masterFields)
                {
                    PageField docField = doc.GetTagField(field.Tag);
                    if ((docField != null) && (!string.IsNullOrEmpty(field.Value.ToString())))
                        docField.SetValue(field.Value);
                }
            }
        }

        public Document MainDocument { get; set; }

        /// <summary>
        /// True only when a main document exists and its method is RazemNaJednegoPodatnika or
        /// RozdzielnoZWspolnymDochodem.
        /// </summary>
        public bool IsRozliczenieRazem
        {
            get
            {
                Document doc = this.MainDocument;

                if (doc != null)
                {
                    if ((doc.SposobRozliczenia == Pit.Types.SposobRozliczenia.RazemNaJednegoPodatnika) || (doc.SposobRozliczenia == Pit.Types.SposobRozliczenia.RozdzielnoZWspolnymDochodem))
                        return true;
                }

                return false;
            }
        }

    }
}
