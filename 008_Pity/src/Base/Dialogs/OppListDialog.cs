/*
 * Shows the OppItem list from OppSettings.GetProOpp() as cards in a grid and lets the user pick
 * one, either by double-clicking a card or by pressing the card's button. Both paths store the
 * item in selected_item and set DialogResult to OK, after which SelectedOPP returns it. The logo
 * column is unbound and is filled on demand by looking up the item's OppImage name in the
 * resources.
 */
using Pity.Base.Properties;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraGrid.Columns; // layoutviewcolumn
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Pity.Base.Dialogs {
    public partial class OppListDialog : DialogBase {
        private OppItemPro items = null;
        private OppItem selected_item = null;

        /// <summary>
        /// Stays null until a card is picked, so it is null if the dialog ends any other way.
        /// </summary>
        public OppItem SelectedOPP { get { return selected_item; } }

        public OppListDialog() {
            InitializeComponent();
            LoadItems();
        }

        public void LoadItems() {
            try {
                items = OppSettings.GetProOpp();
                oppItemBindingSource.DataSource = items.Items;
                oppGrid.RefreshDataSource();
                oppView.RefreshData();
            } catch {
                // Only the fetch or binding failed here, so the grid may show no rows while items
                // holds an empty OppItemPro.
                items = new OppItemPro();
            }
        }

        /// <summary>
        /// Zwraca logo wskazanej OPP, lub jesli jest ono puste - null
        /// </summary>
        /// <param name="pictureName"></param>
        /// <returns></returns>
        Image GetLogo(string pictureName) {
            Image picture = null;
            try {
                // A name missing from the resources, or any exception, leaves null, so the card
                // shows no logo.
                picture = (Bitmap) Resources.ResourceManager.GetObject(pictureName);
            } catch {}
            return picture;
        }

        // wyplenia wartosc kolumny "logo" na podstawie nazwy logo w ResourceManager
        private void oppView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e) {
            // Only reads of the unbound logo column are served; writes and other columns are
            // ignored.
            if (e.Column == colLogo && e.IsGetData) {
                OppItem item = e.Row as OppItem;
                if (item == null)
                    return;
                e.Value = GetLogo(item.OppImage);
            }
        }

        private void oppView_CardClick(object sender, DevExpress.XtraGrid.Views.Layout.Events.CardClickEventArgs e) {
            // Only a left double-click selects; single clicks do nothing.
            if (e.Button == MouseButtons.Left && e.Clicks == 2) {
                OppItem item = oppView.GetRow(e.RowHandle) as OppItem;
                if (item == null)
                    return;
                selected_item = item;
                DialogResult = DialogResult.OK;
            }
        }

        private void linkItem_Click(object sender, EventArgs e) {
            DevExpress.XtraEditors.HyperLinkEdit editor = sender as DevExpress.XtraEditors.HyperLinkEdit;
            DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit item = editor != null ? editor.Properties : sender as DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit;
            if (item == null)
                return;
            if (!string.IsNullOrEmpty(item.Caption))
                Process.Start(item.Caption);
        }

        private void wybierzButton_ButtonClick(object sender, ButtonPressedEventArgs e) {
            // A null result also overwrites selected_item, and the dialog then stays open.
            selected_item = oppView.GetFocusedRow() as OppItem;
            if (selected_item != null) DialogResult = DialogResult.OK;
        }
    }
}
