/*
 * Wraps a DevExpress grid lookup editor in a user control. Both constructors build the designer
 * layout, then call the overridable column hook; the optional text is shown when no value is
 * selected.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Pity.Base.Controls
{
    public partial class ComboGridControlBase : DevExpress.XtraEditors.XtraUserControl
    {
        public ComboGridControlBase(string null_text)
        {
            InitializeComponent();
            CreateColumns();

            gridControl.Properties.NullText = null_text;
        }

        public ComboGridControlBase()
        {
            InitializeComponent();
            CreateColumns();
        }

        public void SetFocus()
        {
            gridControl.Focus();
        }

        public void SetValue(object v)
        {
            gridControl.EditValue = v;
        }


        /// <summary>
        /// Empty by default; subclasses override it to add lookup columns. It runs from the base
        /// constructor, before any subclass constructor body.
        /// </summary>
        protected virtual void CreateColumns()
        {
        }
    }
}
