using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using PitDB;
using System.Linq;

namespace Pity.Base.Controls
{
    public partial class WojewodztwoControl : XtraUserControl
    {
        public WojewodztwoControl()
        {
            InitializeComponent();

            // When Instance is null the source stays bound to the type only and the list is empty;
            // provinces are loaded once, at construction.
            if (Entities.Instance != null)
            {
                wojewodztwaBindingSource.DataSource = Entities.Instance.Wojewodztwa.ToList();
            }
        }

        /// <summary>
        /// Ustawia kursor w polu.
        /// </summary>
        public void SetFocus()
        {
            wojEdit.Focus();
        }

        /// <summary>
        /// Pobiera wartość przekazaną w argumencie funkcji i umieszcza ją w polu GridLookUpEdit "wojEdit".
        /// </summary>
        /// <param name="v">Przekazywana wartość</param>
        public void SetValue(object v)
        {
            // Matched against ValueMember "Nazwa", so the value passed is a province name.
            wojEdit.EditValue = v;
        }
    }
}
