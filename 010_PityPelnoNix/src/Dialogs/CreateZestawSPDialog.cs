/*
 * Shows an online set in a tabbed dialog, either to build a new Pit37 set from it or, read-only,
 * to view its scans and reliefs. The constructor stores the set and mode, builds the controls,
 * picks the visible tabs, then calls Init to fill them; OK is accepted only after both validations
 * on the data control pass.
 */
using Pity.Base.Controls;
using PitDB;
using System.Linq;

namespace Pity.PelnoNix.Dialogs
{
    public partial class CreateZestawSPDialog : Pity.Base.Dialogs.DialogBase
    {
        ZestawyOnline zestaw_online;
        bool read_only = false;

        public CreateZestawSPDialog(ZestawyOnline zestaw_online, bool read_only)
        {
            this.zestaw_online = zestaw_online;
            this.read_only = read_only;
            InitializeComponent();
            if (read_only)
            {
                daneZestawuTab.PageVisible = false;
                tabPane1.SelectedPage = podgladPdfTab;
                this.MaximizeBox = true;
                OkButtonVisible = false;
                AnulujButtonText = "ZAMKNIJ";
                this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            }
            else
            {
                // The designer selects the scan preview tab, so edit mode must switch to the data
                // tab here.
                tabPane1.SelectedPage = daneZestawuTab;
            }
            Init();
        }

        void Init()
        {
            if (!read_only)
            {
                // Any donation, child relief or other relief entry turns on AddPitO.
                if (zestaw_online.DarowiznyOnline.Count > 0 ||
                    zestaw_online.UlgaDzieciOnline.Count > 0 ||
                    zestaw_online.InneUlgiOnline.Count > 0)
                {
                    createZestawControl1.AddPitO = true;
                }

                if(zestaw_online.RozliczenieWspolne)
                {
                    createZestawControl1.Sposob = Pit.Types.SposobRozliczenia.Łączne;
                }
                // Called only after AddPitO and Sposob are set; without joint settlement Sposob
                // keeps the designer default Indywidualne.
                createZestawControl1.InitNewZestaw(Pit.Types.DocType.Pit37);
            }

            // Runs in both modes, so read-only viewing still gets the scans and relief lists.
            scanPreviewControl1.LoadScans(zestaw_online.OnlineFiles.ToList());            
            pozostaleControl1.SetDane(zestaw_online);
            ulgiNaDzieciControl1.LoadUlgiNaDzieci(zestaw_online.UlgaDzieciOnline.ToList());
            darowiznyControl1.LoadDarowizny(zestaw_online.DarowiznyOnline.ToList());
            inneUlgiControl1.LoadInneUlgi(zestaw_online.InneUlgiOnline.ToList());
        }

        protected override void onOkClick()
        {
            base.onOkClick();
            if (!read_only)
            {
                // validate        
                if (!createZestawControl1.ValidateItems())
                { return; }

                // If either check fails, DialogResult is not set to OK here.
                if (createZestawControl1.ValidateData())
                {
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            else
            {
                this.Close();
            }
        }
        protected override void onAlunujClick()
        {
            base.onAlunujClick();
            if (read_only)
            {
                this.Close();
            }
        }
    }
}
