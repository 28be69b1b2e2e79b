using DevExpress.XtraEditors;
using Pity.Base.Events;
using System;

namespace Pity.Base.Controls
{
    /// <summary>
    /// A button that turns a click into AddButtonEvent carrying FieldNr, Tag and CaclName.
    /// </summary>
    public class ZestawSimpleButton : SimpleButton
    {
        /// <summary>
        /// Delegat tego zdarzenia jest wywoływany po przypisaniu do guzika 'field_nr', 'tag', 'calc_name' zdarzenia Click
        /// </summary>
        public event AddButtonHandler AddButtonEvent;

        private string field_nr = string.Empty;

        public string FieldNr
        {
            get => field_nr;
            set => field_nr = value;
        }

        private string calc_name = string.Empty;

        public string CaclName
        {
            get => calc_name;
            set => calc_name = value;
        }


        public ZestawSimpleButton()
        {
            // Subscribed once here, so every click raises AddButtonEvent; with no subscribers a
            // click does nothing more.
            this.Click += ZestawSimpleButton_Click;
        }

        /// <summary>
        /// Handler zdarzenia 'Click'
        /// </summary>
        /// <param name="sender">Guzik</param>
        /// <param name="e"></param>
        private void ZestawSimpleButton_Click(object sender, EventArgs e)
        {
            // Values are read at click time, so FieldNr, Tag or CaclName changed after
            // construction are used.
            Pity.Base.Events.AddButtonEvent arg = new(field_nr, this.Tag, calc_name);

            AddButtonEvent?.Invoke(this, arg);
        }
    }
}
