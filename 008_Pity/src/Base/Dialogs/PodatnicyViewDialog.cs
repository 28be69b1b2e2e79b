/*
 * Shows the taxpayers stored in Entities.Instance in a read-only grid and lets the user add, edit
 * or import them, or pick one when the dialog runs in insert mode. GetPodatnicy reloads the grid's
 * binding source, and it is called on Load, after an edit and after every import attempt. The
 * import handler hands an XML file or a database file to one of two loaders that build Podatnicy
 * and Adresy entities, skip those whose NIP or PESEL is already stored, and save each new one on
 * its own. The insertMode field decides what OK and a double-click do, so callers set InsertMode
 * before the user can act. In insert mode the chosen row is left in selected_podatnik for the
 * caller to read through SelectedPodatnik.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraBars.Navigation;
using PitDB;
using DevExpress.XtraGrid.Views.Grid;
using System.Globalization;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// A dialog built on DialogBase whose behaviour on confirmation depends on InsertMode.
    /// </summary>
    public class PodatnicyViewDialog : DialogBase
    {
        /// <summary>
        /// Set only in insert mode, by onOkClick or a double-click, from the grid's focused row; it
        /// stays null until then.
        /// </summary>
        private PitDB.Podatnicy selected_podatnik;
        /// <summary>
        /// False means browse-and-edit mode, where OK just closes and a double-click opens the
        /// editor.
        /// </summary>
        private bool insertMode = false;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl podatnicyGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView podatnicyView;
        private DevExpress.XtraGrid.Columns.GridColumn colID_Podatnik;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSurname;
        private DevExpress.XtraGrid.Columns.GridColumn colBirdthDate;
        private DevExpress.XtraGrid.Columns.GridColumn colNip;
        private DevExpress.XtraGrid.Columns.GridColumn colPesel;
        private DevExpress.XtraGrid.Columns.GridColumn colDrugieImie;
        private DevExpress.XtraGrid.Columns.GridColumn colImieOjca;
        private DevExpress.XtraGrid.Columns.GridColumn colImieMatki;
        private DevExpress.XtraGrid.Columns.GridColumn colMiejsceUrodzenia;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwiskoRodowe;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn colObywatelstwo;
        private DevExpress.XtraGrid.Columns.GridColumn colPlec;
        private DevExpress.XtraGrid.Columns.GridColumn colUrzadSkarbowy;
        private DevExpress.XtraGrid.Columns.GridColumn colAdresZameldowania;
        private DevExpress.XtraGrid.Columns.GridColumn colAdresZamieszkania;
        private Pit.Controls.TileNavPanel menuPanel;
        private DevExpress.XtraBars.Navigation.NavButton dodajItem;
        private DevExpress.XtraBars.Navigation.NavButton editItem;
        private DevExpress.XtraBars.Navigation.NavButton importItem;
        private System.Windows.Forms.BindingSource podatnicyBindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private Pit.Controls.LineSeparator lineSeparator2;
        private Pit.Controls.Label label1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        public PitDB.Podatnicy SelectedPodatnik
        {
            get { return selected_podatnik; }
        }

        /// <summary>
        /// Only setting true changes anything besides the flag: the OK caption becomes "Wstaw";
        /// setting false leaves the caption as it was.
        /// </summary>
        public bool InsertMode
        {
            get { return insertMode; }
            set
            {
                if (value == true)
                {
                    this.OkButtonText = "Wstaw";
                }
                insertMode = value;
            }
        }

        public PodatnicyViewDialog()
        {
            InitializeComponent();
        }

        private void GetPodatnicy()
        {
            // ToList loads the whole set into a new list, so the grid shows a snapshot and needs
            // this call again to see rows saved elsewhere.
            this.podatnicyBindingSource.DataSource = Entities.Instance.Podatnicy.ToList();
        }

        /// <summary>
        /// The base handler runs first; after that, insert mode requires a focused taxpayer before
        /// the dialog may close with OK.
        /// </summary>
        protected override void onOkClick()
        {
            base.onOkClick();

            if (insertMode)
            {
                // The focused row is cast to Podatnicy, so a missing focus or a row of another
                // type leaves the selection null and keeps the dialog open.
                selected_podatnik = this.podatnicyView.GetFocusedRow() as PitDB.Podatnicy;
                if (SelectedPodatnik != null)
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    CommonDialogs.MessageBoxInfo("Wybierz podatnika");
                }
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Opens PodatnikDialog in edit mode on the focused taxpayer and reloads the grid only when
        /// that dialog returns OK.
        /// </summary>
        private void EditPodatnik()
        {
            PitDB.Podatnicy podatnik = this.podatnicyView.GetFocusedRow() as PitDB.Podatnicy;
            if (podatnik != null)
            {
                PodatnikDialog dlg = new PodatnikDialog(true);
                dlg.SetData(podatnik);

                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    GetPodatnicy();
                    CommonDialogs.MessageBoxInfo("Zmieniono dane podatnika");
                }
            }
        }

        private void podatnicyView_RowClick(object sender, RowClickEventArgs e)
        {
            // Only a double-click acts; a single click just moves the focus.
            if (e.Clicks == 2)
            {
                if (!insertMode)
                    EditPodatnik();
                else
                {
                    // Unlike the OK path, a double-click takes the focused row and closes at once
                    // without showing the "Wybierz podatnika" prompt.
                    selected_podatnik = this.podatnicyView.GetFocusedRow() as PitDB.Podatnicy;
                    DialogResult = DialogResult.OK;
                }
            }
        }
        /// <summary>
        /// Reads the whole file, parses it as XML and turns each Podatnik element under the root
        /// into a taxpayer with a new address, adding only those whose NIP or PESEL is not stored
        /// yet.
        /// </summary>
        private void ImportujZPlikuXML(String path)
        {
            if (!File.Exists(path))
            {
                CommonDialogs.MessageBoxError("Plik nie istenieje");
                return;
            }
            ProgressWindow progress = new ProgressWindow("Ładuje dane podatników do bazy");
            string readContents;
            using (StreamReader reader = new StreamReader(path))
            {
                readContents = reader.ReadToEnd();
            }

            // Removing the default namespace declaration lets the unprefixed XPath names below,
            // such as "Podatnik", match the elements.
            readContents = readContents.Replace(" xmlns=\"http://tempuri.org/DataSetPodatnik.xsd\"", "");
            XmlDocument doc = new XmlDocument();
            // With no resolver, external resources referenced by the document are not fetched
            // while loading.
            doc.XmlResolver = null;
            doc.LoadXml(readContents);
            // Each child element read below must exist in every Podatnik node; a missing one
            // throws, which ends the import, and importItem_ElementClick shows the message.
            XmlNodeList nodelist = doc.DocumentElement.SelectNodes("Podatnik");
            progress.MaxProgress = nodelist.Count;
            progress.Owner = this;
            progress.Show();
            foreach (XmlNode node in nodelist)
            {
                progress.UpdateProgress();
                PitDB.Podatnicy podatnik = new PitDB.Podatnicy();
                podatnik.Name = node.SelectSingleNode("Name").InnerText;
                podatnik.Surname = node.SelectSingleNode("Surname").InnerText;
                string pesel = node.SelectSingleNode("Pesel").InnerText, nip = node.SelectSingleNode("Nip").InnerText;
                // Empty PESEL or NIP text is stored as null rather than as an empty string.
                podatnik.Pesel = pesel == "" ? null : pesel;
                podatnik.Nip = nip == "" ? null : nip;

               string birdth_date_string = node.SelectSingleNode("BirdthDate").InnerText;
                if (!string.IsNullOrEmpty(birdth_date_string))
                {
                    String[] formats = {"dd-MM-yyyy", "yyyy-MM-dd"};
                    DateTime tempDate;
                    // Only the two exact forms are accepted, for example "05-03-1980" or
                    // "1980-03-05"; any other text leaves BirdthDate unset instead of failing.
                    if (DateTime.TryParseExact(birdth_date_string, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out tempDate))
                        podatnik.BirdthDate = tempDate;
                }
                podatnik.Adresy = new PitDB.Adresy();
                podatnik.Adresy.Wojewodztwo = node.SelectSingleNode("Wojewodztwo").InnerText;
                podatnik.Adresy.Kraj = node.SelectSingleNode("Country").InnerText;
                podatnik.Adresy.Powiat = node.SelectSingleNode("Powiat").InnerText;
                podatnik.Adresy.Gmina = node.SelectSingleNode("Gmina").InnerText;
                podatnik.Adresy.Ulica = node.SelectSingleNode("Street").InnerText;
                podatnik.Adresy.NrDomu = node.SelectSingleNode("NrDomu").InnerText;
                podatnik.Adresy.NrLokalu = node.SelectSingleNode("NrLokalu").InnerText;
                podatnik.Adresy.Miejscowosc = node.SelectSingleNode("City").InnerText;
                podatnik.Adresy.KodPocztowy = node.SelectSingleNode("PostCode").InnerText;
                podatnik.Adresy.Poczta = node.SelectSingleNode("Poczta").InnerText;

                // NIP wins over PESEL as the duplicate key; with neither, the key stays empty.
                string pesel_nip = String.Empty;
                if (!String.IsNullOrEmpty(podatnik.Nip))
                    pesel_nip = podatnik.Nip;
                else if (!String.IsNullOrEmpty(podatnik.Pesel))
                    pesel_nip = podatnik.Pesel;

                if (this.PodatnikNotExist(pesel_nip))
                {
                    Entities.Instance.Podatnicy.Add(podatnik);
                    // Each taxpayer is saved on its own, so rows added before a failure stay in
                    // the database.
                    try
                    {
                        Entities.Instance.SaveChanges();
                    }
                    catch
                    {
                        // Detaching the failed taxpayer and its address keeps a later SaveChanges
                        // from trying them again; the rethrow ends this import, since the loop has
                        // no catch of its own.
                        Entities.Instance.Podatnicy.Remove(podatnik);
                        Entities.Instance.Adresy.Remove(podatnik.Adresy);
                        throw;
                    }
                    progress.AddMsg(string.Format("Dodano podatanika {0} {1}", podatnik.Surname, podatnik.Name));
                }
                else
                {
                    progress.AddMsg(string.Format("Podatnik {0} {1} istnieje już w bazie", podatnik.Surname, podatnik.Name));
                }
            }
            progress.Close();
        }

        /// <summary>
        /// Returns true only when no stored taxpayer has the key as NIP and none has it as PESEL;
        /// the PESEL query runs only after the NIP count comes back zero.
        /// </summary>
        private bool PodatnikNotExist(String nip_pesel)
        {
            int count = Entities.Instance.Podatnicy.Count(t => t.Nip == nip_pesel);
            
            if(count == 0)
                return Entities.Instance.Podatnicy.Count(t => t.Pesel == nip_pesel) == 0;
            return false;
        }

        /// <summary>
        /// Reads taxpayers and their home addresses from a database file through SqlHelper and
        /// imports each row on its own, so one bad row is logged and the rest continue.
        /// </summary>
        private void ImportZplikuDB(String filename)
        {
            if (!File.Exists(filename))
            {
                CommonDialogs.MessageBoxInfo("Brak pliku pod wskazaną scieżką");
                return;
            }
            ProgressWindow progress = new ProgressWindow("Ładuje dane podatników do bazy");
            using (SqlHelper sql = new SqlHelper(filename, true))
            {
                if (sql.Connect())
                {
                    // The left join keeps taxpayers without an address; their address columns come
                    // back as DBNull, whose ToString gives an empty string, so the address fields
                    // are filled with empty text.
                    DataTable podatnicy_dt = sql.Select("select * from Podatnicy left join Adresy on adresy.ID = podatnicy.ID_Adres_Zamieszkania");
                    progress.MaxProgress = podatnicy_dt.Rows.Count;
                    // An empty source ends here with a message, before the progress window is
                    // shown.
                    if (podatnicy_dt.Rows.Count == 0)
                    {
                        CommonDialogs.MessageBoxInfo("Brak wpisów w bazie");
                        return;
                    }
                    progress.Owner = this;
                    progress.Show();
                    foreach (DataRow row in podatnicy_dt.Rows)
                    {
                        // Any failure within one row, including a rethrown save error, is caught
                        // below and logged in the progress window, and the loop goes on.
                        try
                        {
                            progress.UpdateProgress();
                            PitDB.Podatnicy podatnik = new PitDB.Podatnicy();
                            podatnik.Surname = row["Surname"].ToString().Trim();
                            podatnik.Name = row["Name"].ToString().Trim();
                            string pesel_nip = row["Pesel"].ToString().Trim();
                            if (!string.IsNullOrEmpty(pesel_nip))
                            {
                                // The Pesel column may hold either number: exactly 11 characters
                                // is taken as PESEL, anything else as a NIP with dashes removed,
                                // e.g. "123-456-78-90" becomes "1234567890".
                                if (pesel_nip.Length == 11)
                                    podatnik.Pesel = pesel_nip;
                                else
                                    podatnik.Nip = pesel_nip.Replace("-", "");
                            }
                            // The Nip column is read only when the Pesel column gave no NIP and it holds one.
                            if (string.IsNullOrEmpty(podatnik.Nip) && !string.IsNullOrWhiteSpace(row["Nip"].ToString()))
                                podatnik.Nip = row["Nip"].ToString().Replace("-", "").Trim();

                            string birdth_date_string = row["BirdthDate"].ToString().Trim();
                            if (!string.IsNullOrEmpty(birdth_date_string))
                            {
                                String[] formats = { "dd-MM-yyyy", "yyyy-MM-dd" };
                                DateTime tempDate;
                                // Parsing with the current culture is tried first, and the two
                                // exact formats only when that fails; text matching neither leaves
                                // BirdthDate unset.
                                if (DateTime.TryParse(birdth_date_string, out tempDate))
                                    podatnik.BirdthDate = tempDate;
                                else if (DateTime.TryParseExact(birdth_date_string, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out tempDate))
                                    podatnik.BirdthDate = tempDate;
                            }
                            podatnik.Adresy = new PitDB.Adresy();
                            podatnik.Adresy.Wojewodztwo = row["Wojewodztwo"].ToString().Trim();
                            podatnik.Adresy.Kraj = row["Kraj"].ToString().Trim();
                            podatnik.Adresy.Powiat = row["Powiat"].ToString().Trim();
                            podatnik.Adresy.Gmina = row["Gmina"].ToString().Trim();
                            podatnik.Adresy.Ulica = row["Ulica"].ToString().Trim();
                            podatnik.Adresy.NrDomu = row["NrDomu"].ToString().Trim();
                            podatnik.Adresy.NrLokalu = row["NrLokalu"].ToString().Trim();
                            podatnik.Adresy.Miejscowosc = row["Miejscowosc"].ToString().Trim();
                            podatnik.Adresy.KodPocztowy = row["KodPocztowy"].ToString().Trim();
                            podatnik.Adresy.Poczta = row["Poczta"].ToString().Trim();

                            // The key compared here is the stored form of the NIP, or the PESEL
                            // when there is no NIP, checked against both stored Pesel and Nip.
                            string klucz = !string.IsNullOrEmpty(podatnik.Nip) ? podatnik.Nip : podatnik.Pesel;
                            // With no NIP and no PESEL the count is 0, so such a taxpayer is
                            // always added.
                            int count = string.IsNullOrEmpty(klucz) ? 0 : Entities.Instance.Podatnicy.Count(t => t.Pesel == klucz || t.Nip == klucz);
                            if (count > 0)
                            {
                                progress.AddMsg(String.Format("Podatnik {0} {1} istnieje już w bazie", podatnik.Surname, podatnik.Name));
                            }
                            else
                            {
                                Entities.Instance.Podatnicy.Add(podatnik);
                                try
                                {
                                    Entities.Instance.SaveChanges();
                                }
                                catch
                                {
                                    // Detaching the failed entities keeps them out of the next
                                    // row's SaveChanges; the rethrow reaches the per-row catch.
                                    Entities.Instance.Podatnicy.Remove(podatnik);
                                    Entities.Instance.Adresy.Remove(podatnik.Adresy);
                                    throw;
                                }
                                progress.AddMsg(string.Format("Dodano podatanika {0} {1}", podatnik.Surname, podatnik.Name));
                            }
                        }
                        catch(Exception ex)
                        {
                            progress.AddMsg(String.Format("Błąd: {0}", ex.Message));
                        }
                    }
                    podatnicy_dt = null;
                }
            }
            progress.Close();
        }

        /// <summary>
        /// Adding is refused once the stored count equals Variables.MaxPodatnicy; a limit of zero
        /// or less means no limit.
        /// </summary>
        private void dodajItem_ElementClick(object sender, NavElementEventArgs e)
        {
            // With a limit of 2 and 2 stored taxpayers the count matches and the dialog returns
            // before PodatnikDialog opens.
            if(Variables.MaxPodatnicy > 0 && Entities.Instance.Podatnicy.Count() == Variables.MaxPodatnicy)
	        {
            	CommonDialogs.MessageBoxInfo("W bazie danych znajduje się już dwóch podatników.\nAktualna licencja nie pozwala na wprowadzenie większej ilości podatników");
                return;
	        }
            PodatnikDialog dlg = new PodatnikDialog(false);
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                CommonDialogs.MessageBoxInfo("Dodano podatnika.");
                // The new taxpayer is appended to the binding source directly instead of reloading
                // the whole list.
                this.podatnicyBindingSource.Add(dlg.Podatnik);
            }
        }

        private void editItem_ElementClick(object sender, NavElementEventArgs e)
        {
            // Editing needs at least one selected row; EditPodatnik itself then acts on the
            // focused row.
            if (podatnicyView.SelectedRowsCount <= 0)
            {
                CommonDialogs.MessageBoxInfo("Wybierz podatnika do edycji");
                return;
            }
            EditPodatnik();
        }

        /// <summary>
        /// Runs the chosen import under a wait cursor and turns any exception that escapes into an
        /// error box instead of letting it leave the handler.
        /// </summary>
        private void importItem_ElementClick(object sender, NavElementEventArgs e)
        {
            ImportDialog dlg = new ImportDialog();
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                WaitCursor.Show();
                try
                {
                    // RodzajPliku 1 selects the XML loader and 0 the database loader; any other
                    // value runs neither, yet the completion message still appears.
                    if (dlg.RodzajPliku == 1)
                        ImportujZPlikuXML(dlg.FileName);
                    else if (dlg.RodzajPliku == 0)
                        ImportZplikuDB(dlg.FileName);

                    CommonDialogs.MessageBoxInfo("Zakończono import");
                }
                catch (Exception ex)
                {
                    CommonDialogs.MessageBoxError(ex.Message);
                }
                finally
                {
                    // Reloading in finally shows the taxpayers saved before a failure as well.
                    GetPodatnicy();
                }
            }
        }

        /// <summary>
        /// Fills the grid when the form loads, not in the constructor.
        /// </summary>
        private void PodatnicyViewDialog_Load(object sender, EventArgs e)
        {
            GetPodatnicy();
        }

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base dialog
        /// cleans up.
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
        /// Builds the grid bound to podatnicyBindingSource with every column read only and only
        /// name, surname, birth date, NIP and PESEL visible, keeps the find panel always shown, and
        /// wires RowClick, the three menu buttons and Load to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.podatnicyGrid = new DevExpress.XtraGrid.GridControl();
            this.podatnicyBindingSource = new System.Windows.Forms.BindingSource();
            this.podatnicyView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID_Podatnik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSurname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirdthDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPesel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDrugieImie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImieOjca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImieMatki = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiejsceUrodzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwiskoRodowe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzajDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObywatelstwo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUrzadSkarbowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdresZameldowania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdresZamieszkania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.menuPanel = new Pit.Controls.TileNavPanel();
            this.dodajItem = new DevExpress.XtraBars.Navigation.NavButton();
            this.editItem = new DevExpress.XtraBars.Navigation.NavButton();
            this.importItem = new DevExpress.XtraBars.Navigation.NavButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lineSeparator2 = new Pit.Controls.LineSeparator();
            this.label1 = new Pit.Controls.Label();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.podatnicyGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.podatnicyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.podatnicyView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // podatnicyGrid
            // 
            this.podatnicyGrid.DataSource = this.podatnicyBindingSource;
            this.podatnicyGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.podatnicyGrid.Location = new System.Drawing.Point(12, 60);
            this.podatnicyGrid.MainView = this.podatnicyView;
            this.podatnicyGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.podatnicyGrid.Name = "podatnicyGrid";
            this.podatnicyGrid.Size = new System.Drawing.Size(681, 314);
            this.podatnicyGrid.TabIndex = 1;
            this.podatnicyGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.podatnicyView});
            // 
            // podatnicyBindingSource
            // 
            this.podatnicyBindingSource.DataSource = typeof(PitDB.Podatnicy);
            // 
            // podatnicyView
            // 
            this.podatnicyView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Open Sans", 9F);
            this.podatnicyView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.podatnicyView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Open Sans", 9F);
            this.podatnicyView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.podatnicyView.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Open Sans", 9F);
            this.podatnicyView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.podatnicyView.Appearance.DetailTip.Font = new System.Drawing.Font("Open Sans", 9F);
            this.podatnicyView.Appearance.DetailTip.Options.UseFont = true;
            this.podatnicyView.Appearance.Empty.Font = new System.Drawing.Font("Open Sans", 9F);
            this.podatnicyView.Appearance.Empty.Options.UseFont = true;
            this.podatnicyView.Appearance.EvenRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.podatnicyView.Appearance.EvenRow.Options.UseFont = true;
            this.podatnicyView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Open Sans", 9F);
            this.podatnicyView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.podatnicyView.Appearance.FilterPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.podatnicyView.Appearance.FilterPanel.Options.UseFont = true;
            this.podatnicyView.Appearance.FixedLine.Font = new System.Drawing.Font("Open Sans", 9F);
            this.podatnicyView.Appearance.FixedLine.Options.UseFont = true;
            this.podatnicyView.Appearance.FocusedCell.Font = new System.Drawing.Font("Open Sans", 9F);
            this.podatnicyView.Appearance.FocusedCell.Options.UseFont = true;
            this.podatnicyView.Appearance.FocusedRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.podatnicyView.Appearance.FocusedRow.Options.UseFont = true;
            this.podatnicyView.Appearance.FooterPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.podatnicyView.Appearance.FooterPanel.Options.UseFont = true;
            this.podatnicyView.Appearance.GroupButton.Font = new System.Drawing.Font("Open Sans", 9F);
            this.podatnicyView.Appearance.GroupButton.Options.UseFont = true;
            this.podatnicyView.Appearance.GroupFooter.Font = new System.Drawing.Font("Open Sans", 9F);
            this.podatnicyView.Appearance.GroupFooter.Options.UseFont = true;
            this.podatnicyView.Appearance.GroupPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.podatnicyView.Appearance.GroupPanel.Options.UseFont = true;
            this.podatnicyView.Appearance.GroupRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.podatnicyView.Appearance.GroupRow.Options.UseFont = true;
            this.podatnicyView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.podatnicyView.Appearance.HeaderPanel.Options.UseFont = true;
            this.podatnicyView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.podatnicyView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.podatnicyView.Appearance.HorzLine.Font = new System.Drawing.Font("Open Sans", 9F);
            this.podatnicyView.Appearance.HorzLine.Options.UseFont = true;
            this.podatnicyView.Appearance.OddRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.podatnicyView.Appearance.OddRow.Options.UseFont = true;
            this.podatnicyView.Appearance.Preview.Font = new System.Drawing.Font("Open Sans", 9F);
            this.podatnicyView.Appearance.Preview.Options.UseFont = true;
            this.podatnicyView.Appearance.Row.Font = new System.Drawing.Font("Open Sans", 9F);
            this.podatnicyView.Appearance.Row.Options.UseFont = true;
            this.podatnicyView.Appearance.RowSeparator.Font = new System.Drawing.Font("Open Sans", 9F);
            this.podatnicyView.Appearance.RowSeparator.Options.UseFont = true;
            this.podatnicyView.Appearance.SelectedRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.podatnicyView.Appearance.SelectedRow.Options.UseFont = true;
            this.podatnicyView.Appearance.TopNewRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.podatnicyView.Appearance.TopNewRow.Options.UseFont = true;
            this.podatnicyView.Appearance.VertLine.Font = new System.Drawing.Font("Open Sans", 9F);
            this.podatnicyView.Appearance.VertLine.Options.UseFont = true;
            this.podatnicyView.Appearance.ViewCaption.Font = new System.Drawing.Font("Open Sans", 9F);
            this.podatnicyView.Appearance.ViewCaption.Options.UseFont = true;
            this.podatnicyView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID_Podatnik,
            this.colName,
            this.colSurname,
            this.colBirdthDate,
            this.colNip,
            this.colPesel,
            this.colDrugieImie,
            this.colImieOjca,
            this.colImieMatki,
            this.colMiejsceUrodzenia,
            this.colNazwiskoRodowe,
            this.colNumerDokumentu,
            this.colRodzajDokumentu,
            this.colObywatelstwo,
            this.colPlec,
            this.colUrzadSkarbowy,
            this.colAdresZameldowania,
            this.colAdresZamieszkania});
            this.podatnicyView.GridControl = this.podatnicyGrid;
            this.podatnicyView.Name = "podatnicyView";
            this.podatnicyView.OptionsFind.AlwaysVisible = true;
            this.podatnicyView.OptionsFind.FindNullPrompt = "Wpisz tekst aby wyszukać...";
            this.podatnicyView.OptionsView.ShowGroupPanel = false;
            this.podatnicyView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.podatnicyView_RowClick);
            // 
            // colID_Podatnik
            // 
            this.colID_Podatnik.FieldName = "ID_Podatnik";
            this.colID_Podatnik.Name = "colID_Podatnik";
            this.colID_Podatnik.OptionsColumn.AllowEdit = false;
            this.colID_Podatnik.OptionsColumn.ReadOnly = true;
            this.colID_Podatnik.OptionsFilter.AllowAutoFilter = false;
            this.colID_Podatnik.OptionsFilter.AllowFilter = false;
            // 
            // colName
            // 
            this.colName.Caption = "Imię";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.OptionsFilter.AllowAutoFilter = false;
            this.colName.OptionsFilter.AllowFilter = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colSurname
            // 
            this.colSurname.Caption = "Nazwisko";
            this.colSurname.FieldName = "Surname";
            this.colSurname.Name = "colSurname";
            this.colSurname.OptionsColumn.AllowEdit = false;
            this.colSurname.OptionsColumn.ReadOnly = true;
            this.colSurname.OptionsFilter.AllowAutoFilter = false;
            this.colSurname.OptionsFilter.AllowFilter = false;
            this.colSurname.Visible = true;
            this.colSurname.VisibleIndex = 1;
            // 
            // colBirdthDate
            // 
            this.colBirdthDate.Caption = "Data urodzenia";
            this.colBirdthDate.FieldName = "BirdthDate";
            this.colBirdthDate.Name = "colBirdthDate";
            this.colBirdthDate.OptionsColumn.AllowEdit = false;
            this.colBirdthDate.OptionsColumn.ReadOnly = true;
            this.colBirdthDate.OptionsFilter.AllowAutoFilter = false;
            this.colBirdthDate.OptionsFilter.AllowFilter = false;
            this.colBirdthDate.Visible = true;
            this.colBirdthDate.VisibleIndex = 2;
            // 
            // colNip
            // 
            this.colNip.Caption = "NIP";
            this.colNip.FieldName = "Nip";
            this.colNip.Name = "colNip";
            this.colNip.OptionsColumn.AllowEdit = false;
            this.colNip.OptionsColumn.ReadOnly = true;
            this.colNip.OptionsFilter.AllowAutoFilter = false;
            this.colNip.OptionsFilter.AllowFilter = false;
            this.colNip.Visible = true;
            this.colNip.VisibleIndex = 3;
            // 
            // colPesel
            // 
            this.colPesel.Caption = "PESEL";
            this.colPesel.FieldName = "Pesel";
            this.colPesel.Name = "colPesel";
            this.colPesel.OptionsColumn.AllowEdit = false;
            this.colPesel.OptionsColumn.ReadOnly = true;
            this.colPesel.OptionsFilter.AllowAutoFilter = false;
            this.colPesel.OptionsFilter.AllowFilter = false;
            this.colPesel.Visible = true;
            this.colPesel.VisibleIndex = 4;
            // 
            // colDrugieImie
            // 
            this.colDrugieImie.FieldName = "DrugieImie";
            this.colDrugieImie.Name = "colDrugieImie";
            this.colDrugieImie.OptionsColumn.AllowEdit = false;
            this.colDrugieImie.OptionsColumn.ReadOnly = true;
            this.colDrugieImie.OptionsFilter.AllowAutoFilter = false;
            this.colDrugieImie.OptionsFilter.AllowFilter = false;
            // 
            // colImieOjca
            // 
            this.colImieOjca.FieldName = "ImieOjca";
            this.colImieOjca.Name = "colImieOjca";
            this.colImieOjca.OptionsColumn.AllowEdit = false;
            this.colImieOjca.OptionsColumn.ReadOnly = true;
            this.colImieOjca.OptionsFilter.AllowAutoFilter = false;
            this.colImieOjca.OptionsFilter.AllowFilter = false;
            // 
            // colImieMatki
            // 
            this.colImieMatki.FieldName = "ImieMatki";
            this.colImieMatki.Name = "colImieMatki";
            this.colImieMatki.OptionsColumn.AllowEdit = false;
            this.colImieMatki.OptionsColumn.ReadOnly = true;
            this.colImieMatki.OptionsFilter.AllowAutoFilter = false;
            this.colImieMatki.OptionsFilter.AllowFilter = false;
            // 
            // colMiejsceUrodzenia
            // 
            this.colMiejsceUrodzenia.FieldName = "MiejsceUrodzenia";
            this.colMiejsceUrodzenia.Name = "colMiejsceUrodzenia";
            this.colMiejsceUrodzenia.OptionsColumn.AllowEdit = false;
            this.colMiejsceUrodzenia.OptionsColumn.ReadOnly = true;
            this.colMiejsceUrodzenia.OptionsFilter.AllowAutoFilter = false;
            this.colMiejsceUrodzenia.OptionsFilter.AllowFilter = false;
            // 
            // colNazwiskoRodowe
            // 
            this.colNazwiskoRodowe.FieldName = "NazwiskoRodowe";
            this.colNazwiskoRodowe.Name = "colNazwiskoRodowe";
            this.colNazwiskoRodowe.OptionsColumn.AllowEdit = false;
            this.colNazwiskoRodowe.OptionsColumn.ReadOnly = true;
            this.colNazwiskoRodowe.OptionsFilter.AllowAutoFilter = false;
            this.colNazwiskoRodowe.OptionsFilter.AllowFilter = false;
            // 
            // colNumerDokumentu
            // 
            this.colNumerDokumentu.FieldName = "NumerDokumentu";
            this.colNumerDokumentu.Name = "colNumerDokumentu";
            this.colNumerDokumentu.OptionsColumn.AllowEdit = false;
            this.colNumerDokumentu.OptionsColumn.ReadOnly = true;
            this.colNumerDokumentu.OptionsFilter.AllowAutoFilter = false;
            this.colNumerDokumentu.OptionsFilter.AllowFilter = false;
            // 
            // colRodzajDokumentu
            // 
            this.colRodzajDokumentu.FieldName = "RodzajDokumentu";
            this.colRodzajDokumentu.Name = "colRodzajDokumentu";
            this.colRodzajDokumentu.OptionsColumn.AllowEdit = false;
            this.colRodzajDokumentu.OptionsColumn.ReadOnly = true;
            this.colRodzajDokumentu.OptionsFilter.AllowAutoFilter = false;
            this.colRodzajDokumentu.OptionsFilter.AllowFilter = false;
            // 
            // colObywatelstwo
            // 
            this.colObywatelstwo.FieldName = "Obywatelstwo";
            this.colObywatelstwo.Name = "colObywatelstwo";
            this.colObywatelstwo.OptionsColumn.AllowEdit = false;
            this.colObywatelstwo.OptionsColumn.ReadOnly = true;
            this.colObywatelstwo.OptionsFilter.AllowAutoFilter = false;
            this.colObywatelstwo.OptionsFilter.AllowFilter = false;
            // 
            // colPlec
            // 
            this.colPlec.FieldName = "Plec";
            this.colPlec.Name = "colPlec";
            this.colPlec.OptionsColumn.AllowEdit = false;
            this.colPlec.OptionsColumn.ReadOnly = true;
            this.colPlec.OptionsFilter.AllowAutoFilter = false;
            this.colPlec.OptionsFilter.AllowFilter = false;
            // 
            // colUrzadSkarbowy
            // 
            this.colUrzadSkarbowy.FieldName = "UrzadSkarbowy";
            this.colUrzadSkarbowy.Name = "colUrzadSkarbowy";
            this.colUrzadSkarbowy.OptionsColumn.AllowEdit = false;
            this.colUrzadSkarbowy.OptionsColumn.ReadOnly = true;
            this.colUrzadSkarbowy.OptionsFilter.AllowAutoFilter = false;
            this.colUrzadSkarbowy.OptionsFilter.AllowFilter = false;
            // 
            // colAdresZameldowania
            // 
            this.colAdresZameldowania.FieldName = "AdresZameldowania";
            this.colAdresZameldowania.Name = "colAdresZameldowania";
            this.colAdresZameldowania.OptionsColumn.AllowEdit = false;
            this.colAdresZameldowania.OptionsColumn.ReadOnly = true;
            this.colAdresZameldowania.OptionsFilter.AllowAutoFilter = false;
            this.colAdresZameldowania.OptionsFilter.AllowFilter = false;
            // 
            // colAdresZamieszkania
            // 
            this.colAdresZamieszkania.FieldName = "AdresZamieszkania";
            this.colAdresZamieszkania.Name = "colAdresZamieszkania";
            this.colAdresZamieszkania.OptionsColumn.AllowEdit = false;
            this.colAdresZamieszkania.OptionsColumn.ReadOnly = true;
            this.colAdresZamieszkania.OptionsFilter.AllowAutoFilter = false;
            this.colAdresZamieszkania.OptionsFilter.AllowFilter = false;
            // 
            // menuPanel
            // 
            this.menuPanel.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuPanel.Appearance.Options.UseFont = true;
            this.menuPanel.AppearanceSelected.BackColor = System.Drawing.Color.Silver;
            this.menuPanel.AppearanceSelected.Options.UseBackColor = true;
            this.menuPanel.ButtonPadding = new System.Windows.Forms.Padding(12);
            this.menuPanel.Buttons.Add(this.dodajItem);
            this.menuPanel.Buttons.Add(this.editItem);
            this.menuPanel.Buttons.Add(this.importItem);
            this.menuPanel.DefaultCategory.Name = "tileNavCategory1";
            this.menuPanel.DefaultCategory.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
            this.menuPanel.DefaultCategory.OwnerCollection = null;
            this.menuPanel.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.menuPanel.DefaultCategory.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.menuPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.menuPanel.Location = new System.Drawing.Point(0, 0);
            this.menuPanel.LookAndFeel.SkinName = "McSkin";
            this.menuPanel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.menuPanel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.menuPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.menuPanel.Name = "menuPanel";
            this.menuPanel.OptionsPrimaryDropDown.BackColor = System.Drawing.Color.Empty;
            this.menuPanel.OptionsSecondaryDropDown.BackColor = System.Drawing.Color.Empty;
            this.menuPanel.Size = new System.Drawing.Size(705, 56);
            this.menuPanel.TabIndex = 4;
            this.menuPanel.Text = "tileNavPane1";
            // 
            // dodajItem
            // 
            this.dodajItem.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.dodajItem.Caption = "Dodaj podatnika";
            this.dodajItem.Glyph = global::Pity.Base.Properties.Resources._1;
            this.dodajItem.Name = "dodajItem";
            this.dodajItem.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.dodajItem_ElementClick);
            // 
            // editItem
            // 
            this.editItem.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.editItem.Caption = "Edytuj podatnika";
            this.editItem.Glyph = global::Pity.Base.Properties.Resources._2;
            this.editItem.Name = "editItem";
            this.editItem.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.editItem_ElementClick);
            // 
            // importItem
            // 
            this.importItem.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.importItem.Caption = "Importuj wpisy";
            this.importItem.Glyph = global::Pity.Base.Properties.Resources._3;
            this.importItem.Name = "importItem";
            this.importItem.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.importItem_ElementClick);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.podatnicyGrid);
            this.layoutControl1.Controls.Add(this.lineSeparator2);
            this.layoutControl1.Controls.Add(this.label1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 56);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(705, 386);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lineSeparator2
            // 
            this.lineSeparator2.LineAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.lineSeparator2.LineColor = System.Drawing.Color.LightGray;
            this.lineSeparator2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.lineSeparator2.LineThickness = 3;
            this.lineSeparator2.Location = new System.Drawing.Point(12, 36);
            this.lineSeparator2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lineSeparator2.Name = "lineSeparator2";
            this.lineSeparator2.Padding = new System.Windows.Forms.Padding(2);
            this.lineSeparator2.Size = new System.Drawing.Size(681, 20);
            this.lineSeparator2.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("Open Sans Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(170)))), ((int)(((byte)(234)))));
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 20);
            this.label1.StyleController = this.layoutControl1;
            this.label1.TabIndex = 4;
            this.label1.Text = "DANE PODATNIKÓW";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(705, 386);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.label1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(685, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lineSeparator2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(685, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.podatnicyGrid;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(685, 318);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // PodatnicyViewDialog
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 507);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.menuPanel);
            this.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "PodatnicyViewDialog";
            this.Text = "Podatnicy";
            this.Load += new System.EventHandler(this.PodatnicyViewDialog_Load);
            this.Controls.SetChildIndex(this.menuPanel, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.podatnicyGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.podatnicyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.podatnicyView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
