/*
 * Represents one editable value placed at a rectangle on a form page, draws it on screen or into a
 * PDF, and lets the user edit it through an editor control laid over the page. EditField puts the
 * editor, a help button and any extra buttons onto the panel given by SetFieldPanel and enters
 * edit state. UpdateField then validates the typed text, stores it through SetValue according to
 * the editor's exact type, asks the document to validate the field and clears the panel; Escape
 * clears the panel without storing anything. Calculated fields keep a list of amounts contributed
 * by other documents and hold their sum. Subclasses supply the editor control and may replace
 * validation and drawing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Linq;
using System.Resources;
using Microsoft.Win32;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;

using Pity.Base;
using Pity.Base.Controls;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using Pity.Base.Classes;

namespace Pity {
    public class PageField : Field {

        Base.PagePanel m_panel;
        protected Kategoria kategoria;
        /// <summary>
        /// Amounts contributed by other documents, one entry per (GuidDoc, NrPola) pair as
        /// AddCalcValue keeps them; SetCalcValue stores their sum as this field's value.
        /// </summary>
        protected List<CalcClass> elements = new List<CalcClass>();
        protected Base.Page m_page;
        protected RectangleF m_rect;
        /// <summary>
        /// Editor text captured when EditField enters edit state; UpdateField validates only when
        /// the current text differs from it.
        /// </summary>
        string m_strOldText;
        protected System.Windows.Forms.Control  m_editControl;
        protected float m_lastScaleFactor;
        protected bool m_bInEditState = false;
        private bool m_bFieldVisible = true;
        protected DevExpress.XtraEditors.SimpleButton m_helpButton = new DevExpress.XtraEditors.SimpleButton();
        protected DevExpress.XtraEditors.SimpleButton m_calculateButton = new DevExpress.XtraEditors.SimpleButton();
        private List<ZestawSimpleButton> m_buttonsCollection = new List<ZestawSimpleButton>();
        /// <summary>
        /// Default message thrown by Validate when the regex fails; subclasses overwrite it with
        /// their own prompt.
        /// </summary>
        protected string m_strValidationErrorMessage = "Nieprawidłowy format danych";
        protected const string CANCEL_MSG = "Aby wyjść naciśnij klawisz Esc";

        public Base.PagePanel Panel {
            get { return m_panel; }
        }

        public bool Visible {
            get { return m_bFieldVisible; }
            set { m_bFieldVisible = value; }
        }
        public System.Windows.Forms.Control EditControl {
            get { return m_editControl; }
        }
        public string ValidationErrorMessage {
            get { return m_strValidationErrorMessage; }
            set { m_strValidationErrorMessage = value; }
        }

        public bool InEditState {
            get { return m_bInEditState; }
        }

        /// <summary>
        /// Forwards only when a document is attached, the tag is non-empty and the value is
        /// non-null; in any other case the update is dropped without notice.
        /// </summary>
        protected override void UpdateTagFields(string tag, object v) {
            if (m_document != null && !String.IsNullOrEmpty(tag) && v != null) {
                m_document.UpdateTagFields(tag, v);
            }
        }

        public PageField() {
            kategoria = Kategoria.NieDotyczy;
        }
        public PageField(string regex) {
            kategoria = Kategoria.NieDotyczy;
            m_regex = new Regex(regex);
        }
        protected PageField(Document doc, RectangleF r, Base.Page p, string regex) {
            m_regex = new Regex(regex);
            Init(doc, r, p);
        }
        protected PageField(Document doc, RectangleF r, Base.Page p, string regex, Kategoria kategoria) {
            m_regex = new Regex(regex);
            Init(doc, r, p, kategoria);
            this.kategoria = kategoria;
        }

        public virtual List<CalcClass> Elements {
            get { return elements; }
            set { elements = value; }
        }
        
        /// <summary>
        /// A second call with the same (guid_doc, nr_pola) pair is ignored, so the description and
        /// main flag from the first call stay.
        /// </summary>
        public virtual void AddCalcValue(string guid_doc, string nr_pola, string opis, bool main) {
            if (!elements.Any(e => e.GuidDoc == guid_doc && e.NrPola == nr_pola))
                elements.Add(new CalcClass { GuidDoc = guid_doc, NrPola = nr_pola, Opis = opis, Main = main });
        }
        /// <summary>
        /// Removes every matching entry, but the field's value is not recomputed here; it changes
        /// only on the next SetCalcValue call.
        /// </summary>
        public virtual void RemoveCalcValue(string guid_doc, string nr_pola) {
            elements.RemoveAll(e => e.GuidDoc == guid_doc && e.NrPola == nr_pola);
        }
        /// <summary>
        /// The amount a document brings into this field: the field holds the sum of its recorded amounts.
        /// </summary>
        public override void SetCalcValue(decimal v, string guid_doc, string nr_pola) {
            // An unknown pair changes no amount, but the sum is still stored. Example: with
            // amounts 100 and 250, setting the second to 300 stores 400.
            CalcClass cc = elements.FirstOrDefault(e => e.GuidDoc == guid_doc && e.NrPola == nr_pola);
            if (cc != null)
                cc.Kwota = v;
            SetValue(elements.Sum(e => e.Kwota));
        }
        /// <summary>
        /// Only a non-zero double or a non-empty string counts as content, and a value of any other
        /// type reports empty. m_value must not be null, since GetType is called on it.
        /// </summary>
        public bool IsEmpty() {
            bool empty = true;
            if (m_value.GetType() == typeof(double) && (double)m_value != 0.0) {
                empty = false;
            }
            if (m_value.GetType() == typeof(string) && !String.IsNullOrEmpty(m_value.ToString())) {
                empty = false;
            }
            return empty;
        }

        protected virtual void Validate(string input) {
            // Dots become commas first, so "12.50" is matched as "12,50"; the regex must expect a
            // comma as the decimal separator.
            input = input.Replace(".", ",");
            if (!m_regex.Match(input).Success) {
                throw new Exception(m_strValidationErrorMessage);
            }
        }

        /// <summary>
        /// Required fields are always checked, NotRequired fields only when something was typed,
        /// and any other attribute skips checks. The tag-based messages below therefore apply only
        /// to a required field left empty; such a field whose tag matches none of them still goes
        /// through Validate with empty text.
        /// </summary>
        public void UserInputValidate(string input) {
            if (m_attribute == FieldAttribute.Required ||
                ((m_attribute == FieldAttribute.NotRequired) && !String.IsNullOrEmpty(input))) {
                if (!string.IsNullOrEmpty(m_tag) && string.IsNullOrEmpty(input)) {
                    // The same checks run for the taxpayer prefix and then the spouse prefix; the
                    // first tag prefix that matches throws its message.
                    foreach (string kat in new string[] { "Podatnik", "Malzonek" }) {
                        string country = "";
                        PageCountryField cont = null;
                        // Any failure reading the country field, including a field of another type
                        // failing the cast, leaves country empty, which skips the address checks
                        // below.
                        try {
                            cont = (PageCountryField)m_document.GetTagField(kat + ".Country");
                            if (cont != null) {
                                country = cont.GetCodeNumber();
                            }
                        } catch { }
                        if (m_tag.StartsWith(kat + ".Name")) {
                            throw new Exception(string.Format("Wpisz nazwisko"));
                        }
                        if (m_tag.StartsWith(kat + ".Surname")) {
                            throw new Exception("Wpisz imię");
                        }
                        if (m_tag.StartsWith(kat + ".BirdthDate")) { 
                                throw new Exception("Wpisz datę urodzenia dd-mm-rrrr");                        
                        }
                        if (m_tag.StartsWith(kat + ".NrDomu")) {
                            throw new Exception("Wpisz nr domu");
                        }
                        if (m_tag.StartsWith(kat + ".City")) {
                            throw new Exception("Wpisz miejscowość");
                        }
                        // These address parts are demanded only when that person's country code is
                        // PL.
                        if (!string.IsNullOrEmpty(country) && country == "PL") {
                            if (m_tag.StartsWith(kat + ".Powiat")) {
                                throw new Exception("Wpisz powiat");
                            }
                            if (m_tag.StartsWith(kat + ".Gmina")) {
                                throw new Exception("Wpisz gminę");
                            }
                            if (m_tag.StartsWith(kat + ".Poczta")) {
                                throw new Exception("Wpisz pocztę");
                            }
                            if (m_tag.StartsWith(kat + ".Wojewodztwo")) {
                                throw new Exception("Wybierz województwo");
                            }
                        }
                    }
                } 
                Validate(input);
            }
        }

        /// <summary>
        /// Text used for drawing. Numeric types use no group separator, a comma decimal and the two
        /// decimals of "N": 1234.5 gives "1234,50". ShortCurrency uses "G" with the current
        /// culture, so 1234 gives "1234". NrRef is lower-cased, and every other type loses its
        /// newlines.
        /// </summary>
        protected string ValueFormat()
        {
            string vf;
            System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
            nfi.NumberGroupSeparator = "";
            nfi.NumberDecimalSeparator = ",";
            switch (m_type)
            {
                case FieldType.Currency:
                case FieldType.Double:
                case FieldType.SignedCurrency:
                case FieldType.Calculation:
                    vf = Convert.ToDouble(Value).ToString("N", nfi);
                    break;
                case FieldType.ShortCurrency:
                    vf = Convert.ToDouble(Value).ToString("G");
                    break;
                case FieldType.NrRef:
                    vf = Value.ToString().ToLower();
                    break;
                default:
                    vf = String.Format("{0}", Value);
                    vf = vf.Replace("\n", "");
                    break;
            }
            return vf;
        }
        /// <summary>
        /// Text for an editor: numeric types use "F2" with the current culture's decimal separator,
        /// so 1234.5 gives "1234.50" or "1234,50" depending on culture. Calculation falls to the
        /// plain default here, unlike in ValueFormat.
        /// </summary>
        public string EditValueFormat()
        {
            string ret;

            System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
            nfi.NumberGroupSeparator = " ";
            nfi.NumberDecimalSeparator = ",";

            switch (m_type)
            {
                case FieldType.Currency:
                case FieldType.Double:
                case FieldType.SignedCurrency:
                    ret = Convert.ToDouble(m_value).ToString("F2");
                    break;
                case FieldType.ShortCurrency:
                    ret = Convert.ToDouble(Value).ToString("G");
                    break;
                default:
                    ret = String.Format("{0}", m_value);
                    break;
            }
            return ret;
        }


        /// <summary>
        /// The editor must already be assigned, as its events are wired here; calling this twice
        /// would attach each handler twice.
        /// </summary>
        protected virtual void Init(Document doc, RectangleF r, Base.Page p) {
            m_document = doc;
            m_page = p;
            m_rect = r;
            m_helpButton.TabStop = false;
            m_helpButton.Text = "?";
            m_helpButton.Click += new EventHandler(m_helpButton_Click);
            m_calculateButton.TabStop = false;
            m_calculateButton.Text = "W";
            m_editControl.KeyDown += new System.Windows.Forms.KeyEventHandler(m_editControl_KeyDown);
            m_editControl.KeyUp += new System.Windows.Forms.KeyEventHandler(m_editControl_KeyUp);
            m_editControl.TextChanged += m_editControl_TextChange;
            m_editControl.Enter += M_editControl_Enter;

        }
        private void M_editControl_Enter(object sender, EventArgs e)
        {
            // Under Mono, Enter comes before the editor is the active control, so selecting it again re-enters: a container editor
            // (country, voivodeship) already passes focus to its child, and a check box takes it as it is.
            if (!(m_editControl is System.Windows.Forms.ContainerControl || m_editControl is System.Windows.Forms.CheckBox))
                m_editControl.Select();
        }
        /// <summary>
        /// Unlike the overload above, only the Escape handler is attached to the editor, so there
        /// is no Backspace refill, NIP dash stripping or Enter reselection. The category argument
        /// is not stored here; the constructor stores it.
        /// </summary>
        protected virtual void Init(Document doc, RectangleF r, Base.Page p, Kategoria kategoria) {
            m_document = doc;
            m_page = p;
            m_rect = r;
            m_helpButton.TabStop = false;
            m_helpButton.Text = "?";
            m_helpButton.Click += new EventHandler(m_helpButton_Click);
            m_calculateButton.TabStop = false;
            m_calculateButton.Text = "W";
            m_editControl.KeyDown += new System.Windows.Forms.KeyEventHandler(m_editControl_KeyDown);
        }
        /// <summary>
        /// Leaves edit state without storing the text and clears the error mark, but keeps the
        /// editor on the panel; m_panel must be set.
        /// </summary>
        public void CancelEdit() {
            m_panel.SetError(m_editControl, "");
            m_bInEditState = false;
        }
        /// <summary>
        /// Escape abandons the edit: the typed text is not stored, and every control on the panel,
        /// including the help and extra buttons, is removed.
        /// </summary>
        private void m_editControl_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                m_panel.Parent.Focus();
                m_panel.Controls.Clear();
                m_panel.Invalidate();
                m_bInEditState = false;
                m_panel.SetError(m_editControl, "");
            }
        }
        private void m_editControl_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // When Backspace empties a currency editor, a zero placeholder is written back and
            // selected so the next key replaces it. The type test is exact, so an editor deriving
            // from TextBoxEx is not selected.
            if (e.KeyCode == Keys.Back) {
                if (m_editControl.Text == "") { 
                    if(m_type == FieldType.Currency) {
                        m_editControl.Text = "0,00";
                    }
                    if (m_type == FieldType.ShortCurrency) {
                        m_editControl.Text = "0";
                    }
                    if (m_editControl.GetType() == typeof(TextBoxEx)) {
                        ((TextBoxEx)m_editControl).SelectAll();
                    }
                }
            }
        }
        private void m_editControl_TextChange(object sender, EventArgs e) 
        {
            try
            {
                // In NIP editors, dashes are stripped as they are typed and the caret is moved to
                // the end; any error raised here is swallowed.
                if (m_type == FieldType.NipPesel || m_type == FieldType.Nip)
                {
                    if (m_editControl.GetType() == typeof(TextBoxEx))
                    {
                        m_editControl.Text = m_editControl.Text.Replace("-", "");
                        ((TextBoxEx)m_editControl).SelectionStart = m_editControl.Text.Length;
                    }
                }
            }
            catch { };
        }
        private void m_helpButton_Click(object sender, EventArgs e) {
            // No dialog opens when there is no help text for this document type and field name.
            string help_text = ProgramHelp.GetHelp(m_document.DocType, this.Name);
            if (String.IsNullOrEmpty(help_text)) {
                return;
            }
            InfoConfirmDialog ic = new InfoConfirmDialog("Pomoc", help_text);
            ic.ShowDialog();
        }
        public Document Document {
            get { return m_document; }
        }

        public void SetFieldPanel(Base.PagePanel panel) {
            m_panel = panel;
        }

        /// <summary>
        /// Divides the stored rectangle by f, so a larger f draws smaller: (300,150,120,30) with f
        /// 1.5 gives (200,100,80,20).
        /// </summary>
        public RectangleF ScaleRectF(float f) {
            RectangleF sr = new RectangleF();
            float x  = m_rect.X/f;
            float y  = m_rect.Y/f;
            float w = m_rect.Width/f;
            float h = m_rect.Height/f;
            sr.X = x;
            sr.Y = y;
            sr.Width = w;
            sr.Height = h;
            return sr;
        }
        /// <summary>
        /// Same as ScaleRectF, but each part is truncated toward zero: 100 / 3 gives 33.
        /// </summary>
        public Rectangle ScaleRect(float f) {
            Rectangle sr = new Rectangle();
            float x = m_rect.X / f;
            float y = m_rect.Y / f;
            float w = m_rect.Width / f;
            float h = m_rect.Height / f;
            sr.X = (int)x;
            sr.Y = (int)y;
            sr.Width = (int)w;
            sr.Height = (int)h;
            return sr;
        }

        /// <summary>
        /// Screen font size in pixels shrinks with the scale: 17 at scale 1, 8.5 at scale 2.
        /// </summary>
        protected float GetFontSize(float scale) {
            return 17.0f / scale;
        }
        /// <summary>
        /// PDF font size: 19.5 at scale 1, 9.75 at scale 2.
        /// </summary>
        protected float GetXFontSize(float scale) {
            return 19.5f / scale;
        }

        /// <summary>
        /// Pitch between character cells for subclasses that draw one character per cell: about
        /// 29.4 at scale 1.
        /// </summary>
        protected virtual float GetCharOffset(float scale) {
            return 29.407f/scale;
        }

        protected virtual void FieldXDraw(XGraphics g, float scale) {
            RectangleF r = m_rect;
            r = ScaleRectF(scale);
                    
            float fs = GetXFontSize(scale);
            XPdfFontOptions options = new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.Default);
            XFont font = new XFont("Arial", fs, XFontStyleEx.Regular, options);
            XBrush brush = XBrushes.Black;

            XStringFormat format = XStringFormats.TopLeft;
            format.Alignment = XStringAlignment.Near;
            format.LineAlignment = XLineAlignment.Near;

            string str = ValueFormat();
            // XTextFormatter wraps the text inside the scaled rectangle, starting at its top-left
            // corner.
            XTextFormatter form = new XTextFormatter(g);
            form.DrawString(str, font, brush, new XRect(r.X, r.Y, r.Width, r.Height));
        }
        protected virtual void FieldDraw(Graphics g, float scale) {
            RectangleF r = m_rect;
            r = ScaleRectF(scale);

            float fs = GetFontSize(scale);
            g.DrawString(ValueFormat(), new Font("Arial", fs, GraphicsUnit.Pixel),Brushes.Black, r);
        }
        public void XDraw(XGraphics g, float scale) {
            // Nothing is drawn for a hidden field or for one whose formatted text is empty.
            if (m_bFieldVisible && ValueFormat().Length > 0) {
                this.FieldXDraw(g, scale);
            }
        }
        public void Draw(Graphics g, float scale) {
            if (m_bFieldVisible && ValueFormat().Length > 0) {
                this.FieldDraw(g, scale);
            }
        }
        public void Draw(Graphics g, float scale, float offsetX, float offsetY) {
            if (m_bFieldVisible && ValueFormat().Length > 0) {
                RectangleF oldRect = m_rect;
                // The offset is multiplied by scale because ScaleRectF divides by it, so it lands
                // unscaled. With x 100, offset 10 and scale 2, the result is (100 + 20) / 2 = 60,
                // which is 50 + 10. m_rect is restored after drawing.
                float xo = scale * offsetX;
                float yo = scale * offsetY;
                m_rect.Offset(xo, yo);
                this.FieldDraw(g, scale);
                m_rect = oldRect;
            }
        }
        public void UpdateField() {
            // Does nothing outside edit state.
            if (m_bInEditState) {
                try {
                    // Validation runs only when the text changed since EditField. On failure the
                    // editor is focused again, edit state is kept and the exception passes to the
                    // caller.
                    if (m_strOldText != m_editControl.Text) {
                        UserInputValidate(m_editControl.Text);    
                    }
                }
                catch {
                    m_editControl.Select();
                    throw;
                }

                // The value is read according to the editor's exact type; an editor of any other
                // type stores nothing but still ends the edit.
                Type type = m_editControl.GetType();
                if (type == typeof(ItemSelector)) {
                    ItemSelector i = (ItemSelector)m_editControl;
                    SetValue(i.m_comboBox.Text);
                }

                else if (type == typeof(TextBoxEx)) {
                    DevExpress.XtraEditors.TextEdit t = (DevExpress.XtraEditors.TextEdit)m_editControl;
                    SetValue(t.Text);
                }
                else if (type == typeof(DevExpress.XtraEditors.DateEdit)) {
                    DevExpress.XtraEditors.DateEdit d = (DevExpress.XtraEditors.DateEdit)m_editControl;
                    // An unset date (DateTime.MinValue) leaves the stored value as it was.
                    if (d.DateTime != DateTime.MinValue) {
                        SetValue(d.DateTime.ToString("dd-MM-yyyy"));
                    }
                }

                else if(type == typeof(ComboBoxEx)) { 
                    ComboBox b = (ComboBox)m_editControl;
                    SetValue(b.Text);
                }

                else if (type == typeof(CheckBoxEx)) {
                    CheckBox c = (CheckBox)m_editControl;
                    SetValue(c.Checked);
                }
                else if (type == typeof(ComboBoxOpp)) {
                    ComboBoxOpp o = (ComboBoxOpp)m_editControl;
                    SetValue(o.Krs);
                }
                else if (type == typeof(CalcControl)) {
                    CalcControl o = (CalcControl)m_editControl;
                    SetValue(o.SumValue);
                }
                
                // Document-level checks run only after the new value has been stored.
                if (Document != null) {
                    m_document.Validate(this);
                }
                if (m_panel != null)
                {
                    m_panel.Parent.Focus();                   
                    m_panel.Controls.Clear();
                    m_panel.SetError(m_editControl, "");
                }
                m_bInEditState = false;
            }
        }

        public void AddButton(ZestawSimpleButton btn) {
            m_buttonsCollection.Add(btn);
        }

        /// <summary>
        /// Buttons form a row under the editor, starting 21 pixels right of its left edge, after
        /// the 20-pixel help button. Each next button follows the previous one's width plus 1, so
        /// widths 40 and 30 at r.X 100 give x 121 and 162.
        /// </summary>
        private void ShowButtonsCollection(Rectangle r) {
            int offs = 0;
            for (int i = 0; i < m_buttonsCollection.Count; i++) {
                m_buttonsCollection[i].Location = new Point(r.X + 21 + offs, r.Y + m_editControl.Height);
                offs += m_buttonsCollection[i].Width + 1;
                m_panel.Controls.Add(m_buttonsCollection[i]);
            }
        }
        /// <summary>
        /// Can be called again while already editing: the editor and buttons are repositioned, but
        /// controls are added to the panel only on first entry.
        /// </summary>
        public virtual void EditField(float scale) {
            m_lastScaleFactor = scale;
            Rectangle r = ScaleRect(scale);
            // Grows the area by one pixel on each side: (10,20,50,15) becomes (9,19,52,17).
            r.Inflate(1, 1);
            m_editControl.Location = r.Location;
            m_editControl.Width = r.Width;
            m_editControl.Height = r.Height;
            if (m_panel != null && !m_bInEditState) {
                m_panel.Controls.Add(m_editControl);
                m_panel.Controls.Add(m_helpButton);
                ShowButtonsCollection(r);
            }
            if (m_panel != null) {
                m_panel.Invalidate(r);
            }

            m_helpButton.Location = new Point(r.X, r.Y + m_editControl.Height);
            m_helpButton.Height = 20;
            m_helpButton.Width = 20;

            m_calculateButton.Location = new Point(r.X + m_helpButton.Width, r.Y + m_editControl.Height);
            m_calculateButton.Height = 20;
            m_calculateButton.Width = 20;

            // Tag lets code that holds only the control find its field.
            m_editControl.Tag = this;
            m_editControl.Select();
            m_bInEditState = true;
            // Snapshot that UpdateField compares against, to skip validation when nothing was
            // typed.
            m_strOldText = m_editControl.Text;
            // A disabled editor cannot hold focus, so focus goes back to the panel's parent; the
            // field still counts as being in edit state.
            if (m_panel != null && !m_editControl.Enabled) {
                m_panel.Parent.Focus();
            }
        }
        public ZestawSimpleButton GetFieldButton(string calc_name) {
            // Returns null when no button has that calculation name.
            return m_buttonsCollection.FirstOrDefault(z => z.CaclName == calc_name);
        }
    }
}
