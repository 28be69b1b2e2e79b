/*
 * A standard checkbox that also carries a PageField reference set by its owner.
 */
using System.Windows.Forms;

namespace Pity.Base.Controls
{
    public class CheckBoxEx : CheckBox
    {
        public PageField PageField
        {
            get;
            set;
        }
    }
}
