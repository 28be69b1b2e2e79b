// Replacement of DevExpress XtraWizard (not the vendor's code): a wizard that steps through its pages with Back/Next/Finish/Cancel, validating each move.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraWizard
{
    public enum Direction { Forward, Backward }

    public class WizardPageValidatingEventArgs : EventArgs
    {
        public WizardPageValidatingEventArgs(Direction direction) { Direction = direction; }
        public Direction Direction { get; }
        /// <summary>True unless a handler refuses the move; then ErrorText is shown.</summary>
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public delegate void WizardPageValidatingEventHandler(object sender, WizardPageValidatingEventArgs e);

    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) { PrevPage = prevPage; Page = page; Direction = direction; }
        public BaseWizardPage PrevPage { get; }
        public BaseWizardPage Page { get; }
        public Direction Direction { get; }
    }

    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);

    public class WizardPageChangingEventArgs : WizardPageChangedEventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) : base(prevPage, page, direction) { }
        public bool Cancel { get; set; }
    }

    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);

    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        public BaseWizardPage Page { get; }
        /// <summary>Set to true to stop the wizard's own move.</summary>
        public bool Handled { get; set; }
    }

    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    /// <summary>One of the wizard's buttons, as CustomizeCommandButtons sees it.</summary>
    public class WizardCommandButton
    {
        internal readonly Button Button;
        internal WizardCommandButton(Button button) { Button = button; }
        public bool Visible { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class CustomizeCommandButtonsEventArgs : EventArgs
    {
        internal CustomizeCommandButtonsEventArgs(BaseWizardPage page, WizardCommandButton prev, WizardCommandButton next, WizardCommandButton finish, WizardCommandButton cancel)
        { Page = page; PrevButton = prev; NextButton = next; FinishButton = finish; CancelButton = cancel; }
        public BaseWizardPage Page { get; }
        public WizardCommandButton PrevButton { get; }
        public WizardCommandButton NextButton { get; }
        public WizardCommandButton FinishButton { get; }
        public WizardCommandButton CancelButton { get; }
    }

    public delegate void WizardCustomizeCommandButtonsEventHandler(object sender, CustomizeCommandButtonsEventArgs e);

    public class WizardAppearanceCollection
    {
        public AppearanceObject PageTitle { get; } = new AppearanceObject();
    }

    /// <summary>A step of the wizard. Visible is the page's "included" flag: a page with Visible = false is skipped.</summary>
    public class BaseWizardPage : Control
    {
        bool included = true;
        public BaseWizardPage() { base.Visible = false; }
        public event WizardPageValidatingEventHandler PageValidating;
        public event EventHandler PageInit;
        public event EventHandler PageCommit;

        public new bool Visible { get => included; set { included = value; (Parent as WizardControl)?.UpdateButtons(); } }
        internal bool Shown { set => base.Visible = value; }

        internal void RaiseValidating(WizardPageValidatingEventArgs e) => PageValidating?.Invoke(this, e);
        internal void RaiseInit() => PageInit?.Invoke(this, EventArgs.Empty);
        internal void RaiseCommit() => PageCommit?.Invoke(this, EventArgs.Empty);
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Parent?.Invalidate(); }
    }

    public class WizardPage : BaseWizardPage
    {
        string description;
        public string DescriptionText { get => description; set { description = value; Parent?.Invalidate(); } }
    }

    public class WizardPageCollection : Collection<BaseWizardPage>
    {
        readonly WizardControl owner;
        internal WizardPageCollection(WizardControl owner) { this.owner = owner; }
        public void AddRange(IEnumerable<BaseWizardPage> pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, BaseWizardPage page)
        {
            base.InsertItem(index, page);
            if (page.Parent != owner) owner.Controls.Add(page);
            owner.PerformLayout();
        }
    }

    /// <summary>Shows the selected page under a title band and the command buttons below it.
    /// Next: PageValidating (Forward), SelectedPageChanging, PageCommit, the move, PageInit, SelectedPageChanged, CustomizeCommandButtons.
    /// Back: PageValidating (Backward), then the move. Pages run in the order of Pages, skipping those with Visible = false.</summary>
    public class WizardControl : Control, ISupportInitialize
    {
        BaseWizardPage selected;
        readonly Button prevButton = new Button { Text = "< Back" }, nextButton = new Button { Text = "Next >" },
            finishButton = new Button { Text = "Finish" }, cancelButton = new Button { Text = "Cancel" };
        const int TitleHeight = 64, ButtonBarHeight = 48;

        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            foreach (var b in new[] { prevButton, nextButton, finishButton, cancelButton }) { b.Size = new Size(88, 26); Controls.Add(b); }
            prevButton.Click += (s, e) => GoBack();
            nextButton.Click += (s, e) => GoForward();
            finishButton.Click += (s, e) => Finish();
            cancelButton.Click += (s, e) => CancelClick?.Invoke(this, new CancelEventArgs());
            Size = new Size(600, 400);
        }

        public WizardPageCollection Pages { get; }
        public WizardAppearanceCollection Appearance { get; } = new WizardAppearanceCollection();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public string CancelText { get => cancelButton.Text; set => cancelButton.Text = value; }

        public event WizardPageChangingEventHandler SelectedPageChanging;
        public event WizardPageChangedEventHandler SelectedPageChanged;
        public event WizardCustomizeCommandButtonsEventHandler CustomizeCommandButtons;
        public event WizardCommandButtonClickEventHandler NextClick, PrevClick;
        public event CancelEventHandler FinishClick, CancelClick;

        /// <summary>The page on screen; setting it moves there without validation (PageInit and the change events are raised).</summary>
        public BaseWizardPage SelectedPage
        {
            get => selected;
            set { if (value != null && value != selected && Pages.Contains(value)) MoveTo(value, Pages.IndexOf(value) < Pages.IndexOf(selected) ? Direction.Backward : Direction.Forward, false); }
        }

        public void BeginInit() { }
        public void EndInit() => PerformLayout();

        BaseWizardPage Neighbour(int step)
        {
            for (int i = Pages.IndexOf(selected) + step; i >= 0 && i < Pages.Count; i += step)
                if (Pages[i].Visible) return Pages[i];
            return null;
        }

        bool Validate(Direction direction)
        {
            if (selected == null) return true;
            var e = new WizardPageValidatingEventArgs(direction);
            selected.RaiseValidating(e);
            if (e.Valid) return true;
            if (!string.IsNullOrEmpty(e.ErrorText))
                MessageBox.Show(FindForm(), e.ErrorText, FindForm()?.Text ?? "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        bool MoveTo(BaseWizardPage page, Direction direction, bool commit)
        {
            var prev = selected;
            var changing = new WizardPageChangingEventArgs(prev, page, direction);
            SelectedPageChanging?.Invoke(this, changing);
            if (changing.Cancel) return false;
            if (commit) prev?.RaiseCommit();
            selected = page;
            PerformLayout();
            Invalidate();
            page.RaiseInit();
            SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(prev, page, direction));
            UpdateButtons();
            page.SelectNextControl(null, true, true, true, false);
            return true;
        }

        /// <summary>The Next button: validates the page, commits it and shows the next included page.</summary>
        public void GoForward()
        {
            var target = Neighbour(1);
            var click = new WizardCommandButtonClickEventArgs(selected);
            NextClick?.Invoke(this, click);
            if (click.Handled || target == null || !Validate(Direction.Forward)) return;
            MoveTo(target, Direction.Forward, true);
        }

        /// <summary>The Back button: validates (Backward) and shows the previous included page.</summary>
        public void GoBack()
        {
            var target = Neighbour(-1);
            var click = new WizardCommandButtonClickEventArgs(selected);
            PrevClick?.Invoke(this, click);
            if (click.Handled || target == null || !Validate(Direction.Backward)) return;
            MoveTo(target, Direction.Backward, false);
        }

        void Finish()
        {
            if (!Validate(Direction.Forward)) return;
            selected?.RaiseCommit();
            FinishClick?.Invoke(this, new CancelEventArgs());
        }

        internal void UpdateButtons()
        {
            if (selected == null) return;
            WizardCommandButton prev = new WizardCommandButton(prevButton) { Visible = true, Enabled = Neighbour(-1) != null },
                next = new WizardCommandButton(nextButton) { Visible = Neighbour(1) != null },
                finish = new WizardCommandButton(finishButton) { Visible = Neighbour(1) == null },
                cancel = new WizardCommandButton(cancelButton) { Visible = true };
            CustomizeCommandButtons?.Invoke(this, new CustomizeCommandButtonsEventArgs(selected, prev, next, finish, cancel));
            foreach (var b in new[] { prev, next, finish, cancel }) { b.Button.Visible = b.Visible; b.Button.Tag = b.Visible; b.Button.Enabled = b.Enabled; }
            PlaceButtons();
        }

        void PlaceButtons()
        {
            int x = Width - 12;
            foreach (var b in new[] { cancelButton, finishButton, nextButton, prevButton })
            {
                if (!(b.Tag is bool show && show)) continue;
                x -= b.Width;
                b.Location = new Point(x, Height - ButtonBarHeight + (ButtonBarHeight - b.Height) / 2);
                x -= b == cancelButton || b == nextButton ? 12 : 4;
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (selected == null && Pages.FirstOrDefault(p => p.Visible) is BaseWizardPage first) MoveTo(first, Direction.Forward, false);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var area = new Rectangle(0, TitleHeight, Width, Math.Max(0, Height - TitleHeight - ButtonBarHeight));
            foreach (var page in Controls.OfType<BaseWizardPage>())
            {
                page.Bounds = area;
                page.Shown = page == selected;
            }
            PlaceButtons();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var a = Appearance.PageTitle;
            var band = new Rectangle(0, 0, Width, TitleHeight);
            using (var back = new SolidBrush(a.BackColor.IsEmpty ? SystemColors.Window : a.BackColor)) g.FillRectangle(back, band);
            g.DrawLine(SystemPens.ControlDark, 0, TitleHeight - 1, Width, TitleHeight - 1);
            g.DrawLine(SystemPens.ControlDark, 0, Height - ButtonBarHeight, Width, Height - ButtonBarHeight);
            if (selected == null) return;
            var flags = TextFormatFlags.EndEllipsis | (a.TextOptions.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : a.TextOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
            Font title = a.Font ?? new Font(Font.FontFamily, Font.Size + 3, FontStyle.Bold);
            Color color = a.ForeColor.IsEmpty ? SystemColors.WindowText : a.ForeColor;
            TextRenderer.DrawText(g, selected.Text, title, new Rectangle(16, 8, Width - 32, title.Height + 4), color, flags);
            if (selected is WizardPage wp && !string.IsNullOrEmpty(wp.DescriptionText))
                TextRenderer.DrawText(g, wp.DescriptionText, Font, new Rectangle(24, 14 + title.Height, Width - 48, TitleHeight - 16 - title.Height), color, flags | TextFormatFlags.WordBreak);
        }
    }
}
