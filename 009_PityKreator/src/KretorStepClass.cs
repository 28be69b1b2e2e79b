/*
 * Gathers what the wizard steps enter and writes it into the shared document set in
 * KreatorGlobals.Docs. Identification strings go into one dictionary under keys prefixed
 * "Podatnik." or "Malzonek.". Tax values go into another under field names, and numeric strings
 * are stripped of spaces and "zł" first. The two commit methods copy these dictionaries into the
 * main document, so values must be added before committing. Attachment values bypass the
 * dictionaries and are written straight into attachment documents. Both commit methods end by
 * checking the documents, and saving goes through the form set passed to the constructor.
 */
using Pit.Types;
using PitDB;
using System;
using System.Collections.Generic;
using Pity.Base.Documents;
using Pity.Base.Interfaces;

namespace Pity.Kreator
{
    public class KretorStepClass
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used, and SaveZestaw then returns its
        /// error text.
        /// </summary>
        IFormZestaw form_zestaw;
        public Dictionary<string, string> DaneIdentyfikacyjne { get; set; }
        public Dictionary<string, object> DanePodatkowe { get; set; }
        public UrzedySkarbowe UrzadSkarbowy { get; set; }
        public KretorStepClass(IFormZestaw form_zestaw)
        {
            DaneIdentyfikacyjne = new Dictionary<string, string>();
            DanePodatkowe = new Dictionary<string, object>();
            this.form_zestaw = form_zestaw;
        }
        public KretorStepClass()
        {
            DaneIdentyfikacyjne = new Dictionary<string, string>();
            DanePodatkowe = new Dictionary<string, object>();
        }

        /// <summary>
        /// For example, key "X" with podatnik false is stored as "Malzonek.X". Repeating a key
        /// overwrites the earlier value.
        /// </summary>
        public void AddDaneIdentPodatnika(string key, string value, bool podatnik)
        {
            key = (podatnik == true) ? "Podatnik." + key : "Malzonek." + key;

            if (DaneIdentyfikacyjne.ContainsKey(key))
            {
                DaneIdentyfikacyjne[key] = value;
            }
            else
            {
                DaneIdentyfikacyjne.Add(key, value);
            }
        }

        /// <summary>
        /// A later value for the same key replaces the earlier one.
        /// </summary>
        public void AddDanePodatkowe(string key, Object value)
        {
            // Only strings that hold a number lose their spaces. Other text, numbers and other types
            // are stored as given.
            value = BezSpacji(value);

            if (DanePodatkowe.ContainsKey(key))
            {
                DanePodatkowe[key] = value;
            }
            else
            {
                DanePodatkowe.Add(key, value);
            }
        }

        /// <summary>
        /// A formatted amount such as "1 200,00 zł" loses its spaces and currency; other text (names, addresses) is kept as typed.
        /// </summary>
        static Object BezSpacji(Object value)
        {
            string s = value as string;
            // For example, "1 200,00 zł" becomes "1200,00". Non-breaking spaces are removed as
            // well.
            string liczba = s == null ? null : s.Replace("zł", "").Replace(" ", "").Replace("\u00a0", "").Trim();
            // The check uses decimal.TryParse with the current culture, but the cleaned string,
            // not a decimal, is returned. Text such as "abc def" fails to parse, so the original
            // value is kept.
            return liczba != null && decimal.TryParse(liczba, out _) ? liczba : value;
        }

        /// <summary>
        /// Writes only into the first document of the given type, and does nothing when none
        /// exists. Unlike the indexed overload, it does not validate afterwards.
        /// </summary>
        public void AddAttachmentValue(DocType doc, string pole, Object value)
        {
            value = BezSpacji(value);

            List<Document> docs = KreatorGlobals.Docs.GetDocuments(doc);
            if (docs.Count > 0)
            {
                PageField field = (PageField)docs[0].GetField(pole);
                field.SetValue(value);    //zapisuję wartość pola
            }
        }

        public void AddAttachmentValue(DocType doc, int doc_ind, string pole, Object value)
        {
            value = BezSpacji(value);

            List<Document> docs = KreatorGlobals.Docs.GetDocuments(doc);
            // An index at or past the number of documents of that type writes nothing.
            if (docs.Count > doc_ind)
            {
                PageField field = (PageField)docs[doc_ind].GetField(pole);
                field.SetValue(value);    //zapisuję wartość pola
                docs[doc_ind].Validate();
            }
        }

        /// <summary>
        /// Sets the tax office, then writes identification values into matching tag fields and
        /// propagates them with UpdateTagFields. Keys with no tag field in the main document are
        /// ignored.
        /// </summary>
        public void CommitZestaw()
        {
            KreatorGlobals.Docs.MainDocument.SetUSNazwa(UrzadSkarbowy);
            foreach (KeyValuePair<string, string> pole_val in DaneIdentyfikacyjne)
            {
                PageField field = (PageField)KreatorGlobals.Docs.MainDocument.GetTagField(pole_val.Key);

                if (field != null)
                {
                    field.SetValue(pole_val.Value);    //zapisuję wartość pola
                }
            }
            KreatorGlobals.Docs.UpdateTagFields();
            KreatorGlobals.Docs.CheckDocuments();
        }

        public void CommitZestawDaneLiczbowe()
        {
            foreach (KeyValuePair<string, Object> pole_val in DanePodatkowe)
            {
                // Every key must name a field of the main document, because the result is used
                // without a null check.
                PageField field = KreatorGlobals.Docs.MainDocument.GetField(pole_val.Key);

                // A CALC field unboxes its value with a decimal cast, so its entry must be stored
                // as a decimal and not as a cleaned string.
                if (field.Type == Field.FieldType.CALC)
                    field.SetCalcValue((decimal)pole_val.Value, KreatorGlobals.Docs.MainDocument.GuidDocument, pole_val.Key);
                else
                    field.SetValue(pole_val.Value);    //zapisuję wartość pola
            }

            KreatorGlobals.Docs.MainDocument.SetUSNazwa(UrzadSkarbowy);
            KreatorGlobals.Docs.CheckDocuments();
        }

        /// <summary>
        /// Earlier messages are cleared so that the count reflects only this check. Returns true
        /// when there are zero errors.
        /// </summary>
        public bool IsErrors()
        {
            KreatorGlobals.Docs.DocsViewer.ClearViewMessages();
            KreatorGlobals.Docs.CheckDocuments();
            return KreatorGlobals.Docs.DocsViewer.GetErrorsCount(false) == 0;
        }

        /// <summary>
        /// The new document is made a child of the main document and shown in the viewer. Both
        /// documents are validated before the tag fields are refreshed, so the new document
        /// receives the shared identification values.
        /// </summary>
        public void AddZalacznik(DocType doc, bool podatnik)
        {
            Document new_doc = KreatorGlobals.Docs.AddDocument(false, doc, podatnik);
            KreatorGlobals.Docs.MainDocument.AddChild(new_doc);
            KreatorGlobals.Docs.DocsViewer.AddDocument(new_doc);
            KreatorGlobals.Docs.MainDocument.Validate();
            new_doc.Validate();
            KreatorGlobals.Docs.UpdateTagFields();            
        }

        /// <summary>
        /// Returns "OK" on success and a Polish error message otherwise. Edit mode saves with
        /// SaveEdit(false), and a new set saves with SaveZestaw.
        /// </summary>
        public string SaveZestaw()
        {
            if (form_zestaw == null)
                return "Błąd krytyczny";

            if (KreatorGlobals.Docs.Edit)
            {
                if (form_zestaw.SaveEdit(false))
                    return "OK";
                else
                    return "Błąd zapisu edytowanego zestawu";
            }
            else
            {
                if (form_zestaw.SaveZestaw())
                    return "OK";
                else
                    return "Błąd zapisu zestawu";
            }
        }
    }
}
