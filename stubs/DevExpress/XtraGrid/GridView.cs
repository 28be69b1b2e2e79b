// Replacement of DevExpress XtraGrid.Views.Grid (not the vendor's code): the table view, a DataGridView filled with the rows; cells can be edited, drawn text replaced and in-cell buttons clicked.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, RowFocus, RowFullFocus }

    public class GridOptionsView
    {
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridViewAppearances : ColumnViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject CustomizationFormHint { get; } = new AppearanceObject();
        public AppearanceObject DetailTip { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    public class IndicatorObjectInfoArgs
    {
        public bool IsRowIndicator { get; internal set; }
        public string DisplayText { get; set; }
    }

    public class RowIndicatorCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, IndicatorObjectInfoArgs info) { RowHandle = rowHandle; Info = info; }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    /// <summary>A click on a row; Clicks is 2 for a double click.</summary>
    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    /// <summary>Rows in a table: one DataGridView row per row handle, one column per visible GridColumn (by VisibleIndex).</summary>
    public class GridView : ColumnView
    {
        Body body;
        bool filling, adding;
        CellEditor editor;
        MaskProperties editMask;

        public GridView() : base(new GridColumnCollection()) { }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int IndicatorWidth { get; set; } = -1;
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public event RowClickEventHandler RowClick;
        /// <summary>Raised as a cell is drawn; e.DisplayText replaces its text.</summary>
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        /// <summary>Raised as the rows are shown; e.Info.DisplayText is written in the row's indicator.</summary>
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        GridColumn ColumnAt(int index) => index >= 0 && index < body.Columns.Count ? (GridColumn)body.Columns[index].Tag : null;
        int IndexOf(GridColumn c) => body == null ? -1 : body.Columns.Cast<DataGridViewColumn>().ToList().FindIndex(x => x.Tag == c);

        public override int FocusedRowHandle
        {
            get => body?.CurrentCell == null || body.CurrentCell.RowIndex >= Rows.Count ? -1 : body.CurrentCell.RowIndex;
            set { if (body != null && value >= 0 && value < body.Rows.Count && body.Columns.Count > 0) Focus(body.CurrentCell?.ColumnIndex ?? 0, value); }
        }

        public override GridColumn FocusedColumn
        {
            get => body?.CurrentCell == null ? null : ColumnAt(body.CurrentCell.ColumnIndex);
            set { int i = IndexOf(value); if (i >= 0 && FocusedRowHandle >= 0) Focus(i, FocusedRowHandle); }
        }

        void Focus(int column, int row)
        {
            bool fullRow = body.SelectionMode == DataGridViewSelectionMode.FullRowSelect;
            body.CurrentCell = body[fullRow ? 0 : Math.Max(0, column), row];
            if (fullRow) body.Rows[row].Selected = true;
        }

        public override bool IsEditing => body != null && body.IsCurrentCellInEditMode;
        public override void ShowEditor() { if (body?.CurrentCell != null) body.BeginEdit(true); }
        public override void CloseEditor() { if (IsEditing) body.EndEdit(); }

        /// <summary>The text box of the cell being edited.</summary>
        public override BaseEdit ActiveEditor
        {
            get
            {
                if (!(IsEditing && body.EditingControl is TextBox box)) return null;
                if (editor == null) editor = new CellEditor();
                editor.Box = box;
                return editor;
            }
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo();
            if (body == null) return info;
            var p = GridControl != null ? body.PointToClient(GridControl.PointToScreen(pt)) : pt;
            var h = body.HitTest(p.X, p.Y);
            if (h.RowIndex >= 0 && h.RowIndex < Rows.Count)
            {
                info.RowHandle = h.RowIndex;
                info.Column = ColumnAt(h.ColumnIndex);
                info.HitTest = h.Type == DataGridViewHitTestType.Cell ? GridHitTest.RowCell : h.Type == DataGridViewHitTestType.RowHeader ? GridHitTest.RowIndicator : GridHitTest.Row;
            }
            else if (h.Type == DataGridViewHitTestType.ColumnHeader) { info.HitTest = GridHitTest.Column; info.Column = ColumnAt(h.ColumnIndex); }
            return info;
        }

        public override void RefreshRow(int rowHandle)
        {
            if (body == null || rowHandle < 0 || rowHandle >= Rows.Count || rowHandle >= body.Rows.Count || IsEditing) return;
            filling = true;
            try { for (int i = 0; i < body.Columns.Count; i++) body[i, rowHandle].Value = GetValue(Rows[rowHandle], ColumnAt(i)); }
            finally { filling = false; }
        }

        protected override Control CreateBody()
        {
            body = new Body(this)
            {
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false, MultiSelect = false,
                BorderStyle = BorderStyle.None, BackgroundColor = SystemColors.Window, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing, ScrollBars = ScrollBars.Vertical, EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
            };
            body.CellFormatting += OnCellFormatting;
            body.CellPainting += OnCellPainting;
            body.CellParsing += OnCellParsing;
            body.CellMouseClick += (s, e) => OnCellMouse(e, 1);
            body.CellClick += (s, e) => { if (e.RowIndex >= 0 && IsEditable(ColumnAt(e.ColumnIndex))) body.BeginEdit(true); };
            body.MouseDown += (s, e) =>
            {
                var h = body.HitTest(e.X, e.Y);
                if (e.Clicks == 2 && h.RowIndex >= 0) OnCellMouse(new DataGridViewCellMouseEventArgs(h.ColumnIndex, h.RowIndex, e.X, e.Y, e), 2);
            };
            body.CellBeginEdit += (s, e) =>
            {
                e.Cancel = !IsEditable(ColumnAt(e.ColumnIndex)) || !RaiseShowingEditor();
                if (e.Cancel || e.RowIndex != Rows.Count) return;
                // Editing the new-item row: its handler adds the item, which that row then shows.
                adding = true;
                try { RaiseInitNewRow(e.RowIndex); } finally { adding = false; }
                RefreshRow(e.RowIndex);
            };
            body.EditingControlShowing += (s, e) =>
            {
                editMask = (FocusedColumn?.ColumnEdit as RepositoryItemTextEdit)?.Mask;
                e.Control.KeyPress -= FilterKey;
                e.Control.KeyPress += FilterKey;
                if (body.IsHandleCreated) body.BeginInvoke((Action)(() => { if (IsEditing) RaiseShownEditor(); }));
            };
            body.CellValueChanged += (s, e) => { if (!filling && e.RowIndex >= 0 && e.RowIndex < Rows.Count) SetValue(e.RowIndex, ColumnAt(e.ColumnIndex), body[e.ColumnIndex, e.RowIndex].Value); };
            return body;
        }

        protected override void Fill()
        {
            if (body == null) return;
            // While the new-item row's item is added, that row already shows it: only a new one goes under it.
            if (adding) { if (body.Rows.Count == Rows.Count) body.Rows.Add(); return; }
            CloseEditor();
            filling = true;
            try
            {
                int focused = FocusedRowHandle, focusedColumn = body.CurrentCell?.ColumnIndex ?? 0;
                // Mono keeps the current cell when its row is cleared, and setting the next one then fails on it.
                body.CurrentCell = null;
                var cols = VisibleColumns;
                if (!cols.SequenceEqual(body.Columns.Cast<DataGridViewColumn>().Select(c => (GridColumn)c.Tag)))
                {
                    body.Rows.Clear();
                    body.Columns.Clear();
                    foreach (var c in cols) body.Columns.Add(MakeColumn(c));
                }
                if (body.ColumnHeadersVisible != OptionsView.ShowColumnHeaders) body.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                if (body.RowHeadersVisible != OptionsView.ShowIndicator) body.RowHeadersVisible = OptionsView.ShowIndicator;
                if (IndicatorWidth > 3 && body.RowHeadersWidth != IndicatorWidth) body.RowHeadersWidth = IndicatorWidth;
                var mode = cols.Any(IsEditable) ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
                if (body.SelectionMode != mode) body.SelectionMode = mode;
                body.Rows.Clear();
                if (cols.Count == 0) return;
                for (int i = 0; i < Rows.Count; i++)
                {
                    body.Rows.Add(cols.Select(c => GetValue(Rows[i], c)).ToArray());
                    if (CustomDrawRowIndicator == null) continue;
                    var e = new RowIndicatorCustomDrawEventArgs(i, new IndicatorObjectInfoArgs { IsRowIndicator = true });
                    CustomDrawRowIndicator(this, e);
                    body.Rows[i].HeaderCell.Value = e.Info.DisplayText;
                }
                if (HasNewItemRow) body.Rows.Add();
                if (Rows.Count > 0) Focus(Math.Min(focusedColumn, cols.Count - 1), Math.Max(0, Math.Min(focused, Rows.Count - 1)));
            }
            finally { filling = false; }
        }

        DataGridViewColumn MakeColumn(GridColumn c)
        {
            DataGridViewColumn col;
            if (IsImageColumn(c)) col = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
            else if (c.ColumnEdit is RepositoryItemHyperLinkEdit) col = new DataGridViewLinkColumn { TrackVisitedState = false };
            else col = new DataGridViewTextBoxColumn { CellTemplate = new Body.Cell() };
            if (col is DataGridViewImageColumn) col.DefaultCellStyle.NullValue = null;
            col.Tag = c;
            col.HeaderText = c.HeaderText;
            col.FillWeight = Math.Max(1, c.Width);
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.ReadOnly = !IsEditable(c);
            if (!col.ReadOnly) col.ValueType = DataAccess.TypeOf(GridControl?.List, c.FieldName);
            var a = c.AppearanceCell.TextOptions.HAlignment;
            if (a != HorzAlignment.Default) col.DefaultCellStyle.Alignment = a == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : a == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
            return col;
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (filling || e.RowIndex < 0 || e.RowIndex >= Rows.Count || e.ColumnIndex < 0) return;
            var c = ColumnAt(e.ColumnIndex);
            var a = new RowCellCustomDrawEventArgs(e.RowIndex, c, e.Value, DisplayText(c, e.Value), new GridCellInfo(c.ColumnEdit));
            CustomDrawCell?.Invoke(this, a);
            if (IsImageColumn(c)) return;
            e.Value = a.DisplayText;
            e.FormattingApplied = true;
        }

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var item = e.RowIndex >= 0 ? ButtonItem(ColumnAt(e.ColumnIndex)) : null;
            if (item == null) return;
            e.PaintBackground(e.ClipBounds, true);
            DrawButtons(e.Graphics, item, e.CellBounds, body.Font);
            e.Handled = true;
        }

        void OnCellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            var mask = (ColumnAt(e.ColumnIndex)?.ColumnEdit as RepositoryItemTextEdit)?.Mask;
            if (mask == null || !(mask.IsNumeric || mask.IsDate) || e.DesiredType == null) return;
            var type = Nullable.GetUnderlyingType(e.DesiredType) ?? e.DesiredType;
            object v = mask.Parse(Convert.ToString(e.Value));
            e.Value = v != null ? Convert.ChangeType(v, type) : type.IsValueType && type == e.DesiredType ? Activator.CreateInstance(type) : null;
            e.ParsingApplied = true;
        }

        void FilterKey(object sender, KeyPressEventArgs e)
        {
            if (!(sender is TextBox box) || editMask == null || char.IsControl(e.KeyChar) || !body.IsCurrentCellInEditMode) return;
            string text = box.Text.Substring(0, box.SelectionStart) + e.KeyChar + box.Text.Substring(box.SelectionStart + box.SelectionLength);
            if (!editMask.Accepts(text)) e.Handled = true;
        }

        void OnCellMouse(DataGridViewCellMouseEventArgs e, int clicks)
        {
            if (e.RowIndex < 0 || e.RowIndex >= Rows.Count) return;
            var c = e.ColumnIndex >= 0 ? ColumnAt(e.ColumnIndex) : null;
            if (clicks == 1 && c != null && e.Button == MouseButtons.Left)
            {
                var cell = body.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                var item = ButtonItem(c);
                if (item != null) ClickButton(item, new Rectangle(Point.Empty, cell.Size), body.Font, e.Location);
                else if (c.ColumnEdit is RepositoryItemHyperLinkEdit link) ClickLink(link, Convert.ToString(body[e.ColumnIndex, e.RowIndex].Value));
            }
            RowClick?.Invoke(this, new RowClickEventArgs(new MouseEventArgs(e.Button, clicks, e.X, e.Y, 0), e.RowIndex));
        }

        protected override void Dispose(bool disposing) { if (disposing) editor?.Dispose(); base.Dispose(disposing); }

        /// <summary>The grid's keys go to GridControl.ProcessGridKey first.</summary>
        sealed class Body : DataGridView
        {
            readonly GridView view;
            public Body(GridView view) { this.view = view; DoubleBuffered = true; }
            protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
                => (view.GridControl?.RaiseProcessGridKey(keyData) ?? false) || base.ProcessCmdKey(ref msg, keyData);

            /// <summary>A text cell whose typed text goes through CellParsing (the column's mask), which Mono's cells never raise.</summary>
            internal sealed class Cell : DataGridViewTextBoxCell
            {
                public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
                {
                    var e = new DataGridViewCellParsingEventArgs(RowIndex, ColumnIndex, formattedValue, ValueType, cellStyle);
                    ((Body)DataGridView).view.OnCellParsing(DataGridView, e);
                    return e.ParsingApplied ? e.Value : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
                }
            }
        }

        /// <summary>The in-cell text box seen as an editor (ActiveEditor).</summary>
        sealed class CellEditor : BaseEdit
        {
            internal TextBox Box;
            public CellEditor() : base(new RepositoryItemTextEdit()) { }
            public override object EditValue { get => Box?.Text; set { if (Box != null) Box.Text = Convert.ToString(value); } }
            public override void SelectAll() => Box?.SelectAll();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, Row, RowIndicator, Column }

    public class GridHitInfo
    {
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = int.MinValue;
        public GridColumn Column { get; internal set; }
    }

    /// <summary>The cell being drawn; Editor is the column's repository item, shared by all its cells.</summary>
    public class GridCellInfo
    {
        internal GridCellInfo(RepositoryItem editor) { Editor = editor; }
        public RepositoryItem Editor { get; }
    }
}
