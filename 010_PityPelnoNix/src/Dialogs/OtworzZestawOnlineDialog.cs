/*
 * Lists in the open-set dialog only those sets that have at least one online set attached.
 */
using Pity.Base.Dialogs;
using System.Windows.Forms;
using DevExpress.XtraGrid;

namespace Pity.PelnoNix.Dialogs
{
    public partial class OtworzZestawOnlineDialog : OtworzZestawDialog
    {
        public OtworzZestawOnlineDialog()
            : base()
        {
            InitializeComponent();
        }

        protected override void GetZestawy()
        {
            // Clears first so each call rebuilds the list from all sets instead of appending
            // duplicates.
            zestawyBindingSource.Clear();
            foreach (PitDB.Zestawy zestaw in PitDB.Entities.Instance.Zestawy)
            {
                if(zestaw.ZestawyOnline.Count > 0)
                    zestawyBindingSource.Add(zestaw);   
            }
        }
    }
}
