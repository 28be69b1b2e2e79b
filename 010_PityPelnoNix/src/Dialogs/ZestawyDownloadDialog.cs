/*
 * Shows every ZestawyOnline record from the shared Entities.Instance collection in a read-only
 * grid and lets the user pick one to open. The constructor fills the binding source after
 * InitializeComponent has built the layout and columns. The OK handler stores the focused row,
 * exposed through ZestawOnline, and the cell-draw handler turns the numeric Status value into
 * text.
 */
namespace Pity.PelnoNix.Dialogs
{
	using System;
	using System.Runtime.CompilerServices;
	using DevExpress.Utils;
	using DevExpress.XtraEditors;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraLayout;
	using Pit.Controls;
	using Pit.Types;
	using Pity.Base;
	using Pity.Base.Dialogs;
	using PitDB;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;

	public class ZestawyDownloadDialog : DialogBase
	{
		private IContainer components;
		private LayoutControl layoutControl1;
		private LayoutControlGroup layoutControlGroup1;
		private LineSeparator lineSeparator2;
		private LayoutControlItem layoutControlItem2;
		private GridControl zestawyDlGrid;
		private GridView zestawyDlView;
		private global::Pit.Controls.Label label1;
		private LayoutControlItem layoutControlItem1;
		private LayoutControlItem layoutControlItem3;
		private GridColumn colUserEmail;
		private GridColumn colSendMail;
		private GridColumn colRozliczenieWspolne;
		private GridColumn colSendEdeklaracje;
		private GridColumn colKwotaPrzychodu;
		private GridColumn colStatus;
		private GridColumn colDataPobrania;
		private GridColumn colNazwa;
		private GridColumn colNazwaOnline;
		private BindingSource zestawyOnlineBindingSource;
		private ZestawyOnline zestaw_online;

		/// <summary>
		/// Null until OK is pressed with a focused row, and also null if that row is not a
		/// ZestawyOnline.
		/// </summary>
		public ZestawyOnline ZestawOnline =>this.zestaw_online;

		public ZestawyDownloadDialog()
		{
			this.InitializeComponent();
			base.OkButtonText = "OTWÓRZ";
			// Records are copied into the binding source, so the grid lists what the collection
			// holds when the dialog is built.
			foreach (ZestawyOnline current in Entities.Instance.ZestawyOnline)
			{
				this.zestawyOnlineBindingSource.Add(current);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			this.layoutControl1 = new LayoutControl();
			this.zestawyDlGrid = new GridControl();
			this.zestawyOnlineBindingSource = new BindingSource(this.components);
			this.zestawyDlView = new GridView();
			this.colUserEmail = new GridColumn();
			this.colNazwa = new GridColumn();
			this.colNazwaOnline = new GridColumn();
			this.colSendMail = new GridColumn();
			this.colRozliczenieWspolne = new GridColumn();
			this.colSendEdeklaracje = new GridColumn();
			this.colKwotaPrzychodu = new GridColumn();
			this.colStatus = new GridColumn();
			this.colDataPobrania = new GridColumn();
			this.lineSeparator2 = new LineSeparator();
			this.label1 = new global::Pit.Controls.Label();
			this.layoutControlGroup1 = new LayoutControlGroup();
			this.layoutControlItem1 = new LayoutControlItem();
			this.layoutControlItem2 = new LayoutControlItem();
			this.layoutControlItem3 = new LayoutControlItem();
			this.m_errorProvider.BeginInit();
			this.layoutControl1.BeginInit();
			this.layoutControl1.SuspendLayout();
			this.zestawyDlGrid.BeginInit();
			((ISupportInitialize)this.zestawyOnlineBindingSource).BeginInit();
			this.zestawyDlView.BeginInit();
			this.lineSeparator2.BeginInit();
			this.layoutControlGroup1.BeginInit();
			this.layoutControlItem1.BeginInit();
			this.layoutControlItem2.BeginInit();
			this.layoutControlItem3.BeginInit();
			base.SuspendLayout();
			this.layoutControl1.Controls.Add(this.zestawyDlGrid);
			this.layoutControl1.Controls.Add(this.lineSeparator2);
			this.layoutControl1.Controls.Add(this.label1);
			this.layoutControl1.Dock = DockStyle.Fill;
			this.layoutControl1.Location = new Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new Size(0x33b, 360);
			this.layoutControl1.TabIndex = 1;
			this.layoutControl1.Text = "layoutControl1";
			this.zestawyDlGrid.DataSource = this.zestawyOnlineBindingSource;
			this.zestawyDlGrid.Location = new Point(12, 0x3a);
			this.zestawyDlGrid.MainView = this.zestawyDlView;
			this.zestawyDlGrid.Name = "zestawyDlGrid";
			this.zestawyDlGrid.Size = new Size(0x323, 290);
			this.zestawyDlGrid.TabIndex = 6;
			this.zestawyDlGrid.ViewCollection.AddRange(new BaseView[] { this.zestawyDlView });
			this.zestawyOnlineBindingSource.DataSource = typeof(ZestawyOnline);
			this.zestawyDlView.Appearance.ColumnFilterButton.Font = new Font("Open Sans", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
			this.zestawyDlView.Appearance.ColumnFilterButton.Options.UseFont = true;
			this.zestawyDlView.Appearance.ColumnFilterButtonActive.Font = new Font("Open Sans", 9f);
			this.zestawyDlView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
			this.zestawyDlView.Appearance.CustomizationFormHint.Font = new Font("Open Sans", 9f);
			this.zestawyDlView.Appearance.CustomizationFormHint.Options.UseFont = true;
			this.zestawyDlView.Appearance.DetailTip.Font = new Font("Open Sans", 9f);
			this.zestawyDlView.Appearance.DetailTip.Options.UseFont = true;
			this.zestawyDlView.Appearance.Empty.Font = new Font("Open Sans", 9f);
			this.zestawyDlView.Appearance.Empty.Options.UseFont = true;
			this.zestawyDlView.Appearance.EvenRow.Font = new Font("Open Sans", 9f);
			this.zestawyDlView.Appearance.EvenRow.Options.UseFont = true;
			this.zestawyDlView.Appearance.FilterCloseButton.Font = new Font("Open Sans", 9f);
			this.zestawyDlView.Appearance.FilterCloseButton.Options.UseFont = true;
			this.zestawyDlView.Appearance.FilterPanel.Font = new Font("Open Sans", 9f);
			this.zestawyDlView.Appearance.FilterPanel.Options.UseFont = true;
			this.zestawyDlView.Appearance.FixedLine.Font = new Font("Open Sans", 9f);
			this.zestawyDlView.Appearance.FixedLine.Options.UseFont = true;
			this.zestawyDlView.Appearance.FocusedCell.Font = new Font("Open Sans", 9f);
			this.zestawyDlView.Appearance.FocusedCell.Options.UseFont = true;
			this.zestawyDlView.Appearance.FocusedRow.Font = new Font("Open Sans", 9f);
			this.zestawyDlView.Appearance.FocusedRow.Options.UseFont = true;
			this.zestawyDlView.Appearance.FooterPanel.Font = new Font("Open Sans", 9f);
			this.zestawyDlView.Appearance.FooterPanel.Options.UseFont = true;
			this.zestawyDlView.Appearance.GroupButton.Font = new Font("Open Sans", 9f);
			this.zestawyDlView.Appearance.GroupButton.Options.UseFont = true;
			this.zestawyDlView.Appearance.GroupFooter.Font = new Font("Open Sans", 9f);
			this.zestawyDlView.Appearance.GroupFooter.Options.UseFont = true;
			this.zestawyDlView.Appearance.GroupPanel.Font = new Font("Open Sans", 9f);
			this.zestawyDlView.Appearance.GroupPanel.Options.UseFont = true;
			this.zestawyDlView.Appearance.GroupRow.Font = new Font("Open Sans", 9f);
			this.zestawyDlView.Appearance.GroupRow.Options.UseFont = true;
			this.zestawyDlView.Appearance.HeaderPanel.Font = new Font("Open Sans", 9f);
			this.zestawyDlView.Appearance.HeaderPanel.Options.UseFont = true;
			this.zestawyDlView.Appearance.HideSelectionRow.Font = new Font("Open Sans", 9f);
			this.zestawyDlView.Appearance.HideSelectionRow.Options.UseFont = true;
			this.zestawyDlView.Appearance.HorzLine.Font = new Font("Open Sans", 9f);
			this.zestawyDlView.Appearance.HorzLine.Options.UseFont = true;
			this.zestawyDlView.Appearance.OddRow.Font = new Font("Open Sans", 9f);
			this.zestawyDlView.Appearance.OddRow.Options.UseFont = true;
			this.zestawyDlView.Appearance.Preview.Font = new Font("Open Sans", 9f);
			this.zestawyDlView.Appearance.Preview.Options.UseFont = true;
			this.zestawyDlView.Appearance.Row.Font = new Font("Open Sans", 9f);
			this.zestawyDlView.Appearance.Row.Options.UseFont = true;
			this.zestawyDlView.Appearance.RowSeparator.Font = new Font("Open Sans", 9f);
			this.zestawyDlView.Appearance.RowSeparator.Options.UseFont = true;
			this.zestawyDlView.Appearance.SelectedRow.Font = new Font("Open Sans", 9f);
			this.zestawyDlView.Appearance.SelectedRow.Options.UseFont = true;
			this.zestawyDlView.Appearance.TopNewRow.Font = new Font("Open Sans", 9f);
			this.zestawyDlView.Appearance.TopNewRow.Options.UseFont = true;
			this.zestawyDlView.Appearance.VertLine.Font = new Font("Open Sans", 9f);
			this.zestawyDlView.Appearance.VertLine.Options.UseFont = true;
			this.zestawyDlView.Appearance.ViewCaption.Font = new Font("Open Sans", 9f);
			this.zestawyDlView.Appearance.ViewCaption.Options.UseFont = true;
			this.zestawyDlView.Columns.AddRange(new GridColumn[] { this.colUserEmail, this.colNazwa, this.colNazwaOnline, this.colSendMail, this.colRozliczenieWspolne, this.colSendEdeklaracje, this.colKwotaPrzychodu, this.colStatus, this.colDataPobrania });
			this.zestawyDlView.GridControl = this.zestawyDlGrid;
			this.zestawyDlView.Name = "zestawyDlView";
			this.zestawyDlView.OptionsFind.AlwaysVisible = true;
			this.zestawyDlView.OptionsView.ShowGroupPanel = false;
			this.zestawyDlView.CustomDrawCell += new RowCellCustomDrawEventHandler(this.zestawyDlView_CustomDrawCell);
			this.colUserEmail.Caption = "Email użytkownika";
			this.colUserEmail.FieldName = "UserEmail";
			this.colUserEmail.Name = "colUserEmail";
			this.colUserEmail.OptionsColumn.AllowEdit = false;
			this.colUserEmail.OptionsColumn.ReadOnly = true;
			this.colUserEmail.Visible = true;
			this.colUserEmail.VisibleIndex = 0;
			this.colUserEmail.Width = 0x61;
			this.colNazwa.Caption = "Nazwa zestawu online";
			this.colNazwa.FieldName = "Zestawy.Nazwa";
			this.colNazwa.Name = "colNazwa";
			this.colNazwa.OptionsColumn.AllowEdit = false;
			this.colNazwa.OptionsColumn.ReadOnly = true;
			this.colNazwa.Visible = true;
			this.colNazwa.VisibleIndex = 1;
			this.colNazwa.Width = 0x65;
			this.colNazwaOnline.Caption = "Nazwa pelnonix";
			this.colNazwaOnline.FieldName = "Nazwa";
			this.colNazwaOnline.Name = "colNazwaOnline";
			this.colNazwaOnline.OptionsColumn.AllowEdit = false;
			this.colNazwaOnline.OptionsColumn.ReadOnly = true;
			this.colNazwaOnline.Visible = true;
			this.colNazwaOnline.VisibleIndex = 2;
			this.colNazwaOnline.Width = 0x56;
			this.colSendMail.Caption = "Wyślij e-mail";
			this.colSendMail.FieldName = "SendMail";
			this.colSendMail.Name = "colSendMail";
			this.colSendMail.OptionsColumn.AllowEdit = false;
			this.colSendMail.OptionsColumn.ReadOnly = true;
			this.colSendMail.Visible = true;
			this.colSendMail.VisibleIndex = 3;
			this.colSendMail.Width = 0x49;
			this.colRozliczenieWspolne.Caption = "Rozliczenie wspólne";
			this.colRozliczenieWspolne.FieldName = "RozliczenieWspolne";
			this.colRozliczenieWspolne.Name = "colRozliczenieWspolne";
			this.colRozliczenieWspolne.OptionsColumn.AllowEdit = false;
			this.colRozliczenieWspolne.OptionsColumn.ReadOnly = true;
			this.colRozliczenieWspolne.Visible = true;
			this.colRozliczenieWspolne.VisibleIndex = 4;
			this.colRozliczenieWspolne.Width = 70;
			this.colSendEdeklaracje.Caption = "Wyślij eDek";
			this.colSendEdeklaracje.FieldName = "SendEdeklaracje";
			this.colSendEdeklaracje.Name = "colSendEdeklaracje";
			this.colSendEdeklaracje.OptionsColumn.AllowEdit = false;
			this.colSendEdeklaracje.OptionsColumn.ReadOnly = true;
			this.colSendEdeklaracje.Visible = true;
			this.colSendEdeklaracje.VisibleIndex = 5;
			this.colSendEdeklaracje.Width = 0x3b;
			this.colKwotaPrzychodu.Caption = "Kwota przychodu";
			this.colKwotaPrzychodu.FieldName = "KwotaPrzychodu";
			this.colKwotaPrzychodu.Name = "colKwotaPrzychodu";
			this.colKwotaPrzychodu.OptionsColumn.AllowEdit = false;
			this.colKwotaPrzychodu.OptionsColumn.ReadOnly = true;
			this.colKwotaPrzychodu.Visible = true;
			this.colKwotaPrzychodu.VisibleIndex = 6;
			this.colKwotaPrzychodu.Width = 120;
			this.colStatus.FieldName = "Status";
			this.colStatus.Name = "colStatus";
			this.colStatus.OptionsColumn.AllowEdit = false;
			this.colStatus.OptionsColumn.ReadOnly = true;
			this.colStatus.Visible = true;
			this.colStatus.VisibleIndex = 7;
			this.colStatus.Width = 80;
			this.colDataPobrania.Caption = "Data pobrania";
			this.colDataPobrania.FieldName = "DataPobrania";
			this.colDataPobrania.Name = "colDataPobrania";
			this.colDataPobrania.OptionsColumn.AllowEdit = false;
			this.colDataPobrania.OptionsColumn.ReadOnly = true;
			this.colDataPobrania.Visible = true;
			this.colDataPobrania.VisibleIndex = 8;
			this.colDataPobrania.Width = 0x63;
			this.lineSeparator2.LineAlignment = Alignment.Center;
			this.lineSeparator2.LineColor = Color.LightGray;
			this.lineSeparator2.LineStyle = DashStyle.Dot;
			this.lineSeparator2.LineThickness = 3;
			this.lineSeparator2.Location = new Point(12, 34);
			this.lineSeparator2.LookAndFeel.UseDefaultLookAndFeel = false;
			this.lineSeparator2.Name = "lineSeparator2";
			this.lineSeparator2.Padding = new Padding(2);
			this.lineSeparator2.Size = new Size(0x323, 20);
			this.lineSeparator2.TabIndex = 5;
			this.lineSeparator2.TabStop = false;
			this.label1.Appearance.Font = new Font("Open Sans Semibold", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
			this.label1.Appearance.ForeColor = Color.FromArgb(15, 170, 0xea);
			this.label1.Location = new Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new Size(0x5f, 0x12);
			this.label1.StyleController = this.layoutControl1;
			this.label1.TabIndex = 4;
			this.label1.Text = "Lista zestawów";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem2, this.layoutControlItem3 });
			this.layoutControlGroup1.Location = new Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new Size(0x33b, 360);
			this.layoutControlGroup1.TextVisible = false;
			this.layoutControlItem1.Control = this.label1;
			this.layoutControlItem1.Location = new Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new Size(0x327, 0x16);
			this.layoutControlItem1.TextSize = new Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			this.layoutControlItem2.Control = this.lineSeparator2;
			this.layoutControlItem2.Location = new Point(0, 0x16);
			this.layoutControlItem2.MaxSize = new Size(0, 0x18);
			this.layoutControlItem2.MinSize = new Size(0x68, 0x18);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new Size(0x327, 0x18);
			this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
			this.layoutControlItem2.TextSize = new Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			this.layoutControlItem3.Control = this.zestawyDlGrid;
			this.layoutControlItem3.Location = new Point(0, 0x2e);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new Size(0x327, 0x126);
			this.layoutControlItem3.TextSize = new Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new SizeF(7f, 17f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(0x33b, 0x1a9);
			base.Controls.Add(this.layoutControl1);
			base.LookAndFeel.SkinName = "DevExpress Dark Style";
			base.Margin = new Padding(3, 5, 3, 5);
			base.Name = "ZestawyDownloadDialog";
			this.Text = "Pobrane zestawy z serwisu PelnoNix";
			base.Controls.SetChildIndex(this.layoutControl1, 0);
			this.m_errorProvider.EndInit();
			this.layoutControl1.EndInit();
			this.layoutControl1.ResumeLayout(false);
			this.zestawyDlGrid.EndInit();
			((ISupportInitialize)this.zestawyOnlineBindingSource).EndInit();
			this.zestawyDlView.EndInit();
			this.lineSeparator2.EndInit();
			this.layoutControlGroup1.EndInit();
			this.layoutControlItem1.EndInit();
			this.layoutControlItem2.EndInit();
			this.layoutControlItem3.EndInit();
			base.ResumeLayout(false);
		}

		protected override void onOkClick()
		{
			base.onOkClick();
			// A negative handle means no data row is focused, for example when the list is empty.
			// The dialog then stays open because DialogResult is not set.
			if (this.zestawyDlView.FocusedRowHandle < 0)
			{
				Pity.Base.CommonDialogs.MessageBoxInfo("Wybierz zestaw do wczytania");
			}
			else
			{
				this.zestaw_online = this.zestawyDlView.GetFocusedRow() as ZestawyOnline;
				base.DialogResult = DialogResult.OK;
			}
		}

		private void zestawyDlView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			if (e.Column == this.colStatus)
			{
				// Only Pobrany and Wyslany get custom text. Any other status keeps the grid's
				// default display text.
				PelnoNixZestawStatus status = (PelnoNixZestawStatus) Convert.ToInt32(e.CellValue);
				if (status == PelnoNixZestawStatus.Pobrany)
				{
					e.DisplayText = "Pobrany";
				}
				else if (status == PelnoNixZestawStatus.Wyslany)
				{
					e.DisplayText = "Wysłany";
				}
			}
		}
	}
}
