// Replacement of DevExpress XtraGrid.Views.Base (not the vendor's code): what list views share: rows of the bound list, columns, unbound data, find panel, summaries.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGetData)
        { Column = column; ListSourceRowIndex = listSourceRowIndex; Row = row; Value = value; IsGetData = isGetData; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public bool IsGetData { get; }
        public object Value { get; set; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomDrawEventArgs : EventArgs { }

    /// <summary>Raised for each shown cell; DisplayText replaces the shown text.</summary>
    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText, object cell)
        { RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; Cell = cell; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public object Cell { get; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class ColumnViewAppearances
    {
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
    }

    public class ColumnViewOptionsBehavior
    {
        /// <summary>False makes every cell read-only.</summary>
        public bool Editable { get; set; } = true;
        public EditorShowMode EditorShowMode { get; set; }
    }

    public class ColumnViewOptionsFind
    {
        /// <summary>Shows a search box over the view; rows whose shown text contains the typed text stay.</summary>
        public bool AlwaysVisible { get; set; }
        /// <summary>Kept; the search box shows no prompt.</summary>
        public string FindNullPrompt { get; set; } = "";
    }

    /// <summary>A view of a GridControl: creates the control the grid shows.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        Control host;
        public string Name { get; set; }
        public GridControl GridControl { get => grid; set { grid = value; if (value != null && value.MainView == null) value.MainView = this; } }
        internal Control Host => host ?? (host = CreateHost());
        protected abstract Control CreateHost();

        public virtual object GetRow(int rowHandle) => null;
        public virtual void RefreshData() { }
        public virtual void ShowEditor() { }
        public virtual void CloseEditor() { }
        public virtual bool IsEditing => false;
        public virtual BaseEdit ActiveEditor => null;
        public void BeginInit() { }
        public void EndInit() => grid?.RefreshDataSource();
    }

    /// <summary>A view of rows (the items of the grid's list that match the find text) in columns; a row handle is the row's index.</summary>
    public abstract class ColumnView : BaseView
    {
        internal readonly List<object> Rows = new List<object>();
        readonly TextBox findBox = new TextBox { Dock = DockStyle.Top, Visible = false };

        protected ColumnView(GridColumnCollection columns) { Columns = columns; }

        public GridColumnCollection Columns { get; }
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        /// <summary>Raised as the user starts editing the new-item row, which a grid view shows under its rows while this event is handled; the handler adds the row's item.</summary>
        public event InitNewRowEventHandler InitNewRow;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;

        public abstract int FocusedRowHandle { get; set; }
        public virtual GridColumn FocusedColumn { get; set; }
        public override object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < Rows.Count ? Rows[rowHandle] : null;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public int SelectedRowsCount => GetFocusedRow() != null ? 1 : 0;
        public bool IsFirstRow => FocusedRowHandle == 0;
        public bool IsLastRow => FocusedRowHandle >= 0 && FocusedRowHandle == Rows.Count - 1;
        public GridColumnReadOnlyCollection VisibleColumns => new GridColumnReadOnlyCollection(Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList());
        /// <summary>The columns the view shows, whose text the find box searches.</summary>
        internal virtual IEnumerable<GridColumn> ShownColumns => VisibleColumns;
        public virtual void RefreshRow(int rowHandle) { }
        internal int RowHandleOf(object row) => Rows.IndexOf(row);

        /// <summary>Re-reads the grid's list, keeps the rows matching the find text, shows them and recalculates the custom summaries.</summary>
        public override void RefreshData()
        {
            findBox.Visible = OptionsFind.AlwaysVisible;
            string find = findBox.Text;
            Rows.Clear();
            var list = GridControl?.List;
            if (list != null)
                foreach (object row in list)
                    if (find.Length == 0 || ShownColumns.Any(c => (DisplayText(c, GetValue(row, c)) ?? "").IndexOf(find, StringComparison.CurrentCultureIgnoreCase) >= 0))
                        Rows.Add(row);
            Fill();
            if (Columns.Any(c => c.Summary.Any(s => s.SummaryType == SummaryItemType.Custom))) UpdateSummary();
        }

        /// <summary>Shows Rows in the view's control.</summary>
        protected abstract void Fill();
        protected abstract Control CreateBody();

        /// <summary>Runs each custom total summary: Start, Calculate for every row (e.Row), Finalize.</summary>
        public void UpdateSummary()
        {
            foreach (var item in Columns.SelectMany(c => c.Summary).Where(s => s.SummaryType == SummaryItemType.Custom).ToList())
            {
                CustomSummaryCalculate?.Invoke(this, new CustomSummaryEventArgs(CustomSummaryProcess.Start, null));
                foreach (var row in Rows.ToList()) CustomSummaryCalculate?.Invoke(this, new CustomSummaryEventArgs(CustomSummaryProcess.Calculate, row));
                CustomSummaryCalculate?.Invoke(this, new CustomSummaryEventArgs(CustomSummaryProcess.Finalize, null));
            }
        }

        protected override Control CreateHost()
        {
            var body = CreateBody();
            body.Dock = DockStyle.Fill;
            body.MouseMove += (s, e) => GridControl?.ForwardMouse(body, e, false);
            body.MouseLeave += (s, e) => GridControl?.ForwardMouse(body, null, true);
            findBox.TextChanged += (s, e) => RefreshData();
            var host = new Panel();
            host.Controls.Add(body);
            host.Controls.Add(findBox);
            return host;
        }

        /// <summary>A cell's value: the FieldName path of the row, or for an unbound column what CustomUnboundColumnData gives.</summary>
        internal object GetValue(object row, GridColumn column)
        {
            if (column.UnboundType == UnboundColumnType.Bound) return DataAccess.Get(row, column.FieldName);
            var e = new CustomColumnDataEventArgs(column, GridControl?.List?.IndexOf(row) ?? -1, row, null, true);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }

        internal void SetValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null) return;
            if (column.UnboundType == UnboundColumnType.Bound) DataAccess.Set(row, column.FieldName, value);
            else CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, GridControl?.List?.IndexOf(row) ?? -1, row, value, false));
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        /// <summary>The text a cell shows: by the column's masked editor, its DisplayFormat, or plain.</summary>
        internal static string DisplayText(GridColumn column, object value)
        {
            if (value == null || value is Image) return null;
            if (column.ColumnEdit is RepositoryItemTextEdit t && (t.Mask.IsNumeric || t.Mask.IsDate)) return t.Mask.Format(value);
            if (column.DisplayFormat.FormatType != FormatType.None && value is IFormattable f) return f.ToString(column.DisplayFormat.FormatString, null);
            return Convert.ToString(value);
        }

        internal static bool IsImageColumn(GridColumn c) => c.ColumnEdit is RepositoryItemPictureEdit || (c.ColumnEdit == null && c.UnboundType == UnboundColumnType.Object);
        internal static RepositoryItemButtonEdit ButtonItem(GridColumn c) => c?.ColumnEdit is RepositoryItemButtonEdit b && !(b is RepositoryItemHyperLinkEdit) && b.Buttons.Count > 0 ? b : null;
        internal bool IsEditable(GridColumn c) => OptionsBehavior.Editable && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly && !(c.ColumnEdit?.ReadOnly ?? false) && ButtonItem(c) == null && !IsImageColumn(c);
        internal bool RaiseShowingEditor() { var e = new CancelEventArgs(); ShowingEditor?.Invoke(this, e); return !e.Cancel; }
        internal void RaiseShownEditor() => ShownEditor?.Invoke(this, EventArgs.Empty);
        internal bool HasNewItemRow => InitNewRow != null;
        internal void RaiseInitNewRow(int rowHandle) => InitNewRow?.Invoke(this, new InitNewRowEventArgs(rowHandle));

        /// <summary>The visible buttons of an in-cell button editor, right-aligned in the cell.</summary>
        internal static List<KeyValuePair<EditorButton, Rectangle>> LayoutButtons(RepositoryItemButtonEdit item, Rectangle cell, Font font)
        {
            var list = new List<KeyValuePair<EditorButton, Rectangle>>();
            int right = cell.Right - 1;
            foreach (var b in item.Buttons.Where(b => b.Visible).Reverse())
            {
                int w = b.Width > 0 ? b.Width : string.IsNullOrEmpty(b.Face) && b.Image != null ? b.Image.Width + 8 : TextRenderer.MeasureText(b.Face, font).Width + 12;
                var r = new Rectangle(Math.Max(cell.Left + 1, right - w), cell.Top + 1, Math.Min(w, right - cell.Left - 1), cell.Height - 3);
                list.Insert(0, new KeyValuePair<EditorButton, Rectangle>(b, r));
                right = r.Left - 1;
            }
            return list;
        }

        internal static void DrawButtons(Graphics g, RepositoryItemButtonEdit item, Rectangle cell, Font font)
        {
            foreach (var kv in LayoutButtons(item, cell, font))
            {
                bool enabled = kv.Key.Enabled && !item.ReadOnly;
                ControlPaint.DrawButton(g, kv.Value, enabled ? ButtonState.Normal : ButtonState.Inactive);
                if (string.IsNullOrEmpty(kv.Key.Face) && kv.Key.Image != null) g.DrawImage(kv.Key.Image, kv.Value.X + (kv.Value.Width - kv.Key.Image.Width) / 2, kv.Value.Y + (kv.Value.Height - kv.Key.Image.Height) / 2);
                else TextRenderer.DrawText(g, kv.Key.Face, font, kv.Value, enabled ? SystemColors.ControlText : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        /// <summary>Clicks the in-cell button under a point; a read-only editor's buttons do nothing.</summary>
        internal bool ClickButton(RepositoryItemButtonEdit item, Rectangle cell, Font font, Point pt)
        {
            foreach (var kv in LayoutButtons(item, cell, font))
                if (kv.Value.Contains(pt))
                {
                    if (kv.Key.Enabled && !item.ReadOnly) item.RaiseButtonClick(this, kv.Key);
                    return true;
                }
            return false;
        }

        /// <summary>A click on a hyperlink cell: the link item gets the clicked address as its Caption and raises Click.</summary>
        internal static void ClickLink(RepositoryItemHyperLinkEdit item, string text)
        {
            if (string.IsNullOrEmpty(text)) return;
            item.Caption = text;
            item.RaiseClick(item);
        }
    }
}
