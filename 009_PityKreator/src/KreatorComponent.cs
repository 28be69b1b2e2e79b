using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Pit.Types;
using Pity.Base;
using Pity.Base.Dialogs;
using Pity.Base.Interfaces;

namespace Pity.Kreator
{
    /// <summary>
    /// Host of one wizard: the pages on the right, the list of steps (the pages' Tag "Group|step") on the left.
    /// Moving forward writes the buffered answers into the set; Finish and Cancel close the dialog.
    /// </summary>
    public class KreatorComponent : XtraUserControl
    {
        protected WizardControl mainWizard;
        readonly IFormZestaw formZestaw;
        readonly Panel kroki = new Panel { Dock = DockStyle.Left, Width = 245, BackColor = Color.FromArgb(40, 84, 131) };

        public KreatorComponent(IFormZestaw formZestaw)
        {
            this.formZestaw = formZestaw;
            mainWizard = new WizardControl { Dock = DockStyle.Fill };
            Controls.Add(mainWizard);
            Controls.Add(kroki);
            kroki.Paint += (s, e) => RysujKroki(e.Graphics);
        }

        public KreatorClass KreatorClass { get; set; }

        protected KretorStepClass Kreator { get; private set; }

        public virtual void InitKreator()
        {
            Kreator = new KretorStepClass(formZestaw);
            SetFieldsNrPola();
        }

        protected virtual void SetFieldsNrPola() { }

        public void AddWizardEvents()
        {
            mainWizard.SelectedPageChanging += (s, e) =>
            {
                if (e.Direction == Direction.Forward && Kreator != null)
                    Kreator.CommitZestawDaneLiczbowe();
            };
            mainWizard.SelectedPageChanged += (s, e) => kroki.Invalidate();
            mainWizard.FinishClick += (s, e) =>
            {
                Form f = FindForm();
                if (f == null) return;
                f.DialogResult = DialogResult.OK;
                f.Close();
            };
            mainWizard.CancelClick += (s, e) => FindForm()?.Close();
        }

        void RysujKroki(Graphics g)
        {
            float y = 16;
            using (Font grupa = new Font(Font.FontFamily, 10, FontStyle.Bold), krok = new Font(Font.FontFamily, 9), biezacy = new Font(Font.FontFamily, 9, FontStyle.Bold | FontStyle.Underline))
                foreach (BaseWizardPage p in mainWizard.Pages.Where(p => p.Visible))
                {
                    string[] t = (Convert.ToString(p.Tag) + "|").Split('|');
                    if (t[0].Length > 0)
                    {
                        y += 6;
                        g.DrawString(t[0], grupa, Brushes.White, 12, y);
                        y += 22;
                    }
                    g.DrawString(t[1], p == mainWizard.SelectedPage ? biezacy : krok, p == mainWizard.SelectedPage ? Brushes.Gold : Brushes.White, 24, y);
                    y += 20;
                }
        }

        /// <summary>
        /// Child relief of PIT/O: the dialog works on the first PIT/O with the income and tax of the main form;
        /// the child count goes to the panel that asked, the relief amounts to the taxpayer's and the spouse's panels.
        /// </summary>
        protected void PoliczUlgeNaDzieci(string numerPola, Components.PitOPodatekPanel sender, Components.PitOPodatekPanel podatnik, Components.PitOPodatekPanel malzonek)
        {
            var pitO = KreatorGlobals.Docs.GetDocuments(DocType.PIT_O).FirstOrDefault();
            if (pitO == null || sender == null)
                return;
            Kreator.CommitZestawDaneLiczbowe();
            var doc = KreatorGlobals.Docs.MainDocument;
            doc.Validate(null);
            bool pit36 = doc.DocType == DocType.Pit36;
            if (doc.ToDecimal(pit36 ? "195" : "115") <= 0)
            {
                CommonDialogs.MessageBoxInfo("Kwota podatku jest równa 0.\nBrak możliwości obliczenia ulgi na dzieci");
                return;
            }
            using (PitODzieci dlg = new PitODzieci(pitO, KreatorGlobals.Docs))
            {
                dlg.Dochod = pit36 ? doc.ToDecimal("157") + doc.ToDecimal("158") : doc.ToDecimal("103") + doc.ToDecimal("104");
                dlg.SetData();
                if (dlg.ShowDialog(FindForm()) != DialogResult.OK)
                    return;
                sender.LiczbaDzieci = dlg.LiczbaDzieci;
                podatnik.ulgaDzieciPodatnikEdit.Wartosc = dlg.UlgaPodatnikCalosc;
                malzonek.ulgaDzieciPodatnikEdit.Wartosc = dlg.UlgaMalzonekCalosc;
            }
        }
    }
}
