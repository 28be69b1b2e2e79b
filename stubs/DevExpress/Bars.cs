// Replacement of DevExpress XtraBars.Navigation and XtraBars.Ribbon's backstage view (not the vendor's code): a menu bar of buttons, panes of pages with clickable headers, a list of tabs beside their content.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public enum ItemShowMode { Default, ImageAndText }
    public enum NavButtonAlignment { Default, Left, Right }
    public enum NavigationPaneState { Default, Regular, Collapsed }
    public enum TileBarItemSize { Default }

    public class NavElementEventArgs : EventArgs
    {
        public NavElementEventArgs(NavElement element) { Element = element; }
        public NavElement Element { get; }
    }

    public delegate void NavElementClickEventHandler(object sender, NavElementEventArgs e);

    /// <summary>An element of a TileNavPane; changes of caption, glyph or state show at once.</summary>
    public class NavElement : Component
    {
        string caption; bool enabled = true; Image glyph;
        internal event EventHandler Changed;
        public string Name { get; set; }
        public object Tag { get; set; }
        public NavButtonAlignment Alignment { get; set; }
        public string Caption { get => caption; set { caption = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Image Glyph { get => glyph; set { glyph = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public event NavElementClickEventHandler ElementClick;
        internal void RaiseElementClick(NavElementEventArgs e) => ElementClick?.Invoke(this, e);
    }

    public class NavButton : NavElement { }

    public class TileBarDropDownOptions { public Color BeakColor { get; set; } }
    public class TileBarItem
    {
        public TileBarDropDownOptions DropDownOptions { get; } = new TileBarDropDownOptions();
        public TileBarItemSize ItemSize { get; set; }
    }
    public class TileNavElementDropDownOptions { public Color BackColor { get; set; } }
    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }
    public class TileNavPaneDropDownOptions
    {
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public Color BackColor { get; set; }
    }
    public class TileNavCategoryCollection : List<TileNavCategory> { }

    public class TileNavCategory : NavElement
    {
        public TileNavElementDropDownOptions OptionsDropDown { get; } = new TileNavElementDropDownOptions();
        public TileNavCategoryCollection OwnerCollection { get; set; }
        public TileBarItem Tile { get; } = new TileBarItem();
    }

    public class NavButtonCollection : Collection<NavElement>
    {
        readonly TileNavPane owner;
        internal NavButtonCollection(TileNavPane owner) { this.owner = owner; }
        protected override void InsertItem(int index, NavElement item) { base.InsertItem(index, item); owner.AddButton(item); }
    }

    /// <summary>A bar of buttons (glyph and caption), left- or right-aligned; a click raises the button's ElementClick, then the pane's.</summary>
    public class TileNavPane : Control, ISupportInitialize
    {
        Padding buttonPadding = new Padding(8);
        public TileNavPane()
        {
            Buttons = new NavButtonCollection(this);
            Height = 40;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public NavButtonCollection Buttons { get; }
        public TileNavCategory DefaultCategory { get; } = new TileNavCategory();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearanceSelected { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public TileNavPaneDropDownOptions OptionsPrimaryDropDown { get; } = new TileNavPaneDropDownOptions();
        public TileNavPaneDropDownOptions OptionsSecondaryDropDown { get; } = new TileNavPaneDropDownOptions();
        public Padding ButtonPadding { get => buttonPadding; set { buttonPadding = value; foreach (Control b in Controls) b.Padding = value; } }
        public event NavElementClickEventHandler ElementClick;
        public void BeginInit() { }
        public void EndInit() { }

        internal void AddButton(NavElement element)
        {
            var b = new Button { FlatStyle = FlatStyle.Flat, AutoSize = true, Padding = buttonPadding, TextImageRelation = TextImageRelation.ImageBeforeText,
                Dock = element.Alignment == NavButtonAlignment.Right ? DockStyle.Right : DockStyle.Left, Tag = element };
            b.FlatAppearance.BorderSize = 0;
            void update() { b.Text = element.Caption; b.Image = element.Glyph; b.Enabled = element.Enabled; }
            update();
            element.Changed += (s, e) => update();
            b.Click += (s, e) =>
            {
                var args = new NavElementEventArgs(element);
                element.RaiseElementClick(args);
                ElementClick?.Invoke(this, args);
            };
            Controls.Add(b);
            Controls.SetChildIndex(b, 0);
        }
    }

    public class PageButtonAppearances
    {
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    public class NavigationPageProperties
    {
        internal event EventHandler Changed;
        public NavigationPageProperties() { AppearanceCaption.Changed += (s, e) => Changed?.Invoke(this, e); }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public ItemShowMode ShowMode { get; set; }
    }

    /// <summary>A page of a NavigationPane or TabPane: its header shows Caption; PageVisible = false removes the header.</summary>
    public class NavigationPageBase : Panel
    {
        string caption; bool pageVisible = true;
        internal NavigationPaneBase Owner;
        public NavigationPageBase() { Properties.Changed += (s, e) => Owner?.Invalidate(); }
        public string Caption { get => caption; set { caption = value; Owner?.Invalidate(); } }
        public Image Image { get; set; }
        public Padding BackgroundPadding { get; set; }
        public bool PageVisible { get => pageVisible; set { pageVisible = value; Owner?.PagesChanged(); } }
        public NavigationPageProperties Properties { get; } = new NavigationPageProperties();
    }

    public class NavigationPage : NavigationPageBase { }
    public class TabNavigationPage : NavigationPageBase { }

    public class NavigationPageCollection : Collection<NavigationPageBase>
    {
        readonly NavigationPaneBase owner;
        internal NavigationPageCollection(NavigationPaneBase owner) { this.owner = owner; }
        public void AddRange(IEnumerable<NavigationPageBase> pages) { foreach (var p in pages) Add(p); }

        protected override void InsertItem(int index, NavigationPageBase page)
        {
            base.InsertItem(index, page);
            page.Owner = owner;
            if (page.Parent != owner) owner.Controls.Add(page);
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
    }

    /// <summary>Page headers in a strip at the top, the selected page under them.</summary>
    public class NavigationPaneBase : Control, ISupportInitialize
    {
        NavigationPageBase selected;
        readonly List<KeyValuePair<Rectangle, NavigationPageBase>> headers = new List<KeyValuePair<Rectangle, NavigationPageBase>>();

        public NavigationPaneBase()
        {
            Pages = new NavigationPageCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public NavigationPageCollection Pages { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageButtonAppearances AppearanceButton { get; } = new PageButtonAppearances();
        public NavigationPageProperties PageProperties { get; } = new NavigationPageProperties();
        public DefaultBoolean AllowTransitionAnimation { get; set; }
        public Size RegularSize { get; set; }
        public void BeginInit() { }
        public void EndInit() => PagesChanged();

        public NavigationPageBase SelectedPage
        {
            get => selected;
            set { selected = value; PagesChanged(); }
        }

        protected int HeaderHeight => Font.Height + 12;
        protected virtual bool ShowPages => true;

        internal void PagesChanged()
        {
            if (selected != null && (!Pages.Contains(selected) || !selected.PageVisible)) selected = null;
            if (selected == null) selected = Pages.FirstOrDefault(p => p.PageVisible);
            PerformLayout();
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            foreach (var p in Pages)
            {
                p.Bounds = new Rectangle(0, HeaderHeight, Width, Math.Max(0, Height - HeaderHeight));
                p.Visible = ShowPages && p == selected;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            headers.Clear();
            int x = 0;
            var font = AppearanceButton.Normal.Font ?? Font;
            foreach (var p in Pages.Where(p => p.PageVisible))
            {
                var text = ShowPages ? p.Caption ?? p.Text : "\u00bb";
                var r = new Rectangle(x, 0, TextRenderer.MeasureText(text, font).Width + 16, HeaderHeight);
                if (p == selected) e.Graphics.FillRectangle(SystemBrushes.Window, r);
                var color = p.Properties.AppearanceCaption.ForeColor;
                TextRenderer.DrawText(e.Graphics, text, font, r, color.IsEmpty ? ForeColor : color, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                headers.Add(new KeyValuePair<Rectangle, NavigationPageBase>(r, p));
                x = r.Right;
                if (!ShowPages) break;
            }
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, HeaderHeight - 1, Width, HeaderHeight - 1);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (var kv in headers)
                if (kv.Key.Contains(e.Location)) { OnHeaderClick(kv.Value); break; }
        }

        protected virtual void OnHeaderClick(NavigationPageBase page) => SelectedPage = page;
    }

    /// <summary>A side pane; Collapsed narrows it to its header button, a click on it restores the regular width.</summary>
    public class NavigationPane : NavigationPaneBase
    {
        NavigationPaneState state = NavigationPaneState.Regular;
        public Orientation ItemOrientation { get; set; }

        public NavigationPaneState State
        {
            get => state;
            set
            {
                state = value;
                if (value == NavigationPaneState.Collapsed) Width = HeaderHeight;
                else if (RegularSize.Width > 0) Width = RegularSize.Width;
                PagesChanged();
            }
        }

        protected override bool ShowPages => state != NavigationPaneState.Collapsed;
        protected override void OnHeaderClick(NavigationPageBase page) { if (!ShowPages) State = NavigationPaneState.Regular; base.OnHeaderClick(page); }
    }

    public class TabPane : NavigationPaneBase { }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum BackstageViewStyle { Default, Office2013 }
    public enum RibbonControlColorScheme { Default }

    public class BackstageViewOffice2013StyleOptions { public Color HeaderBackColor { get; set; } }
    public class BackstageViewClientControl : UserControl { }

    public class BackstageViewItemBase : Component
    {
        string caption;
        internal BackstageViewControl Owner;
        public string Caption { get => caption; set { caption = value; Owner?.Invalidate(); } }
    }

    public class BackstageViewItemSeparator : BackstageViewItemBase { }

    /// <summary>A tab of the backstage view; selecting it shows its ContentControl.</summary>
    public class BackstageViewTabItem : BackstageViewItemBase
    {
        BackstageViewClientControl content;
        public BackstageViewClientControl ContentControl { get => content; set { content = value; Owner?.PerformLayout(); } }
        public bool Selected { get => Owner?.SelectedTab == this; set { if (value && Owner != null) Owner.SelectedTab = this; } }
    }

    public class BackstageViewItemCollection : Collection<BackstageViewItemBase>
    {
        readonly BackstageViewControl owner;
        internal BackstageViewItemCollection(BackstageViewControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, BackstageViewItemBase item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            if (owner.SelectedTab == null && item is BackstageViewTabItem tab) owner.SelectedTab = tab;
            owner.Invalidate();
        }
    }

    /// <summary>The captions of its items listed on the left; the selected tab's content fills the rest.</summary>
    public class BackstageViewControl : Control, ISupportInitialize
    {
        const int ListWidth = 130;
        BackstageViewTabItem selected;

        public BackstageViewControl()
        {
            Items = new BackstageViewItemCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public BackstageViewItemCollection Items { get; }
        public BackstageViewOffice2013StyleOptions Office2013StyleOptions { get; } = new BackstageViewOffice2013StyleOptions();
        public BackstageViewStyle Style { get; set; }
        public RibbonControlColorScheme ColorScheme { get; set; }
        public void BeginInit() { }
        public void EndInit() => PerformLayout();

        internal BackstageViewTabItem SelectedTab
        {
            get => selected;
            set { selected = value; PerformLayout(); Invalidate(); }
        }

        int ItemHeight => Font.Height + 14;

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            foreach (var tab in Items.OfType<BackstageViewTabItem>().Where(t => t.ContentControl != null))
            {
                tab.ContentControl.Bounds = new Rectangle(ListWidth, 0, Math.Max(0, Width - ListWidth), Height);
                tab.ContentControl.Visible = tab == selected;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var back = Office2013StyleOptions.HeaderBackColor;
            using (var b = new SolidBrush(back.IsEmpty ? SystemColors.ControlLight : back)) e.Graphics.FillRectangle(b, 0, 0, ListWidth, Height);
            int y = 0;
            foreach (var item in Items)
            {
                if (item is BackstageViewTabItem)
                {
                    var r = new Rectangle(0, y, ListWidth, ItemHeight);
                    if (item == selected) e.Graphics.FillRectangle(SystemBrushes.Window, r);
                    TextRenderer.DrawText(e.Graphics, item.Caption, Font, new Rectangle(8, y, ListWidth - 10, ItemHeight), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    y += ItemHeight;
                }
                else { e.Graphics.DrawLine(SystemPens.ControlDark, 8, y + 3, ListWidth - 8, y + 3); y += 7; }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int y = 0;
            foreach (var item in Items)
            {
                int h = item is BackstageViewTabItem ? ItemHeight : 7;
                if (e.X < ListWidth && e.Y >= y && e.Y < y + h && item is BackstageViewTabItem tab) SelectedTab = tab;
                y += h;
            }
        }
    }
}

namespace DevExpress.XtraNavBar
{
    /// <summary>The namespace is imported by the program; nothing in it is used.</summary>
    public static class NamespaceMarker { }
}
