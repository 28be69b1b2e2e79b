using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pit.Types;
using DevExpress.XtraEditors;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using Pity.Kreator;

namespace PitScan2016.Forms
{
    /// <summary>
    /// Okno główne (MDI): zestawy otwierane są w nim jako okna ZestawForm.
    /// </summary>
    public class MainForm : XtraForm
    {
        private MenuStrip mainMenu;

        public MainForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.mainMenu = new MenuStrip();
            ToolStripMenuItem zestaw = new ToolStripMenuItem("Zestaw");
            zestaw.DropDownItems.Add(MenuItem("Nowy zestaw...", "nowyZestaw"));
            zestaw.DropDownItems.Add(MenuItem("Kreator rozliczenia...", "kreator"));
            zestaw.DropDownItems.Add(MenuItem("Otwórz zestaw...", "otworzZestaw"));
            zestaw.DropDownItems.Add(MenuItem("Zapisz zestaw", "zapiszZestaw"));
            zestaw.DropDownItems.Add(MenuItem("Korekta zapisanego zestawu...", "korektaZestawu"));
            zestaw.DropDownItems.Add(MenuItem("Status zestawu", "statusZestawu"));
            zestaw.DropDownItems.Add(MenuItem("Dodaj formularz...", "dodajFormularz"));
            zestaw.DropDownItems.Add(MenuItem("Usuń formularz", "usunFormularz"));
            zestaw.DropDownItems.Add(MenuItem("Sprawdź", "sprawdz"));
            zestaw.DropDownItems.Add(MenuItem("Skanuj PIT-11 podatnika...", "skanPit11"));
            zestaw.DropDownItems.Add(MenuItem("Skanuj PIT-11 małżonka...", "skanPit11Malzonka"));
            zestaw.DropDownItems.Add(MenuItem("Importuj PIT-11 z pliku XML...", "importPit11"));
            zestaw.DropDownItems.Add(MenuItem("Drukuj zestaw...", "drukujZestaw"));
            zestaw.DropDownItems.Add(MenuItem("Drukuj formularz...", "drukujFormularz"));
            zestaw.DropDownItems.Add(MenuItem("Eksport do PDF...", "eksportPdf"));
            zestaw.DropDownItems.Add(MenuItem("Wyślij e-mailem...", "wyslijEmail"));
            zestaw.DropDownItems.Add(MenuItem("Wyślij e-Deklarację...", "wyslijEdek"));
            zestaw.DropDownItems.Add(MenuItem("Wysłane e-Deklaracje...", "edeklaracje"));
            zestaw.DropDownItems.Add(MenuItem("Zamknij zestaw", "zamknijZestaw"));
            zestaw.DropDownItems.Add(new ToolStripSeparator());
            zestaw.DropDownItems.Add(MenuItem("Zakończ", "zakoncz"));
            this.mainMenu.Items.Add(zestaw);
            ToolStripMenuItem podatnicy = new ToolStripMenuItem("Podatnicy");
            podatnicy.DropDownItems.Add(MenuItem("Lista podatników...", "podatnicy"));
            podatnicy.DropDownItems.Add(MenuItem("Wstaw dane podatnika do zestawu...", "wstawPodatnika"));
            podatnicy.DropDownItems.Add(MenuItem("Wstaw dane małżonka do zestawu...", "wstawMalzonka"));
            this.mainMenu.Items.Add(podatnicy);
            ToolStripMenuItem online = new ToolStripMenuItem("Serwis");
            online.DropDownItems.Add(MenuItem("Ustawienia serwisu...", "serwisUstawienia"));
            online.DropDownItems.Add(MenuItem("Pobierz zestawy z serwisu...", "serwisPobierz"));
            online.DropDownItems.Add(MenuItem("Pobrane zestawy...", "serwisPobrane"));
            online.DropDownItems.Add(MenuItem("Otwórz zestaw z serwisu...", "serwisOtworz"));
            online.DropDownItems.Add(MenuItem("Podgląd danych z serwisu", "serwisPodglad"));
            online.DropDownItems.Add(MenuItem("Wyślij wyniki do serwisu...", "serwisWyslij"));
            online.DropDownItems.Add(MenuItem("Wyślij e-mail do klienta", "serwisMail"));
            this.mainMenu.Items.Add(online);
            ToolStripMenuItem pomoc = new ToolStripMenuItem("Pomoc");
            pomoc.DropDownItems.Add(MenuItem("Pobierz aktualizację...", "aktualizacja"));
            this.mainMenu.Items.Add(pomoc);

            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mainMenu;
            this.Controls.Add(this.mainMenu);
            this.ClientSize = new System.Drawing.Size(1024, 720);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Pity.Base.Variables.PROGRAM_NAME;
        }

        private ToolStripMenuItem MenuItem(string text, string tag)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            item.Tag = tag;
            // Run after the menu has closed (a dialog opened from inside the click breaks the drop-down under Mono).
            item.Click += (s, e) => BeginInvoke((Action)(() => MenuNav(tag)));
            return item;
        }

        /// <summary>
        /// Aktywny zestaw (null, gdy żaden nie jest otwarty).
        /// </summary>
        public ZestawForm ActiveZestaw
        {
            get { return this.ActiveMdiChild as ZestawForm; }
        }

        private void ShowZestaw(ZestawForm zf)
        {
            zf.MdiParent = this;
            zf.WindowState = FormWindowState.Maximized;
            zf.Show();
        }

        private ZestawForm OtworzZestaw(PitDB.Zestawy z)
        {
            ZestawForm zf = new ZestawForm();
            zf.OpenZestaw(z);
            return zf;
        }

        /// <summary>
        /// Korekta zapisanego zestawu: nowy zestaw z tych samych formularzy, z zaznaczoną korektą,
        /// wypełniony danymi zapisanego i zapisany pod nazwą korekty (ReadDaneFromZestaw).
        /// </summary>
        private ZestawForm KorektaZestawu(PitDB.Zestawy z)
        {
            var sposob = (SposobRozliczenia)z.SposobRozliczenia.Value;
            var zal = new[] { new Dictionary<DocType, int>(), new Dictionary<DocType, int>() };
            DocType main = DocType.PIT_37;
            foreach (PitDB.Pit pit in z.Pit)
            {
                var typ = (DocType)pit.Rodzaj.Value;
                var d = zal[pit.Podatnik.Value ? 0 : 1];
                if (pit.CzyMaster.Value)
                    main = typ;
                else
                    d[typ] = d.TryGetValue(typ, out int n) ? n + 1 : 1;
            }
            ZestawForm zf = new ZestawForm();
            zf.NewZestaw(new Documents(), sposob, OpcjaRozliczenia.Zerowy, true, main, zal[0], zal[1]);
            zf.ReadDaneFromZestaw(z, sposob);
            return zf;
        }

        /// <summary>
        /// Zakłada zestaw opisany w oknie (formularz, sposób rozliczenia, załączniki) i prowadzi przez jego kreator.
        /// </summary>
        private void Kreator(Pity.Base.Controls.CreateZestawControl c)
        {
            if (Array.IndexOf(new[] { DocType.Pit37, DocType.Pit36, DocType.Pit28, DocType.Pit36L, DocType.Pit38, DocType.Pit39 }, c.TypDokumentu) < 0)
            {
                Pity.Base.CommonDialogs.MessageBoxInfo("Kreator jest dostępny dla formularzy PIT-28, PIT-36, PIT-36L, PIT-37, PIT-38 i PIT-39");
                return;
            }
            KreatorClass kc = new KreatorClass { TypDokumentu = c.TypDokumentu, SposobRozliczenia = c.Sposob, Opcja = c.Opcja, Korekta = c.Korekta };
            foreach (var z in c.NewZalacznikiList())
                kc.AddAttachment(z.TypDokumentu, z.Podatnik, z.IloscDok);
            KreatorGlobals.Docs = new Documents();
            ZestawForm zf = new ZestawForm();
            zf.NewZestaw(KreatorGlobals.Docs, kc.SposobRozliczenia, kc.Opcja, kc.Korekta, kc.TypDokumentu, kc.ZalacznikiPodatnika, kc.ZalacznikiMalzonek);
            ShowZestaw(zf);
            using (KreatorRozlDlg dlg = new KreatorRozlDlg(KreatorGlobals.Docs.MainDocument.IsRazem, kc, zf) { StartPosition = FormStartPosition.CenterScreen })
                dlg.ShowDialog(this);
            zf.Refresh();
        }

        /// <summary>
        /// Nowy zestaw z danych pobranych z serwisu: formularze wybrane w oknie zestawu online, wypełnione z PIT-11 i ulg.
        /// </summary>
        private void NowyZestawOnline(PitDB.ZestawyOnline zo)
        {
            using (var dlg = new Pity.PelnoNix.Dialogs.CreateZestawSPDialog(zo, false))
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                var c = dlg.createZestawControl1;
                ZestawForm zf = new ZestawForm();
                zf.NewZestaw(new Documents { ZestawOnline = zo }, c.Sposob, c.Opcja, c.Korekta, c.TypDokumentu, c.Zalaczniki(true), c.Zalaczniki(false));
                zf.LoadFromPelnoNix(zo);
                ShowZestaw(zf);
            }
        }

        /// <summary>
        /// Wykonuje polecenie menu o podanej nazwie.
        /// </summary>
        public void MenuNav(string tag)
        {
            if (ActiveZestaw == null && tag != "nowyZestaw" && tag != "otworzZestaw" && tag != "korektaZestawu" && tag != "kreator" && tag != "zakoncz" && tag != "podatnicy" && tag != "aktualizacja" && tag != "edeklaracje" && tag != "serwisUstawienia" && tag != "serwisPobierz" && tag != "serwisPobrane" && tag != "serwisOtworz")
                return;
            switch (tag)
            {
                case "podatnicy":
                case "wstawPodatnika":
                case "wstawMalzonka":
                    using (PodatnicyViewDialog pvd = new PodatnicyViewDialog())
                    {
                        pvd.InsertMode = tag != "podatnicy";
                        if (pvd.ShowDialog(this) == DialogResult.OK && pvd.InsertMode && pvd.SelectedPodatnik != null)
                            ActiveZestaw.m_documents.InsertPodatnikData(pvd.SelectedPodatnik, tag == "wstawPodatnika" ? "Podatnik" : "Malzonek");
                    }
                    break;
                case "nowyZestaw":
                    using (CreateZestawDialog czd = new CreateZestawDialog())
                    {
                        if (czd.ShowDialog(this) == DialogResult.OK)
                        {
                            var c = czd.createControl;
                            ZestawForm zf = new ZestawForm();
                            zf.NewZestaw(new Documents(), c.Sposob, c.Opcja, c.Korekta, c.TypDokumentu, c.Zalaczniki(true), c.Zalaczniki(false));
                            ShowZestaw(zf);
                        }
                    }
                    break;
                case "otworzZestaw":
                case "korektaZestawu":
                    using (OtworzZestawDialog ozd = new OtworzZestawDialog())
                    {
                        if (ozd.ShowDialog(this) == DialogResult.OK && ozd.Zestaw != null)
                            ShowZestaw(tag == "otworzZestaw" ? OtworzZestaw(ozd.Zestaw) : KorektaZestawu(ozd.Zestaw));
                    }
                    break;
                case "zapiszZestaw":
                    if (ActiveZestaw.m_documents.Edit)
                        ActiveZestaw.SaveEdit(true);
                    else
                        ActiveZestaw.SaveZestaw();
                    break;
                case "statusZestawu":
                    if (ActiveZestaw.m_documents.Zestaw == null)
                        Pity.Base.CommonDialogs.MessageBoxInfo(this, "Zestaw nie został jeszcze zapisany");
                    else
                        using (StatusZestawuDialog szd = new StatusZestawuDialog(ActiveZestaw.m_documents.Zestaw))
                            szd.ShowDialog(this);
                    break;
                case "kreator":
                    using (CreateZestawDialog czd = new CreateZestawDialog { Text = "Kreator rozliczenia" })
                    {
                        if (czd.ShowDialog(this) == DialogResult.OK)
                            Kreator(czd.createControl);
                    }
                    break;
                case "dodajFormularz":
                    ActiveZestaw.AddFormularzToZestaw();
                    break;
                case "usunFormularz":
                    ActiveZestaw.RemoveFormularz();
                    break;
                case "sprawdz":
                    ActiveZestaw.CheckDocument();
                    break;
                case "skanPit11":
                case "skanPit11Malzonka":
                    Document main = ActiveZestaw.m_documents.MainDocument;
                    if (main.DocType != DocType.Pit37 && main.DocType != DocType.Pit36)
                        Pity.Base.CommonDialogs.MessageBoxInfo(this, "PIT-11 można wczytać do zestawu PIT-36 lub PIT-37");
                    else
                        using (SkanDialog sd = new SkanDialog { MainDocument = main, PitPodatnika = tag == "skanPit11" })
                            if (sd.ShowDialog(this) == DialogResult.OK)
                                main.Validate(null, true);
                    break;
                case "importPit11":
                    if (ActiveZestaw.m_documents.MainDocument is PIT_11ALL_Document)
                        ActiveZestaw.ImportPit11();
                    else
                        Pity.Base.CommonDialogs.MessageBoxInfo(this, "Plik XML PIT-11 można wczytać do zestawu PIT-11");
                    break;
                case "drukujZestaw":
                    ActiveZestaw.PrintZestaw();
                    break;
                case "drukujFormularz":
                    ActiveZestaw.PrintFormularz();
                    break;
                case "eksportPdf":
                    ActiveZestaw.ExportToPdf();
                    break;
                case "wyslijEmail":
                    ActiveZestaw.SendEmail();
                    break;
                case "zamknijZestaw":
                    if (this.ActiveMdiChild != null)
                        this.ActiveMdiChild.Close();
                    break;
                case "aktualizacja":
                    using (UpdateProgressDialog upd = new UpdateProgressDialog(Properties.Settings.Default.UpdateUrl))
                        upd.ShowDialog(this);
                    break;
                case "wyslijEdek":
                    ActiveZestaw.SendEdek();
                    break;
                case "edeklaracje":
                    using (eDeklaracje.Form.EdekDialog ed = new eDeklaracje.Form.EdekDialog(Properties.Settings.Default.test_gate))
                        ed.ShowDialog(this);
                    break;
                case "serwisUstawienia":
                    using (var psd = new Pity.PelnoNix.Dialogs.PelnoNixSettingsDialog())
                        psd.ShowDialog(this);
                    break;
                case "serwisPobierz":
                    Pity.Base.ApplicationOptions opt = new Pity.Base.ApplicationOptions();
                    opt.Load();
                    using (var zd = new Pity.PelnoNix.Dialogs.ZestawyDialog(opt.Data.DataFolder))
                        zd.ShowDialog(this);
                    break;
                case "serwisPobrane":
                    using (var zdd = new Pity.PelnoNix.Dialogs.ZestawyDownloadDialog())
                    {
                        if (zdd.ShowDialog(this) == DialogResult.OK && zdd.ZestawOnline != null)
                            NowyZestawOnline(zdd.ZestawOnline);
                    }
                    break;
                case "serwisOtworz":
                    using (var ozo = new Pity.PelnoNix.Dialogs.OtworzZestawOnlineDialog())
                    {
                        if (ozo.ShowDialog(this) == DialogResult.OK && ozo.Zestaw != null)
                            ShowZestaw(OtworzZestaw(ozo.Zestaw));
                    }
                    break;
                case "serwisPodglad":
                    if (ActiveZestaw.m_documents.ZestawOnline == null)
                        Pity.Base.CommonDialogs.MessageBoxInfo(this, "Zestaw nie pochodzi z serwisu");
                    else
                        ActiveZestaw.ShowPelnoNixPreview();
                    break;
                case "serwisWyslij":
                    ActiveZestaw.SendToPelnoNix();
                    break;
                case "serwisMail":
                    ActiveZestaw.SendMailToUser();
                    break;
                case "zakoncz":
                    this.Close();
                    break;
            }
        }
    }
}
