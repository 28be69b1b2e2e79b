/*
 * Shows a grid of records fetched from a remote service through ApiClass and imports the one the
 * user picks into the local Entities database. The constructor logs in once and fills the grid;
 * the "Aktualizuj listę" button reloads it. On OK, the focused Zestaw row is copied into a new
 * ZestawyOnline entity and saved. Its files, donations, children and other reliefs are then
 * fetched and saved as child entities, and base64 attachments are written as PDF files in a
 * per-user folder under document_path. Only if all of that succeeds is the Zestaw property set,
 * the remote status changed to WTrakcieRealizacji and DialogResult set to OK.
 */
using DevExpress.XtraGrid.Views.Grid;
using Pity.Base;
using Pity.Base.Dialogs;
using PitDB;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Pity.PelnoNix.Items;
using System.Data.Entity.Validation;

namespace Pity.PelnoNix.Dialogs
{
    public class ZestawyDialog : DialogBase
    {
        /// <summary>
        /// Logged in once in the constructor and then reused by every list, detail and status call.
        /// </summary>
        ApiClass api;
        /// <summary>
        /// Null until onOkClick has finished an import, so callers should read it only after
        /// DialogResult is OK.
        /// </summary>
        public ZestawyOnline Zestaw
        {
            get { return zestaw; }
        }
        /// <summary>
        /// Root folder for the per-user subfolders; IsInsideFolder keeps every subfolder below it.
        /// </summary>
        private string document_path = string.Empty;
        PitDB.ZestawyOnline zestaw;

        /// <summary>
        /// If login fails, the refresh button is disabled and the grid stays empty, so OK only
        /// shows the "Wybierz zestaw" message.
        /// </summary>
        public ZestawyDialog(string document_path)
        {
            this.document_path = document_path;
            InitializeComponent();
            OkButtonText = "POBIERZ";
            api = new ApiClass();

            if (!api.Zaloguj())
            {
                downloadButton.Enabled = false;
                CommonDialogs.MessageBoxError(api.Error);
                return;
            }

            StartDwonload();
        }

        #region "Events"

        private void downloadButton_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            StartDwonload();
        }
        #endregion
        /// <summary>
        /// Get data from server and show
        /// </summary>
        private void StartDwonload()
        {

            // Clearing before replacing DataSource drops the old rows, so a refresh never mixes
            // two lists.
            using (new Waiting("Pobieranie zestawów z serwisu"))
            {
                var zestawy = api.GetZestawy();
                zestawBindingSource.Clear();
                zestawBindingSource.DataSource = zestawy;
            }
        }

        /// <summary>
        /// Numbers data rows from 1 in the row indicator, e.g. handle 0 shows "1"; negative
        /// handles, such as headers, keep their default text.
        /// </summary>
        private void zestawyView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        protected override void onOkClick()
        {
            base.onOkClick();
            // A negative handle means no data row is focused, which is also the case when the list
            // is empty.
            if (zestawyView.FocusedRowHandle < 0)
            {
                CommonDialogs.MessageBoxInfo("Wybierz zestaw do pobrania");
                return;
            }

            var zestaw = zestawyView.GetFocusedRow() as Zestaw;

            // Reset so the check below reflects only this attempt: DownloadZestaw catches its own
            // errors and signals failure by leaving this field null.
            this.zestaw = null;
            DownloadZestaw(zestaw);
            if (this.zestaw == null)
                return;

            // The remote status changes only after the local import has fully succeeded.
            api.UpdateStatus(ZestawStatus.WTrakcieRealizacji, zestaw.ID);

            DialogResult = System.Windows.Forms.DialogResult.OK;

        }

        /// <summary>
        /// Copies the list row into a new local entity, saves it, then fills its children.
        /// PelnoNixID keeps the remote ID that GetZestaw needs later.
        /// </summary>
        void DownloadZestaw(Zestaw zestaw)
        {

            var zestaw_online = new ZestawyOnline();
            zestaw_online.DataPobrania = DateTime.Now;
            zestaw_online.KwotaPrzychodu = zestaw.LastAmountCurrency;
            zestaw_online.RozliczenieWspolne = zestaw.SharedSettlement;
            zestaw_online.SendEdeklaracje = zestaw.eDeclaration;
            zestaw_online.SendMail = zestaw.SendEmail;
            zestaw_online.Status = (int)PelnoNixZestawStatus.Pobrany;
            zestaw_online.PelnoNixID = zestaw.ID;
            zestaw_online.UserEmail = zestaw.UserEmail;
            zestaw_online.UserID = zestaw.UserID;
            zestaw_online.Uwagi = zestaw.Uwagi;
            zestaw_online.KRS = zestaw.KRS;
            zestaw_online.Nazwa = zestaw.Name;
            zestaw_online.CelSzczegolowy = zestaw.CelSzczegolowy;
            zestaw_online.UrzadSakrbowy = zestaw.UrzadSkarbowy;


            try
            {
                // If anything fails after the first SaveChanges, the saved parent and any saved
                // children stay in the database, but this.zestaw stays null.
                Entities.Instance.ZestawyOnline.Add(zestaw_online);
                try
                {
                    Entities.Instance.SaveChanges();
                }
                catch
                {
                    // Detaches the unsaved entity so that later SaveChanges calls on the shared
                    // context do not try to insert it again; the rethrow reaches the catches
                    // below.
                    Entities.Instance.ZestawyOnline.Remove(zestaw_online);
                    throw;
                }
                using (new Waiting("Pobieranie zestawu z pelnoNix"))
                {
                    // The remote UserID is passed as the folder name for this user's files.
                    DownloadZestaw(zestaw_online, zestaw.UserID);
                }

                this.zestaw = zestaw_online;
            }
            catch (DbEntityValidationException dbex)
            {
                CommonDialogs.MessageBoxError(dbex);
            }
            
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
            
        }
        /// <summary>
        /// Each child entity is saved right after it is added, so a failure partway through keeps
        /// the items saved before it. Exceptions go to the caller's catch.
        /// </summary>
        void DownloadZestaw(ZestawyOnline z_online, string user_name)
        {
            string user_path = Path.Combine(document_path, user_name);

            // Path.Combine with a rooted or "..\" name can leave document_path. For example,
            // "C:\Docs" with "..\Other" resolves to "C:\Other", which fails the check and throws.
            if (!IsInsideFolder(document_path, user_path))
                throw new InvalidOperationException("Nieprawidłowy identyfikator użytkownika: " + user_name);

            if (!Directory.Exists(user_path))
                Directory.CreateDirectory(user_path);

            var data = api.GetZestaw(z_online.PelnoNixID);

            foreach (var item in data.UserFiles)
            {
                var online_file = new OnlineFiles();
                online_file.FilePath = SaveFile(user_path, item.FileBase64);
                online_file.Podatnik = item.Podatnik;
                online_file.RodzajFormularza = 0;
                online_file.Xml = item.Xml;
                z_online.OnlineFiles.Add(online_file);
                Entities.Instance.SaveChanges();
            }

            foreach (var item in data.Donations)
            {
                var donatio_online = new DarowiznyOnline();
                donatio_online.KodPocztowy = item.PostalCode;
                donatio_online.Kraj = item.Country;
                donatio_online.KwotaMalzonek = item.AmountMalzonekCurrency;
                donatio_online.KwotaPodatnik = item.AmountPodatnikCurrency;
                donatio_online.Miejscowosc = item.City;
                donatio_online.Nazwa = item.Name;
                donatio_online.NrDomu = item.HouseNr;
                donatio_online.NrLokalu = item.ApartmentNr;
                donatio_online.Poczta = item.PostOfficeCity;
                donatio_online.Ulica = item.Street;

                // Attachments are optional here; when the text is empty, PlikLokalizacja is left
                // unset and no file is written.
                if (!string.IsNullOrEmpty(item.FileBase64))
                    donatio_online.PlikLokalizacja = SaveFile(user_path, item.FileBase64);

                z_online.DarowiznyOnline.Add(donatio_online);
                Entities.Instance.SaveChanges();
            }

            foreach (var item in data.Childs)
            {
                var ulga = new UlgaDzieciOnline();
                ulga.MiesiaceMalzonek = item.MonthsMalzonek;
                ulga.MiesiacePodatnik = item.MonthsPodatnik;
                ulga.PESEL = item.PESEL;
                z_online.UlgaDzieciOnline.Add(ulga);
                Entities.Instance.SaveChanges();
            }

            foreach (var item in data.DonationsOther)
            {
                var inne_ulgi = new InneUlgiOnline();
                inne_ulgi.KwotaMalzonek = item.AmountMalzonekCurrency;
                inne_ulgi.KwotaPodatnik = item.AmountPodatnikCurrency;
                inne_ulgi.Nazwa = item.Name;
                inne_ulgi.Opis = item.Note;

                if (!string.IsNullOrEmpty(item.FileBase64))
                    inne_ulgi.PlikLokalizacja = SaveFile(user_path, item.FileBase64);

                z_online.InneUlgiOnline.Add(inne_ulgi);
                Entities.Instance.SaveChanges();
            }


        }

        /// <summary>
        /// Both paths go through GetFullPath, with an empty path treated as the current folder, and
        /// lose their trailing separators. The prefix test adds a separator, so "C:\Docs2" does not
        /// count as inside "C:\Docs". The comparison ignores case.
        /// </summary>
        private static bool IsInsideFolder(string base_path, string path)
        {
            char[] separators = { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
            string root = Path.GetFullPath(string.IsNullOrEmpty(base_path) ? "." : base_path).TrimEnd(separators);
            string full = Path.GetFullPath(string.IsNullOrEmpty(path) ? "." : path).TrimEnd(separators);
            return full.Equals(root, StringComparison.OrdinalIgnoreCase)
                || full.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Decodes the base64 text into a new PDF in user_path and returns the full path stored on
        /// the entity. Invalid base64 throws FormatException, and DownloadZestaw(Zestaw) shows it.
        /// </summary>
        string SaveFile(string user_path, string fileBase64)
        {

            // Hour, minute, second and millisecond are not zero-padded. A time of 9:05:07.042
            // gives "_957_42", the same text as 9:57, so a random suffix keeps each name unique.
            string file_path = Path.Combine(user_path, string.Format("scan_{0}_{1}{2}{3}_{4}_{5}.pdf",
             DateTime.Now.ToString("ddMMyyyy"), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond, Guid.NewGuid().ToString("N")));

            File.WriteAllBytes(file_path, Convert.FromBase64String(fileBase64));

            return file_path;

        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container before the base class cleanup.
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
        /// Builds the layout. The binding source is typed to Zestaw, so each column's FieldName
        /// binds to a Zestaw property. Columns without Visible set, such as Status, KRS and Uwagi,
        /// stay hidden but are still bound.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZestawyDialog));
            this.tileNavPanel1 = new Pit.Controls.TileNavPanel();
            this.downloadButton = new DevExpress.XtraBars.Navigation.NavButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.zestawyGrid = new DevExpress.XtraGrid.GridControl();
            this.zestawBindingSource = new System.Windows.Forms.BindingSource();
            this.zestawyView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKRS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPitAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSharedSettlement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coleDeclaration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastIncome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kwotaItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colUwagi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOcrStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineSeparator2 = new Pit.Controls.LineSeparator();
            this.label1 = new Pit.Controls.Label();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zestawyGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zestawBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zestawyView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kwotaItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // tileNavPanel1
            // 
            this.tileNavPanel1.Appearance.BackColor = System.Drawing.Color.FromArgb(40, 84, 131);
            this.tileNavPanel1.Appearance.Options.UseBackColor = true;
            this.tileNavPanel1.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(40, 84, 131);
            this.tileNavPanel1.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavPanel1.ButtonPadding = new System.Windows.Forms.Padding(12);
            this.tileNavPanel1.Buttons.Add(this.downloadButton);
            this.tileNavPanel1.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPanel1.DefaultCategory.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavPanel1.DefaultCategory.OwnerCollection = null;
            this.tileNavPanel1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPanel1.DefaultCategory.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.tileNavPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileNavPanel1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPanel1.Name = "tileNavPanel1";
            this.tileNavPanel1.OptionsPrimaryDropDown.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileNavPanel1.OptionsPrimaryDropDown.AppearanceItem.Selected.Options.UseBackColor = true;
            this.tileNavPanel1.OptionsPrimaryDropDown.BackColor = System.Drawing.Color.White;
            this.tileNavPanel1.OptionsSecondaryDropDown.BackColor = System.Drawing.Color.Empty;
            this.tileNavPanel1.Size = new System.Drawing.Size(874, 49);
            this.tileNavPanel1.TabIndex = 1;
            this.tileNavPanel1.Text = "tileNavPanel1";
            // 
            // downloadButton
            // 
            this.downloadButton.Caption = "Aktualizuj listę";
            this.downloadButton.Glyph = ((System.Drawing.Image)(resources.GetObject("downloadButton.Glyph")));
            this.downloadButton.Name = "downloadButton";
            this.downloadButton.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.downloadButton_ElementClick);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.zestawyGrid);
            this.layoutControl1.Controls.Add(this.lineSeparator2);
            this.layoutControl1.Controls.Add(this.label1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 49);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(874, 377);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // zestawyGrid
            // 
            this.zestawyGrid.DataSource = this.zestawBindingSource;
            this.zestawyGrid.Location = new System.Drawing.Point(12, 58);
            this.zestawyGrid.MainView = this.zestawyView;
            this.zestawyGrid.Name = "zestawyGrid";
            this.zestawyGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.kwotaItem});
            this.zestawyGrid.Size = new System.Drawing.Size(850, 307);
            this.zestawyGrid.TabIndex = 6;
            this.zestawyGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.zestawyView});
            // 
            // zestawBindingSource
            // 
            this.zestawBindingSource.DataSource = typeof(Pity.PelnoNix.Items.Zestaw);
            // 
            // zestawyView
            // 
            this.zestawyView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.zestawyView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.zestawyView.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.zestawyView.Appearance.DetailTip.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.DetailTip.Options.UseFont = true;
            this.zestawyView.Appearance.Empty.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.Empty.Options.UseFont = true;
            this.zestawyView.Appearance.EvenRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.EvenRow.Options.UseFont = true;
            this.zestawyView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.zestawyView.Appearance.FilterPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.FilterPanel.Options.UseFont = true;
            this.zestawyView.Appearance.FixedLine.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.FixedLine.Options.UseFont = true;
            this.zestawyView.Appearance.FocusedCell.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.FocusedCell.Options.UseFont = true;
            this.zestawyView.Appearance.FocusedRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.FocusedRow.Options.UseFont = true;
            this.zestawyView.Appearance.FooterPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.FooterPanel.Options.UseFont = true;
            this.zestawyView.Appearance.GroupButton.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.GroupButton.Options.UseFont = true;
            this.zestawyView.Appearance.GroupFooter.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.GroupFooter.Options.UseFont = true;
            this.zestawyView.Appearance.GroupPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.GroupPanel.Options.UseFont = true;
            this.zestawyView.Appearance.GroupRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.GroupRow.Options.UseFont = true;
            this.zestawyView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.HeaderPanel.Options.UseFont = true;
            this.zestawyView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.zestawyView.Appearance.HorzLine.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.HorzLine.Options.UseFont = true;
            this.zestawyView.Appearance.OddRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.OddRow.Options.UseFont = true;
            this.zestawyView.Appearance.Preview.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.Preview.Options.UseFont = true;
            this.zestawyView.Appearance.Row.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.Row.Options.UseFont = true;
            this.zestawyView.Appearance.RowSeparator.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.RowSeparator.Options.UseFont = true;
            this.zestawyView.Appearance.SelectedRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.SelectedRow.Options.UseFont = true;
            this.zestawyView.Appearance.TopNewRow.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.TopNewRow.Options.UseFont = true;
            this.zestawyView.Appearance.VertLine.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.VertLine.Options.UseFont = true;
            this.zestawyView.Appearance.ViewCaption.Font = new System.Drawing.Font("Open Sans", 9F);
            this.zestawyView.Appearance.ViewCaption.Options.UseFont = true;
            this.zestawyView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colName,
            this.colCreateDate,
            this.colStatus,
            this.colKRS,
            this.colPaymentStatus,
            this.colPitAmount,
            this.colSharedSettlement,
            this.coleDeclaration,
            this.colSendEmail,
            this.colLastIncome,
            this.colUwagi,
            this.colOcrStatus});
            this.zestawyView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.zestawyView.GridControl = this.zestawyGrid;
            this.zestawyView.IndicatorWidth = 40;
            this.zestawyView.Name = "zestawyView";
            this.zestawyView.OptionsFind.AlwaysVisible = true;
            this.zestawyView.OptionsView.ShowGroupPanel = false;
            this.zestawyView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.zestawyView_CustomDrawRowIndicator);
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.OptionsColumn.ReadOnly = true;
            this.colID.Visible = true;
            this.colID.VisibleIndex = 0;
            this.colID.Width = 54;
            // 
            // colName
            // 
            this.colName.Caption = "Nazwa";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 396;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "Data utworzenia";
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowEdit = false;
            this.colCreateDate.OptionsColumn.ReadOnly = true;
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 2;
            this.colCreateDate.Width = 333;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.OptionsColumn.ReadOnly = true;
            // 
            // colKRS
            // 
            this.colKRS.FieldName = "KRS";
            this.colKRS.Name = "colKRS";
            this.colKRS.OptionsColumn.AllowEdit = false;
            this.colKRS.OptionsColumn.ReadOnly = true;
            // 
            // colPaymentStatus
            // 
            this.colPaymentStatus.FieldName = "PaymentStatus";
            this.colPaymentStatus.Name = "colPaymentStatus";
            this.colPaymentStatus.OptionsColumn.AllowEdit = false;
            this.colPaymentStatus.OptionsColumn.ReadOnly = true;
            this.colPaymentStatus.Width = 71;
            // 
            // colPitAmount
            // 
            this.colPitAmount.FieldName = "PitAmount";
            this.colPitAmount.Name = "colPitAmount";
            this.colPitAmount.OptionsColumn.AllowEdit = false;
            this.colPitAmount.OptionsColumn.ReadOnly = true;
            this.colPitAmount.Width = 94;
            // 
            // colSharedSettlement
            // 
            this.colSharedSettlement.Caption = "Wspólne rozliczenie";
            this.colSharedSettlement.FieldName = "SharedSettlement";
            this.colSharedSettlement.Name = "colSharedSettlement";
            this.colSharedSettlement.OptionsColumn.AllowEdit = false;
            this.colSharedSettlement.OptionsColumn.ReadOnly = true;
            this.colSharedSettlement.Visible = true;
            this.colSharedSettlement.VisibleIndex = 3;
            this.colSharedSettlement.Width = 166;
            // 
            // coleDeclaration
            // 
            this.coleDeclaration.Caption = "eDeklaracje";
            this.coleDeclaration.FieldName = "eDeclaration";
            this.coleDeclaration.Name = "coleDeclaration";
            this.coleDeclaration.OptionsColumn.AllowEdit = false;
            this.coleDeclaration.OptionsColumn.ReadOnly = true;
            this.coleDeclaration.Visible = true;
            this.coleDeclaration.VisibleIndex = 4;
            this.coleDeclaration.Width = 100;
            // 
            // colSendEmail
            // 
            this.colSendEmail.Caption = "Wyslij e-mail";
            this.colSendEmail.FieldName = "SendEmail";
            this.colSendEmail.Name = "colSendEmail";
            this.colSendEmail.OptionsColumn.AllowEdit = false;
            this.colSendEmail.OptionsColumn.ReadOnly = true;
            this.colSendEmail.Visible = true;
            this.colSendEmail.VisibleIndex = 5;
            this.colSendEmail.Width = 101;
            // 
            // colLastIncome
            // 
            this.colLastIncome.Caption = "Kwota przychodu";
            this.colLastIncome.ColumnEdit = this.kwotaItem;
            this.colLastIncome.FieldName = "LastAmountCurrency";
            this.colLastIncome.Name = "colLastIncome";
            this.colLastIncome.OptionsColumn.AllowEdit = false;
            this.colLastIncome.OptionsColumn.ReadOnly = true;
            this.colLastIncome.Visible = true;
            this.colLastIncome.VisibleIndex = 6;
            this.colLastIncome.Width = 218;
            // 
            // kwotaItem
            // 
            this.kwotaItem.AutoHeight = false;
            this.kwotaItem.Mask.EditMask = "c";
            this.kwotaItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.kwotaItem.Mask.UseMaskAsDisplayFormat = true;
            this.kwotaItem.Name = "kwotaItem";
            // 
            // colUwagi
            // 
            this.colUwagi.FieldName = "Uwagi";
            this.colUwagi.Name = "colUwagi";
            this.colUwagi.OptionsColumn.AllowEdit = false;
            this.colUwagi.OptionsColumn.ReadOnly = true;
            // 
            // colOcrStatus
            // 
            this.colOcrStatus.FieldName = "OcrStatus";
            this.colOcrStatus.Name = "colOcrStatus";
            this.colOcrStatus.OptionsColumn.AllowEdit = false;
            this.colOcrStatus.OptionsColumn.ReadOnly = true;
            // 
            // lineSeparator2
            // 
            this.lineSeparator2.LineAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.lineSeparator2.LineColor = System.Drawing.Color.LightGray;
            this.lineSeparator2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.lineSeparator2.LineThickness = 3;
            this.lineSeparator2.Location = new System.Drawing.Point(12, 34);
            this.lineSeparator2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lineSeparator2.Name = "lineSeparator2";
            this.lineSeparator2.Padding = new System.Windows.Forms.Padding(2);
            this.lineSeparator2.Size = new System.Drawing.Size(850, 20);
            this.lineSeparator2.TabIndex = 5;
            this.lineSeparator2.TabStop = false;
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Appearance.ForeColor = System.Drawing.Color.FromArgb(15, 170, 234);
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(850, 18);
            this.label1.StyleController = this.layoutControl1;
            this.label1.TabIndex = 4;
            this.label1.Text = "LISTA ZESTAWÓW";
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(874, 377);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.label1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(854, 22);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lineSeparator2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(854, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.zestawyGrid;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(854, 311);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // ZestawyDialog
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(874, 491);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.tileNavPanel1);
            this.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.Name = "ZestawyDialog";
            this.Text = "PelnoNix - lista zestawów";
            this.Controls.SetChildIndex(this.tileNavPanel1, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zestawyGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zestawBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zestawyView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kwotaItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        private Pit.Controls.TileNavPanel tileNavPanel1;
        private DevExpress.XtraBars.Navigation.NavButton downloadButton;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl zestawyGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView zestawyView;
        private Pit.Controls.LineSeparator lineSeparator2;
        private Pit.Controls.Label label1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Its DataSource is replaced on every StartDwonload call with the list that GetZestawy
        /// returns.
        /// </summary>
        private System.Windows.Forms.BindingSource zestawBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colKRS;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colPitAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colSharedSettlement;
        private DevExpress.XtraGrid.Columns.GridColumn coleDeclaration;
        private DevExpress.XtraGrid.Columns.GridColumn colSendEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colLastIncome;
        private DevExpress.XtraGrid.Columns.GridColumn colUwagi;
        private DevExpress.XtraGrid.Columns.GridColumn colOcrStatus;
        /// <summary>
        /// Numeric mask "c" with UseMaskAsDisplayFormat shows LastAmountCurrency as currency in the
        /// read-only income column.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit kwotaItem;
    }
}
