using System.Windows.Forms;
using Pity.Base.Controls;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Nowy zestaw albo dodanie formularzy do otwartego zestawu.
    /// </summary>
    public class CreateZestawDialog : DialogBase
    {
        public CreateZestawControl createControl;

        public CreateZestawDialog()
        {
            createControl = new CreateZestawControl();
            ClientSize = new System.Drawing.Size(createControl.Width, createControl.Height + 50);
            createControl.Dock = DockStyle.Fill;
            Controls.Add(createControl);
            createControl.BringToFront();
            Text = "Zestaw formularzy";
            OkButtonText = "Zatwierdź";
        }

        protected override void onOkClick()
        {
            base.onOkClick();
            if (createControl.ValidateItems() && createControl.ValidateData())
                DialogResult = DialogResult.OK;
        }
    }
}
