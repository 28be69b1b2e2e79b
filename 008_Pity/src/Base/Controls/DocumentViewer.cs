/*
 * Hosts a tax form and its attachments as tabs, with a side grid of validation messages and a
 * backstage view of PDF brochures. Documents arrive through AddDocument: the first fills the
 * designer's first tab, and each later one gets a new tab inserted after the last document tab.
 * DocumentsList is kept in the same order as those tabs, so a tab index can be used as a list
 * index. Messages live in errorClassBindingSource, keyed by field and document name.
 * UpdateErrorMessage adds, edits or drops them and refreshes the error page caption, and a
 * double-click on a row opens that field in its document's tab.
 */
namespace Pity.Base.Controls {
	using DevExpress.XtraBars.Navigation;
	using DevExpress.XtraEditors;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraTab;
	using Pit.Controls;
	using Pit.Types;
	using Pity.Base.Classes;
	using Pity.Base.Documents;
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;

	public partial class DocumentViewer : XtraUserControl {
		/// <summary>
		/// Index i holds the document shown in tab page i, which RemoveDocument and SelectField
		/// rely on.
		/// </summary>
		public List<Document> DocumentsList;
		public List<ErrorClass> ListaBledow {
			get { return this.lista_bledow; }
		}
		/// <summary>
		/// Both GetErrorsMsg overloads replace this with a new empty list.
		/// </summary>
		List<ErrorClass> lista_bledow;

		#region Class Initialize
		/// <summary>
		/// The sponsor page caption set in InitializeComponent is replaced here.
		/// </summary>
		public DocumentViewer() {
			this.InitializeComponent();

			// set Fill
			this.Dock = DockStyle.Fill;

			// create document list
			this.DocumentsList = new List<Document>();

			// set selected error panel
			this.navigationPane1.SelectedPage = errorPage;

			// set Caption
			this.oppInfoPage.Caption = "Wydawca programu";
		}
		#endregion

		#region Document/Attachment Overload
		/// <summary>
		/// The first document reuses designer tab 0 and later ones go through AddAttachment; either
		/// way the brochure for the document's type is requested afterward.
		/// </summary>
		public void AddDocument( Document doc ) {
			// if no document
			if ( this.DocumentsList.Count == 0 ) {
				// set first tab with tax info
				this.pityTabControl.TabPages[0].Text = doc.GetTitle();

				DocPanel dp = new DocPanel();
				dp.SetDocument( doc );
				dp.Dock = DockStyle.Fill;
				this.pityTabControl.TabPages[0].Controls.Add( dp );

				// add doc to list
				this.DocumentsList.Add( doc );

				// set tag how index
				dp.Tag = this.DocumentsList.Count - 1;
			}
			else {
				// manage of Attachment type of pit
				this.AddAttachment( doc );
			}

			// add broszura
			this.AddBroszura( doc );
		}

		/// <summary>
		/// The tab is inserted at position DocumentsList.Count before the document is appended.
		/// With one document, the new tab goes to index 1, the brochure tab shifts to 2, and the
		/// document becomes list entry 1, so tab and list indexes stay equal.
		/// </summary>
		void AddAttachment( Document doc ) {
			// creata attachment tab
			XtraTabPage xtp = new XtraTabPage();
			xtp.Text = doc.GetTitle();
			// Index 0 of imageCollection1 is the attachment icon added in InitializeComponent.
			xtp.Image = this.imageCollection1.Images[0];
			this.pityTabControl.TabPages.Insert( this.DocumentsList.Count, xtp );

			// create attachment
			DocPanel dp = new DocPanel();
			dp.SetDocument( doc );
			dp.Dock = DockStyle.Fill;
			xtp.Controls.Add( dp );

			// add doc to list
			this.DocumentsList.Insert( this.DocumentsList.Count, doc );

			// set tag as index
			xtp.Tag = this.DocumentsList.Count - 1;
		}

		/// <summary>
		/// Skips both the first-document branch of AddDocument and the brochure step.
		/// </summary>
		public void SetVisibleOrdzu( Document doc ) {
			// manage of Attachment type of pit
			this.AddAttachment( doc );
		}

		/// <summary>
		/// The same index is removed from the tabs and the list; List.RemoveAt throws
		/// ArgumentOutOfRangeException when the index is outside DocumentsList.
		/// </summary>
		public void RemoveDocument( int index ) {
			XtraTabPage page = this.pityTabControl.TabPages[index];
			this.pityTabControl.TabPages.RemoveAt( index );
			this.DocumentsList.RemoveAt( index );
		}

		/// <summary>
		/// Removes only the first tab whose caption matches. Returning right after the removal also
		/// ends the foreach over the collection it just changed.
		/// </summary>
		public void RemoveDocument( string name ) {
			foreach ( XtraTabPage page in this.pityTabControl.TabPages ) {
				if ( page.Text == name ) {
					int index = this.pityTabControl.TabPages.IndexOf( page );

					// remove page from tabpage
					this.pityTabControl.TabPages.Remove( page );
					// A tab past the document entries, such as the brochure tab, has no list
					// entry, so the list is left alone for it.
					if ( index < this.DocumentsList.Count ) this.DocumentsList.RemoveAt( index );

					return;
				}
			}
		}

		/// <summary>
		/// Removes only the first entry matching both field and document, and does nothing if there
		/// is none.
		/// </summary>
		public void RemoveErrorMsg( string field, string doc ) {
			ErrorClass error = null;

			// find error
			foreach ( ErrorClass item in this.errorClassBindingSource.List ) {
				if ( item.Pole == field && item.TypDokumentu == doc ) {
					error = item;
					break;
				}
			}

			// if null exit
			if ( error == null ) return;

			// error remove
			this.errorClassBindingSource.Remove( error );
		}

		/// <summary>
		/// An empty msg clears the entry for field and doc; a non-empty msg edits or creates it.
		/// For example, an empty msg with no existing entry changes nothing, but the caption is
		/// still recomputed.
		/// </summary>
		public void UpdateErrorMessage(PageField page_field, WarningType type, string doc, string field, string msg) {
			ErrorClass error = null;

			foreach ( ErrorClass item in errorClassBindingSource.List ) {
				if ( item.Pole == field && item.TypDokumentu == doc ) {
					error = item;
					break;
				}
			}

			if ( error != null ) {
				if ( msg == "" ) {
					errorClassBindingSource.Remove( error );
				}
				else {
					// Only the text changes; the warning type and PageField stay as they were when
					// the entry was created.
					error.BladMsg = msg;
				}
			}
			else if ( msg!="" ) {
				ErrorClass e = new ErrorClass();
				e.Pole = field;
				e.TypDokumentu = doc;
				e.BladMsg = msg;
				e.WarringType = type;
				e.PageField = page_field;

				errorClassBindingSource.Add( e );
			}

			// false leaves the navigation pane as it is; only the count is needed for the caption.
			int cnt = this.GetErrorsCount( false );

			if ( cnt > 0 ) {
				this.errorPage.Caption = $"Lista błędów - [{cnt} !!!]";
				this.errorPage.Properties.AppearanceCaption.ForeColor = Color.Red;
			}
			else {
				this.errorPage.Caption = "Lista błędów";
				this.errorPage.Properties.AppearanceCaption.ForeColor = Color.Black;
			}

			//  odświerzenie grida z błędami
			this.errorView.RefreshData();
		}

		/// <summary>
		/// Counts every entry except Info, so warnings are included. With show_panel true and a
		/// count above 0, it selects the error page and expands the pane.
		/// </summary>
		public int GetErrorsCount(bool show_panel ) {
			// get count of risky errors
			int cnt = errorClassBindingSource.List.Cast<ErrorClass>()
				.ToList()
				.Where( z => z.WarringType != WarningType.Info )
				.Count();

			// if error count is over 0 show panel
			if ( cnt > 0 & show_panel == true ) {
				this.navigationPane1.SelectedPage = this.errorPage;
				this.navigationPane1.State = NavigationPaneState.Regular;
			}

			// return
			return cnt;
		}

		/// <summary>
		/// Builds one line per non-Info entry as "document (pole field): message" plus a newline,
		/// and returns an empty string when there are none.
		/// </summary>
		public string GetErrorsMsg() {
			string blad = string.Empty;

			// clear list
			this.lista_bledow = new List<ErrorClass>();

			// read all
			foreach ( ErrorClass z in errorClassBindingSource.List ) {
				if ( z.WarringType != WarningType.Info ) {
					blad += string.Format( "{0} (pole {1}): {2}\n", z.TypDokumentu, z.Pole, z.BladMsg );
				}
			}

			return blad;
		}

		/// <summary>
		/// Same format as the parameterless overload, keeping only entries whose TypDokumentu
		/// equals GetFriendlyName(typ).
		/// </summary>
		public string GetErrorsMsg( DocType typ ) {
			string blad = string.Empty;

			// clear list
			this.lista_bledow = new List<ErrorClass>();

			// read all
			foreach ( ErrorClass z in errorClassBindingSource.List ) {
				// Entries hold the form's title (e.g. "PIT-37"); DocType names have aliases and never match it.
				if ( z.WarringType != WarningType.Info & z.TypDokumentu == Pity.Base.Documents.DocFunction.GetFriendlyName( typ ) ) {
					blad += string.Format( "{0} (pole {1}): {2}\n", z.TypDokumentu, z.Pole, z.BladMsg );
				}
			}

			return blad;
		}

		/// <summary>
		/// Acts only on the master document. When the field tagged opp.1procent holds 0, it clears
		/// the three dependent fields. Text that does not parse as a decimal makes
		/// Convert.ToDecimal throw.
		/// </summary>
		public void CleanKrs( Document doc ) {
			// check if is master document
			if ( doc.IsMaster == false ) return;

			// get field
			PageField field = doc.GetTagField( "opp.1procent" );
			if ( field == null ) return;

			// check if 1 percent if 0
			if ( Convert.ToDecimal( field.Value.ToString() ) == 0 ) {
				doc.GetTagField( "opp.cel_szczeg" ).SetValue( "" );
				doc.GetTagField( "opp.info" ).SetValue( "" );
				doc.GetTagField( "opp.zgoda" ).SetValue( false );
			}
		}

		/// <summary>
		/// If the brochure tab is selected, selection moves to tab 0 as a side effect, so the
		/// caller gets a document tab index rather than the brochure's.
		/// </summary>
		public int GetSelectedFormularz() {
			// test for attachment
			if ( this.pityTabControl.SelectedTabPage == this.broszuraTab ) {
				// corect index
				this.pityTabControl.SelectedTabPageIndex = 0;
			}

			// return
			return this.pityTabControl.SelectedTabPageIndex;
		}

		/// <summary>
		/// Returns 0 when no caption matches, which cannot be told apart from a match on the first
		/// tab.
		/// </summary>
		public int GetSelectedFormularzByName( string name ) {
			for ( int i = 0; i < this.pityTabControl.TabPages.Count; i++ ) {
				if ( this.pityTabControl.TabPages[i].Text == name ) {
					return i;
				}
			}

			// default return index[0]
			return 0;
		}

		/// <summary>
		/// Drops every message, including Info entries.
		/// </summary>
		public void ClearViewMessages() {
			// clear formcontrol list
			this.errorClassBindingSource.Clear();

			//  odświerzenie grida z błędami
			this.errorView.RefreshData();
		}
		#endregion

		#region GridView Functions

		/// <summary>
		/// Maps the grid row to its ErrorClass and selects the tab whose list entry Equals the
		/// message's document. A field currently being edited is committed with UpdateField before
		/// the target field opens at the first tab's scale. The DocPanel of the selected tab then
		/// gets a scroll event.
		/// </summary>
		private void SelectField( int row ) {
			// try to get Error class row
			; ErrorClass err = errorView.GetRow( row ) as ErrorClass;
			if ( err == null ) return;

			bool error = true;

			// find document
			for ( int i = 0; i < this.DocumentsList.Count; i++ ) {
				if ( err.PageField.Document.Equals( this.DocumentsList[i] ) ) {
					// set tab page
					this.pityTabControl.SelectedTabPageIndex = i;

					// exit
					break;
				}
			}

			if ( error == true ) {
				// try to get field
				PageField edit_field = null;
				int pn, fi;
				// FindEditField reports the page number and field index through the out
				// parameters.
				if ( err.PageField.Document.FindEditField( out pn, out fi ) ) {
					edit_field = err.PageField.Document.Pages[pn].GetField( fi );
				}

				try {
					// if edit field exist update data
					if ( edit_field != null ) {
						edit_field.UpdateField();
					}

					// edit field
					err.PageField.EditField( this.GetScaleFactor() );

					// current document
					foreach ( Control ctrl in this.pityTabControl.TabPages[this.pityTabControl.SelectedTabPageIndex].Controls ) {
						// An exact type match, so subclasses of DocPanel are passed over.
						if ( ctrl.GetType() == typeof( DocPanel ) ) {
							(ctrl as DocPanel).m_panelView.FireDocumentScroll();

							break;
						}
					}


				}
				catch ( Exception ex ) {
					// The exception text is shown on the control of the field that was being
					// edited.
					err.PageField.Panel.SetError( edit_field.EditControl, ex.Message );
				}
			}
		}
		#endregion

		/// <summary>
		/// Reads the scale from the first PagePanel of the DocPanel in tab 0, so AddDocument must
		/// have run first. All documents share this scale.
		/// </summary>
		public float GetScaleFactor() {
			return ( ( this.pityTabControl.TabPages[0].Controls[0] as DocPanel ).m_panelView.Controls[0] as PagePanel ).ScaleFactor;
		}

		#region Functions of Broszura Tab

		/// <summary>
		/// Main forms add a brochure and select it, while PITO, PITD and PIT8AR add one without
		/// selecting it. PITZAL and PIT_RACHUNKI remove the brochure tab, and the remaining listed
		/// types leave the brochures as they are.
		/// </summary>
		private void AddBroszura(Document doc) {
			switch (doc.DocType) {
				case DocType.PIT37:
					AddBroszuraTab( "Pit 37", @"Broszury\Brosz_PIT37.pdf", true );
					break;
				case DocType.PIT36:
					AddBroszuraTab( "Pit 36", @"Broszury\Brosz_PIT36.pdf", true );
					break;
				case DocType.PIT36L:
					AddBroszuraTab( "Pit 36L", @"Broszury\Brosz_PIT36L.pdf", true );
					break;
				case DocType.PIT38:
					AddBroszuraTab( "Pit 38", @"Broszury\Brosz_PIT38.pdf", true );
					break;
				case DocType.PIT39:
					AddBroszuraTab( "Pit 39", @"Broszury\Brosz_PIT39.pdf", true );
					break;
				case DocType.PITO:
					AddBroszuraTab( "Pit O", @"Broszury\Brosz_PITO.pdf", false );
					break;
				case DocType.PITD:
					AddBroszuraTab( "Pit D", @"Broszury\Brosz_PITD.pdf", false );
					break;
				case DocType.PIT8AR:
					AddBroszuraTab( "Pit SSER", @"Broszury\Brosz_SSER.pdf", false );
					break;
				case DocType.PITZAL:
				case DocType.PIT_RACHUNKI:
					this.HideBroszura();
					break;
				case DocType.PIT8C:
				case DocType.IFT_2R:
				case DocType.IFT_1:
				case DocType.IFT_1R:
				case DocType.IFT_2:
				break;
			}
		}

		/// <summary>
		/// The caption is the key: a second request with the same name returns before any item is
		/// built. Otherwise it adds a tab item, a separator, and a client control holding a
		/// BroszuraControl that loads the relative PDF path.
		/// </summary>
		private void AddBroszuraTab(string name, string broszura_path, bool main) {
			// test if tab exist
			if ( this.BroszuraExist( name ) == true ) return;

			#region Tab Manage
			DevExpress.XtraBars.Ribbon.BackstageViewTabItem bv = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
			bv.Caption = name;
			this.broszuraBackstageViewControl.Items.Add( bv );

			// create separator
			DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator bvt1 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
			this.broszuraBackstageViewControl.Items.Add( bvt1 );

			DevExpress.XtraBars.Ribbon.BackstageViewClientControl formularz = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
			this.broszuraBackstageViewControl.Controls.Add( formularz );
			formularz.Location = new System.Drawing.Point( 132, 0 );
			formularz.Size = new System.Drawing.Size( 189, 397 );
			bv.ContentControl = formularz;

			// add control
			BroszuraControl uc = new BroszuraControl();
			uc.Dock = DockStyle.Fill;

			// try to upload file
			uc.LoadPdf( broszura_path );

			formularz.Controls.Add(uc);
			#endregion

			// make this tab active, if is main tab
			if ( main == true ) {
				// Selecting only main brochures keeps the form's own brochure in front when
				// attachments add theirs later.
				bv.Selected = true;
			}

		}

		/// <summary>
		/// Removes the whole brochure tab with every brochure in it, not one item.
		/// </summary>
		public void HideBroszura() {
			this.pityTabControl.TabPages.Remove( this.broszuraTab );
		}

		/// <summary>
		/// Separators are not BackstageViewTabItem, so the cast gives null and they never match.
		/// </summary>
		public bool BroszuraExist(string name) {
			foreach ( object item in this.broszuraBackstageViewControl.Items )
				if ( ( item as DevExpress.XtraBars.Ribbon.BackstageViewTabItem )?.Caption == name ) return true;
			return false;
		}
		#endregion

		#region Functions
		public void HideErrorPanel() {
			navigationPane1.State = NavigationPaneState.Collapsed;
		}

		/// <summary>
		/// Only Error and CritError count here, unlike GetErrorsCount, which also counts warnings.
		/// </summary>
		public bool CriticalErrorsExist() {
			bool test = false;

			// read all
			foreach ( ErrorClass z in errorClassBindingSource.List ) {
				if ( z.WarringType == WarningType.Error || z.WarringType == WarningType.CritError ) {
					test = true;
				}
			}

			return test;
		}
		#endregion

		#region GridView event
		/// <summary>
		/// Supplies the icon for the unbound colImage column from m_List by warning type; any
		/// unlisted type falls back to the information icon.
		/// </summary>
		void errorView_CustomUnboundColumnData( object sender, CustomColumnDataEventArgs e ) {
			if ( e.Column == colImage && e.IsGetData ) {
				// get error class from row
				; ErrorClass err = e.Row as ErrorClass;
				if ( err == null ) return;

				// switch
				switch ( err.WarringType ) {
					case WarningType.CritError:
						e.Value = m_List.Images[3];
						break;
					case WarningType.Error:
						e.Value = m_List.Images[2];
						break;
					case WarningType.Info:
						e.Value = m_List.Images[0];
						break;
					case WarningType.Warning:
						e.Value = m_List.Images[1];
						break;
					default:
						e.Value = m_List.Images[0];
						break;
				}
			}
		}

		void errorView_RowClick( object sender, RowClickEventArgs e ) {
			// Single clicks only move the grid focus; a double click opens the field.
			if ( e.Clicks == 2 ) {
				this.SelectField( e.RowHandle );
			}
		}
		#endregion

		#region Component Overrides

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if ( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentViewer));
			this.navigationPane1 = new DevExpress.XtraBars.Navigation.NavigationPane();
			this.errorPage = new DevExpress.XtraBars.Navigation.NavigationPage();
			this.errorGrid = new DevExpress.XtraGrid.GridControl();
			this.errorClassBindingSource = new System.Windows.Forms.BindingSource();
			this.errorView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colImage = new DevExpress.XtraGrid.Columns.GridColumn();
			this.iconItem = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.colTypDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPole = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBladMsg = new DevExpress.XtraGrid.Columns.GridColumn();
			this.oppInfoPage = new DevExpress.XtraBars.Navigation.NavigationPage();
			this.oppInfoCard1 = new Pity.Base.Controls.OppInfoCard();
			this.pityTabControl = new DevExpress.XtraTab.XtraTabControl();
			this.mainPitTab = new DevExpress.XtraTab.XtraTabPage();
			this.broszuraTab = new DevExpress.XtraTab.XtraTabPage();
			this.broszuraBackstageViewControl = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
			this.m_List = new System.Windows.Forms.ImageList();
			this.imageCollection1 = new DevExpress.Utils.ImageCollection();
			((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).BeginInit();
			this.navigationPane1.SuspendLayout();
			this.errorPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorClassBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.iconItem)).BeginInit();
			this.oppInfoPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pityTabControl)).BeginInit();
			this.pityTabControl.SuspendLayout();
			this.broszuraTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.broszuraBackstageViewControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			this.SuspendLayout();
			// 
			// navigationPane1
			// 
			this.navigationPane1.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.True;
			this.navigationPane1.Appearance.Font = new System.Drawing.Font("Open Sans", 9F);
			this.navigationPane1.Appearance.Options.UseFont = true;
			this.navigationPane1.AppearanceButton.Hovered.Font = new System.Drawing.Font("Open Sans", 9F);
			this.navigationPane1.AppearanceButton.Hovered.Options.UseFont = true;
			this.navigationPane1.AppearanceButton.Normal.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.navigationPane1.AppearanceButton.Normal.Options.UseFont = true;
			this.navigationPane1.AppearanceButton.Pressed.Font = new System.Drawing.Font("Open Sans", 9F);
			this.navigationPane1.AppearanceButton.Pressed.Options.UseFont = true;
			this.navigationPane1.Controls.Add(this.errorPage);
			this.navigationPane1.Controls.Add(this.oppInfoPage);
			this.navigationPane1.Dock = System.Windows.Forms.DockStyle.Left;
			this.navigationPane1.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
			this.navigationPane1.Location = new System.Drawing.Point(0, 0);
			this.navigationPane1.Name = "navigationPane1";
			this.navigationPane1.PageProperties.AppearanceCaption.Font = new System.Drawing.Font("Open Sans", 9F);
			this.navigationPane1.PageProperties.AppearanceCaption.Options.UseFont = true;
			this.navigationPane1.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
			this.navigationPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.errorPage,
            this.oppInfoPage});
			this.navigationPane1.RegularSize = new System.Drawing.Size(332, 542);
			this.navigationPane1.SelectedPage = this.errorPage;
			this.navigationPane1.Size = new System.Drawing.Size(332, 542);
			this.navigationPane1.TabIndex = 0;
			this.navigationPane1.Text = "navigationPane1";
			// 
			// errorPage
			// 
			this.errorPage.Caption = "Lista błędów";
			this.errorPage.Controls.Add(this.errorGrid);
			this.errorPage.Image = ((System.Drawing.Image)(resources.GetObject("errorPage.Image")));
			this.errorPage.Name = "errorPage";
			this.errorPage.Size = new System.Drawing.Size(284, 482);
			// 
			// errorGrid
			// 
			this.errorGrid.DataSource = this.errorClassBindingSource;
			this.errorGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.errorGrid.Font = new System.Drawing.Font("Open Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.errorGrid.Location = new System.Drawing.Point(0, 0);
			this.errorGrid.MainView = this.errorView;
			this.errorGrid.Name = "errorGrid";
			this.errorGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.iconItem});
			this.errorGrid.Size = new System.Drawing.Size(284, 482);
			this.errorGrid.TabIndex = 0;
			this.errorGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.errorView});
			// 
			// errorClassBindingSource
			// 
			this.errorClassBindingSource.DataSource = typeof(Pity.Base.Classes.ErrorClass);
			// 
			// errorView
			// 
			this.errorView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Open Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.errorView.Appearance.ColumnFilterButton.Options.UseFont = true;
			this.errorView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Open Sans", 9F);
			this.errorView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
			this.errorView.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Open Sans", 9F);
			this.errorView.Appearance.CustomizationFormHint.Options.UseFont = true;
			this.errorView.Appearance.DetailTip.Font = new System.Drawing.Font("Open Sans", 9F);
			this.errorView.Appearance.DetailTip.Options.UseFont = true;
			this.errorView.Appearance.Empty.Font = new System.Drawing.Font("Open Sans", 9F);
			this.errorView.Appearance.Empty.Options.UseFont = true;
			this.errorView.Appearance.EvenRow.Font = new System.Drawing.Font("Open Sans", 9F);
			this.errorView.Appearance.EvenRow.Options.UseFont = true;
			this.errorView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Open Sans", 9F);
			this.errorView.Appearance.FilterCloseButton.Options.UseFont = true;
			this.errorView.Appearance.FilterPanel.Font = new System.Drawing.Font("Open Sans", 9F);
			this.errorView.Appearance.FilterPanel.Options.UseFont = true;
			this.errorView.Appearance.FixedLine.Font = new System.Drawing.Font("Open Sans", 9F);
			this.errorView.Appearance.FixedLine.Options.UseFont = true;
			this.errorView.Appearance.FocusedCell.Font = new System.Drawing.Font("Open Sans", 9F);
			this.errorView.Appearance.FocusedCell.Options.UseFont = true;
			this.errorView.Appearance.FocusedRow.Font = new System.Drawing.Font("Open Sans", 9F);
			this.errorView.Appearance.FocusedRow.Options.UseFont = true;
			this.errorView.Appearance.FooterPanel.Font = new System.Drawing.Font("Open Sans", 9F);
			this.errorView.Appearance.FooterPanel.Options.UseFont = true;
			this.errorView.Appearance.GroupButton.Font = new System.Drawing.Font("Open Sans", 9F);
			this.errorView.Appearance.GroupButton.Options.UseFont = true;
			this.errorView.Appearance.GroupFooter.Font = new System.Drawing.Font("Open Sans", 9F);
			this.errorView.Appearance.GroupFooter.Options.UseFont = true;
			this.errorView.Appearance.GroupPanel.Font = new System.Drawing.Font("Open Sans", 9F);
			this.errorView.Appearance.GroupPanel.Options.UseFont = true;
			this.errorView.Appearance.GroupRow.Font = new System.Drawing.Font("Open Sans", 9F);
			this.errorView.Appearance.GroupRow.Options.UseFont = true;
			this.errorView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Open Sans", 9F);
			this.errorView.Appearance.HeaderPanel.Options.UseFont = true;
			this.errorView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Open Sans", 9F);
			this.errorView.Appearance.HideSelectionRow.Options.UseFont = true;
			this.errorView.Appearance.HorzLine.Font = new System.Drawing.Font("Open Sans", 9F);
			this.errorView.Appearance.HorzLine.Options.UseFont = true;
			this.errorView.Appearance.OddRow.Font = new System.Drawing.Font("Open Sans", 9F);
			this.errorView.Appearance.OddRow.Options.UseFont = true;
			this.errorView.Appearance.Preview.Font = new System.Drawing.Font("Open Sans", 9F);
			this.errorView.Appearance.Preview.Options.UseFont = true;
			this.errorView.Appearance.Row.Font = new System.Drawing.Font("Open Sans", 9F);
			this.errorView.Appearance.Row.Options.UseFont = true;
			this.errorView.Appearance.RowSeparator.Font = new System.Drawing.Font("Open Sans", 9F);
			this.errorView.Appearance.RowSeparator.Options.UseFont = true;
			this.errorView.Appearance.SelectedRow.Font = new System.Drawing.Font("Open Sans", 9F);
			this.errorView.Appearance.SelectedRow.Options.UseFont = true;
			this.errorView.Appearance.TopNewRow.Font = new System.Drawing.Font("Open Sans", 9F);
			this.errorView.Appearance.TopNewRow.Options.UseFont = true;
			this.errorView.Appearance.VertLine.Font = new System.Drawing.Font("Open Sans", 9F);
			this.errorView.Appearance.VertLine.Options.UseFont = true;
			this.errorView.Appearance.ViewCaption.Font = new System.Drawing.Font("Open Sans", 9F);
			this.errorView.Appearance.ViewCaption.Options.UseFont = true;
			this.errorView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colImage,
            this.colTypDokumentu,
            this.colPole,
            this.colBladMsg});
			this.errorView.GridControl = this.errorGrid;
			this.errorView.Name = "errorView";
			this.errorView.OptionsView.ShowGroupPanel = false;
			this.errorView.OptionsView.ShowIndicator = false;
			this.errorView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.errorView_RowClick);
			this.errorView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.errorView_CustomUnboundColumnData);
			// 
			// colImage
			// 
			this.colImage.Caption = " ";
			this.colImage.ColumnEdit = this.iconItem;
			this.colImage.FieldName = "colImage";
			this.colImage.Name = "colImage";
			this.colImage.UnboundType = DevExpress.Data.UnboundColumnType.Object;
			this.colImage.Visible = true;
			this.colImage.VisibleIndex = 0;
			this.colImage.Width = 30;
			// 
			// iconItem
			// 
			this.iconItem.Name = "iconItem";
			this.iconItem.ReadOnly = true;
			this.iconItem.ShowMenu = false;
			this.iconItem.ZoomAccelerationFactor = 1D;
			// 
			// colTypDokumentu
			// 
			this.colTypDokumentu.Caption = "Dokument";
			this.colTypDokumentu.FieldName = "TypDokumentu";
			this.colTypDokumentu.Name = "colTypDokumentu";
			this.colTypDokumentu.OptionsColumn.AllowEdit = false;
			this.colTypDokumentu.OptionsColumn.ReadOnly = true;
			this.colTypDokumentu.Visible = true;
			this.colTypDokumentu.VisibleIndex = 1;
			this.colTypDokumentu.Width = 43;
			// 
			// colPole
			// 
			this.colPole.Caption = "Pole";
			this.colPole.FieldName = "Pole";
			this.colPole.Name = "colPole";
			this.colPole.OptionsColumn.AllowEdit = false;
			this.colPole.OptionsColumn.ReadOnly = true;
			this.colPole.Visible = true;
			this.colPole.VisibleIndex = 2;
			this.colPole.Width = 43;
			// 
			// colBladMsg
			// 
			this.colBladMsg.Caption = "Opis";
			this.colBladMsg.FieldName = "BladMsg";
			this.colBladMsg.Name = "colBladMsg";
			this.colBladMsg.OptionsColumn.AllowEdit = false;
			this.colBladMsg.OptionsColumn.ReadOnly = true;
			this.colBladMsg.Visible = true;
			this.colBladMsg.VisibleIndex = 3;
			this.colBladMsg.Width = 169;
			// 
			// oppInfoPage
			// 
			this.oppInfoPage.Caption = "Mecenas programu";
			this.oppInfoPage.Controls.Add(this.oppInfoCard1);
			this.oppInfoPage.Image = ((System.Drawing.Image)(resources.GetObject("oppInfoPage.Image")));
			this.oppInfoPage.Name = "oppInfoPage";
			this.oppInfoPage.Size = new System.Drawing.Size(284, 482);
			// 
			// oppInfoCard1
			// 
			this.oppInfoCard1.Dock = System.Windows.Forms.DockStyle.Top;
			this.oppInfoCard1.Location = new System.Drawing.Point(0, 0);
			this.oppInfoCard1.Name = "oppInfoCard1";
			this.oppInfoCard1.Size = new System.Drawing.Size(284, 466);
			this.oppInfoCard1.TabIndex = 0;
			// 
			// pityTabControl
			// 
			this.pityTabControl.AppearancePage.Header.Font = new System.Drawing.Font("Open Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.pityTabControl.AppearancePage.Header.Options.UseFont = true;
			this.pityTabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pityTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pityTabControl.Location = new System.Drawing.Point(332, 0);
			this.pityTabControl.Name = "pityTabControl";
			this.pityTabControl.SelectedTabPage = this.mainPitTab;
			this.pityTabControl.Size = new System.Drawing.Size(425, 542);
			this.pityTabControl.TabIndex = 1;
			this.pityTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.mainPitTab,
            this.broszuraTab});
			// 
			// mainPitTab
			// 
			this.mainPitTab.Image = ((System.Drawing.Image)(resources.GetObject("mainPitTab.Image")));
			this.mainPitTab.Name = "mainPitTab";
			this.mainPitTab.Size = new System.Drawing.Size(419, 510);
			this.mainPitTab.Text = "[PIT]";
			// 
			// broszuraTab
			// 
			this.broszuraTab.Controls.Add(this.broszuraBackstageViewControl);
			this.broszuraTab.Image = ((System.Drawing.Image)(resources.GetObject("broszuraTab.Image")));
			this.broszuraTab.Name = "broszuraTab";
			this.broszuraTab.Size = new System.Drawing.Size(419, 510);
			this.broszuraTab.Text = "Broszura";
			// 
			// broszuraBackstageViewControl
			// 
			this.broszuraBackstageViewControl.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Default;
			this.broszuraBackstageViewControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.broszuraBackstageViewControl.Location = new System.Drawing.Point(0, 0);
			this.broszuraBackstageViewControl.Name = "broszuraBackstageViewControl";
			this.broszuraBackstageViewControl.Office2013StyleOptions.HeaderBackColor = System.Drawing.Color.Gainsboro;
			this.broszuraBackstageViewControl.Size = new System.Drawing.Size(419, 510);
			this.broszuraBackstageViewControl.Style = DevExpress.XtraBars.Ribbon.BackstageViewStyle.Office2013;
			this.broszuraBackstageViewControl.TabIndex = 3;
			this.broszuraBackstageViewControl.Text = "backstageViewControl1";
			// 
			// m_List
			// 
			this.m_List.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_List.ImageStream")));
			this.m_List.TransparentColor = System.Drawing.Color.Transparent;
			this.m_List.Images.SetKeyName(0, "information16.png");
			this.m_List.Images.SetKeyName(1, "warning16.png");
			this.m_List.Images.SetKeyName(2, "error16.png");
			this.m_List.Images.SetKeyName(3, "criticalerror16.png");
			// 
			// imageCollection1
			// 
			this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
			this.imageCollection1.InsertGalleryImage("attachment_16x16.png", "images/mail/attachment_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/mail/attachment_16x16.png"), 0);
			this.imageCollection1.Images.SetKeyName(0, "attachment_16x16.png");
			// 
			// DocumentViewer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pityTabControl);
			this.Controls.Add(this.navigationPane1);
			this.Name = "DocumentViewer";
			this.Size = new System.Drawing.Size(757, 542);
			((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).EndInit();
			this.navigationPane1.ResumeLayout(false);
			this.errorPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorClassBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.iconItem)).EndInit();
			this.oppInfoPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pityTabControl)).EndInit();
			this.pityTabControl.ResumeLayout(false);
			this.broszuraTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.broszuraBackstageViewControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		private System.ComponentModel.IContainer components;
		private NavigationPane navigationPane1;
		private NavigationPage errorPage;
		private DevExpress.XtraGrid.GridControl errorGrid;
		private GridView errorView;
		private NavigationPage oppInfoPage;
		private OppInfoCard oppInfoCard1;
		private XtraTabControl pityTabControl;
		private XtraTabPage mainPitTab;
		private BindingSource errorClassBindingSource;
		private XtraTabPage broszuraTab;
		private DevExpress.XtraBars.Ribbon.BackstageViewControl broszuraBackstageViewControl;
		private DevExpress.XtraGrid.Columns.GridColumn colTypDokumentu;
		private DevExpress.XtraGrid.Columns.GridColumn colPole;
		private DevExpress.XtraGrid.Columns.GridColumn colBladMsg;
		private DevExpress.XtraGrid.Columns.GridColumn colImage;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit iconItem;
		/// <summary>
		/// The image order here (information, warning, error, critical) must match the indexes used
		/// in errorView_CustomUnboundColumnData.
		/// </summary>
		private System.Windows.Forms.ImageList m_List;
		/// <summary>
		/// Holds the attachment icon that AddAttachment puts on every attachment tab.
		/// </summary>
		private DevExpress.Utils.ImageCollection imageCollection1;
	}
}
