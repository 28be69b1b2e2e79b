using System;
using System.Linq;
using System.Windows.Forms;
using Pity.Base.Controls;
using System.Drawing;
using PdfSharp.Pdf;
using PitOCR;
using PdfSharp.Drawing;
using Pit.Types;
using PitDB;
using Pity.Base;
using Pity.Base.Documents;

namespace Pity
{
	public class PageCountryField : PageField
	{
		const string WybierzPanstwo = "Wybierz państwo uzyskania dochodu...";
		Pity.Base.Documents.Document doc;
		CountryControl contry_control = new CountryControl();

		public PageCountryField(Pity.Base.Documents.Document doc, RectangleF r, Page p)
		{
			m_regex = new System.Text.RegularExpressions.Regex("");
			Init(doc, r, p);
			this.doc = doc;
			m_type = FieldType.String;
			SetValue(WybierzPanstwo);
		}
		/// <summary>
		/// Returns the short code for the stored country name, or an empty string when the value is
		/// empty, no name matches, or the lookup throws.
		/// </summary>
		public string GetCodeNumber()
		{
			try
			{
				if (String.IsNullOrEmpty(m_value.ToString()))
					return String.Empty;

				var c = PitDB.Entities.Instance.CountryCode.AsEnumerable().FirstOrDefault(g => string.Equals(g.Nazwa, m_value.ToString(), StringComparison.CurrentCultureIgnoreCase)); // the field stores the name upper-cased

				if (c != null)
					return c.Skrot;
				else
					return "";
			}
			catch
			{ return String.Empty; }
		}

		protected override void Init(Pity.Base.Documents.Document doc, RectangleF r, Page p)
		{
			m_editControl = contry_control;
			contry_control.krajEdit.EditValueChanged += new System.EventHandler(KrajEdit_EditValueChanged);
			base.Init(doc, r, p);
		}

		void KrajEdit_EditValueChanged(object sender, EventArgs e)
		{
			var c = contry_control.krajEdit.GetSelectedDataRow() as CountryCode;

			// Clearing the editor yields no row; the previous value is kept.
			if (c == null)
				return;

			SetValue(c.Nazwa);
		}


		public override void EditField(float scale)
		{
			contry_control.Enabled = (m_attribute == FieldAttribute.Normal);
			base.EditField(scale);

			if (contry_control.Enabled)
				contry_control.SetFocus();
		}

		/// <summary>
		/// Only an empty value, or the prompt (stored upper-cased), is checked. For D12, D20 and the D
		/// rows of PIT/O it is an error only when the related row field is filled; the row number is
		/// the second character of the field name, e.g. "D3" gives "D3.1" or "D3.22". Other fields
		/// always reject an empty country.
		/// </summary>
		protected override void Validate(string input)
		{
			if (!String.IsNullOrEmpty(this.Value.ToString()) && this.Value.ToString() != WybierzPanstwo.ToUpper())
				return;

			switch (doc.DocType)
			{
				case Pit.Types.DocType.PIT_O when Name.StartsWith("D"):
				case Pit.Types.DocType.D12:

					var index_12 = Convert.ToInt32(this.Name[1].ToString());

					if (!String.IsNullOrEmpty(doc.ToString(String.Format("D{0}.1", index_12))))
						throw new Exception("Wybierz właściwy kraj\n\nAby wyjść naciśnij klawisz Esc");
					break;
				case Pit.Types.DocType.D20:

					var index_20 = Convert.ToInt32(this.Name[1].ToString());

					if (!String.IsNullOrEmpty(doc.ToString(String.Format("D{0}.22", index_20))))
						throw new Exception("Wybierz właściwy kraj " + index_20.ToString() + "\n\nAby wyjść naciśnij klawisz Esc");
					break;
				default:
					throw new Exception("Wybierz właściwy kraj\n\nAby wyjść naciśnij klawisz Esc");
			}

		}

		public override void SetValue(object v)
		{
			base.SetValue(v);

			// Empty text is not pushed to the control, so the placeholder prompt never becomes a
			// selection there.
			if (!String.IsNullOrEmpty(v.ToString()))
				contry_control.SetValue(v);
		}
	}
}
