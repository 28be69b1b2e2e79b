/*
 * A page field edited through a drop-down list whose text follows every SetValue.
 */
using System.Drawing;
using Pity.Base.Controls;
using PdfSharp.Pdf;
using PitOCR;
using PdfSharp.Drawing;
using System.Windows.Forms;
using Pity.Base;
using Pity.Base.Documents;
using PitDB;
using Pit.Types;

namespace Pity
{
	public class PageComboField : PageField
	{
		protected ComboBoxEx m_combo = new ComboBoxEx();

		/// <summary>
		/// This parameterless constructor runs no Init, so no edit control or document is set up.
		/// </summary>
		public PageComboField()
		{
		}

		public PageComboField(Pity.Base.Documents.Document doc, RectangleF r, Page p)
		{
			m_regex = new System.Text.RegularExpressions.Regex("");
			Init(doc, r, p);
			m_type = FieldType.Combo;
			SetValue("");
		}

		protected override void Init(Pity.Base.Documents.Document doc, RectangleF r, Page p)
		{
			m_editControl = m_combo;
			m_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			base.Init(doc, r, p);
		}

		public override void EditField(float scale)
		{
			// A DropDownList cannot show free text, so the matching item is selected by value
			// first; Text is set again after the base positions the control.
			if(m_combo.DropDownStyle == ComboBoxStyle.DropDownList)
				m_combo.SelectedValue = Value.ToString();
			m_combo.Enabled = (m_attribute == FieldAttribute.Normal);
			base.EditField(scale);
			m_combo.Text = Value.ToString();
		}

		public override void SetValue(object v)
		{
			base.SetValue(v);
			if (v != null)
			{
				// The control gets the text as passed, while the base stores it upper-cased under
				// the Combo type.
				m_combo.Text = v.ToString();
			}
		}               
	}
}
