// Replacement of DevExpress XtraTab (not the vendor's code): a tab control drawing its own headers over pages that can be hidden.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : Panel
    {
        bool pageVisible = true;
        Image image;
        internal XtraTabControl Owner;
        public XtraTabPage() { Visible = false; }
        /// <summary>False removes the tab's header (the page stays in TabPages).</summary>
        public bool PageVisible { get => pageVisible; set { pageVisible = value; Owner?.PagesChanged(); } }
        public Image Image { get => image; set { image = value; Owner?.Invalidate(); } }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Owner?.Invalidate(); }
    }

    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public void AddRange(IEnumerable<XtraTabPage> pages) { foreach (var p in pages) Add(p); }

        protected override void InsertItem(int index, XtraTabPage page)
        {
            base.InsertItem(index, page);
            page.Owner = owner;
            owner.Controls.Add(page);
            owner.PagesChanged();
        }

        protected override void RemoveItem(int index)
        {
            var page = this[index];
            base.RemoveItem(index);
            page.Owner = null;
            owner.Controls.Remove(page);
            owner.PagesChanged();
        }

        protected override void ClearItems()
        {
            foreach (var p in this) { p.Owner = null; owner.Controls.Remove(p); }
            base.ClearItems();
            owner.PagesChanged();
        }

        protected override void SetItem(int index, XtraTabPage page) { RemoveItem(index); InsertItem(index, page); }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>Shows the headers of the pages whose PageVisible is true and the selected page below them.</summary>
    public class XtraTabControl : Control, ISupportInitialize
    {
        XtraTabPage selected;
        readonly List<KeyValuePair<Rectangle, XtraTabPage>> headers = new List<KeyValuePair<Rectangle, XtraTabPage>>();

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public XtraTabPageCollection TabPages { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public BorderStyles BorderStyle { get; set; }
        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get => selected;
            set
            {
                if (value == selected || (value != null && !TabPages.Contains(value))) return;
                var prev = selected;
                selected = value;
                foreach (var p in TabPages) p.Visible = p == selected;
                LayoutPages();
                Invalidate();
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, selected));
            }
        }

        public int SelectedTabPageIndex
        {
            get => selected == null ? -1 : TabPages.IndexOf(selected);
            set => SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null;
        }

        public void BeginInit() { }
        public void EndInit() => PagesChanged();

        int HeaderHeight => Font.Height + 10;

        internal void PagesChanged()
        {
            if (selected == null || !TabPages.Contains(selected) || !selected.PageVisible)
            {
                var first = TabPages.FirstOrDefault(p => p.PageVisible);
                if (selected != null && !TabPages.Contains(selected)) selected = null;
                SelectedTabPage = first;
            }
            foreach (var p in TabPages) p.Visible = p == selected;
            LayoutPages();
            Invalidate();
        }

        void LayoutPages()
        {
            var r = new Rectangle(1, HeaderHeight, Math.Max(0, Width - 2), Math.Max(0, Height - HeaderHeight - 1));
            foreach (var p in TabPages) p.Bounds = r;
        }

        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); LayoutPages(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            headers.Clear();
            int x = 2, h = HeaderHeight;
            foreach (var p in TabPages.Where(p => p.PageVisible))
            {
                var a = p == selected ? AppearancePage.HeaderActive : AppearancePage.Header;
                Font font = a.Font ?? AppearancePage.Header.Font ?? Font;
                int w = TextRenderer.MeasureText(p.Text, font).Width + 16 + (p.Image != null ? 20 : 0);
                var r = new Rectangle(x, p == selected ? 0 : 3, w, p == selected ? h : h - 3);
                g.FillRectangle(p == selected ? SystemBrushes.Window : SystemBrushes.Control, r);
                g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width, r.Height);
                var tr = r;
                if (p.Image != null) { g.DrawImage(p.Image, r.X + 6, r.Y + (r.Height - 16) / 2, 16, 16); tr = new Rectangle(r.X + 20, r.Y, r.Width - 20, r.Height); }
                TextRenderer.DrawText(g, p.Text, font, tr, a.ForeColor.IsEmpty ? ForeColor : a.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                headers.Add(new KeyValuePair<Rectangle, XtraTabPage>(r, p));
                x += w;
            }
            g.DrawRectangle(SystemPens.ControlDark, 0, h, Width - 1, Height - h - 1);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (var kv in headers)
                if (kv.Key.Contains(e.Location)) { SelectedTabPage = kv.Value; break; }
        }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    /// <summary>The namespace is imported by the program; nothing in it is used.</summary>
    internal static class NamespaceMarker { }
}
