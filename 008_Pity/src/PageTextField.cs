/*
 * Plain text field built on a TextBoxEx edit control. Constructors set the pattern or maximum
 * length, the category and an empty value. Init links the box to the field and mirrors non-null
 * ValueChanged values into it. EditField reloads the text when editing starts and applies
 * read-only state and maximum length on each call.
 */
using System;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Pity.Base;
using System.Drawing;
using Pity.Base.Controls;
using System.Windows.Forms;
using Pity.Base.Documents;

namespace Pity
{
    /// <summary>
    /// Klasa służąca do przechowywania tekstu    
    /// </summary>
    public class PageTextField : PageField
    {
        /// <summary>
        /// Protected so subclasses reuse the same box; field initializers run before the base
        /// constructor, so it exists whenever Init runs.
        /// </summary>
        protected TextBoxEx m_txt = new TextBoxEx();

        /// <summary>
        /// Write-only switch for drag and drop on the box.
        /// </summary>
        public bool MTxt
        {
            set { m_txt.AllowDrop = value; }
        }

        public PageTextField(string regex)
            : base(regex)
        {
            kategoria = Kategoria.NieDotyczy;
            m_type = FieldType.String;
            SetValue("");
        }

        public PageTextField(Document doc, RectangleF r, Page p, int length)
            :base(doc, r, p, "")
        {
            kategoria = Kategoria.NieDotyczy;
            this.m_maxLength = length; 
            m_type = FieldType.String;
            SetValue("");
        }
        
        public PageTextField(Document doc, RectangleF r, Page p, string regex)
            :base(doc, r, p, regex)
        {            
            kategoria = Kategoria.NieDotyczy;
            m_type = FieldType.String;
            SetValue("");
        }      
  
        public PageTextField(Document doc, RectangleF r, Page p, int length, Kategoria kategoria)
            : base(doc, r, p, "",kategoria)
        {
            this.m_maxLength = length;
            m_type = FieldType.String;
            SetValue("");
            this.kategoria = kategoria;
        }      
   
        public PageTextField(Document doc, RectangleF r, Page p, string regex, Kategoria kategoria)
            : base(doc, r, p, regex, kategoria)
        {
            m_type = FieldType.String;
            SetValue("");
            this.kategoria = kategoria;
        }

        protected override void Init(Document doc, RectangleF r, Page p)
        {
            m_txt.PageField = this;
            // Subscribed through the box's field reference, which was just set to this field.
            m_txt.PageField.ValueChanged += new ValueChangedDelegate(PageField_ValueChanged);
            m_editControl = m_txt;
            
            base.Init(doc, r, p);                                                          
           
        }

        private void PageField_ValueChanged(PageFieldEventArgs arg)
        {
            // A null value leaves the box text unchanged.
            if (arg.Value != null)
            {
                m_txt.Text = Convert.ToString(arg.Value);
            }
        }

        /// <summary>
        /// This overload only sets the edit control and calls the three-argument base Init
        /// directly, so the box is not linked to the field and no ValueChanged handler is added.
        /// </summary>
        protected override void Init(Document doc, RectangleF r, Page p, Kategoria kategoria)
        {
            m_editControl = m_txt;
            base.Init(doc, r, p);
        }

        public override void EditField(float scale)
        {
            // Only outside edit state, so text the user is typing is not overwritten.
            if (!m_bInEditState)
            {
                m_txt.Text = EditValueFormat();
            }
            // Read-only follows the ReadOnly flag bit, so it applies even when other flags are
            // combined with it.
            m_txt.ReadOnly = ((m_attribute  & FieldAttribute.ReadOnly)  == FieldAttribute.ReadOnly);
            m_txt.Properties.MaxLength = m_maxLength;
            base.EditField(scale);         
        }
    }
}
