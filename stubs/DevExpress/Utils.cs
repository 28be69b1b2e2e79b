// Replacement of DevExpress Utils, LookAndFeel, Images and Data (not the vendor's code): appearance settings, tool-tips, image lists.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center }
    public enum WordWrap { Default, Wrap }
    public enum Locations { Default, Top }
    public enum GroupElementLocation { Default, AfterText }
    public enum EditorShowMode { Default, Click }
    public enum FormatType { None, DateTime }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Keeps the look that was set; a control that owns it applies the values on Changed.</summary>
    public class AppearanceObject
    {
        Color backColor, borderColor, foreColor; Font font; Image image;
        public event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = true; OnChanged(); } }
        public Color BorderColor { get => borderColor; set { borderColor = value; Options.UseBorderColor = true; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = true; OnChanged(); } }
        public Font Font { get => font; set { font = value; Options.UseFont = true; OnChanged(); } }
        public Image Image { get => image; set { image = value; Options.UseImage = true; OnChanged(); } }
        void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        /// <summary>Copies the colours and font that were set onto a WinForms control.</summary>
        public void ApplyTo(Control c)
        {
            if (backColor != Color.Empty) c.BackColor = backColor;
            if (foreColor != Color.Empty) c.ForeColor = foreColor;
            if (font != null) c.Font = font;
        }

        public ContentAlignment Alignment(ContentAlignment dflt)
        {
            switch (TextOptions.HAlignment)
            {
                case HorzAlignment.Center: return ContentAlignment.MiddleCenter;
                case HorzAlignment.Far: return ContentAlignment.MiddleRight;
                case HorzAlignment.Near: return ContentAlignment.MiddleLeft;
                default: return dflt;
            }
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class ToolTipItem
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Image Image { get; set; }
        public string Text { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem { }

    public class ToolTipItemCollection : List<ToolTipItem> { }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public override string ToString() => string.Join(Environment.NewLine, Items.ConvertAll(i => i.Text));
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public object Object { get; }
        public string Text { get; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point pt) { SelectedControl = control; ControlMousePosition = pt; }
        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>Shows a tool-tip over a control; its text is asked from GetActiveObjectInfo while the mouse moves.</summary>
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        object shown;
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        /// <summary>Makes the controller follow the mouse over <paramref name="c"/>.</summary>
        public void Attach(Control c)
        {
            c.MouseMove += (s, e) =>
            {
                var a = new ToolTipControllerGetActiveObjectInfoEventArgs(c, e.Location);
                GetActiveObjectInfo?.Invoke(this, a);
                if (a.Info == null) { if (shown != null) tip.Hide(c); shown = null; }
                else if (!Equals(a.Info.Object, shown)) { shown = a.Info.Object; tip.Show(a.Info.Text, c, e.X + 12, e.Y + 16, 4000); }
            };
            c.MouseLeave += (s, e) => { tip.Hide(c); shown = null; };
        }

        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>Stands for the serialized image list of a .resx; the images it carries (none unless built in code) fill the collection.</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        public List<Image> Images { get; } = new List<Image>();
    }

    /// <summary>The images of an ImageCollection; an index with no image gives a blank image.</summary>
    public class Images : IEnumerable
    {
        readonly List<Image> list = new List<Image>();
        readonly Dictionary<int, string> keys = new Dictionary<int, string>();
        readonly Size ImageSize = new Size(16, 16);
        public Image this[int index]
        {
            get
            {
                while (list.Count <= index) list.Add(new Bitmap(ImageSize.Width, ImageSize.Height));
                return list[index];
            }
        }
        public void Add(Image image) => list.Add(image);
        public void Insert(int index, Image image)
        {
            while (list.Count < index) list.Add(new Bitmap(ImageSize.Width, ImageSize.Height));
            list.Insert(index, image);
        }
        public void SetKeyName(int index, string name) => keys[index] = name;
        public IEnumerator GetEnumerator() => list.GetEnumerator();
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public Images Images { get; } = new Images();
        public ImageCollectionStreamer ImageStream
        {
            get { var s = new ImageCollectionStreamer(); foreach (Image i in Images) s.Images.Add(i); return s; }
            set { if (value != null) foreach (var i in value.Images) Images.Add(i); }
        }
        public void InsertGalleryImage(string name, string galleryName, Image image, int index)
        {
            Images.Insert(index, image ?? new Bitmap(16, 16));
            Images.SetKeyName(index, name);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Images
{
    /// <summary>The vendor's image gallery is not available: every request gives a blank image of the size named in the path.</summary>
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();
        public System.Drawing.Image GetImage(string path)
        {
            int size = path.Contains("32x32") ? 32 : 16;
            return new System.Drawing.Bitmap(size, size);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat }

    /// <summary>Skin settings: kept, not drawn (the controls use the WinForms look).</summary>
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container.Add(this); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Object }
    public enum SummaryItemType { Sum, Custom }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs(CustomSummaryProcess process, object row) { SummaryProcess = process; Row = row; }
        public CustomSummaryProcess SummaryProcess { get; }
        public object Row { get; }
    }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}
