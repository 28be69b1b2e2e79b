using System.Drawing;
using System.Linq;
using PitDB;
using Pity.Base.Documents;

namespace Pity.Base.Fields
{
    /// <summary>
    /// Special agricultural production section (PitDB.DzialySPR), chosen from a list; the value is the section's description.
    /// </summary>
    public class PageDzialySPRField : PageComboField
    {
        public PageDzialySPRField(Document doc, RectangleF r, Page p) : base(doc, r, p)
        {
            if (Entities.Instance == null) return;
            m_combo.DisplayMember = "Opis";
            m_combo.ValueMember = "Opis";
            m_combo.DataSource = Entities.Instance.DzialySPR.OrderBy(d => d.Kod).ToList();
        }
    }
}
