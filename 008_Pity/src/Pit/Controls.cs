// Pit.Controls: the shared controls the dialogs of the program name (label, separator, spin editor, message boxes).
using DevExpress.XtraEditors;

namespace Pit.Controls
{
    /// <summary>Label of the dialogs (written Pit.Controls.Label beside System.Windows.Forms.Label).</summary>
    public class Label : LabelControl
    {
    }

    /// <summary>Horizontal line between the parts of a dialog.</summary>
    public class LineSeparator : SeparatorControl
    {
    }

    /// <summary>Number editor with up/down buttons.</summary>
    public class SpinUpDownControl : SpinEdit
    {
    }

    /// <summary>The program's message boxes (Pity.Base.CommonDialogs) under the shared name.</summary>
    public class CommonDialogs : Pity.Base.CommonDialogs
    {
    }
}

namespace Pit.Controls
{
    /// <summary>Tile menu across the top of a dialog (its buttons raise ElementClick).</summary>
    public class TileNavPanel : DevExpress.XtraBars.Navigation.TileNavPane
    {
    }
}
