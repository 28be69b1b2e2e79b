/*
 * A currency variant of PageDoubleField whose editor uses a numeric mask with two decimals, both
 * for typing and for display.
 */
using Pity.Base.Controls;
using System.Drawing;
using PitDB;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using Pity.Base;
using Pity.Base.Documents;

namespace Pity
{
    public class PageCurrencyField : PageDoubleField
    {
		/// <summary>
		/// Both constructors rely on the base for setup, then set the Currency type again and store
		/// 0.0.
		/// </summary>
		public PageCurrencyField(Pity.Base.Documents.Document doc, RectangleF r, Page p, string regex)
			: base(doc, r, p, regex)
		{
			m_type = FieldType.Currency;
			double val = 0.0;
			SetValue(val);
		}

		public PageCurrencyField(Pity.Base.Documents.Document doc, RectangleF r, Page p)
			: base(doc, r, p)
		{
			m_type = FieldType.Currency;
			double val = 0.0;
			SetValue(val);
		}

		protected override void Init(Pity.Base.Documents.Document doc, RectangleF r, Page p)
		{
			base.Init(doc, r, p);

			m_txt.Properties.Mask.EditMask = "f2";
			m_txt.Properties.Mask.MaskType = MaskType.Numeric;
			m_txt.Properties.Mask.UseMaskAsDisplayFormat = true;
		}
    }
}
