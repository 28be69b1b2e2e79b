/*
 * Holds one set of tax forms (a main document plus attached forms for the taxpayer and the
 * spouse), shows it in a document viewer, and keeps it in step with the Zestawy, Pit, CalcItem and
 * Podatnicy tables. A set enters the form in one of two ways: NewZestaw builds it from chosen
 * types and counts, and OpenZestaw rebuilds it from stored Pit rows by deserializing each row's
 * XML field data and calc items. Saving depends on m_documents.Edit: while it is false, SaveZestaw
 * checks taxpayer data, inserts taxpayer rows, asks for a name and lets SaveZestaw2 insert the
 * set; once it is true, SaveEdit rewrites the existing rows. Printing, sending and adding forms
 * all pass through this save step first. Once the stored declaration has CzyPobranoUpo set, every
 * field is made read-only and SaveEdit no longer writes anything.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

using Pit.Types;

using Pity;

using Pity.Base;
using Pity.Base.Documents;
using Pity.Base.Dialogs;
using Pity.Base.Printing;
using Pity.Base.CalcItems;
using Pity.Base.Mailing;
using Pity.Base.Classes;
using Pity.Base.Interfaces;

using Pity.PelnoNix.Dialogs;


using System.Data.Entity;
using PitDB;
using DevExpress.XtraEditors;

#endregion

namespace PitScan2016.Forms
{
    public class ZestawForm : XtraForm,IFormZestaw
    {
        #region Przestrzen dokumentow

        /// <summary>
        /// The container every method works on. NewZestaw sets it and OpenZestaw replaces it. Its
        /// Edit flag and Zestaw row decide whether a save inserts a new set or updates the existing
        /// one.
        /// </summary>
        public Documents m_documents { get; set; }
        #endregion

        #region Constructor Destructor
        /// <summary>
        /// Only builds the controls. m_documents stays null until NewZestaw or OpenZestaw runs, so
        /// one of them must be called before any other public method.
        /// </summary>
        public ZestawForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds a new unsaved set: the main document first, then the taxpayer's and the spouse's
        /// attachments as its children. It then sets the submission or correction box, binds the
        /// viewer and fills it through Initialize. m_documents.Edit is left as the container has
        /// it, so the first save goes through SaveZestaw.
        /// </summary>
        public void NewZestaw(Pity.Base.Documents.Documents m_docs,SposobRozliczenia sposob,OpcjaRozliczenia opcja,bool korekta,DocType main_typ,Dictionary<DocType, int> zalaczniki_podatnik,Dictionary<DocType, int> zalaczniki_malzonek)
        {
            WaitCursor.Show();
            m_documents = m_docs;

            //dodaj dokument glowny
            var parameters = new DocumentParameters(sposob,opcja,korekta);
            // MainDocument must be assigned right after creation, because CreateZalaczniki
            // attaches every new document to m_docs.MainDocument.
            var main_doc = m_docs.AddDocument(true,main_typ,true,parameters);
            m_docs.MainDocument = main_doc;
            // Taxpayer attachments are added before spouse attachments, so that is their order in
            // DocItems and in the viewer.
            CreateZalaczniki(m_docs, zalaczniki_podatnik,true);
            CreateZalaczniki(m_docs, zalaczniki_malzonek, false);

            //sprawdz czy istnieja parametry korekty
            if (main_doc.KorektaExist)
            {
                // Exactly one of the two tag fields is set to true: pit.korekta for a correction,
                // pit.zlozenie otherwise. Main documents without these fields (KorektaExist false)
                // get neither.
                if (korekta)
                {
                    ((Pity.Field)main_doc.GetTagField("pit.korekta")).SetValue(true);
                }
                else
                    ((Pity.Field)main_doc.GetTagField("pit.zlozenie")).SetValue(true);
            }
          

            // The viewer is attached to the container before Initialize, which then adds every
            // document to it.
            m_documents.DocsViewer = mainDocsViewer;

            Initialize();
        }

        /// <summary>
        /// For each entry, Value says how many documents of type Key to add. Each new document is
        /// made a child of the main document. For example, {PIT_O: 2} adds two PIT_O children, and
        /// a count of zero or less adds none. The podatnik flag marks whether the documents belong
        /// to the taxpayer (true) or the spouse (false).
        /// </summary>
        private void CreateZalaczniki(Documents m_docs,Dictionary<DocType,int> zalaczniki,bool podatnik)
        {
            foreach (KeyValuePair<DocType, int> z in zalaczniki)
            {
                int ile = z.Value;
                int i = 0;
                while (i < ile)
                {
                    var doc = m_docs.AddDocument(false, z.Key, podatnik);
                    m_docs.MainDocument.AddChild(doc);
                    //daktualizuj numer formularza
                    m_docs.MainDocument.Validate(null, true);
                    i++;
                }
            }
        }



        /// <summary>
        /// Clears the tab control, then walks DocItems by index up to GetDocumentCount. For each
        /// document it enables or disables the spouse part and adds the document to the viewer.
        /// </summary>
        public void Initialize()
        {
            m_tabControlMain.TabPages.Clear();
            int count = m_documents.GetDocumentCount();
            for (int i = 0; i < count; i++)
            {
                var d = m_documents.DocItems[i];
                d.SetEnableMalzonek();


                mainDocsViewer.AddDocument(d);
            }
            
        }

        /// <summary>
        /// A set that has never been saved must first go through SaveZestaw; if the user cancels or
        /// the save fails, nothing is printed. A set that is already stored is rewritten silently
        /// with SaveEdit(false), and its result is not checked. The PrintingClass is disposed when
        /// printing ends.
        /// </summary>
        public void PrintZestaw()
        {
            if (!m_documents.Edit)
            {
                if (!SaveZestaw())
                {
                    return;
                }
            }
            else
            {
                SaveEdit(false);
            }
            using (var pc = new PrintingClass(m_documents))
            {
                pc.BaseForm = this;
                pc.PrintZestaw();
            }
        }

        /// <summary>
        /// Same save step as PrintZestaw, but the printer gets the viewer's selected form index and
        /// prints only that form.
        /// </summary>
        public void PrintFormularz()
        {
            if (!m_documents.Edit)
            {
                if (!SaveZestaw())
                {
                    return;
                }
            }
            else
            {
                SaveEdit(false);
            }
            using (var pc = new PrintingClass(m_documents,mainDocsViewer.GetSelectedFormularz()))
            {
                pc.BaseForm = this;
                pc.PrintFormularz();
            }
        }

        /// <summary>
        /// An empty container raises an exception that the catch below shows as an error box.
        /// Errors from the folder dialog or the export end up in the same place.
        /// </summary>
        public void ExportToPdf()
        {
            try
            {
                if(m_documents.GetDocumentCount()==0)
                    throw new Exception("Brak dokumentów do eksportu");

                FolderBrowserDialog fbd = new FolderBrowserDialog();
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    using (var pc = new PdfClass(m_documents))
                    {
                        // Writes the PDFs into the chosen folder. The done message is shown only
                        // when the export returns without throwing.
                        pc.ExportToPdf(fbd.SelectedPath,false);
                        
                        CommonDialogs.MessageBoxDone();
                    }
                }
            }
            catch (Exception e)
            {
                CommonDialogs.MessageBoxError(e);
            }
            
        }

        /// <summary>
        /// Hands the whole container to the mail sender as it is; nothing is saved or checked
        /// first.
        /// </summary>
        public void SendEmail()
        {
            var mail = new MailClientSender();
            mail.SendClientMail(m_documents);
        }

        /// <summary>
        /// Lets the user pick extra form types and counts, then adds IloscDok copies of each
        /// through AddFormularzOnce. The main document is validated and the tag fields refreshed
        /// once, after all additions.
        /// </summary>
        public void AddFormularzToZestaw()
        {
            CreateZestawDialog czd = new CreateZestawDialog();
            czd.createControl.DoksList = m_documents;

            // With an empty container, the dialog is left in its default mode and MainDocument is
            // not read.
            if (m_documents.DocItems.Count > 0)
            {
                // Switches the dialog to adding forms to an existing set and gives it the main
                // document's settlement method.
                czd.createControl.IsAddNewFormularz();
                czd.createControl.Sposob = m_documents.MainDocument.SposobRozliczenia;
            }


            
            if (czd.ShowDialog(this) == DialogResult.OK)
            {
                WaitCursor.Show();

                var lista_zalacznikow = czd.createControl.NewZalacznikiList();
                
                var main_doc = m_documents.MainDocument;

                foreach (var z in lista_zalacznikow)
                {
                    int count = z.IloscDok;
                    for (int i = 0; i < count; i++)
                    {
                        AddFormularzOnce(z.TypDokumentu, z.Podatnik, main_doc);
                    }
                }

                // Validation runs once here for the whole batch, unlike CreateZalaczniki, which
                // validates after each document.
                main_doc.Validate(null, true);
                m_documents.UpdateTagFields();
            }
        }

        /// <summary>
        /// Creates one document of the given type, makes it a child of main and shows it. If the
        /// set is already stored (Edit), a Pit row is inserted at once so that later SaveEdit
        /// calls, which write to document.PitBD, find it. Unsaved sets get their rows later, in
        /// SaveZestaw2.
        /// </summary>
        public void AddFormularzOnce(DocType typ,bool podatnik,Document main)
        {
            var doc = m_documents.AddDocument(false, typ, podatnik);
            main.AddChild(doc);
           
            mainDocsViewer.AddDocument(doc);
            if (m_documents.Edit)
            {
                //add to database
                var pit = new PitDB.Pit();

                pit.CzyMaster = doc.IsMaster;
                pit.Podatnik = doc.Podatnik;
                pit.Rodzaj = (int)doc.DocType;
                // Dane holds the field values serialized by Tools.GetXmlData, which OpenZestaw
                // reads back with FromXmlString. Unlike SaveZestaw2, this does not store the
                // Stempel GUID or any calc items.
                pit.Dane = Tools.GetXmlData(doc);
                m_documents.Zestaw.Pit.Add(pit);

                Entities.Instance.SaveChanges();

                // The link to the row and the New state are what SaveEdit and RemoveFormularz use
                // to find and update or delete this document's row.
                doc.PitBD = pit;
                doc.Stan_dok = StanDokumentu.New;
            }
        }


        /// <summary>
        /// Removes the form selected in the viewer. Index 0 is the main form and cannot be removed.
        /// After the user confirms, the document leaves the container and the viewer, its Pit row
        /// is deleted if it has one, FillReadOnly values are cleared and all documents are checked
        /// again.
        /// </summary>
        public void RemoveFormularz()
        {
            if (mainDocsViewer.GetSelectedFormularz() == 0)
            {
                CommonDialogs.MessageBoxInfo(this,
                                  "Nie można usunąć głównego formularza");
                return;
            }
            if (CommonDialogs.MessageBoxYesNo(this, "Usunąć wybrany formularz?") ==
                            DialogResult.Yes)
            {
                // The index is read again after the confirmation dialog; it matches the checked
                // one as long as the selection has not changed.
                var index = mainDocsViewer.GetSelectedFormularz();
                var del = mainDocsViewer.DocumentsList[index];
                m_documents.RemoveDocument(del);
                mainDocsViewer.RemoveDocument(index);
               

                // The New state is set by SaveZestaw2, by AddFormularzOnce in edit mode and by
                // OpenZestaw, each of which also sets PitBD. Only those documents get a database
                // delete.
                if (del.Stan_dok == StanDokumentu.New)
                {
                    m_documents.Zestaw.Pit.Remove(del.PitBD);
                    
                    Entities.Instance.SaveChanges();
                }
                
                // Clearing runs before CheckDocuments, so the check works on fill-read-only fields
                // that have just been emptied.
                ClearReadOlny();

                m_documents.CheckDocuments();
            }
        }

        /// <summary>
        /// Visits every field of every document by index, and clears those whose attribute is
        /// FillReadOnly and whose flag is Normal; fields with any other flag keep their values.
        /// ReadOlnyFields marks every field FillReadOnly, so after it has run, this clears every
        /// field whose flag is Normal.
        /// </summary>
        private void ClearReadOlny()
        {
            foreach (Document d in m_documents.DocItems)
            {
                for (int i = 0; i < d.GetFieldsCount(); i++)
                {
                    var pf = d.GetField(i);
                    if (pf.Attribute == Field.FieldAttribute.FillReadOnly &&
                        pf.Flaga == Field.Flag.Normal)
                    {
                        pf.ClearValue();
                    }
                }
            }
        }

        /// <summary>
        /// Clears the viewer messages and, if there is at least one document, runs the checks and
        /// counts the errors shown in the viewer. The summary is shown in an error box even when
        /// the count is zero. An empty container shows nothing. Exceptions are shown rather than
        /// passed on.
        /// </summary>
        public void CheckDocument()
        {
            WaitCursor.Show();
            //clear messages
            mainDocsViewer.ClearViewMessages();
            try
            {

                if (m_documents.GetDocumentCount() > 0)
                {
                    m_documents.CheckDocuments();
                    int error = mainDocsViewer.GetErrorsCount(true);

                    String msg = String.Format("Zakończono sprawdzanie dokumentu.\n" +
                                    "Znaleziono błędów: {0}\nUwaga!\n" +
                                    "Program sprawdza: NIP, PESEL, REGON.\n" +
                                    "Nie sprawdza: poprawności merytorycznej. " +
                                    "W bardziej skomplikowanych przypadkach należy skontaktować się z doradcą podatkowym.",
                                    error);

                    CommonDialogs.MessageBoxError(this, msg);
                }
            }
            catch (Exception e)
            {
                CommonDialogs.MessageBoxError(this,e);
            }
        }
        #endregion

        #region Save,Open zestaw in DB

        /// <summary>
        /// First save of a set. Unless the main document is an Ewidencja, taxpayer data must be
        /// filled in, and a taxpayer row is inserted when no row with the same identifier exists.
        /// For joint settlement the spouse is handled the same way. The method then asks for a name
        /// and lets SaveZestaw2 store everything. It returns false on missing data, the licence
        /// limit, cancel or an error.
        /// </summary>
        public bool SaveZestaw()
        {
            try
            {
                // The identifier that is looked up in Podatnicy: the NIP, or the PESEL when the
                // NIP is empty.
                string mainPodatnik = string.Empty;
                bool isNip = true;
                   
                //uzupelnij kolumny tabeli dokumenty pit (podatnik,malzonek w PIT statycznach)
                var main_doc = m_documents.MainDocument;
                // Ewidencja main documents skip the taxpayer checks and inserts entirely.
                if (main_doc.DocType != DocType.Ewidencja)
                {
                    var podatnik = main_doc.GetPodatnik("Podatnik");
                    if (main_doc.IsDanePodatnikaEmpty(podatnik))
                    {
                        CommonDialogs.MessageBoxInfo("Uzupełnij dane podatnika");
                        return false;

                    }
                    // For example, an empty NIP switches to the PESEL and sets isNip to false, so
                    // PodatnikNotExist compares the Pesel column instead.
                    mainPodatnik = podatnik.Nip;
                    if(String.IsNullOrEmpty(podatnik.Nip))
                    {
                        mainPodatnik = podatnik.Pesel;
                        isNip = false;
                    }

                    // pelnonix -nie dodawaj ponownie podatnika, ktory istnieje
                    if(!PodatnikNotExist(mainPodatnik,isNip))
                    {
                        //sprawdz ilosc wpisanych podatnikow, jesli istnieje 2 wyswietl komunikat i nie dodawaj zestawu
                        if (Variables.MaxPodatnicy > 0)
                        {
                            int countPodatnicy = Entities.Instance.Podatnicy.Count();
                            if (countPodatnicy == Variables.MaxPodatnicy)
                            {
                                CommonDialogs.MessageBoxInfo("W bazie danych znajduje się już dwóch podatników.\n" +
                                    "Aktualna licencja nie pozwala na wprowadzenie większej ilości podatników");
                                return false;
                            }
                        }
                        // A failed insert shows a database error but does not stop the save; the
                        // flow continues to the spouse and the name dialog.
                        try
                        {
                            Entities.Instance.Podatnicy.Add(podatnik);
                            Entities.Instance.SaveChanges();
                        }
                        catch (Exception e)
                        {
                            CommonDialogs.MessageBoxErrorSql(e);
                        }
                    }
                }
                   

                // Joint settlement needs spouse data as well. isNip is reset to true because the
                // taxpayer branch may have left it false.
                if (main_doc.IsRazem)
                {
                    var malzonek = main_doc.GetPodatnik("Malzonek");
                    if (main_doc.IsDanePodatnikaEmpty(malzonek))
                    {
                        CommonDialogs.MessageBoxInfo("Uzupełnij dane małżonka");
                        return false;

                    }
                    mainPodatnik = malzonek.Nip;
                    isNip = true;
                    if (String.IsNullOrEmpty(malzonek.Nip))
                    {
                        mainPodatnik = malzonek.Pesel;
                        isNip = false;
                    }

                    // The spouse insert runs when no row matches, with no licence limit check.
                    if (!PodatnikNotExist(mainPodatnik, isNip))
                    {
                        try
                        {
                            Entities.Instance.Podatnicy.Add(malzonek);
                            Entities.Instance.SaveChanges();
                        }
                        catch (Exception e)
                        {
                            CommonDialogs.MessageBoxErrorSql(e);
                        }
                    }
                }

                 // The default name is the document title, an underscore, and the taxpayer's short
                 // name with spaces turned into underscores. For example, title T and short name
                 // "A B" give "T_A_B".
                 var nazwa_zestawu = main_doc.GetTitle() + "_" + 
                       main_doc.GetPodatnikShortName("Podatnik")
                               .Replace(" ", "_");
                  
                SaveDialog sd = new SaveDialog();
                 sd.NazwaZestawu = nazwa_zestawu;
                 // Cancelling returns false, which makes PrintZestaw, PrintFormularz and SendEdek
                 // stop.
                 if (sd.ShowDialog(this) != DialogResult.OK)
                 {
                     return false;
                 }

                 // A first save always records an amount of 0 and shows the confirmation message.
                 return SaveZestaw2(main_doc, sd.NazwaZestawu, true, 0);
            
            }
             catch (Exception e)
            {
                   CommonDialogs.MessageBoxError(e);
                   return false;
            }
          
        }

        /// <summary>
        /// Loads and scans every Podatnicy row and returns true at the first row whose Nip (when
        /// is_nip) or Pesel equals the given value exactly. It returns false when no row matches.
        /// </summary>
        private Boolean PodatnikNotExist(string nip_pesel,bool is_nip)
        {
            foreach(PitDB.Podatnicy p in Entities.Instance.Podatnicy)
            {
                if (is_nip)
                {
                   if(p.Nip == nip_pesel)
                       return true;
                }
                else
                {
                    if(p.Pesel == nip_pesel)
                        return true;
                }
            }
            return false;

        }

        /// <summary>
        /// Inserts a Zestawy row for the current container, then one Pit row per document together
        /// with its calc items. It then marks the container as stored: Edit is true, Zestaw is the
        /// new row, and each document has its PitBD and the New state. SaveZestaw calls it with an
        /// amount of 0 and the message on; ReadDaneFromZestaw calls it with the stored amount and
        /// the message off. Any exception is shown and gives false.
        /// </summary>
        private bool SaveZestaw2(Document doc,string nazwa,bool show_msg,decimal kwota)
        {
            try
            {
                PitDB.Zestawy z = new PitDB.Zestawy();
                z.Data_Zapisu = System.DateTime.Now;
                z.Korekta = doc.IsKorekta();
                z.Nazwa = nazwa;
                
                z.SposobRozliczenia = ((int)doc.SposobRozliczenia);
                z.Status = (int)StatusZestawu.Zapisano;
                z.KwotaZestawu = kwota;
                z.USKod = doc.USKod;


                // A set opened from an online set stays linked to that ZestawyOnline row in the
                // new set.
                if (m_documents.ZestawOnline != null)
                {
                    z.ZestawyOnline.Add(m_documents.ZestawOnline);
                }

                // The PESEL column falls back to the NIP when the PESEL is empty, so it can hold
                // either identifier. The true argument here and false below select taxpayer and
                // spouse.
                string p = doc.GetPesel(true);
                if (!String.IsNullOrEmpty(p))
                {
                    z.PESEL_Podatnik = p;
                }
                else
                {
                    z.PESEL_Podatnik = doc.GetNip(true);
                }

                // The spouse column is filled only for joint settlement and stays unset otherwise.
                if (doc.IsRazem)
                {
                    string m = doc.GetPesel(false);
                    if (!String.IsNullOrEmpty(m))
                    {
                        z.PESEL_Malzonek = m;
                    }
                    else 
                    {
                        z.PESEL_Malzonek = doc.GetNip(false);
                    }
                }

                Entities.Instance.Zestawy.Add(z);
                // The set row is saved on its own before the Pit rows are built.
                Entities.Instance.SaveChanges();

                foreach (var d in m_documents.DocItems)
                {
                    PitDB.Pit pit = new PitDB.Pit();
                    pit.CzyMaster = d.IsMaster;

                    pit.Podatnik = d.Podatnik;
                    pit.Rodzaj = (int)d.DocType;
                    pit.Dane = Tools.GetXmlData(d);
                    pit.Stempel = d.GuidDocument;

                    z.Pit.Add(pit);

                    // Calc items are added to the Pit row before SaveChanges, so they are stored
                    // in the same save as the row.
                    AddCalcToDB(pit, d);

                    Entities.Instance.SaveChanges();

                    d.PitBD = pit;
                    d.Stan_dok = StanDokumentu.New;
                }
                // The window title becomes the set name, and from now on Edit sends later saves
                // through SaveEdit.
                this.Text = nazwa;
                m_documents.Edit = true;
                m_documents.Zestaw = z;

                if (show_msg)
                    CommonDialogs.MessageBoxInfo("Zapisano zestaw");

                return true;
            }
            catch (Exception e)
            {
                Pity.Base.CommonDialogs.MessageBoxError(e);
                return false;
            }
        }

        /// <summary>
        /// Flattens each CalcField into CalcItem rows that carry the field name. For example, field
        /// "59" with four items gives four rows with Field "59". OpenZestaw regroups them by that
        /// name. The rows are only added to pit.CalcItem; saving is left to the caller.
        /// </summary>
        private void AddCalcToDB(PitDB.Pit pit,Document d)
        {
            foreach (CalcField cf in d.CalcField)
            {
                foreach (Pity.Base.CalcItems.CalcItem ci in cf.CalcItems)
                {
                    PitDB.CalcItem c_i = new PitDB.CalcItem();
                    c_i.Field = cf.FieldName;
                    c_i.ID_Pit = pit.ID_Pit;
                    c_i.Name = ci.Opis;
                    c_i.ValueData = ci.Wartosc;
                    pit.CalcItem.Add(c_i);
                }
            }
        }
         
        /// <summary>
        /// Rebuilds a stored set into a new container in edit mode. For each Pit row it creates a
        /// document, restores the field values and elements from the XML, restores the calc items
        /// per field, makes the document the main one or a child, and shows it in the viewer. If
        /// the stored declaration has CzyPobranoUpo set, every field is made read-only and NrRef
        /// shows the stored RefId.
        /// </summary>
        public void OpenZestaw(PitDB.Zestawy zestaw)
        {
            m_documents = new Documents();
            m_documents.Zestaw = zestaw;

            // Only the first linked online set is kept.
            if (zestaw.ZestawyOnline.Count > 0)
                m_documents.ZestawOnline = 
                    ((ZestawyOnline)zestaw.ZestawyOnline.FirstOrDefault());

            this.Text = zestaw.Nazwa;
            m_documents.Edit = true;

            m_documents.DocsViewer = mainDocsViewer;
            // Every document gets the stored settlement method, option Zerowy and no correction
            // flag. Reading .Value requires the stored method to be non-null; a null Nullable
            // throws InvalidOperationException.
            var parameters = new DocumentParameters((SposobRozliczenia)zestaw.SposobRozliczenia.Value,
                   OpcjaRozliczenia.Zerowy,false);
            Document main = null;
               foreach (PitDB.Pit pit in zestaw.Pit)
               {
                   var doc = m_documents.AddDocument(pit.CzyMaster.Value,
                                            (DocType)pit.Rodzaj.Value, pit.Podatnik.Value,parameters);

                    doc.IsOpen = true;
                    doc.Stan_dok = StanDokumentu.New;
                    doc.PitBD = pit;
                    // Each saved field is found by its index, parsed from FieldName. A non-numeric
                    // name makes Convert.ToInt32 throw FormatException.
                    foreach (SaveFieldClass s in FromXmlString(pit.Dane))
                    {
                        var pf = doc.GetField(Convert.ToInt32(s.FieldName));
                        // Both branches set the value; the element list is copied only when the
                        // saved entry has elements.
                        if(!s.HasElements)
                            ((Field)pf).SetValue(s.Value);
                        else
                        {
                            ((Field)pf).SetValue(s.Value);
                            pf.Elements = s.Elements;
                        }
                        //wczytaj z pit calcfield
                        var calc_list = pit.CalcItem.Where(a=>a.Field==pf.Name).ToList();
                        if (calc_list.Count > 0)
                        {
                            CalcField cf = new CalcField();
                            cf.FieldName = pf.Name;

                            foreach (var cItem in calc_list)
                            {
                                Pity.Base.CalcItems.CalcItem c = new Pity.Base.CalcItems.CalcItem();
                                c.Opis = cItem.Name;
                                c.Wartosc = cItem.ValueData;
                                cf.CalcItems.Add(c);
                            }

                            doc.CalcField.Add(cf);
                        }
                        
                    }

                    // Rows are handled in the order they are enumerated, and children are attached
                    // to main. So the master row has to come before any child row, or main is
                    // still null here.
                    if (pit.CzyMaster.Value)
                    {
                        main = doc;
                        main.USKod = zestaw.USKod;
                        m_documents.MainDocument = main;
                        main.SetEnableMalzonek();
                    }
                    else
                    {
                        if(doc!=null)
                             main.AddChild(doc);
                    }

                    // Every document, main and child, takes the set's stored settlement method.
                    doc.SposobRozliczenia = (SposobRozliczenia)zestaw.SposobRozliczenia.Value;

                    mainDocsViewer.AddDocument(doc);

                    //wczytaj guid
                    doc.GuidDocument = pit.Stempel;
               }
               //nie edytuj deklaracji jesli zest. z wyslana deklaracja i ma wartosc w pit.nr_refid
            if (zestaw.Deklaracje != null && zestaw.Deklaracje.CzyPobranoUpo)
            {
                ReadOlnyFields();
                m_documents.MainDocument.GetTagField("NrRef").SetValue(zestaw.Deklaracje.RefId);
            }
        }

         /// <summary>
         /// Deserializes the XML written by Tools.GetXmlData into the list of saved fields. DTD
         /// processing is prohibited and no resolver is set, so input that contains a DTD throws
         /// instead of being processed, and no external resources are fetched. A null string makes
         /// the StringReader constructor throw.
         /// </summary>
         public static List<SaveFieldClass> FromXmlString(string xmlString)
         {
             StringReader stringReader = new StringReader(xmlString);
             XmlSerializer serializer = new XmlSerializer(typeof(List<SaveFieldClass>));
             var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
             using (var xmlReader = XmlReader.Create(stringReader, settings))
             {
                 return (List<SaveFieldClass>)serializer.Deserialize(xmlReader);
             }
         }

         /// <summary>
         /// Brings a set up to date before printing or sending. If the set was never stored, the
         /// user is asked: Yes runs SaveZestaw and returns its result, No returns true without
         /// saving. A stored set whose receipt flag is set is left untouched. Otherwise the office
         /// code, each document's XML and its calc items are rewritten. Errors are shown, and true
         /// is still returned.
         /// </summary>
         public Boolean SaveEdit(Boolean show_msg)
         {
             if (!m_documents.Edit)
             {

                 if (CommonDialogs.MessageBoxYesNo(this, "Zapisać bieżący zestaw?") == DialogResult.Yes)
                 {
                     return SaveZestaw();
                 }
                 return true;
             }


             var z = m_documents.Zestaw;
             // Once CzyPobranoUpo is set, the stored data is frozen; this early return and the
             // read-only fields set by ReadOlnyFields go together.
             if (z.Deklaracje != null && z.Deklaracje.CzyPobranoUpo)
             {
                 return true;
             }


             try
             {
                 z.USKod = m_documents.MainDocument.USKod;

                 foreach (var document in m_documents.DocItems)
                 {
                     // ZPIT11 documents are skipped, so their stored XML and calc items keep what
                     // was last written by SaveZestaw2 or AddFormularzOnce.
                     if (document.DocType == DocType.ZPIT11)
                         continue;

                     // Needs PitBD, which every document of a stored set gets from SaveZestaw2,
                     // OpenZestaw or AddFormularzOnce in edit mode.
                     document.PitBD.Dane = Tools.GetXmlData(document);
                     // Old calc rows are deleted before the current ones are added, so repeated
                     // saves do not pile up duplicates.
                     Entities.Instance.CalcItem.RemoveRange(document.PitBD.CalcItem.ToList());
                     AddCalcToDB(document.PitBD, document);
                     document.Stan_dok = StanDokumentu.New;
                     // Changes are saved after each document, and once more after the loop.
                     Entities.Instance.SaveChanges();
                 }

                 Entities.Instance.SaveChanges();

                 if (show_msg)
                     CommonDialogs.MessageBoxInfo(this, "Zestaw został zapisany");
                 
             }
             catch (Exception e)
             {

                 CommonDialogs.MessageBoxError(this, e);
             }
             return true;
         }

         /// <summary>
         /// Sends the main declaration. Sending stops when the form type does not allow it, when
         /// the container is empty, when the check finds any error, when a required first save
         /// fails, or when no set row exists. A stored set is then rewritten with SaveEdit, and the
         /// send dialog runs. If the receipt flag is set once the dialog closes, every field
         /// becomes read-only.
         /// </summary>
         public void SendEdek()
         {
             if (!m_documents.MainDocument.SendEdeklaracje)
             {
                 Pity.Base.CommonDialogs.MessageBoxInfo(this, "Brak możliwości wysyłania formularza " +
                      m_documents.MainDocument.GetFriendlyName() + ".");

                 return;
             }

             //clear messages
             mainDocsViewer.ClearViewMessages();
             int error = 0;
             if (m_documents.GetDocumentCount() > 0)
             {
                 // Same check as CheckDocument, but here any error count above zero blocks the
                 // send.
                 m_documents.CheckDocuments();
                 error = mainDocsViewer.GetErrorsCount(true);

                 String msg = String.Format("Zakończono sprawdzanie dokumentu.\n" +
                                 "Znaleziono błędów: {0}\nUwaga!\n" +
                                 "Program sprawdza: NIP, PESEL, REGON.\n" +
                                 "Nie sprawdza: poprawności merytorycznej. " +
                                 "W bardziej skomplikowanych przypadkach należy skontaktować się z doradcą podatkowym.",
                                 error);
                 if (error > 0)
                 {
                     msg += "\nWykryte błędy uniemożliwiają wysłanie deklaracji.";
                     CommonDialogs.MessageBoxError(this, msg);
                     return;
                 }
                     
             }
             else
                 return;

             //zapisz zestaw
             if (!m_documents.Edit)
             {
                 // A set that was never stored has to be saved first; a cancelled or failed
                 // SaveZestaw ends the send here.
                 if (!PrompToSaveMust())
                     return;
             }

             if (m_documents.Zestaw == null)
             {
                 CommonDialogs.MessageBoxError(this, "Błąd otwarcia zestawu przy wysyłce e-deklaracji");
                 return;
             }


             // Edit is also true right after a first save above, so a set that was just saved is
             // written once more here.
             if (m_documents.Edit)
             {
                 SaveEdit(false);
             }

             ApplicationOptions opt = new ApplicationOptions();
             opt.Load();

             // The test-gate flag comes from the application settings and the data folder from
             // options that are loaded fresh on each send.
             eDeklaracje.Form.SendEdeklaracje s = 
                 new eDeklaracje.Form.SendEdeklaracje(PitScan2016.Properties.Settings.Default.test_gate,opt.Data.DataFolder,this);
             s.Documents = m_documents;

             s.ShowDialog(this);

             // The receipt flag is checked after the dialog closes, so a successful send locks the
             // fields without reopening the set.
             if (m_documents.Zestaw.Deklaracje != null && m_documents.Zestaw.Deklaracje.CzyPobranoUpo)
                 ReadOlnyFields();
         }

         /// <summary>
         /// Only forwards to SaveZestaw; a false result means no set row was created.
         /// </summary>
         private Boolean PrompToSaveMust()
         {
             return SaveZestaw();
         }

         /// <summary>
         /// Sets the attribute of every field of every document to FillReadOnly. Nothing in this
         /// form sets it back.
         /// </summary>
         private void ReadOlnyFields()
         {
             foreach (Document d in m_documents.DocItems)
             {
                 for (int i = 0; i < d.GetFieldsCount(); i++)
                 {
                     d.GetField(i).Attribute = Field.FieldAttribute.FillReadOnly;
                 }

             }

         }

         
         /// <summary>
         /// Creates a correction from a stored set. The current container must already hold
         /// matching documents. The master row's values go into the main document with the
         /// correction box forced on. Child rows fill existing documents of the same type in order
         /// of appearance. The settlement method is applied, the main document validated, and the
         /// result stored as a new set with a timestamped name and the stored amount.
         /// </summary>
         public void ReadDaneFromZestaw(PitDB.Zestawy zestaw, SposobRozliczenia sposobRozl)
         {
             var counter = new Dictionary<DocType, int>();
             foreach (PitDB.Pit pit in zestaw.Pit)
             {
                 if (pit.CzyMaster.Value)
                 {
                     foreach (SaveFieldClass s in FromXmlString(pit.Dane))
                     {
                         var pf = m_documents.MainDocument.GetField(Convert.ToInt32(s.FieldName));
                         if (!s.HasElements)
                             ((Field)pf).SetValue(s.Value);
                         else
                         {
                             ((Field)pf).SetValue(s.Value);
                             pf.Elements = s.Elements;
                         }
                     }

                     // The loaded main document gets its correction box (tag pit.korekta) set and
                     // pit.zlozenie cleared, replacing whatever those two fields held in the stored data.
                     if (m_documents.MainDocument.KorektaExist)
                     {
                         m_documents.MainDocument.GetTagField("pit.korekta").SetValue(true);
                         m_documents.MainDocument.GetTagField("pit.zlozenie").SetValue(false);
                     }
                         

                     m_documents.MainDocument.USKod = zestaw.USKod;
                     continue;
                 }
                 var type = (DocType) pit.Rodzaj.Value;
                 var docs = m_documents.GetDocuments(type);
                 // The counter gives each type's occurrences the positions 0, 1, 2 and so on. For
                 // example, with two stored PIT_O rows but only one PIT_O in the container, the
                 // first row fills docs[0] and the second is skipped, because Count 1 is not
                 // greater than 1.
                 if (counter.ContainsKey(type))
                     counter[type] ++;
                 else
                 {
                     counter.Add(type,0);
                 }

                 if (docs.Count > counter[type])
                 {
                     var doc = docs[counter[type]];
                     foreach (SaveFieldClass s in FromXmlString(pit.Dane))
                     {
                         var pf = doc.GetField(Convert.ToInt32(s.FieldName));
                         if (!s.HasElements)
                             ((Field)pf).SetValue(s.Value);
                         else
                         {
                             ((Field)pf).SetValue(s.Value);
                             pf.Elements = s.Elements;
                         }
                     }
                 }


             }
         
             m_documents.MainDocument.SetSposobRozliczenia(sposobRozl);
             
             m_documents.MainDocument.Validate(null, true);
             //zapisz zestaw do nowej nazwy
             var txt = String.Format("{0}_korekta_{1}{2}{3}_{4}{5}{6}",
                                            zestaw.Nazwa, DateTime.Now.Day,DateTime.Now.Month,DateTime.Now.Year,
                                            DateTime.Now.Hour,DateTime.Now.Minute, DateTime.Now.Second);


             decimal k = 0;
             if (zestaw.KwotaZestawu.HasValue)
                 k = zestaw.KwotaZestawu.Value;

             // The result is not checked; SaveZestaw2 shows its own errors. On success the form
             // now points at the new copy, since SaveZestaw2 replaces m_documents.Zestaw.
             SaveZestaw2(m_documents.MainDocument,txt,false,k);
         }

         /// <summary>
         /// Reads a chosen XML file and passes its fields to the main document. The direct cast
         /// requires the main document to be a PIT_11ALL_Document; any other type throws
         /// InvalidCastException, and only a null main document reaches the null check.
         /// </summary>
         public void ImportPit11()
         {
             OpenFileDialog ofd = new OpenFileDialog();

             ofd.DefaultExt = "xml";
             ofd.Filter = "Pliki XML|*.xml";
             ofd.Multiselect = false;

             if (ofd.ShowDialog() == DialogResult.OK)
             {
                 Pit11ReadXml reader = new Pit11ReadXml();
                 PIT_11ALL_Document a = (PIT_11ALL_Document)m_documents.MainDocument;
                 var fields = reader.ReadXml(ofd.FileName);
                 if (a != null) a.InsertDataFromXml(fields);
             }
         }

         /// <summary>
         /// Closing goes through the MDI parent's menu command "zamknijZestaw". Nothing happens
         /// when the form's parent is not a MainForm.
         /// </summary>
         private void closeButton_Click(object sender, EventArgs e)
         {
             var mf = MdiParent as MainForm;
             if (mf == null) return;
             mf.MenuNav("zamknijZestaw");
         }

         /// <summary>
         /// Works only for a stored set linked to an online set, and mails that set's stored user
         /// address.
         /// </summary>
         public void SendMailToUser()
         {
             if (m_documents.Zestaw == null)
             {
                 Pity.Base.CommonDialogs.MessageBoxInfo("Zestaw nie jest zapisany");
                 return;
             }
             var zo = ((ZestawyOnline)m_documents.Zestaw.ZestawyOnline.FirstOrDefault());
             if (zo == null)
             {
                 Pity.Base.CommonDialogs.MessageBoxInfo("Brak zestawu pelnonix");
                 return;
             }

             MailClientSender.SendMail(zo.UserEmail);
         }



         /// <summary>
         /// Fills the main document from an online set. Each file with XML is decoded and merged
         /// into the taxpayer's or the spouse's part, then child relief data goes into the first
         /// PIT_O, the tax office is set from its code if present, and the main document is
         /// validated. Files are numbered from 1 by position, empty ones included; for example,
         /// with files a, empty, c, the calc items are labelled 1 and 3.
         /// </summary>
         public void LoadFromPelnoNix(PitDB.ZestawyOnline _zestaw)
         {
             int i = 1;
             foreach (var file in _zestaw.OnlineFiles)
             {
                 if (!String.IsNullOrEmpty(file.Xml))
                 {
                     var pit11 = PitOCR.OcrClass.DeserializeXml(file.Xml);
                     InsertFromOcr(pit11, i, file.Podatnik);
                 }
                 i++;
             }
             InsertFromOcrDzieci(_zestaw.UlgaDzieciOnline.ToList());

             if(!String.IsNullOrEmpty(_zestaw.UrzadSakrbowy))
                 m_documents.MainDocument.SetUSByKod(_zestaw.UrzadSakrbowy);

             m_documents.MainDocument.Validate(null, true);
         }

         /// <summary>
         /// Personal fields are written only while they are empty, so the first file that carries
         /// data sets them and later files cannot overwrite them. Amounts, by contrast, are added
         /// from every file, so several files add up.
         /// </summary>
         private void InsertFromOcr(PitOCR.Items.Pit11Version23 pit11, int i,bool podatnik)
         {
             var doc = m_documents.MainDocument;

             string pref = "Podatnik";
             if (!podatnik)
                 pref = "Malzonek";
     
             //nip/pesel
             var pf = doc.GetTagField(pref + ".Nip");
             if(String.IsNullOrEmpty(pf.Value.ToString()))
             {
                 if (!String.IsNullOrEmpty(pit11.NIP))
                     pf.SetValue(pit11.NIP);
                 else
                     pf.SetValue(pit11.PESEL);
             }
             

             //nazwisko
             pf = doc.GetTagField(pref + ".Name");
             if(String.IsNullOrEmpty(pf.Value.ToString()))
                 pf.SetValue(pit11.Nazwisko);

             //imie
             pf = doc.GetTagField(pref + ".Surname");
             if(String.IsNullOrEmpty(pf.Value.ToString()))
                 pf.SetValue(pit11.Imie);

             //data urodzenia
             pf = doc.GetTagField(pref + ".BirdthDate");
             // The birth date is written as day-month-year with dashes.
             if(String.IsNullOrEmpty(pf.Value.ToString()))
                 pf.SetValue(pit11.DataUrodzenia.ToString("dd-MM-yyyy"));

             //kraj
             pf = doc.GetTagField(pref + ".Country");
             if(String.IsNullOrEmpty(pf.Value.ToString()))
                 pf.SetValue(pit11.Kraj);

             //wojewodztwo
             pf = doc.GetTagField(pref + ".Wojewodztwo");
             if(String.IsNullOrEmpty(pf.Value.ToString()))
                 pf.SetValue(pit11.Wojewodztwo);

             //powiat
             pf = doc.GetTagField(pref + ".Powiat");
             if(String.IsNullOrEmpty(pf.Value.ToString()))
                 pf.SetValue(pit11.Powiat);

             //gmina
             pf = doc.GetTagField(pref + ".Gmina");
             if(String.IsNullOrEmpty(pf.Value.ToString()))
                 pf.SetValue(pit11.Gmina);

             //ulica
             pf = doc.GetTagField(pref + ".Street");
             if(String.IsNullOrEmpty(pf.Value.ToString()))
                 pf.SetValue(pit11.Ulica);

             //nr domu
             pf = doc.GetTagField(pref + ".NrDomu");
             if(String.IsNullOrEmpty(pf.Value.ToString()))
                 pf.SetValue(pit11.NrDomu);

             //nr lokalu
             pf = doc.GetTagField(pref + ".NrLokalu");
             if(String.IsNullOrEmpty(pf.Value.ToString()))
                 pf.SetValue(pit11.NrLokalu);

             //miejscowosc
             pf = doc.GetTagField(pref + ".City");
             if(String.IsNullOrEmpty(pf.Value.ToString()))
                 pf.SetValue(pit11.Miejscowosc);

             //kod pocztowy
             pf = doc.GetTagField(pref + ".PostCode");
             // The postal code is copied only when it is exactly six characters long, as in
             // "12-345"; a value of any other length is left out.
             if(String.IsNullOrEmpty(pf.Value.ToString()) && pit11.KodPocztowy.Length==6)
                 pf.SetValue(pit11.KodPocztowy);

             //poczta
             pf = doc.GetTagField(pref + ".Poczta");
             if(String.IsNullOrEmpty(pf.Value.ToString()))
                 pf.SetValue(pit11.Poczta);

             // Amounts are mapped only for PIT-37 and PIT-36 main documents; for any other type
             // only personal data is filled. Several source positions go into the same target
             // field and are summed by AddOnlineFieldItem. The taxpayer and the spouse use
             // separate target fields.
             if (doc.DocType == Pit.Types.DocType.Pit37)
             {
                 if (podatnik)
                 {
                     // The description names the file number and the source position; for example,
                     // file 2, position 29 gives "Pit11_2 poz. 29".
                     AddOnlineFieldItem(doc,"37", String.Format("Pit11_{0} poz. {1}", i, 29), pit11.Poz29);
                     AddOnlineFieldItem(doc,"42", String.Format("Pit11_{0} poz. {1}", i, 34), pit11.Poz34);
                     AddOnlineFieldItem(doc,"38", String.Format("Pit11_{0} poz. {1}", i, 30), pit11.Poz30);
                     AddOnlineFieldItem(doc,"43", String.Format("Pit11_{0} poz. {1}", i, 35), pit11.Poz35);
                     AddOnlineFieldItem(doc,"41", String.Format("Pit11_{0} poz. {1}", i, 33), pit11.Poz33);
                     AddOnlineFieldItem(doc,"44", String.Format("Pit11_{0} poz. {1}", i, 39), pit11.Poz39);
                     AddOnlineFieldItem(doc,"46", String.Format("Pit11_{0} poz. {1}", i, 42), pit11.Poz42);
                     AddOnlineFieldItem(doc,"47", String.Format("Pit11_{0} poz. {1}", i, 49), pit11.Poz49);
                     AddOnlineFieldItem(doc,"48", String.Format("Pit11_{0} poz. {1}", i, 50), pit11.Poz50);
                     AddOnlineFieldItem(doc,"51", String.Format("Pit11_{0} poz. {1}", i, 52), pit11.Poz52);
                     AddOnlineFieldItem(doc,"52", String.Format("Pit11_{0} poz. {1}", i, 57), pit11.Poz57);
                     AddOnlineFieldItem(doc,"57", String.Format("Pit11_{0} poz. {1}", i, 60), pit11.Poz60);
                     AddOnlineFieldItem(doc,"56", String.Format("Pit11_{0} poz. {1}", i, 59), pit11.Poz59);
                     AddOnlineFieldItem(doc,"58", String.Format("Pit11_{0} poz. {1}", i, 61), pit11.Poz61);
                     AddOnlineFieldItem(doc,"59", String.Format("Pit11_{0} poz. {1}", i, 62), pit11.Poz62);
                     // Positions 62, 43, 46 and 53 all go into field "59". For example, with "59"
                     // at 0 and values 100, 20, 0 and 5, the field ends at 125 with three calc
                     // items, because the zero is not recorded.
                     AddOnlineFieldItem(doc,"59", String.Format("Pit11_{0} poz. {1}", i, 43), pit11.Poz43);
                     AddOnlineFieldItem(doc,"59", String.Format("Pit11_{0} poz. {1}", i, 46), pit11.Poz46);
                     AddOnlineFieldItem(doc,"59", String.Format("Pit11_{0} poz. {1}", i, 53), pit11.Poz53);
                     AddOnlineFieldItem(doc,"60", String.Format("Pit11_{0} poz. {1}", i, 63), pit11.Poz63);
                     AddOnlineFieldItem(doc,"60", String.Format("Pit11_{0} poz. {1}", i, 54), pit11.Poz54);
                     AddOnlineFieldItem(doc,"63", String.Format("Pit11_{0} poz. {1}", i, 65), pit11.Poz65);
                     AddOnlineFieldItem(doc,"63", String.Format("Pit11_{0} poz. {1}", i, 45), pit11.Poz45);
                     AddOnlineFieldItem(doc,"63", String.Format("Pit11_{0} poz. {1}", i, 48), pit11.Poz48);
                     AddOnlineFieldItem(doc,"63", String.Format("Pit11_{0} poz. {1}", i, 56), pit11.Poz56);
                     AddOnlineFieldItem(doc,"99", String.Format("Pit11_{0} poz. {1}", i, 70), pit11.Poz70);
                     AddOnlineFieldItem(doc,"101", String.Format("Pit11_{0} poz. {1}", i, 71), pit11.Poz71);
                     AddOnlineFieldItem(doc,"116", String.Format("Pit11_{0} poz. {1}", i, 72), pit11.Poz72);
                     AddOnlineFieldItem(doc,"118", String.Format("Pit11_{0} poz. {1}", i, 73), pit11.Poz73);
                 }
                 else
                 {
                     // Spouse amounts go to a separate block of target fields that mirrors the
                     // taxpayer's mapping above.
                     AddOnlineFieldItem(doc, "68", String.Format("Pit11_{0} poz. {1}", i, 29), pit11.Poz29);
                     AddOnlineFieldItem(doc, "73", String.Format("Pit11_{0} poz. {1}", i, 34), pit11.Poz34);
                     AddOnlineFieldItem(doc, "69", String.Format("Pit11_{0} poz. {1}", i, 30), pit11.Poz30);
                     AddOnlineFieldItem(doc, "74", String.Format("Pit11_{0} poz. {1}", i, 35), pit11.Poz35);
                     AddOnlineFieldItem(doc, "72", String.Format("Pit11_{0} poz. {1}", i, 33), pit11.Poz33);
                     AddOnlineFieldItem(doc, "75", String.Format("Pit11_{0} poz. {1}", i, 39), pit11.Poz39);
                     AddOnlineFieldItem(doc, "77", String.Format("Pit11_{0} poz. {1}", i, 42), pit11.Poz42);
                     AddOnlineFieldItem(doc, "78", String.Format("Pit11_{0} poz. {1}", i, 49), pit11.Poz49);
                     AddOnlineFieldItem(doc, "79", String.Format("Pit11_{0} poz. {1}", i, 50), pit11.Poz50);
                     AddOnlineFieldItem(doc, "82", String.Format("Pit11_{0} poz. {1}", i, 52), pit11.Poz52);
                     AddOnlineFieldItem(doc, "83", String.Format("Pit11_{0} poz. {1}", i, 57), pit11.Poz57);
                     AddOnlineFieldItem(doc, "88", String.Format("Pit11_{0} poz. {1}", i, 60), pit11.Poz60);
                     AddOnlineFieldItem(doc, "87", String.Format("Pit11_{0} poz. {1}", i, 59), pit11.Poz59);
                     AddOnlineFieldItem(doc, "89", String.Format("Pit11_{0} poz. {1}", i, 61), pit11.Poz61);
                     AddOnlineFieldItem(doc, "90", String.Format("Pit11_{0} poz. {1}", i, 62), pit11.Poz62);
                     AddOnlineFieldItem(doc, "90", String.Format("Pit11_{0} poz. {1}", i, 43), pit11.Poz43);
                     AddOnlineFieldItem(doc, "90", String.Format("Pit11_{0} poz. {1}", i, 46), pit11.Poz46);
                     AddOnlineFieldItem(doc, "90", String.Format("Pit11_{0} poz. {1}", i, 53), pit11.Poz53);
                     AddOnlineFieldItem(doc, "91", String.Format("Pit11_{0} poz. {1}", i, 63), pit11.Poz63);
                     AddOnlineFieldItem(doc, "91", String.Format("Pit11_{0} poz. {1}", i, 54), pit11.Poz54);
                     AddOnlineFieldItem(doc, "94", String.Format("Pit11_{0} poz. {1}", i, 65), pit11.Poz65);
                     AddOnlineFieldItem(doc, "94", String.Format("Pit11_{0} poz. {1}", i, 45), pit11.Poz45);
                     AddOnlineFieldItem(doc, "94", String.Format("Pit11_{0} poz. {1}", i, 48), pit11.Poz48);
                     AddOnlineFieldItem(doc, "94", String.Format("Pit11_{0} poz. {1}", i, 56), pit11.Poz56);
                     AddOnlineFieldItem(doc, "100", String.Format("Pit11_{0} poz. {1}", i, 70), pit11.Poz70);
                     AddOnlineFieldItem(doc, "102", String.Format("Pit11_{0} poz. {1}", i, 71), pit11.Poz71);
                     AddOnlineFieldItem(doc, "117", String.Format("Pit11_{0} poz. {1}", i, 72), pit11.Poz72);
                     AddOnlineFieldItem(doc, "119", String.Format("Pit11_{0} poz. {1}", i, 73), pit11.Poz73);
                 }
             }
             else if (doc.DocType == Pit.Types.DocType.Pit36)
             {
                 // Same source positions as the PIT-37 mapping, with PIT-36 target fields.
                 if (podatnik)
                 {
                     AddOnlineFieldItem(doc, "43", String.Format("Pit11_{0} poz. {1}", i, 29), pit11.Poz29);
                     AddOnlineFieldItem(doc, "48", String.Format("Pit11_{0} poz. {1}", i, 34), pit11.Poz34);
                     AddOnlineFieldItem(doc, "44", String.Format("Pit11_{0} poz. {1}", i, 30), pit11.Poz30);
                     AddOnlineFieldItem(doc, "49", String.Format("Pit11_{0} poz. {1}", i, 35), pit11.Poz35);
                     AddOnlineFieldItem(doc, "47", String.Format("Pit11_{0} poz. {1}", i, 33), pit11.Poz33);
                     AddOnlineFieldItem(doc, "50", String.Format("Pit11_{0} poz. {1}", i, 39), pit11.Poz39);
                     AddOnlineFieldItem(doc, "52", String.Format("Pit11_{0} poz. {1}", i, 42), pit11.Poz42);
                     AddOnlineFieldItem(doc, "64", String.Format("Pit11_{0} poz. {1}", i, 49), pit11.Poz49);
                     AddOnlineFieldItem(doc, "65", String.Format("Pit11_{0} poz. {1}", i, 50), pit11.Poz50);
                     AddOnlineFieldItem(doc, "68", String.Format("Pit11_{0} poz. {1}", i, 52), pit11.Poz52);
                     AddOnlineFieldItem(doc, "74", String.Format("Pit11_{0} poz. {1}", i, 57), pit11.Poz57);
                     AddOnlineFieldItem(doc, "79", String.Format("Pit11_{0} poz. {1}", i, 60), pit11.Poz60);
                     AddOnlineFieldItem(doc, "78", String.Format("Pit11_{0} poz. {1}", i, 59), pit11.Poz59);
                     AddOnlineFieldItem(doc, "80", String.Format("Pit11_{0} poz. {1}", i, 61), pit11.Poz61);
                     AddOnlineFieldItem(doc, "85", String.Format("Pit11_{0} poz. {1}", i, 62), pit11.Poz62);
                     AddOnlineFieldItem(doc, "85", String.Format("Pit11_{0} poz. {1}", i, 43), pit11.Poz43);
                     AddOnlineFieldItem(doc, "85", String.Format("Pit11_{0} poz. {1}", i, 46), pit11.Poz46);
                     AddOnlineFieldItem(doc, "85", String.Format("Pit11_{0} poz. {1}", i, 53), pit11.Poz53);
                     AddOnlineFieldItem(doc, "86", String.Format("Pit11_{0} poz. {1}", i, 63), pit11.Poz63);
                     AddOnlineFieldItem(doc, "86", String.Format("Pit11_{0} poz. {1}", i, 54), pit11.Poz54);
                     AddOnlineFieldItem(doc, "89", String.Format("Pit11_{0} poz. {1}", i, 65), pit11.Poz65);
                     AddOnlineFieldItem(doc, "89", String.Format("Pit11_{0} poz. {1}", i, 45), pit11.Poz45);
                     AddOnlineFieldItem(doc, "89", String.Format("Pit11_{0} poz. {1}", i, 48), pit11.Poz48);
                     AddOnlineFieldItem(doc, "89", String.Format("Pit11_{0} poz. {1}", i, 56), pit11.Poz56);
                     AddOnlineFieldItem(doc, "153", String.Format("Pit11_{0} poz. {1}", i, 70), pit11.Poz70);
                     AddOnlineFieldItem(doc, "155", String.Format("Pit11_{0} poz. {1}", i, 71), pit11.Poz71);
                     AddOnlineFieldItem(doc, "190", String.Format("Pit11_{0} poz. {1}", i, 72), pit11.Poz72);
                     AddOnlineFieldItem(doc, "192", String.Format("Pit11_{0} poz. {1}", i, 73), pit11.Poz73);
                 }
                 else
                 {
                     // Spouse targets for the PIT-36 main document.
                     AddOnlineFieldItem(doc, "94", String.Format("Pit11_{0} poz. {1}", i, 29), pit11.Poz29);
                     AddOnlineFieldItem(doc, "99", String.Format("Pit11_{0} poz. {1}", i, 34), pit11.Poz34);
                     AddOnlineFieldItem(doc, "95", String.Format("Pit11_{0} poz. {1}", i, 30), pit11.Poz30);
                     AddOnlineFieldItem(doc, "100", String.Format("Pit11_{0} poz. {1}", i, 35), pit11.Poz35);
                     AddOnlineFieldItem(doc, "98", String.Format("Pit11_{0} poz. {1}", i, 33), pit11.Poz33);
                     AddOnlineFieldItem(doc, "101", String.Format("Pit11_{0} poz. {1}", i, 39), pit11.Poz39);
                     AddOnlineFieldItem(doc, "103", String.Format("Pit11_{0} poz. {1}", i, 42), pit11.Poz42);
                     AddOnlineFieldItem(doc, "115", String.Format("Pit11_{0} poz. {1}", i, 49), pit11.Poz49);
                     AddOnlineFieldItem(doc, "116", String.Format("Pit11_{0} poz. {1}", i, 50), pit11.Poz50);
                     AddOnlineFieldItem(doc, "119", String.Format("Pit11_{0} poz. {1}", i, 52), pit11.Poz52);
                     AddOnlineFieldItem(doc, "125", String.Format("Pit11_{0} poz. {1}", i, 57), pit11.Poz57);
                     AddOnlineFieldItem(doc, "130", String.Format("Pit11_{0} poz. {1}", i, 60), pit11.Poz60);
                     AddOnlineFieldItem(doc, "129", String.Format("Pit11_{0} poz. {1}", i, 59), pit11.Poz59);
                     AddOnlineFieldItem(doc, "131", String.Format("Pit11_{0} poz. {1}", i, 61), pit11.Poz61);
                     AddOnlineFieldItem(doc, "136", String.Format("Pit11_{0} poz. {1}", i, 62), pit11.Poz62);
                     AddOnlineFieldItem(doc, "136", String.Format("Pit11_{0} poz. {1}", i, 43), pit11.Poz43);
                     AddOnlineFieldItem(doc, "136", String.Format("Pit11_{0} poz. {1}", i, 46), pit11.Poz46);
                     AddOnlineFieldItem(doc, "136", String.Format("Pit11_{0} poz. {1}", i, 53), pit11.Poz53);
                     AddOnlineFieldItem(doc, "137", String.Format("Pit11_{0} poz. {1}", i, 63), pit11.Poz63);
                     AddOnlineFieldItem(doc, "137", String.Format("Pit11_{0} poz. {1}", i, 54), pit11.Poz54);
                     AddOnlineFieldItem(doc, "140", String.Format("Pit11_{0} poz. {1}", i, 65), pit11.Poz65);
                     AddOnlineFieldItem(doc, "140", String.Format("Pit11_{0} poz. {1}", i, 45), pit11.Poz45);
                     AddOnlineFieldItem(doc, "140", String.Format("Pit11_{0} poz. {1}", i, 48), pit11.Poz48);
                     AddOnlineFieldItem(doc, "140", String.Format("Pit11_{0} poz. {1}", i, 56), pit11.Poz56);
                     AddOnlineFieldItem(doc, "154", String.Format("Pit11_{0} poz. {1}", i, 70), pit11.Poz70);
                     AddOnlineFieldItem(doc, "156", String.Format("Pit11_{0} poz. {1}", i, 71), pit11.Poz71);
                     AddOnlineFieldItem(doc, "191", String.Format("Pit11_{0} poz. {1}", i, 72), pit11.Poz72);
                     AddOnlineFieldItem(doc, "193", String.Format("Pit11_{0} poz. {1}", i, 73), pit11.Poz73);
                 }
             }



         }

         /// <summary>
         /// Writes the children from an online set into the first PIT_O document; without one,
         /// nothing happens. Field "40" gets the number of children. Child i, counted from 1, gets
         /// its PESEL in E{i}.1. The taxpayer's months go to E{i}.5 and the spouse's to E{i}.6.
         /// </summary>
         private void InsertFromOcrDzieci(List<UlgaDzieciOnline> dzieci)
         {
             var doc = m_documents.GetFirstDocument(DocType.PIT_O);
             if(doc==null)
                 return;

             doc.GetField("40").SetValue(dzieci.Count);

             int i = 1;
             foreach (var dziecko in dzieci)
             {
                 doc.GetField(String.Format("E{0}.1", i)).SetValue(dziecko.PESEL);

                 //okresy podatnik
                 if (dziecko.MiesiacePodatnik == "0")
                 {
                     var fpod = doc.GetField(String.Format("E{0}.5", i));
                     fpod.SetValue(true);
                 }
                 else
                 {
                     foreach (string m in GetMiesiace(dziecko.MiesiacePodatnik))
                     {
                         var fpod = doc.GetField(String.Format("E{0}.5.{1}", i, m));
                         fpod.SetValue(true);    
                     }
                 }
                
                 //okresy malzonek
                 if (dziecko.MiesiaceMalzonek == "0")
                 {
                     var fmal = doc.GetField(String.Format("E{0}.6", i));
                     fmal.SetValue(true);
                 }
                 else
                 {
                     foreach (string m in GetMiesiace(dziecko.MiesiaceMalzonek))
                     {
                         var fmal = doc.GetField(String.Format("E{0}.6.{1}", i, m));
                         fmal.SetValue(true);
                     }
                 }

                i++;
             }
          


         }

         /// <summary>
         /// Splits a semicolon-separated month list without trimming the entries. A null or empty
         /// input gives an empty list.
         /// </summary>
         private List<String> GetMiesiace(string m)
         {
             List<string> l = new List<string>();
             if (!String.IsNullOrEmpty(m))
             {
                 l = m.Split(';').ToList();
             }
             return l;
         }

         /// <summary>
         /// Opens a modeless preview of the container's online set, which may be null for sets that
         /// are not linked.
         /// </summary>
         public void ShowPelnoNixPreview()
         {
             var s = new CreateZestawSPDialog(m_documents.ZestawOnline,true);
             s.Show();
         }

         /// <summary>
         /// Needs a stored set. The send dialog gets the whole container, and the success message
         /// appears only when it returns OK.
         /// </summary>
         public void SendToPelnoNix()
         {
             if (m_documents.Zestaw == null)
             {
                 Pity.Base.CommonDialogs.MessageBoxInfo(this, "Najpierw napisz zestaw");
                 return;
             }

             SendDataDialog sdd = new SendDataDialog(m_documents);
             if (sdd.ShowDialog(this) == DialogResult.OK)
             {
                 Pity.Base.CommonDialogs.MessageBoxInfo("Wysłano pliki na serwis");
             }
         }
         #endregion

         /// <summary>
         /// Adds value to the field's current decimal value and writes the sum back; this runs even
         /// when value is zero. Non-zero amounts are also recorded as a calc item under the field's
         /// CalcField, which is created on first use. For example, field "37" at 1000 plus 250
         /// becomes 1250 with the item "Pit11_1 poz. 29" = 250.
         /// </summary>
         private void AddOnlineFieldItem(Document d, string field, string opis,decimal value)
         {
             d.GetField(field).SetValue(d.ToDecimal(field) + value);
             if (value == 0)
                 return;

             var df = d.CalcField.FirstOrDefault(a => a.FieldName == field);
             if (df == null)
             {
                 df = new CalcField();
                 df.FieldName = field;
                 d.CalcField.Add(df);
             }

             var ci = new Pity.Base.CalcItems.CalcItem();
             ci.Opis = opis;
             ci.Wartosc = value;

             df.CalcItems.Add(ci);
         }

        #region Designer

        /// <summary>
        /// Designer container for components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Cleared by Initialize; the documents themselves are shown in mainDocsViewer, not in this
        /// control.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl m_tabControlMain;
        /// <summary>
        /// Public, so other code can reach the viewer. Its selected index 0 is the main form.
        /// </summary>
        public Pity.Base.Controls.DocumentViewer mainDocsViewer;
        private DevExpress.XtraEditors.SimpleButton closeButton;

        /// <summary>
        /// Releases the designer components when disposing, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the document viewer fills the borderless form, and a small close button
        /// is anchored at the top right, has a tooltip, and is wired to closeButton_Click.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZestawForm));
            this.m_tabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.mainDocsViewer = new Pity.Base.Controls.DocumentViewer();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.m_tabControlMain)).BeginInit();
            this.SuspendLayout();
            // 
            // m_tabControlMain
            // 
            this.m_tabControlMain.Location = new System.Drawing.Point(0, 604);
            this.m_tabControlMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_tabControlMain.Name = "m_tabControlMain";
            this.m_tabControlMain.Size = new System.Drawing.Size(69, 63);
            this.m_tabControlMain.TabIndex = 0;
            // 
            // mainDocsViewer
            // 
            this.mainDocsViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainDocsViewer.Location = new System.Drawing.Point(0, 0);
            this.mainDocsViewer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mainDocsViewer.Name = "mainDocsViewer";
            this.mainDocsViewer.Size = new System.Drawing.Size(1109, 667);
            this.mainDocsViewer.TabIndex = 1;
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.Appearance.Font = new System.Drawing.Font("Open Sans Extrabold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButton.Appearance.ForeColor = System.Drawing.Color.White;
            this.closeButton.Appearance.Options.UseFont = true;
            this.closeButton.Appearance.Options.UseForeColor = true;
            this.closeButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.closeButton.Location = new System.Drawing.Point(1088, 0);
            this.closeButton.Margin = new System.Windows.Forms.Padding(0);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolTipTitleItem1.Image")));
            toolTipTitleItem1.Text = "Zamknij zestaw";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.closeButton.SuperTip = superToolTip1;
            this.closeButton.TabIndex = 2;
            this.closeButton.Text = "X";
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // ZestawForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1109, 667);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.mainDocsViewer);
            this.Controls.Add(this.m_tabControlMain);
            this.Font = new System.Drawing.Font("Open Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ZestawForm";
            this.Text = "Moje rozliczenie";
            ((System.ComponentModel.ISupportInitialize)(this.m_tabControlMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
