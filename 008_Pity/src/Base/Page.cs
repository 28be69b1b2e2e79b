using System;
using System.Collections.Generic;
using System.Drawing;

using Pity;
using Pity.Fields;
using Pity.Base.Fields;
using Pity.Base.Controls;
using PitDBModel = PitDB;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using System.Windows.Forms;
using Pity.Base.Documents;

namespace Pity.Base
{
    /// <summary>
    /// The page.
    /// </summary>
    public class Page
    {
        /// <summary>
        /// The m_page panel.
        /// </summary>
        private PagePanel m_pagePanel;

        /// <summary>
        /// The m_page panel preview.
        /// </summary>
        private PagePanel m_pagePanelPreview;

        /// <summary>
        /// The empty_page.
        /// </summary>
        private bool empty_page;

        /// <summary>
        /// The m_fields.
        /// </summary>
        private List<PageField> m_fields = new List<PageField>();

        /// <summary>
        /// The m_document.
        /// </summary>
        private Document m_document;

        /// <summary>
        /// The m_page number.
        /// </summary>
        private int m_pageNumber;

        /// <summary>
        /// The m_image.
        /// </summary>
        private Image m_image;

        /// <summary>
        /// The m_i last rect.
        /// </summary>
        private int m_iLastRect = -1;

        /// <summary>
        /// Gets the page panel.
        /// </summary>
        public PagePanel PagePanel
        {
            get
            {
                return m_pagePanel;
            }
        }

        /// <summary>
        /// Gets the page panel preview.
        /// </summary>
        public PagePanel PagePanelPreview
        {
            get
            {
                return m_pagePanelPreview;
            }
        }

        /// <summary>
        /// Gets the empty_page.
        /// </summary>
        public bool EmptyPage
        {
            get
            {
                return empty_page;
            }
        }

        /// <summary>
        /// The get field.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField GetField(string name)
        {
            // Linear scan returning the first field whose Name matches exactly (case-sensitive);
            // null when no field matches. Names are not checked for uniqueness on add, so a
            // duplicate name shadows later fields.
            PageField fld = null;
            foreach (PageField fld1 in m_fields)
            {
                if (fld1.Name == name)
                {
                    fld = fld1;
                    break;
                }
            }

            return fld;
        }

        /// <summary>
        /// The remove field.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        public void RemoveField(string name)
        {
            // Removes only the first field with the given name and returns at once; returning
            // right after Remove is what keeps the foreach from failing on a modified list. Later
            // duplicates stay.
            foreach (PageField fld in m_fields)
            {
                if (fld.Name == name)
                {
                    m_fields.Remove(fld);
                    return;
                }
            }
        }

        /// <summary>
        /// The get tag field.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <returns></returns>
        public PageField GetTagField(string tag)
        {
            // Same first-match rule as GetField(string), but keyed on Tag; null if no field
            // carries the tag.
            PageField fld = null;
            foreach (PageField fld1 in m_fields)
            {
                if (fld1.Tag == tag)
                {
                    fld = fld1;
                    break;
                }
            }

            return fld;
        }

        /// <summary>
        /// The get field count.
        /// </summary>
        /// <returns>
        /// The System.Int32.
        /// </returns>
        public int GetFieldCount()
        {
            return m_fields.Count;
        }

        /// <summary>
        /// The get field.
        /// </summary>
        /// <param name="i">
        /// The i.
        /// </param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField GetField(int i)
        {
            // Index is the position in insertion order; out-of-range indices throw from List<T>.
            // PagePanel keeps LastRectIndex and click indices in this same numbering, so removing
            // a field shifts every later index.
            return m_fields[i];
        }

        /// <summary>
        /// Gets the document.
        /// </summary>
        public Document Document
        {
            get
            {
                return m_document;
            }
        }

        /// <summary>
        /// Gets the fields.
        /// </summary>
        public List<PageField> Fields
        {
            get
            {
                return m_fields;
            }
        }

        /// <summary>
        /// Gets the page number.
        /// </summary>
        public int PageNumber
        {
            get
            {
                return m_pageNumber;
            }
        }

        /// <summary>
        /// Gets or sets the last rect index.
        /// </summary>
        public int LastRectIndex
        {
            // Index into Fields of the field whose hover outline was last drawn by PagePanel; -1
            // means none. It must be reset to -1 whenever fields are removed or reordered, or the
            // panel invalidates the wrong rectangle.
            get
            {
                return m_iLastRect;
            }

            set
            {
                m_iLastRect = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Page"/> class.
        /// </summary>
        /// <param name="doc">The doc.</param>
        /// <param name="number">The number.</param>
        public Page(Document doc, int number)
        {
            // The page number is passed unchanged to PagePanel.PageNumber when the panel is
            // initialized.
            m_pageNumber = number;
            m_document = doc;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Page"/> class.
        /// </summary>
        /// <param name="doc">The doc.</param>
        /// <param name="number">The number.</param>
        public Page(Document doc, int number, bool empty_page)
        {
            m_pageNumber = number;
            m_document = doc;
            this.empty_page = empty_page;
        }

        /// <summary>
        /// The pdf name.
        /// </summary>
        /// <returns>
        /// The System.String.
        /// </returns>
        public string PdfName
        {
            get
            {
                return m_document.PdfName;
            }
        }

        /// <summary>
        /// Gets or sets the image.
        /// </summary>
        public Image Image
        {
            get
            {
                return m_image;
            }

            set
            {
                m_image = value;
            }
        }

        /// <summary>
        /// The set page panel.
        /// </summary>
        /// <param name="panel">
        /// The panel.
        /// </param>
        public void SetPagePanel(PagePanel panel)
        {
            // Fields added after this call do not get the panel, so call it only after all Add*
            // methods have run for the page.
            m_pagePanel = panel;

            for (int i = 0; i < m_fields.Count; i++)
            {
                GetField(i).SetFieldPanel(panel);
            }
        }

        /// <summary>
        /// The get page panel.
        /// </summary>
        /// <returns>
        /// The Pity.Base.PagePanel.
        /// </returns>
        public PagePanel GetPagePanel()
        {
            return m_pagePanel;
        }

        /// <summary>
        /// The set page panel preview.
        /// </summary>
        /// <param name="panel">
        /// The panel.
        /// </param>
        public void SetPagePanelPreview(PagePanel panel)
        {
            m_pagePanelPreview = panel;
        }

        /// <summary>
        /// The get page panel preview.
        /// </summary>
        /// <returns>
        /// The Pity.Base.PagePanel.
        /// </returns>
        public PagePanel GetPagePanelPreview()
        {
            return m_pagePanelPreview;
        }

        /// <summary>
        /// The add text field.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="r">
        /// The r.
        /// </param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField AddTextField(string name, RectangleF r)
        {
            // Maximum text length follows the field width: about 0.0816 characters per unit,
            // truncated. Example: a width of 245 gives 245 * 0.081632 = 19.99, so 19 characters,
            // and a width under about 12.3 gives 0.
            float scale = r.Width * 0.081632f;
            PageTextField field = new PageTextField(m_document, r, this, (int)scale);
            field.Name = name;
            m_fields.Add(field);
            return field;
        }

        /// <summary>
        /// Adds the text field.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="r">The r.</param>
        /// <param name="kategoria">The kategoria.</param>
        /// <returns></returns>
        public PageField AddTextField(string name, RectangleF r, Field.Kategoria kategoria)
        {
            // Same width-to-length rule as the overload above; 245 gives 19.
            float scale = r.Width * 0.081632f;
            PageTextField field = new PageTextField(m_document, r, this, (int)scale, kategoria);
            field.Name = name;
            m_fields.Add(field);
            return field;
        }


        /// <summary>
        /// Adds the kod pocztowy field.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="r">The r.</param>
        /// <returns></returns>
        public PageField AddKodPocztowyField(string name, RectangleF r)
        {
            PageKodPocztowyField field = new PageKodPocztowyField(m_document, r, this);
            field.Name = name;
            m_fields.Add(field);
            return field;
        }

        /// <summary>
        /// The add text field.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="r">
        /// The r.
        /// </param>
        /// <param name="length">
        /// The length.
        /// </param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField AddTextField(string name, RectangleF r, int length)
        {
            // Here the caller gives the maximum length directly instead of deriving it from the
            // width.
            PageTextField field = new PageTextField(m_document, r, this, length);
            field.Name = name;
            m_fields.Add(field);
            return field;
        }

        /// <summary>
        /// Adds the text field.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="r">The r.</param>
        /// <param name="length">The length.</param>
        /// <param name="kategoria">The kategoria.</param>
        /// <returns></returns>
        public PageField AddTextField(string name, RectangleF r, int length, Field.Kategoria kategoria)
        {
            PageTextField field = new PageTextField(m_document, r, this, length, kategoria);
            field.Name = name;
            m_fields.Add(field);
            return field;
        }

        /// <summary>
        /// The add przelew field.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="r">
        /// The r.
        /// </param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField AddPrzelewField(string name, RectangleF r)
        {
            PagePrzelewField field = new PagePrzelewField(m_document, r, this);
            field.Name = name;
            m_fields.Add(field);
            return field;
        }

        /// <summary>
        /// The add year field.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="r">
        /// The r.
        /// </param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField AddYearField(string name, RectangleF r)
        {
            PageYearField field = new PageYearField(m_document, r, this);
            field.Name = name;
            // Only fields named "2" to "5" are filled in up front with the tax year from
            // Variables.ROK_PODATKOWY; other year fields start with no value.
            if (name == "2" || name == "3" || name == "4" || name == "5")
            {
                field.SetValue(Variables.ROK_PODATKOWY.ToString());
            }

            m_fields.Add(field);
            return field;
        }

        /// <summary>
        /// The add year field no valid.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="r">
        /// The r.
        /// </param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField AddYearFieldNoValid(string name, RectangleF r)
        {
            // The extra false argument is what sets this variant apart from AddYearField, and no
            // default year is filled in.
            PageYearField field = new PageYearField(m_document, r, this, false);
            field.Name = name;
            m_fields.Add(field);
            return field;
        }

        /// <summary>
        /// The add pesel field.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="r">
        /// The r.
        /// </param>
        /// <param name="validate">If true validate control and show errors.</param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField AddPeselField(string name, RectangleF r, bool validate)
        {
            PagePeselField field = new PagePeselField(m_document, r, this, validate);
            field.Name = name;
            m_fields.Add(field);
            return field;
        }

        /// <summary>
        /// The add date field.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="r">
        /// The r.
        /// </param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField AddDateField(string name, RectangleF r)
        {
            PageDateField field = new PageDateField(m_document, r, this);
            field.Name = name;
            m_fields.Add(field);
            return field;
        }

        /// <summary>
        /// The add regon field.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="r">
        /// The r.
        /// </param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField AddRegonField(string name, RectangleF r)
        {
            PageRegonField field = new PageRegonField(m_document, r, this);
            field.Name = name;
            m_fields.Add(field);
            return field;
        }

        /// <summary>
        /// The add currency field.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="r">
        /// The r.
        /// </param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField AddCurrencyField(string name, RectangleF r)
        {
            PageCurrencyField field = new PageCurrencyField(m_document, r, this);
            field.Name = name;
            m_fields.Add(field);
            return field;
        }

        /// <summary>
        /// The add percent field.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="r">
        /// The r.
        /// </param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField AddPercentField(string name, RectangleF r)
        {
            PagePercentField field = new PagePercentField(m_document, r, this);
            field.Name = name;
            m_fields.Add(field);
            return field;
        }

        /// <summary>
        /// The add signed currency field.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="r">
        /// The r.
        /// </param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField AddSignedCurrencyField(string name, RectangleF r)
        {
            PageSignedCurrencyField field = new PageSignedCurrencyField(m_document, r, this);
            field.Name = name;
            m_fields.Add(field);
            return field;
        }

        /// <summary>
        /// The add short currency field.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="r">
        /// The r.
        /// </param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField AddShortCurrencyField(string name, RectangleF r)
        {
            PageShortCurrencyField field = new PageShortCurrencyField(m_document, r, this);
            field.Name = name;
            m_fields.Add(field);
            return field;
        }

        /// <summary>
        /// The add nip field.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="r">
        /// The r.
        /// </param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField AddNipField(string name, RectangleF r)
        {
            PageNipField field = new PageNipField(m_document, r, this);
            field.Name = name;
            m_fields.Add(field);
            return field;
        }

        /// <summary>
        /// The add nip pesel field.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="r">
        /// The r.
        /// </param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField AddNipPeselField(string name, RectangleF r)
        {
            PageNipPeselField field = new PageNipPeselField(m_document, r, this);
            field.Name = name;
            m_fields.Add(field);
            return field;
        }

        /// <summary>
        /// The add number field.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="r">
        /// The r.
        /// </param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField AddNumberField(string name, RectangleF r)
        {
            PageNumberField field = new PageNumberField(m_document, r, this);
            field.Name = name;
            m_fields.Add(field);
            return field;
        }

        /// <summary>
        /// The add number right field.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="r">
        /// The r.
        /// </param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField AddNumberRightField(string name, RectangleF r)
        {
            PageNumberRightField field = new PageNumberRightField(m_document, r, this);
            field.Name = name;
            m_fields.Add(field);
            return field;
        }

        /// <summary>
        /// The add checked field.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="r">
        /// The r.
        /// </param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField AddCheckedField(string name, RectangleF r)
        {
            PageCheckedField field = new PageCheckedField(m_document, r, this);
            field.Name = name;
            m_fields.Add(field);
            return field;
        }

        /// <summary>
        /// The add us text field.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="r">
        /// The r.
        /// </param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField AddUSTextField(string name, RectangleF r)
        {
            PageUSTextField field = new PageUSTextField(m_document, r, this);
            field.Name = name;
            m_fields.Add(field);
            return field;
        }

        /// <summary>
        /// The add wojewodztwo field.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="r">
        /// The r.
        /// </param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField AddWojewodztwoField(string name, RectangleF r)
        {
            PageWojewodztwoField field = new PageWojewodztwoField(m_document, r, this);
            field.Name = name;
            m_fields.Add(field);
            return field;
        }

        /// <summary>
        /// The add country field.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="r">
        /// The r.
        /// </param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField AddCountryField(string name, RectangleF r)
        {
            PageCountryField field = new PageCountryField(m_document, r, this);
            field.Name = name;
            m_fields.Add(field);
            return field;
        }

        /// <summary>
        /// The add calc field.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="r">
        /// The r.
        /// </param>
        /// <param name="opis">
        /// The opis.
        /// </param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField AddCalcField(string name, RectangleF r, string opis)
        {
            PageCalcField field = new PageCalcField(m_document, r, this, name, opis);
            field.Name = name;
            m_fields.Add(field);
            return field;
        }

        /// <summary>
        /// The add nr ref field.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="r">The r.</param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField AddNrRefField(string name, RectangleF r)
        {
            // The 35 passed here sets the capacity of the reference-number field.
            PageNrRefField field = new PageNrRefField(m_document, r, this, 35);
            field.Name = name;
            m_fields.Add(field);
            return field;
        }

        /// <summary>
        /// The add opp field.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="r">
        /// The r.
        /// </param>
        /// <param name="attr">
        /// The attr.
        /// </param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField AddOppField(string name, RectangleF r, Field.FieldAttribute attr)
        {
            // Plain text field with the width-derived length (width 245 gives 19); the attribute
            // is set before the empty value so SetValue runs under the final attribute.
            float scale = r.Width * 0.081632f;
            PageField field = new PageTextField(m_document, r, this, (int)scale);
            field.Attribute = attr;
            field.Name = name;
            field.SetValue("");
            m_fields.Add(field);
            return field;
        }

        /// <summary>
        /// The add dizal sp r.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="r">
        /// The r.
        /// </param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField AddDzialSPR(string name, RectangleF r)
        {
            PageDzialySPRField field = new PageDzialySPRField(m_document, r, this);
            field.Name = name;
            m_fields.Add(field);
            return field;
        }

        /// <summary>
        /// The add combo opp field.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="r">
        /// The r.
        /// </param>
        /// <param name="att">
        /// The att.
        /// </param>
        /// <param name="datasource">
        /// The datasource.
        /// </param>
        /// <param name="valuemember">
        /// The valuemember.
        /// </param>
        /// <param name="displaymember">
        /// The displaymember.
        /// </param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField AddComboOppField(string name, RectangleF r, PageComboOppField.OppAttribute att, Object datasource, string valuemember, string displaymember)
        {
            PageField field = null;

            // The attribute is set before the data source is bound; keep that order. The argument
            // order of SetDataSource is display then value, the reverse of this method's
            // parameters.
            PageComboOppField c = new PageComboOppField(m_document, r, this);
            c.Name = name;
            c.SetOppAttribute(att);
            c.SetDataSource(datasource, displaymember, valuemember);
            field = c;
            m_fields.Add(field);
            return field;
        }

        /// <summary>
        /// The add opp field.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="r">
        /// The r.
        /// </param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField AddOppField(string name, RectangleF r)
        {
            PageField field = null;
            // Falls back to a plain text field when there is no list of specific goals or its
            // first entry is null or empty. Only entry 0 is checked, so a non-empty list with an
            // empty first item still gets a text field.
            var ds = OppSettings.OppData.Target.CelSzczegolowy;

            if (OppSettings.OppData.Target.CelSzczegolowy.Length > 0 && string.IsNullOrEmpty(OppSettings.OppData.Target.CelSzczegolowy[0]) == false)
            {
                PageOppField c = new PageOppField(m_document, r, this);
                c.Name = name;
                if (OppSettings.OppData.Target.Editable)
                {
                    c.SetOppAttribute(PageOppField.OppAttribute.Editable);
                }
                else
                {
                    c.SetOppAttribute(PageOppField.OppAttribute.List);
                }

                c.SetDataSource(ds, "", "");

                // The OPP fields use a narrower ratio than plain text: width 245 gives 245 * 0.073
                // = 17.9, so 17 characters. The cast assumes PageOppField's EditControl is a
                // ComboBoxEx.
                float scale = r.Width * 0.073f;
                ((ComboBoxEx)c.EditControl).MaxLength = (int)scale;
                field = c;
            }
            else
            {
                // The text fallback uses the same 0.073 ratio, so its length matches the combo
                // variant.
                float scale = r.Width * 0.073f;
                field = new PageTextField(m_document, r, this, (int)scale);
                field.Name = name;
            }

            m_fields.Add(field);
            return field;
        }

        /// <summary>
        /// The add opp field pro.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="r">
        /// The r.
        /// </param>
        /// <returns>
        /// The Pity.Base.PageField.
        /// </returns>
        public PageField AddOppFieldPro(string name, RectangleF r)
        {
            // Unlike AddOppField, this always makes a combo and binds a null data source, whatever
            // the OPP settings hold.
            PageOppField c = new PageOppField(m_document, r, this);
            c.Name = name;
            if (OppSettings.OppData.Target.Editable)
            {
                c.SetOppAttribute(PageOppField.OppAttribute.Editable);
            }
            else
            {
                c.SetOppAttribute(PageOppField.OppAttribute.List);
            }

            c.SetDataSource(null, "", "");

            float scale = r.Width * 0.073f;
            ((ComboBoxEx)c.EditControl).MaxLength = (int)scale;
            m_fields.Add(c);
            return c;
        }
    }
}
