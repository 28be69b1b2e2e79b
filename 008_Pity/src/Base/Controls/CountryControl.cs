/*
 * Wraps a grid lookup editor as a country picker, filling its list from the shared entities
 * instance at construction and exposing focus and value setters for the hosting form.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Pity.Base.Controls
{
    public partial class CountryControl : DevExpress.XtraEditors.XtraUserControl
    {
        public CountryControl()
        {
            InitializeComponent();
            // Without an entities instance the binding source keeps only its type schema, so the
            // lookup lists no countries.
            if (PitDB.Entities.Instance != null)
                countryCodeBindingSource.DataSource = PitDB.Entities.Instance.CountryCode.ToList();
        }

        public void SetFocus()
        {
            this.krajEdit.Focus();
        }

        public void SetValue(object v)
        {
            // The value is matched against the Nazwa field, which serves as both value and display
            // member.
            this.krajEdit.EditValue = v;
        }

    }
}
