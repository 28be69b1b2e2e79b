// Replacement of DevExpress XtraGrid.Views.Layout (not the vendor's code): the card view, one card per row with the fields placed as on the template card.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraLayout;

namespace DevExpress.XtraLayout
{
    public class LayoutViewHiddenItemsCollection : List<BaseLayoutItem> { }
}

namespace DevExpress.XtraGrid.Views.Layout.Events
{
    public class CardClickEventArgs : EventArgs
    {
        public CardClickEventArgs(MouseButtons button, int clicks, int rowHandle) { Button = button; Clicks = clicks; RowHandle = rowHandle; }
        public MouseButtons Button { get; }
        public int Clicks { get; }
        public int RowHandle { get; }
    }

    public delegate void CardClickEventHandler(object sender, CardClickEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public enum LayoutViewMode { SingleRecord, Column }

    public class LayoutViewField : LayoutControlItem { public int EditorPreferredWidth { get; set; } }
    public class LayoutViewCard : LayoutControlGroup { public GroupElementLocation HeaderButtonsLocation { get; set; } }
    public class LayoutViewOptionsItemText { public int TextToControlDistance { get; set; } = 5; }
    public class LayoutViewOptionsSingleRecordMode { public bool StretchCardToViewWidth { get; set; } }

    public class LayoutViewOptionsView
    {
        public bool AllowHotTrackFields { get; set; } = true;
        public ContentAlignment ContentAlignment { get; set; } = ContentAlignment.TopLeft;
        public int DefaultColumnCount { get; set; } = 1;
        public bool ShowCardCaption { get; set; } = true;
        public bool ShowCardExpandButton { get; set; } = true;
        public bool ShowHeaderPanel { get; set; } = true;
        public LayoutViewMode ViewMode { get; set; } = LayoutViewMode.SingleRecord;
    }

    public class LayoutViewAppearances : ColumnViewAppearances
    {
        public AppearanceObject Card { get; } = new AppearanceObject();
        public AppearanceObject CardCaption { get; } = new AppearanceObject();
        public AppearanceObject FieldCaption { get; } = new AppearanceObject();
        public AppearanceObject FieldEditingValue { get; } = new AppearanceObject();
        public AppearanceObject FieldValue { get; } = new AppearanceObject();
        public AppearanceObject FocusedCardCaption { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionCardCaption { get; } = new AppearanceObject();
        public AppearanceObject SelectedCardCaption { get; } = new AppearanceObject();
        public AppearanceObject SelectionFrame { get; } = new AppearanceObject();
        public AppearanceObject SeparatorLine { get; } = new AppearanceObject();
        public AppearanceObject ViewBackground { get; } = new AppearanceObject();
    }

    /// <summary>Cards stacked top to bottom in a scrolling panel; each shows the fields of the template card (less HiddenItems) at their places.</summary>
    public class LayoutView : ColumnView
    {
        const int Gap = 6;
        CardPanel panel;
        int focused = -1;

        public LayoutView() : base(new LayoutViewColumnCollection()) { }

        public new LayoutViewColumnCollection Columns => (LayoutViewColumnCollection)base.Columns;
        public LayoutViewAppearances Appearance { get; } = new LayoutViewAppearances();
        public Size CardMinSize { get; set; } = new Size(200, 20);
        public LayoutViewCard TemplateCard { get; set; }
        public LayoutViewHiddenItemsCollection HiddenItems { get; } = new LayoutViewHiddenItemsCollection();
        public LayoutViewOptionsItemText OptionsItemText { get; } = new LayoutViewOptionsItemText();
        public LayoutViewOptionsSingleRecordMode OptionsSingleRecordMode { get; } = new LayoutViewOptionsSingleRecordMode();
        public LayoutViewOptionsView OptionsView { get; } = new LayoutViewOptionsView();
        public event CardClickEventHandler CardClick;

        public override int FocusedRowHandle
        {
            get => focused < Rows.Count ? focused : -1;
            set { focused = value >= 0 && value < Rows.Count ? value : -1; panel?.Invalidate(); }
        }

        IEnumerable<LayoutViewColumn> Fields => Columns.OfType<LayoutViewColumn>().Where(c => c.LayoutViewField != null && !HiddenItems.Contains(c.LayoutViewField)
            && (TemplateCard == null || TemplateCard.Items.Contains(c.LayoutViewField)));
        internal override IEnumerable<GridColumn> ShownColumns => Fields;

        Size CardSize
        {
            get
            {
                int h = Fields.Select(c => c.LayoutViewField.Location.Y + c.LayoutViewField.Size.Height).DefaultIfEmpty(0).Max();
                int w = OptionsSingleRecordMode.StretchCardToViewWidth && panel != null ? panel.ClientSize.Width - 2 * Gap : CardMinSize.Width;
                return new Size(Math.Max(w, 50), Math.Max(CardMinSize.Height, h) + 4);
            }
        }

        Rectangle CardBounds(int row) { var s = CardSize; return new Rectangle(Gap + panel.AutoScrollPosition.X, Gap + row * (s.Height + Gap) + panel.AutoScrollPosition.Y, s.Width, s.Height); }
        static Rectangle FieldBounds(LayoutViewColumn c, Rectangle card) { var f = c.LayoutViewField; return new Rectangle(card.X + 2 + f.Location.X + 3, card.Y + 2 + f.Location.Y + 3, f.Size.Width - 6, f.Size.Height - 6); }

        static Rectangle ValueBounds(LayoutViewColumn c, Rectangle field)
        {
            var f = c.LayoutViewField;
            int caption = f.TextVisible && f.TextSize.Width > 0 ? f.TextSize.Width + 5 : 0;
            return new Rectangle(field.X + caption, field.Y, field.Width - caption, field.Height);
        }

        protected override Control CreateBody()
        {
            panel = new CardPanel { AutoScroll = true, BackColor = SystemColors.Window };
            panel.Paint += (s, e) => Paint(e.Graphics);
            panel.Resize += (s, e) => Fill();
            panel.MouseClick += (s, e) => OnMouse(e, 1);
            panel.MouseDoubleClick += (s, e) => OnMouse(e, 2);
            return panel;
        }

        protected override void Fill()
        {
            if (panel == null) return;
            if (focused >= Rows.Count) focused = Rows.Count - 1;
            if (focused < 0 && Rows.Count > 0) focused = 0;
            panel.AutoScrollMinSize = new Size(0, Gap + Rows.Count * (CardSize.Height + Gap));
            panel.Invalidate();
        }

        void Paint(Graphics g)
        {
            var font = panel.Font;
            for (int i = 0; i < Rows.Count; i++)
            {
                var card = CardBounds(i);
                if (card.Bottom < 0 || card.Top > panel.ClientSize.Height) continue;
                g.FillRectangle(i == focused ? Brushes.AliceBlue : SystemBrushes.Window, card);
                g.DrawRectangle(i == focused ? SystemPens.Highlight : SystemPens.ControlDark, card);
                foreach (var c in Fields)
                {
                    var field = FieldBounds(c, card);
                    var f = c.LayoutViewField;
                    if (f.TextVisible && f.TextSize.Width > 0)
                        TextRenderer.DrawText(g, c.HeaderText + ":", font, new Rectangle(field.X, field.Y, f.TextSize.Width, field.Height), SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    var r = ValueBounds(c, field);
                    object value = GetValue(Rows[i], c);
                    var buttons = ButtonItem(c);
                    if (buttons != null) DrawButtons(g, buttons, r, font);
                    else if (value is Image img && img.Width > 0 && img.Height > 0)
                    {
                        float k = Math.Min(1f * r.Width / img.Width, 1f * r.Height / img.Height);
                        g.DrawImage(img, r.X + (r.Width - img.Width * k) / 2, r.Y + (r.Height - img.Height * k) / 2, img.Width * k, img.Height * k);
                    }
                    else
                    {
                        bool link = c.ColumnEdit is RepositoryItemHyperLinkEdit;
                        using (var ff = link ? new Font(font, FontStyle.Underline) : null)
                            TextRenderer.DrawText(g, DisplayText(c, value), ff ?? font, r, link ? Color.Blue : SystemColors.WindowText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    }
                }
            }
        }

        void OnMouse(MouseEventArgs e, int clicks)
        {
            int row = Enumerable.Range(0, Rows.Count).Where(i => CardBounds(i).Contains(e.Location)).DefaultIfEmpty(-1).First();
            if (row < 0) return;
            FocusedRowHandle = row;
            if (clicks == 1 && e.Button == MouseButtons.Left)
                foreach (var c in Fields)
                {
                    var r = ValueBounds(c, FieldBounds(c, CardBounds(row)));
                    if (!r.Contains(e.Location)) continue;
                    var buttons = ButtonItem(c);
                    if (buttons != null) ClickButton(buttons, r, panel.Font, e.Location);
                    else if (c.ColumnEdit is RepositoryItemHyperLinkEdit link) ClickLink(link, Convert.ToString(GetValue(Rows[row], c)));
                }
            CardClick?.Invoke(this, new CardClickEventArgs(e.Button, clicks, row));
        }

        sealed class CardPanel : Panel
        {
            public CardPanel() { SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true); }
        }
    }
}
