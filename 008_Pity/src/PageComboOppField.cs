/*
 * A combo field listing OppItem entries whose KRS value becomes the field value. SetDataSource
 * binds the list and, when the list has items, selects the first one and saves its KRS in a static
 * property shared by every instance; SetDefaultKrs later applies that value. Selecting an item and
 * typing both write into the control's Krs. EditField shows the item matching the stored value, or
 * the raw text when nothing matches.
 */
using System;
using System.Collections.Generic;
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
	public class PageComboOppField : PageField
	{
		[Flags]
		public enum OppAttribute
		{
			Editable = 1,
			List = 2
		}

		private OppAttribute m_oppAttribute = OppAttribute.List;
		private ComboBoxOpp comboOpp = new ComboBoxOpp();

		//zmienna globalna dla wszystkich obiektów tego typu
		static private string krs
		{
			get;
			set;
		}

		public PageComboOppField(Pity.Base.Documents.Document doc, RectangleF r, Page p)
		{
			m_regex = new System.Text.RegularExpressions.Regex("");
			Init(doc, r, p);
			m_type = FieldType.Combo;
			SetValue("");
		}

		public void SetOppAttribute(OppAttribute att)
		{
			m_oppAttribute = att;

			// With the Editable bit the user can type free text; otherwise only listed items can
			// be picked.
			if ((m_oppAttribute & OppAttribute.Editable) == OppAttribute.Editable)
			{
				comboOpp.DropDownStyle = ComboBoxStyle.DropDown;
			}
			else
			{
				comboOpp.DropDownStyle = ComboBoxStyle.DropDownList;
			}
		}

		public void SetDataSource(object dataSource, string displayMember, string valueMember)
		{
			// A temporary BindingContext lets the list bind before the control sits on a form; it
			// is removed once the members are set.
			comboOpp.BindingContext = new BindingContext();

			comboOpp.DataSource = dataSource;
			comboOpp.ValueMember = valueMember;
			comboOpp.DisplayMember = displayMember;
			
			comboOpp.BindingContext = null;
			
			if (comboOpp.Items.Count > 0)
			{
				comboOpp.SelectedIndex = 0;
				SetValue(comboOpp.Krs);
				krs = comboOpp.Krs;
			}
		}

		/// <summary>
		/// Applies the KRS from the most recent SetDataSource call on any instance. Before any such
		/// call it is null, which leaves the value unchanged.
		/// </summary>
		public void SetDefaultKrs()
		{
			SetValue(krs);
		}

		protected override void Init(Pity.Base.Documents.Document doc, RectangleF r, Page p)
		{
			m_editControl = comboOpp;
			comboOpp.SelectedIndexChanged += new EventHandler(comboOpp_SelectedIndexChanged);
			comboOpp.TextChanged += new EventHandler(comboOpp_TextChanged);
			base.Init(doc, r, p);
		}

		void comboOpp_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboOpp.SelectedItem != null)
			{
				OppItem it = (OppItem)comboOpp.SelectedItem;
				comboOpp.Krs = it.KRS;
			}
		}

		void comboOpp_TextChanged(object sender, EventArgs e)
		{
			comboOpp.Krs = comboOpp.Text;
		}

		public override void EditField(float scale)
		{
			// Clearing the selection first means a value with no match leaves nothing selected;
			// Value holds the upper-cased text stored by SetValue.
			comboOpp.SelectedIndex = -1;
			foreach (OppItem item in comboOpp.Items)
			{
				if (item.KRS == Value.ToString())
				{
					comboOpp.SelectedItem = item;
					break;
				}
			}

			if (comboOpp.SelectedItem == null)
			{
				comboOpp.Text = Value.ToString();
			}
			base.EditField(scale);    		
		}		
	}
}
