using DevExpress.XtraEditors;

namespace Pity.Base.Controls
{
    /// <summary>
    /// Edit control of the text fields; carries the page field it edits.
    /// </summary>
    public class TextBoxEx : TextEdit
    {
        public PageField PageField { get; set; }
    }

    /// <summary>
    /// Plain text editor, the base of the amount editors.
    /// </summary>
    public class BaseTextBox : TextEdit
    {
    }
}
