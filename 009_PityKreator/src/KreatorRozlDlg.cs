/*
 * A dialog that hosts one wizard control, picked from the document type of the wizard class it is
 * given, and asks before closing while a new set is being built. The constructor stores the spouse
 * flag and the wizard class, builds the form, appends the main document's title to the caption,
 * and then creates and docks the wizard. AddEvent passes named events to whoever subscribed to
 * KreatorDlgEvent.
 */
using DevExpress.XtraEditors;
using Pit.Types;
using Pity.Base;
using Pity.Base.Dialogs;
using Pity.Base.Interfaces;
using Pity.Kreator.Events;
using Pity.Kreator.KreatorPit28;
using Pity.Kreator.KreatorPit36;
using Pity.Kreator.KreatorPit36L;
using Pity.Kreator.KreatorPit37;
using Pity.Kreator.KreatorPit38;
using System.Windows.Forms;

namespace Pity.Kreator
{
    public partial class KreatorRozlDlg : DialogBaseClear
    {
        public delegate void KreatorDlgEventHandler(object sender, KreatorDlgEvent e);
        public event KreatorDlgEventHandler KreatorDlgEvent;
        public bool can_close = true;
        /// <summary>
        /// Passed on only to the Pit37 and Pit36 wizards.
        /// </summary>
        bool malzonek;
        KreatorClass kreator_class = null;
        /// <summary>
        /// The caller must supply kreator_class, because AddItem reads its TypDokumentu.
        /// KreatorGlobals.Docs.MainDocument must already exist, because its title goes into the
        /// caption.
        /// </summary>
        public KreatorRozlDlg(bool malzonek, KreatorClass kreator_class, IFormZestaw form_Zestaw)
        {
            this.kreator_class = kreator_class;
            this.malzonek = malzonek;
            InitializeComponent();
            this.Text += "[" + KreatorGlobals.Docs.MainDocument.GetTitle() + "]";
            AddItem(kreator_class.TypDokumentu, form_Zestaw);
        }

        public void AddEvent(string event_name)
        {
            KreatorDlgEvent e = new KreatorDlgEvent(event_name);
            // With no subscribers the event is dropped without effect.
            if (KreatorDlgEvent != null) KreatorDlgEvent(this, e);
        }

        /// <summary>
        /// Only the six listed types create a wizard.
        /// </summary>
        private void AddItem(DocType typ_pit, IFormZestaw form_Zestaw)
        {
            KreatorComponent kreator = null;
            switch (typ_pit)
            {
                case DocType.Pit37:
                    kreator = new KreatorPit37.KreatorPit37(malzonek, form_Zestaw);
                    break;
                case DocType.Pit28:
                    kreator = new KreatorPit28.KreatorPit28(form_Zestaw);
                    break;
                case DocType.Pit36:
                    kreator = new KreatorPit36.KreatorPit36(malzonek, form_Zestaw);
                    break;
                case DocType.Pit36L:
                    kreator = new KreatorPit36L.KreatorPit36L(form_Zestaw);
                    break;
                case DocType.Pit38:
                    kreator = new KreatorPit38.KreatorPit38(form_Zestaw);
                    break;
                case DocType.Pit39:
                    kreator = new KreatorPit39.KreatorPit39(form_Zestaw);
                    break;

                default:
                    break;
            }

            // KreatorClass is assigned after the wizard events are added and before InitKreator
            // runs.
            kreator.AddWizardEvents();
            kreator.KreatorClass = kreator_class;
            kreator.InitKreator();
            // Fill docking makes the wizard take the whole client area of the dialog.
            kreator.Dock = DockStyle.Fill;
            Controls.Add(kreator);
        }

        #region Custom Events

        /// <summary>
        /// With no wizard class, or in edit mode, the form closes without asking. Otherwise Yes
        /// lets it close and No cancels the close.
        /// </summary>
        private void KreatorRozlDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (kreator_class == null) return;

            if (!KreatorGlobals.Docs.Edit)
            {
                if (CommonDialogs.MessageBoxYesNo("Jesteś pewien że chcesz zamknąć kreator?\n" +
                    "Jeśli wybierzesz \"Tak\" Twoje dotychczasowe rozliczenia zostaną utracone.") == DialogResult.Yes)
                {
                    e.Cancel = false;
                }
                else
                { e.Cancel = true; }
            }
        }


        #endregion Custom Events
    }
}
