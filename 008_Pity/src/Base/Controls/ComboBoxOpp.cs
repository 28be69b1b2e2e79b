/*
 * A ComboBox that also stores a Krs string in a plain backing field, with no checks and no change
 * notification.
 */
using System.Windows.Forms;
using Pity.Base.Classes;

namespace Pity.Base.Controls
{
    public class ComboBoxOpp : ComboBox
    {
        private string _krs;
        public string Krs
        {
            get
            {
                return _krs;
            }
            set
            {
                _krs = value;
            }
        }
    }
}
