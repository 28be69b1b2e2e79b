// Replacement of DevExpress XtraEditors forms and plain controls (not the vendor's code): XtraForm, XtraUserControl, labels, buttons, panels, separator, message box.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum Alignment { Default, Near, Center, Far }
    public enum ImageLocation { Default, MiddleCenter, MiddleLeft, MiddleRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    /// <summary>A control that lends its look to the editors that name it (the layout control).</summary>
    public interface IStyleController { }

    public class XtraForm : Form
    {
        public XtraForm() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Image BackgroundImageStore { get => BackgroundImage; set => BackgroundImage = value; }
        public ImageLayout BackgroundImageLayoutStore { get => BackgroundImageLayout; set => BackgroundImageLayout = value; }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode sizeMode;
        public LabelControl() { AutoSize = true; Appearance.Changed += (s, e) => ApplyAppearance(); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public IStyleController StyleController { get; set; }

        /// <summary>Default/Horizontal: the label grows to its text; Vertical: the text wraps in the width and the height follows; None: fixed size.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get => sizeMode;
            set { sizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; FitHeight(); }
        }

        void ApplyAppearance() { Appearance.ApplyTo(this); TextAlign = Appearance.Alignment(ContentAlignment.TopLeft); FitHeight(); }

        void FitHeight()
        {
            if (sizeMode == LabelAutoSizeMode.Vertical && Width > 0)
                Height = TextRenderer.MeasureText(Text, Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak).Height + Padding.Vertical;
        }

        protected override void OnCreateControl() { base.OnCreateControl(); ApplyAppearance(); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitHeight(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); if (sizeMode == LabelAutoSizeMode.Vertical) FitHeight(); }
    }

    public class SimpleButton : Button
    {
        readonly ToolTip tip = new ToolTip();
        ImageLocation imageLocation;
        // Mono lays a button's caption out 4 px inside its edges and leaves out a line that does not fit whole there,
        // so the 20 px buttons on the fields showed none: the padding gives the caption that room back.
        public SimpleButton() { Padding = new Padding(-2); Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public IStyleController StyleController { get; set; }
        public SuperToolTip SuperTip { set => tip.SetToolTip(this, value?.ToString()); }

        public ImageLocation ImageLocation
        {
            get => imageLocation;
            set
            {
                imageLocation = value;
                ImageAlign = value == ImageLocation.MiddleLeft ? ContentAlignment.MiddleLeft : value == ImageLocation.MiddleRight ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
                TextImageRelation = value == ImageLocation.MiddleCenter ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
            }
        }

        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles border;
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle
        {
            get => border;
            set { border = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A line across the control (horizontal, or vertical when taller than wide), placed by LineAlignment.</summary>
    public class SeparatorControl : Control, ISupportInitialize
    {
        public SeparatorControl() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true); Padding = new Padding(9); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public Alignment LineAlignment { get; set; } = Alignment.Center;
        public Color LineColor { get; set; } = Color.Empty;
        public DashStyle LineStyle { get; set; } = DashStyle.Solid;
        public int LineThickness { get; set; } = 1;
        public void BeginInit() { }
        public void EndInit() => Invalidate();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            using (var pen = new Pen(LineColor.IsEmpty ? SystemColors.ControlDark : LineColor, LineThickness) { DashStyle = LineStyle })
            {
                bool vertical = Height > Width;
                int span = vertical ? r.Width : r.Height, start = vertical ? r.Left : r.Top;
                int at = LineAlignment == Alignment.Near ? start : LineAlignment == Alignment.Far ? start + span - LineThickness : start + span / 2;
                if (vertical) e.Graphics.DrawLine(pen, at, r.Top, at, r.Bottom);
                else e.Graphics.DrawLine(pen, r.Left, at, r.Right, at);
            }
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
            => MessageBox.Show(text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            => MessageBox.Show(owner, text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
            => MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    /// <summary>The namespace is imported by the program; nothing in it is used.</summary>
    internal static class NamespaceMarker { }
}
