// Replacement of DevExpress XtraLayout (not the vendor's code): the hosted controls stay where the designer put them; items draw their captions and hide their controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutMode { Regular, Table }
    public enum LayoutVisibility { Always, Never }

    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, Custom }

    public class OptionsTableLayoutItem { public int ColumnIndex { get; set; } public int RowIndex { get; set; } }
    public class OptionsItemText { public int TextToControlDistance { get; set; } = 5; }

    public class ColumnDefinition { public double Width { get; set; } public SizeType SizeType { get; set; } }
    public class RowDefinition { public double Height { get; set; } public SizeType SizeType { get; set; } }
    public class ColumnDefinitions : List<ColumnDefinition> { }
    public class RowDefinitions : List<RowDefinition> { }

    public class OptionsTableLayoutGroup
    {
        public ColumnDefinitions ColumnDefinitions { get; } = new ColumnDefinitions();
        public RowDefinitions RowDefinitions { get; } = new RowDefinitions();
    }

    /// <summary>An element of a layout: its place and caption as the designer set them.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public Locations TextLocation { get; set; }
        public Utils.Padding Padding { get; set; }
        public Utils.Padding Spacing { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();
        public virtual LayoutVisibility Visibility { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Holds one control; Visibility = Never hides it.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        LayoutVisibility visibility;
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Control Control { get => control; set { control = value; Apply(); } }
        public override LayoutVisibility Visibility { get => visibility; set { visibility = value; Apply(); } }

        void Apply()
        {
            if (control == null) return;
            control.Visible = visibility != LayoutVisibility.Never;
            control.Parent?.Invalidate();
        }
    }

    public class EmptySpaceItem : LayoutControlItem { }
    public class SimpleSeparator : LayoutControlItem { }

    public class BaseItemCollection : List<BaseLayoutItem> { }
    public class LayoutGroupItemCollection : BaseItemCollection { }

    public class LayoutGroup : BaseLayoutItem
    {
        public LayoutGroupItemCollection Items { get; } = new LayoutGroupItemCollection();
        public LayoutMode LayoutMode { get; set; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public OptionsTableLayoutGroup OptionsTableLayoutGroup { get; } = new OptionsTableLayoutGroup();
    }

    public class LayoutControlGroup : LayoutGroup { }

    /// <summary>Hosts the controls of its items at their designer places and draws each visible item's caption beside its control.</summary>
    public class LayoutControl : ContainerControl, ISupportInitialize, IStyleController
    {
        public LayoutControl() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }
        public LayoutControlGroup Root { get; set; } = new LayoutControlGroup();
        public void BeginInit() { }
        public void EndInit() => Invalidate();

        IEnumerable<LayoutControlItem> AllItems(LayoutGroup g)
        {
            foreach (var i in g.Items)
                if (i is LayoutGroup sub) { foreach (var x in AllItems(sub)) yield return x; }
                else if (i is LayoutControlItem ci) yield return ci;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Root == null) return;
            foreach (var item in AllItems(Root))
            {
                var c = item.Control;
                if (c == null || !c.Visible || c.Parent != this || !item.TextVisible || string.IsNullOrEmpty(item.Text)) continue;
                var a = item.AppearanceItemCaption;
                Font font = a.Options.UseFont && a.Font != null ? a.Font : Font;
                Color color = a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : ForeColor;
                int w = item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, font).Width;
                var r = item.TextLocation == Locations.Top
                    ? new Rectangle(c.Left, c.Top - font.Height - 2, Math.Max(w, c.Width), font.Height + 2)
                    : new Rectangle(c.Left - w - 5, c.Top, w, c.Height);
                TextRenderer.DrawText(e.Graphics, item.Text, font, r, color, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
