// Replacement of DevExpress XtraEditors.DXErrorProvider (not the vendor's code): the WinForms error icon, with HasErrors and ClearErrors.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Shows an error icon beside a control (SetError; "" clears it) or beside the fields of a bound DataSource's rows.</summary>
    public class DXErrorProvider : ErrorProvider
    {
        readonly HashSet<Control> withErrors = new HashSet<Control>();

        public DXErrorProvider() { BlinkStyle = ErrorBlinkStyle.NeverBlink; }
        public DXErrorProvider(IContainer container) : this() { container.Add(this); }

        /// <summary>True when some control has a non-empty error.</summary>
        public bool HasErrors => withErrors.Count > 0;

        public new void SetError(Control control, string text)
        {
            if (string.IsNullOrEmpty(text)) withErrors.Remove(control); else withErrors.Add(control);
            base.SetError(control, text);
        }

        public void ClearErrors()
        {
            withErrors.Clear();
            Clear();
        }

        public void BeginInit() => ((ISupportInitialize)this).BeginInit();
        public void EndInit() => ((ISupportInitialize)this).EndInit();
    }
}
