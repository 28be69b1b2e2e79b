using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Podgląd XML wysłanej deklaracji lub jej UPO; XmlPath przyjmuje treść XML (Deklaracje.Edek / Deklaracje.Upo).
    /// </summary>
    public class XmlViewerDialog : DialogBaseClear
    {
        private readonly TextBox xmlBox = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Font = new Font(FontFamily.GenericMonospace, 9F) };

        public XmlViewerDialog()
        {
            Controls.Add(xmlBox);
            ClientSize = new Size(800, 560);
            FormBorderStyle = FormBorderStyle.Sizable;
            Text = "Podgląd deklaracji";
        }

        public string XmlPath
        {
            set
            {
                try { xmlBox.Text = XDocument.Parse(value ?? "").ToString(); }
                catch (System.Xml.XmlException) { xmlBox.Text = value; }
            }
        }

        public bool CzyUpo
        {
            set { Text = value ? "Podgląd UPO" : "Podgląd deklaracji"; }
        }
    }
}
