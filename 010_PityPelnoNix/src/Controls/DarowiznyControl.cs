/*
 * Shows a list of DarowiznyOnline records as tabs. LoadDarowizny turns each record into a tab page
 * titled with its Nazwa, which holds a DarowiznaItem filled from that record and docked to fill
 * the page. The constructor builds the empty tab control first, so loading works only on a
 * constructed control.
 */
namespace Pity.PelnoNix.Controls
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;
    using PitDB;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class DarowiznyControl : XtraUserControl
    {
        private IContainer components = null;
        private XtraTabControl darowiznyTab;

        public DarowiznyControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Pages are appended without clearing earlier ones, so a second call adds a second set of
        /// tabs. An empty list adds nothing, and a null list throws in the foreach.
        /// </summary>
        public void LoadDarowizny(List<DarowiznyOnline> darowizny)
        {
            foreach (var item in darowizny)
            {
                var page = new XtraTabPage();
                page.Text = item.Nazwa;
                var ctrl = new DarowiznaItem();
                ctrl.LoadDarowizna(item);
                ctrl.Dock = DockStyle.Fill;
                page.Controls.Add(ctrl);
                this.darowiznyTab.TabPages.Add(page);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.darowiznyTab = new XtraTabControl();
            ((ISupportInitialize)this.darowiznyTab).BeginInit();
            base.SuspendLayout();
            this.darowiznyTab.AppearancePage.Header.Font = new Font("Open Sans", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.darowiznyTab.AppearancePage.Header.Options.UseFont = true;
            this.darowiznyTab.AppearancePage.HeaderActive.Font = new Font("Open Sans", 9f);
            this.darowiznyTab.AppearancePage.HeaderActive.Options.UseFont = true;
            this.darowiznyTab.AppearancePage.HeaderDisabled.Font = new Font("Open Sans", 9f);
            this.darowiznyTab.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.darowiznyTab.AppearancePage.HeaderHotTracked.Font = new Font("Open Sans", 9f);
            this.darowiznyTab.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.darowiznyTab.AppearancePage.PageClient.Font = new Font("Open Sans", 9f);
            this.darowiznyTab.AppearancePage.PageClient.Options.UseFont = true;
            this.darowiznyTab.Dock = DockStyle.Fill;
            this.darowiznyTab.Location = new Point(0, 0);
            this.darowiznyTab.Name = "darowiznyTab";
            this.darowiznyTab.Size = new Size(0x286, 0x22e);
            this.darowiznyTab.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.darowiznyTab);
            base.Name = "DarowiznyControl";
            base.Size = new Size(0x286, 0x22e);
            ((ISupportInitialize)this.darowiznyTab).EndInit();
            base.ResumeLayout(false);
        }
    }
}
