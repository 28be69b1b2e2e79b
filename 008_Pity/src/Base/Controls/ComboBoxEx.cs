/*
 * A ComboBox subclass that adds no members or behavior of its own.
 */
using System.Windows.Forms;
using Pity.Base.Classes;

namespace Pity.Base.Controls
{
    public class ComboBoxEx : ComboBox
    {
    }
}
