using System.Drawing;
using System.Windows.Forms;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Non-modal window of a long task: a progress bar (one step per UpdateProgress, out of
    /// MaxProgress) and the task's messages.
    /// </summary>
    public class ProgressWindow : DialogBaseClear
    {
        private readonly ProgressBar progressBar = new ProgressBar { Dock = DockStyle.Top, Height = 24, Step = 1 };
        private readonly ListBox msgList = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public ProgressWindow(string caption)
        {
            Text = caption;
            ClientSize = new Size(460, 260);
            Padding = new Padding(8);
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            Controls.Add(msgList);
            Controls.Add(progressBar);
        }

        public int MaxProgress
        {
            set { progressBar.Maximum = value; }
        }

        public void UpdateProgress()
        {
            progressBar.PerformStep();
            Update();
        }

        public void AddMsg(string msg)
        {
            msgList.TopIndex = msgList.Items.Add(msg);
            Update();
        }
    }
}
