using System.Windows.Forms;

namespace Pity.Base.Controls
{
    /// <summary>
    /// Scrollable panel painted through a back buffer, so the form pages do not flicker.
    /// </summary>
    public class DoubleBufferPanel : Panel
    {
        public DoubleBufferPanel()
        {
            DoubleBuffered = true;
        }
    }

    /// <summary>
    /// Group box with its caption as a header.
    /// </summary>
    public class HeaderGroupBox : GroupBox
    {
    }

    /// <summary>
    /// Edit control with a combo box (m_comboBox) for fields chosen from a list.
    /// </summary>
    public class ItemSelector : UserControl
    {
        public ComboBox m_comboBox = new ComboBox { Dock = DockStyle.Fill };

        public ItemSelector()
        {
            Controls.Add(m_comboBox);
        }
    }
}
