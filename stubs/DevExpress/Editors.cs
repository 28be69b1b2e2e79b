// Replacement of DevExpress XtraEditors (not the vendor's code): value editors built on a WinForms TextBox, with masks, buttons and pop-ups.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>An editor: a value (EditValue) shown by the control, with its settings in Properties.</summary>
    public class BaseEdit : Control
    {
        object editValue;
        readonly RepositoryItem properties;
        public event EventHandler EditValueChanged;

        protected BaseEdit(RepositoryItem properties)
        {
            this.properties = properties;
            properties.Changed += (s, e) => OnPropertiesChanged();
        }

        public RepositoryItem Properties => properties;
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public IStyleController StyleController { get; set; }
        public bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }

        public virtual object EditValue
        {
            get => editValue;
            set { bool changed = !Equals(editValue, value); editValue = value; UpdateDisplay(); if (changed) OnEditValueChanged(); }
        }

        /// <summary>Takes a value that came from the user's input (the display is already right).</summary>
        protected void SetValueFromInput(object value)
        {
            if (Equals(editValue, value)) return;
            editValue = value;
            OnEditValueChanged();
        }

        protected virtual void OnEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);
        protected virtual void UpdateDisplay() => Invalidate();
        protected virtual void OnPropertiesChanged() => UpdateDisplay();
        public virtual void SelectAll() { }
    }

    /// <summary>A one-line text editor: the text box fills the control; Properties.Mask formats and reads the value.</summary>
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox Box = new TextBox();
        bool showing;

        public TextEdit() : this(new RepositoryItemTextEdit()) { }

        protected TextEdit(RepositoryItemTextEdit properties) : base(properties)
        {
            SetStyle(ControlStyles.Selectable, false);
            Box.Dock = DockStyle.Fill;
            Controls.Add(Box);
            Box.TextChanged += (s, e) => { if (!showing) SetValueFromInput(ParseText(Box.Text)); OnTextChanged(e); };
            Box.KeyDown += (s, e) => { OnKeyDown(e); if (!e.Handled) OnBoxKeyDown(e); };
            Box.KeyUp += (s, e) => OnKeyUp(e);
            Box.KeyPress += (s, e) => { OnKeyPress(e); if (!e.Handled) FilterKey(e); };
            Box.Click += (s, e) => OnClick(e);
            Box.DoubleClick += (s, e) => OnDoubleClick(e);
            Box.MouseDown += (s, e) => OnMouseDown(e);
            Box.MouseUp += (s, e) => OnMouseUp(e);
            Box.Leave += (s, e) => { if (EditValue != null && (properties.Mask.IsNumeric || properties.Mask.IsDate)) UpdateDisplay(); };
            Size = new Size(100, 20);
        }

        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        public override string Text
        {
            get => Box?.Text ?? "";
            set
            {
                if (Box == null) return;
                object v = ParseText(value ?? "");
                SetValueFromInput(v);
                Show(v != null ? FormatValue(v) : value ?? "");
            }
        }

        public int SelectionStart { get => Box.SelectionStart; set => Box.SelectionStart = value; }
        public override void SelectAll() => Box.SelectAll();

        protected virtual string FormatValue(object value) => Properties.Mask.Format(value);
        protected virtual object ParseText(string text) => Properties.Mask.Parse(text);
        protected virtual void OnBoxKeyDown(KeyEventArgs e) { }

        protected override void UpdateDisplay() => Show(FormatValue(EditValue));

        protected void Show(string text)
        {
            if (Box.Text == text) return;
            showing = true;
            try { Box.Text = text; } finally { showing = false; }
        }

        void FilterKey(KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || Box.ReadOnly) return;
            string before = Box.Text.Substring(0, Box.SelectionStart);
            string after = Box.Text.Substring(Box.SelectionStart + Box.SelectionLength);
            // A numeric mask takes no typed space ("50 000,00" gives 50000,00), as a number's text without one is what the form checks.
            if (!(Properties.Mask.IsNumeric && char.IsWhiteSpace(e.KeyChar)) && Properties.Mask.Accepts(before + e.KeyChar + after)) return;
            e.Handled = true;
            string completed = after.Length == 0 ? Properties.Mask.AutoComplete(before, e.KeyChar) : null;
            if (completed != null) { Box.Text = completed; Box.SelectionStart = completed.Length; }
        }

        protected override void OnPropertiesChanged()
        {
            var p = Properties;
            Box.ReadOnly = p.ReadOnly;
            Box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            Box.HideSelection = p.HideSelection;
            p.Appearance.ApplyTo(Box);
            var a = p.Appearance.TextOptions.HAlignment;
            Box.TextAlign = a == HorzAlignment.Far ? HorizontalAlignment.Right : a == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            UpdateDisplay();
        }

        protected override void OnCreateControl() { base.OnCreateControl(); OnPropertiesChanged(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Box.Focus(); }
        bool selecting;
        // Focusing the inner box raises Enter on this editor again under Mono; a handler that calls Select() must not loop.
        protected override void Select(bool directed, bool forward)
        {
            if (selecting) return;
            selecting = true;
            try { Box.Select(); } finally { selecting = false; }
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit())
        {
            Box.Multiline = true; Box.AcceptsReturn = true; Box.ScrollBars = ScrollBars.Vertical; Box.WordWrap = true;
        }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    /// <summary>A hyperlink editor: a button editor whose settings are a RepositoryItemHyperLinkEdit.</summary>
    public class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit() : base(new RepositoryItemHyperLinkEdit()) { }
        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;
    }

    /// <summary>A text editor with buttons at its side (Properties.Buttons) raising Properties.ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        public ButtonEdit() : this(new RepositoryItemButtonEdit()) { }
        protected ButtonEdit(RepositoryItemButtonEdit properties) : base(properties)
        {
            properties.Buttons.Changed += (s, e) => MakeButtons();
        }

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        void MakeButtons()
        {
            foreach (var old in Controls.OfType<Button>().ToArray()) { Controls.Remove(old); old.Dispose(); }
            foreach (var eb in Properties.Buttons.Where(b => b.Visible))
            {
                var b = new SimpleButton { Text = eb.Face, Image = eb.Image ?? (eb.Kind == ButtonPredefines.Combo && string.IsNullOrEmpty(eb.Caption) ? Arrow() : null), Enabled = eb.Enabled, TabStop = false, Tag = eb,
                    Dock = eb.IsLeft ? DockStyle.Left : DockStyle.Right, Width = eb.Width > 0 ? eb.Width : (string.IsNullOrEmpty(eb.Caption) ? 20 : 24 + TextRenderer.MeasureText(eb.Caption, Font).Width) };
                b.Click += (s, e) => { if (!ReadOnly || !eb.Enabled) OnButtonClick(eb); };
                Controls.Add(b);
            }
            Box.BringToFront();
        }

        static Image Arrow()
        {
            var bmp = new Bitmap(9, 5);
            using (var g = Graphics.FromImage(bmp)) g.FillPolygon(Brushes.Black, new[] { new Point(0, 0), new Point(8, 0), new Point(4, 4) });
            return bmp;
        }

        protected virtual void OnButtonClick(EditorButton button)
        {
            Properties.RaiseButtonClick(this, button);
            if (button.Kind == ButtonPredefines.Delete) EditValue = null;
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Box.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            Box.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
        }
    }

    /// <summary>A button editor whose drop-down button (or F4 / Alt+Down) opens a pop-up under the editor.</summary>
    public abstract class PopupBaseEdit : ButtonEdit
    {
        ToolStripDropDown popup;
        protected PopupBaseEdit(RepositoryItemButtonEdit properties) : base(properties) { }

        protected abstract Control CreatePopupContent();

        public void ShowPopup()
        {
            if (ReadOnly) return;
            ClosePopup();
            popup?.Dispose();
            var content = CreatePopupContent();
            popup = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = true };
            popup.Items.Add(new ToolStripControlHost(content) { Font = Font, Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size });
            popup.Show(this, new Point(0, Height));
            content.Focus();
        }

        // A closed pop-up is kept until the next one or the editor's end: Mono's modal loop still reaches it after it closes.
        public void ClosePopup() { popup?.Close(); }

        protected override void Dispose(bool disposing) { if (disposing) popup?.Dispose(); base.Dispose(disposing); }

        protected override void OnButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.Ellipsis) { Properties.RaiseButtonClick(this, button); ShowPopup(); }
            else base.OnButtonClick(button);
        }

        protected override void OnBoxKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { ShowPopup(); e.Handled = true; }
        }
    }

    /// <summary>Date editor: EditValue is a DateTime (or null); the pop-up is a month calendar.</summary>
    public class DateEdit : PopupBaseEdit
    {
        public DateEdit() : base(new RepositoryItemDateEdit()) { Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo)); }
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        /// <summary>The date, or DateTime.MinValue when the editor is empty.</summary>
        public DateTime DateTime { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }

        protected override Control CreatePopupContent()
        {
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime d) cal.SetDate(d);
            cal.DateSelected += (s, e) => { EditValue = e.Start.Date; ClosePopup(); Box.Focus(); };
            cal.Size = cal.PreferredSize;
            return cal;
        }
    }

    /// <summary>Number editor with up/down buttons; Value stays within MinValue..MaxValue when a range is set.</summary>
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit() : base(new RepositoryItemSpinEdit())
        {
            Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.SpinDown), new EditorButton(ButtonPredefines.SpinUp) });
            EditValue = 0m;
        }
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        public decimal Value
        {
            get => EditValue == null ? 0m : Convert.ToDecimal(EditValue);
            set => EditValue = Limit(value);
        }

        decimal Limit(decimal v)
        {
            if (!Properties.IsFloatValue) v = decimal.Truncate(v);
            if (Properties.MinValue < Properties.MaxValue) v = Math.Max(Properties.MinValue, Math.Min(Properties.MaxValue, v));
            return v;
        }

        protected override object ParseText(string text) => Mask.MaskProperties.ParseNumber(text) is decimal d ? Limit(d) : (object)null;
        protected override string FormatValue(object value) => value == null ? "" : Convert.ToDecimal(value).ToString(Properties.IsFloatValue ? "g" : "0");

        protected override void OnButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.SpinUp) Value += 1;
            else if (button.Kind == ButtonPredefines.SpinDown) Value -= 1;
            else base.OnButtonClick(button);
        }

        protected override void OnBoxKeyDown(KeyEventArgs e)
        {
            if (ReadOnly) return;
            if (e.KeyCode == Keys.Up) { Value += 1; e.Handled = true; }
            else if (e.KeyCode == Keys.Down) { Value -= 1; e.Handled = true; }
        }
    }

    /// <summary>Text editor with a drop-down list of Properties.Items.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        public ComboBoxEdit() : base(new RepositoryItemComboBox()) { Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo)); }
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        public object SelectedItem { get => Properties.Items.Contains(EditValue) ? EditValue : null; set => EditValue = value; }
        public int SelectedIndex { get => Properties.Items.IndexOf(EditValue); set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        protected override object ParseText(string text) => Properties.Items.FirstOrDefault(i => Convert.ToString(i) == text) ?? text;
        protected override string FormatValue(object value) => Convert.ToString(value);

        protected override Control CreatePopupContent()
        {
            var list = new ListBox { IntegralHeight = false, Width = Width, Height = Math.Min(200, 4 + Math.Max(1, Properties.Items.Count) * 16) };
            list.Items.AddRange(Properties.Items.ToArray());
            list.SelectedItem = SelectedItem;
            void pick() { if (list.SelectedItem != null) EditValue = list.SelectedItem; ClosePopup(); Box.Focus(); }
            list.Click += (s, e) => pick();
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) pick(); };
            return list;
        }
    }

    /// <summary>Look-up over Properties.DataSource: EditValue is the ValueMember of the chosen item, the text its DisplayMember;
    /// the pop-up lists the items in the columns of Properties.View.</summary>
    public class GridLookUpEdit : PopupBaseEdit
    {
        public GridLookUpEdit() : base(new RepositoryItemGridLookUpEdit())
        {
            Box.Leave += (s, e) => { if (GetSelectedDataRow() == null) Show(""); else UpdateDisplay(); };
            Box.TextChanged += (s, e) => { if (Properties.ImmediatePopup && Box.Focused && Box.Text.Length > 0 && GetSelectedDataRow() == null) ShowPopup(); };
        }
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;

        IEnumerable Items
        {
            get
            {
                object ds = Properties.DataSource;
                if (ds is IListSource src) ds = src.GetList();
                return ds as IEnumerable ?? new object[0];
            }
        }

        static object Field(object item, string member)
        {
            if (item == null || string.IsNullOrEmpty(member)) return item;
            var p = TypeDescriptor.GetProperties(item).Find(member, true);
            return p?.GetValue(item);
        }

        object FindItem(object value) => value == null ? null : Items.Cast<object>().FirstOrDefault(i => Equals(Field(i, Properties.ValueMember), value));

        /// <summary>The data-source item whose ValueMember equals EditValue, or null.</summary>
        public object GetSelectedDataRow() => FindItem(EditValue);

        protected override string FormatValue(object value)
        {
            object item = FindItem(value);
            return item != null ? Convert.ToString(Field(item, Properties.DisplayMember)) : (value == null ? "" : Convert.ToString(value));
        }

        protected override object ParseText(string text)
        {
            var item = Items.Cast<object>().FirstOrDefault(i => string.Equals(Convert.ToString(Field(i, Properties.DisplayMember)), text, StringComparison.CurrentCultureIgnoreCase));
            return item != null ? Field(item, Properties.ValueMember) : EditValue;
        }

        protected override void OnPropertiesChanged()
        {
            if (Properties.Buttons.Count == 0) Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            base.OnPropertiesChanged();
        }

        protected override Control CreatePopupContent()
        {
            var view = new ListView { View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false,
                HeaderStyle = Properties.View.OptionsView.ShowColumnHeaders ? ColumnHeaderStyle.Nonclickable : ColumnHeaderStyle.None };
            var cols = Properties.View.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            if (cols.Count == 0) cols.Add(new XtraGrid.Columns.GridColumn { FieldName = Properties.DisplayMember, Caption = Properties.DisplayMember, Width = Width - 24 });
            foreach (var c in cols) view.Columns.Add(c.Caption ?? c.FieldName, c.Width > 0 ? c.Width : 100);
            string filter = GetSelectedDataRow() == null ? Box.Text : "";
            foreach (object item in Items)
            {
                string display = Convert.ToString(Field(item, Properties.DisplayMember));
                if (filter.Length > 0 && display.IndexOf(filter, StringComparison.CurrentCultureIgnoreCase) < 0) continue;
                var row = new ListViewItem(cols.Select(c => Convert.ToString(Field(item, c.FieldName))).ToArray()) { Tag = item };
                view.Items.Add(row);
                if (Equals(Field(item, Properties.ValueMember), EditValue)) { row.Selected = true; row.Focused = true; }
            }
            view.Size = new Size(Math.Max(Width, cols.Sum(c => c.Width > 0 ? c.Width : 100) + 24), Math.Min(300, 24 + view.Items.Count * 18));
            void pick() { if (view.SelectedItems.Count > 0) EditValue = Field(view.SelectedItems[0].Tag, Properties.ValueMember); ClosePopup(); Box.Focus(); }
            view.ItemActivate += (s, e) => pick();
            view.Click += (s, e) => pick();
            view.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) pick(); };
            return view;
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties.Changed += (s, e) => { if (Properties.Caption != null) Text = Properties.Caption; Properties.Appearance.ApplyTo(this); AutoCheck = !Properties.ReadOnly; };
            CheckedChanged += (s, e) => EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public IStyleController StyleController { get; set; }
        public object EditValue { get => Checked; set => Checked = value is bool b && b; }
        public event EventHandler EditValueChanged;
    }

    /// <summary>Shows the Image in EditValue.</summary>
    public class PictureEdit : BaseEdit
    {
        public PictureEdit() : base(new RepositoryItemPictureEdit()) { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        public Image Image { get => EditValue as Image; set => EditValue = value; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var img = Image ?? Properties.InitialImage;
            if (img == null || img.Width == 0 || img.Height == 0) return;
            float k = Math.Min(1f * Width / img.Width, 1f * Height / img.Height);
            var size = new SizeF(img.Width * k, img.Height * k);
            e.Graphics.DrawImage(img, (Width - size.Width) / 2, (Height - size.Height) / 2, size.Width, size.Height);
        }
    }

    /// <summary>Progress bar whose EditValue is the position 0..100; Properties.ShowTitle writes the percentage on it.</summary>
    public class ProgressBarControl : BaseEdit
    {
        public ProgressBarControl() : base(new RepositoryItemProgressBar()) { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); EditValue = 0; }
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        public int Position { get => Math.Max(0, Math.Min(100, Convert.ToInt32(EditValue ?? 0))); set => EditValue = value; }
        public void PerformStep() => Position += Properties.Step;

        protected override void OnPaint(PaintEventArgs e)
        {
            var r = new Rectangle(0, 0, Width - 1, Height - 1);
            e.Graphics.FillRectangle(SystemBrushes.Window, r);
            e.Graphics.FillRectangle(SystemBrushes.Highlight, 1, 1, (Width - 2) * Position / 100, Height - 2);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
            if (Properties.ShowTitle) TextRenderer.DrawText(e.Graphics, Position + "%", Font, r, ForeColor);
        }
    }
}
