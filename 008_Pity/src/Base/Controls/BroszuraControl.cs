using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Pity.Base.Controls
{
    /// <summary>
    /// Guide (broszura) tab: names the guide's PDF and opens it in the system's PDF viewer.
    /// </summary>
    public class BroszuraControl : UserControl
    {
        private readonly LinkLabel m_link = new LinkLabel { Dock = DockStyle.Top, Height = 40 };
        private string m_path;

        public BroszuraControl()
        {
            Controls.Add(m_link);
            m_link.LinkClicked += (s, e) =>
            {
                try { Process.Start(m_path); }
                catch (Exception ex) { CommonDialogs.MessageBoxError(ex.Message); }
            };
        }

        /// <summary>
        /// Path relative to the program folder, e.g. Broszury\Brosz_PIT37.pdf.
        /// </summary>
        public void LoadPdf(string path)
        {
            m_path = Path.Combine(Variables.APP_PATH, path);
            bool exists = File.Exists(m_path);
            m_link.Text = exists ? "Otwórz broszurę: " + Path.GetFileName(m_path) : "Brak broszury " + Path.GetFileName(m_path);
            m_link.LinkArea = exists ? new LinkArea(0, m_link.Text.Length) : new LinkArea(0, 0);
        }
    }
}
