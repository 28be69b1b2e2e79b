// Replacement of DevExpress XtraGrid (not the vendor's code): the grid control that shows its data source (a list or BindingSource) through its main view.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType) : base(summaryType, null, null) { }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridSummaryItemCollection : List<GridSummaryItem> { }
    public class GridColumnSummaryItemCollection : GridSummaryItemCollection { }
    public class GridGroupSummaryItemCollection : GridSummaryItemCollection { }
    public class ViewRepositoryCollection : List<BaseView> { }

    /// <summary>The record navigator under the grid; the program never shows it.</summary>
    public class ControlNavigator : Control { public ControlNavigator() { Visible = false; } }

    /// <summary>Hosts MainView, which lists the items of DataSource; list changes of a BindingSource reload the view.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        object dataSource;
        BaseView mainView;
        IBindingList notifier;
        ToolTipController tips;
        int initCount;

        public GridControl() { Size = new Size(400, 200); }

        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>A key pressed in the grid (or its cell editor) before the grid handles it; Handled stops the grid's own handling.</summary>
        public event KeyEventHandler ProcessGridKey;
        public BaseView FocusedView => mainView;

        public ToolTipController ToolTipController { get => tips; set { tips = value; value?.Attach(this); } }

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (notifier != null) notifier.ListChanged -= OnListChanged;
                dataSource = value;
                notifier = value as IBindingList;
                if (notifier != null) notifier.ListChanged += OnListChanged;
                RefreshDataSource();
            }
        }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (value == mainView) return;
                if (mainView != null) Controls.Remove(mainView.Host);
                mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                    value.Host.Dock = DockStyle.Fill;
                    Controls.Add(value.Host);
                }
                RefreshDataSource();
            }
        }

        internal IList List => dataSource is IListSource s ? s.GetList() : dataSource as IList;

        public void RefreshDataSource() { if (initCount == 0) mainView?.RefreshData(); }
        public void ForceInitialize() => RefreshDataSource();
        public BaseView GetViewAt(Point pt) => ClientRectangle.Contains(pt) ? mainView : null;
        public void BeginInit() => initCount++;
        public void EndInit() { if (initCount > 0) initCount--; RefreshDataSource(); }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged && mainView is ColumnView v) v.RefreshRow(v.RowHandleOf(List?[e.NewIndex]));
            else if (e.ListChangedType != ListChangedType.PropertyDescriptorChanged) RefreshDataSource();
        }

        internal bool RaiseProcessGridKey(Keys keyData)
        {
            var e = new KeyEventArgs(keyData);
            ProcessGridKey?.Invoke(this, e);
            return e.Handled;
        }

        /// <summary>Mouse moves over the view's inner control, in grid coordinates (the tool-tip controller listens to the grid).</summary>
        internal void ForwardMouse(Control source, MouseEventArgs e, bool leave)
        {
            if (leave) { OnMouseLeave(EventArgs.Empty); return; }
            var p = PointToClient(source.PointToScreen(e.Location));
            OnMouseMove(new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta));
        }
    }

    /// <summary>Reads and writes the values of list items by property path ("Zestawy.Nazwa").</summary>
    internal static class DataAccess
    {
        internal static object Get(object row, string path)
        {
            if (string.IsNullOrEmpty(path)) return null;
            foreach (var part in path.Split('.'))
                row = row == null ? null : TypeDescriptor.GetProperties(row).Find(part, true)?.GetValue(row);
            return row;
        }

        internal static void Set(object row, string path, object value)
        {
            int dot = path.LastIndexOf('.');
            if (dot > 0) row = Get(row, path.Substring(0, dot));
            var p = row == null ? null : TypeDescriptor.GetProperties(row).Find(path.Substring(dot + 1), true);
            if (p == null || p.IsReadOnly) return;
            var type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            p.SetValue(row, value == null || type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type));
        }

        /// <summary>The type of the property a path names, from the list's item properties.</summary>
        internal static Type TypeOf(IList list, string path)
        {
            var props = (list as ITypedList)?.GetItemProperties(null) ?? (list?.Count > 0 ? TypeDescriptor.GetProperties(list[0]) : null);
            PropertyDescriptor p = null;
            foreach (var part in (path ?? "").Split('.'))
            {
                p = props?.Find(part, true);
                if (p == null) return null;
                props = TypeDescriptor.GetProperties(p.PropertyType);
            }
            return p?.PropertyType;
        }
    }
}
