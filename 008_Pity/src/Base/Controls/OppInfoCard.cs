using System.Drawing;
using System.Windows.Forms;

namespace Pity.Base.Controls
{
    /// <summary>
    /// Card of the programme's sponsoring OPP (OppSettings.OppData): logo, name, KRS, address and purpose.
    /// </summary>
    public class OppInfoCard : UserControl
    {
        private readonly PictureBox m_logo = new PictureBox { Dock = DockStyle.Top, Height = 120, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly System.Windows.Forms.Label m_text = new System.Windows.Forms.Label { Dock = DockStyle.Fill, Padding = new Padding(8) };

        public OppInfoCard()
        {
            Controls.Add(m_text);
            Controls.Add(m_logo);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            OppItem opp = OppSettings.OppData;
            if (opp == null) return;
            if (!string.IsNullOrEmpty(opp.OppImage))
                m_logo.Image = Properties.Resources.ResourceManager.GetObject(opp.OppImage) as Image;
            m_text.Text = string.Format("{0}\n\nKRS: {1}\n{2}\n{3} {4}\n{5}", opp.OppName, opp.KRS, opp.Ulica, opp.KodPocztowy, opp.Miejscowosc,
                opp.Target?.CelSzczegolowy != null ? string.Join("\n", opp.Target.CelSzczegolowy) : "");
        }
    }
}
