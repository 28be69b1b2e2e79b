using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pity.Base.Documents;

namespace Pity.Base.Dialogs
{
    /// <summary>
    /// Picks the OPP organisation that gets 1 % of the document's tax: its KRS (typed or taken from
    /// the list of organisations, OppListDialog), the detailed purpose, the consent and the extra
    /// information. OK writes them to the document's opp.* fields (SetOppDane).
    /// </summary>
    public class OppDialog : DialogBase
    {
        private readonly Document m_document;
        private readonly TextEdit krsEdit = new TextEdit { Location = new Point(12, 36), Size = new Size(180, 22) };
        private readonly SimpleButton listaButton = new SimpleButton { Text = "Lista organizacji...", Location = new Point(204, 34), Size = new Size(150, 26) };
        private readonly LabelControl nazwaLabel = new LabelControl { Location = new Point(12, 64), AutoSize = false, Size = new Size(516, 20) };
        private readonly ComboBox celCombo = new ComboBox { Location = new Point(12, 112), Size = new Size(516, 22) };
        private readonly CheckEdit zgodaCheck = new CheckEdit { Text = "Wyrażam zgodę na przekazanie organizacji moich danych", Location = new Point(12, 144), Size = new Size(516, 22) };
        private readonly TextEdit infoEdit = new TextEdit { Location = new Point(12, 196), Size = new Size(516, 22) };

        public OppDialog(Document doc)
        {
            m_document = doc;
            Controls.Add(new LabelControl { Text = "Numer KRS organizacji pożytku publicznego", Location = new Point(12, 12) });
            Controls.Add(krsEdit);
            Controls.Add(listaButton);
            Controls.Add(nazwaLabel);
            Controls.Add(new LabelControl { Text = "Cel szczegółowy", Location = new Point(12, 90) });
            Controls.Add(celCombo);
            Controls.Add(zgodaCheck);
            Controls.Add(new LabelControl { Text = "Informacje uzupełniające", Location = new Point(12, 174) });
            Controls.Add(infoEdit);
            ClientSize = new Size(540, 280);
            Text = "Wybierz organizację OPP";
            OkButtonText = "Zatwierdź";

            krsEdit.Text = Wartosc("opp.krs");
            Ustaw();
            celCombo.Text = Wartosc("opp.cel_szczeg");
            zgodaCheck.Checked = Wartosc("opp.zgoda") == bool.TrueString;
            infoEdit.Text = Wartosc("opp.info");
            krsEdit.EditValueChanged += (s, e) => Ustaw();
            listaButton.Click += (s, e) =>
            {
                using (OppListDialog dlg = new OppListDialog())
                    if (dlg.ShowDialog(this) == DialogResult.OK && dlg.SelectedOPP != null)
                        krsEdit.Text = dlg.SelectedOPP.KRS;
            };
        }

        private string Wartosc(string tag)
        {
            return Convert.ToString(m_document.GetTagField(tag)?.Value);
        }

        /// <summary>
        /// Shows the listed organisation of the KRS and offers its detailed purposes; a list that is
        /// not editable allows only its own entries.
        /// </summary>
        private void Ustaw()
        {
            OppItem opp = OppSettings.GetProOpp().Items?.FirstOrDefault(o => o.KRS == Convert.ToString(krsEdit.EditValue).Trim());
            string[] cele = opp?.Target?.CelSzczegolowy ?? new string[0];
            nazwaLabel.Text = opp?.OppName ?? "";
            celCombo.Items.Clear();
            celCombo.Items.AddRange(cele);
            celCombo.DropDownStyle = cele.Length > 0 && !opp.Target.Editable ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            celCombo.Text = cele.FirstOrDefault() ?? "";
        }

        /// <summary>
        /// The KRS is 10 digits, or empty for no organisation.
        /// </summary>
        protected override void onOkClick()
        {
            base.onOkClick();
            string krs = krsEdit.Text.Trim();
            m_errorProvider.SetError(krsEdit, krs.Length == 0 || (krs.Length == 10 && krs.All(char.IsDigit)) ? "" : "Numer KRS ma 10 cyfr");
            if (m_errorProvider.HasErrors)
                return;
            m_document.SetOppDane(krs, celCombo.Text.Trim(), zgodaCheck.Checked, infoEdit.Text.Trim());
            DialogResult = DialogResult.OK;
        }
    }
}
