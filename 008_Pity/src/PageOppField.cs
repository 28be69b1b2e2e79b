/*
 * A combo field whose list comes from SetDataSource and whose selection feeds a linked KRS field.
 * When a KRS field is linked, each selection change copies the selected item's KRS into it and
 * repaints its panel, and SetKrsFieldName does the same once when the link is made. List items are
 * cast to OppItem, so the data source must hold such items.
 */
using System;
using System.Windows.Forms;
using Pity.Base;
using Pity.Base.Documents;
using System.Drawing;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Pity
{
    public class PageOppField : PageComboField
    {
        /// <summary>
        /// Static, so all instances share it: it holds the first item's text from the latest
        /// SetDataSource call on any instance.
        /// </summary>
        static string targetDetail = "";

        private PageField m_fieldKrs;

        [Flags]
        public enum OppAttribute
        { 
            Editable = 0x01,
            List = 0x02            
        }

        /// <summary>
        /// Only the stored flag; the combo style changes only when SetOppAttribute is called.
        /// </summary>
        private OppAttribute m_oppAttribute = OppAttribute.List;

        public PageOppField(Document doc, RectangleF r, Page p)            
        {
            m_regex = new Regex("");
            Init(doc, r, p);
            m_type = FieldType.Combo;
            SetValue("");            
        }

        public void SetOppAttribute(OppAttribute att)
        {
			m_oppAttribute = att;
            // Editable allows typed text (DropDown), and without it only list items can be chosen
            // (DropDownList).
            if ((m_oppAttribute & OppAttribute.Editable) == OppAttribute.Editable)
            {
                m_combo.DropDownStyle = ComboBoxStyle.DropDown;
            }
            else
            {
                m_combo.DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }

        public void SetDataSource(object dataSource, string displayMember, string valueMember)
        {            
            m_combo.BindingContext = new BindingContext();
            m_combo.DataSource = dataSource;
            m_combo.ValueMember = valueMember;
            m_combo.DisplayMember = displayMember;
            m_combo.BindingContext = null;
            
            // An empty list leaves the selection and targetDetail as they were.
            if(m_combo.Items.Count > 0)
            {
                m_combo.SelectedIndex = 0;
                targetDetail = m_combo.Text;
            }
        }

        public void SetDefaultTargetDetail()
        {
            SetValue(targetDetail);
        }

        public void SetKrsFieldName(PageField field)
        {
            m_fieldKrs = field;

            if (m_combo.Items.Count > 0 && m_fieldKrs != null)
            {
                OppItem item = (OppItem)m_combo.SelectedItem;
                m_fieldKrs.SetValue(item.KRS);
            }
        }

        protected override void Init(Document doc, RectangleF r, Page p)
        {            
            // Subscribed before the base setup; the constructor calls Init itself rather than
            // through a base constructor.
            m_combo.SelectedIndexChanged += new EventHandler(m_combo_SelectedIndexChanged);          
            base.Init(doc, r, p);
        }

        private void m_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped when nothing is selected or no KRS field is linked.
            if (m_combo.SelectedItem != null && m_fieldKrs != null)
            {
                OppItem item = (OppItem)m_combo.SelectedItem;
                m_fieldKrs.SetValue(item.KRS);
                m_fieldKrs.Panel.Invalidate();
            }
        }
    }
}
