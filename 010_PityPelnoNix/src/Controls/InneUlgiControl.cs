/*
 * Shows a list of InneUlgiOnline records as tabs. LoadInneUlgi gives each record its own tab page,
 * titled with its Nazwa, which holds a PozostaleUlgiItem filled through LoadInnaUlga and docked to
 * fill the page. InitializeComponent, called from the constructor, creates the tab control that
 * loading adds pages to.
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

    public class InneUlgiControl : XtraUserControl
    {
        private IContainer components = null;
        private XtraTabControl pozostaleUlgiTab;

        public InneUlgiControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Existing pages are kept, so tabs accumulate across calls. Each record yields exactly one
        /// page, added in list order, and a null list throws in the foreach.
        /// </summary>
        public void LoadInneUlgi(List<InneUlgiOnline> ulgi)
        {
            foreach (var item in ulgi)
            {
                var page = new XtraTabPage();
                page.Text = item.Nazwa;
                var ctrl = new PozostaleUlgiItem();
                ctrl.LoadInnaUlga(item);
                ctrl.Dock = DockStyle.Fill;
                page.Controls.Add(ctrl);
                this.pozostaleUlgiTab.TabPages.Add(page);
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
            this.pozostaleUlgiTab = new XtraTabControl();
            ((ISupportInitialize)this.pozostaleUlgiTab).BeginInit();
            base.SuspendLayout();
            this.pozostaleUlgiTab.AppearancePage.Header.Font = new Font("Open Sans", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
            this.pozostaleUlgiTab.AppearancePage.Header.Options.UseFont = true;
            this.pozostaleUlgiTab.AppearancePage.HeaderActive.Font = new Font("Open Sans", 9f);
            this.pozostaleUlgiTab.AppearancePage.HeaderActive.Options.UseFont = true;
            this.pozostaleUlgiTab.AppearancePage.HeaderDisabled.Font = new Font("Open Sans", 9f);
            this.pozostaleUlgiTab.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.pozostaleUlgiTab.AppearancePage.HeaderHotTracked.Font = new Font("Open Sans", 9f);
            this.pozostaleUlgiTab.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.pozostaleUlgiTab.AppearancePage.PageClient.Font = new Font("Open Sans", 9f);
            this.pozostaleUlgiTab.AppearancePage.PageClient.Options.UseFont = true;
            this.pozostaleUlgiTab.Dock = DockStyle.Fill;
            this.pozostaleUlgiTab.Location = new Point(0, 0);
            this.pozostaleUlgiTab.Name = "pozostaleUlgiTab";
            this.pozostaleUlgiTab.Size = new Size(0x2a7, 0x249);
            this.pozostaleUlgiTab.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.pozostaleUlgiTab);
            base.Name = "InneUlgiControl";
            base.Size = new Size(0x2a7, 0x249);
            ((ISupportInitialize)this.pozostaleUlgiTab).EndInit();
            base.ResumeLayout(false);
        }
    }
}
