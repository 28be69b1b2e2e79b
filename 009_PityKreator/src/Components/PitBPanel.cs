/*
 * A tabbed input panel with two business-activity entry controls and three partnership entry
 * controls, one on each of five tab pages. The panel sums their revenue and costs, and re-raises
 * their change events through its own two events so a parent can recompute totals. It validates
 * the five items and checks them for emptiness as a group. CommitData sends every item's fields to
 * the kreator object as PITB attachment values under NumberZal with consecutive field numbers,
 * then commits them. SetKreator must run before CommitData, because kreator is assigned only
 * there.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pit.Types;

namespace Pity.Kreator.Components
{
    public class PitBPanel : PanelBase
    {
        /// <summary>
        /// Assigned only by SetKreator and dereferenced by CommitData, so it must be set before
        /// committing.
        /// </summary>
        private KretorStepClass kreator;

        private bool malzonek;

        public bool Malzonek
        {
            get { return malzonek; }
            set { malzonek = value; }
        }
        /// <summary>
        /// Passed as the attachment number on every AddAttachmentValue call in CommitData.
        /// </summary>
        private int number_zal;

        public int NumberZal
        {
            get { return number_zal; }
            set { number_zal = value; }
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private SpolkaItem spolkaItem1;
        private SpolkaItem spolkaItem2;
        private SpolkaItem spolkaItem3;
        private DzialalnoscGospItem dzialalnoscGospItem1;
        private DzialalnoscGospItem dzialalnoscGospItem2;

        public PitBPanel()
        {
            InitializeComponent();
        }

        public void SetKreator(KretorStepClass kreator)
        {
            this.kreator = kreator;
        }

        public void CommitData()
        {

            // Business fields start at number 7, and each item takes six numbers in order, so item
            // 1 gets 7–12 and item 2 gets 13–18.
            int start = 7;
            List<DzialalnoscGospItem> list1 = new List<DzialalnoscGospItem> {
                dzialalnoscGospItem1,
                dzialalnoscGospItem2
            };
            foreach (DzialalnoscGospItem item in list1)
            {
                // The order of these six calls decides which field receives which number, so
                // reordering them changes the mapping.
                kreator.AddAttachmentValue(DocType.PITB, NumberZal, (start++).ToString(), item.RodzajDzialalnosci);
                kreator.AddAttachmentValue(DocType.PITB, NumberZal, (start++).ToString(), item.REGON);
                kreator.AddAttachmentValue(DocType.PITB, NumberZal, (start++).ToString(), item.MiejsceProwadzeniaDz);
                kreator.AddAttachmentValue(DocType.PITB, NumberZal, (start++).ToString(), item.Przychod);
                kreator.AddAttachmentValue(DocType.PITB, NumberZal, (start++).ToString(), item.Koszty);
                kreator.AddAttachmentValue(DocType.PITB, NumberZal, (start++).ToString(), item.DochodStrata);
            }
            // Partnership fields restart at 19, and each of the three items takes eleven numbers:
            // 19–29, 30–40 and 41–51.
            start = 19;
            List<SpolkaItem> list2 = new List<SpolkaItem>();
            list2.Add(spolkaItem1);
            list2.Add(spolkaItem2);
            list2.Add(spolkaItem3);
            foreach (SpolkaItem item in list2)
            {
                kreator.AddAttachmentValue(DocType.PITB, NumberZal, (start++).ToString(), item.NazwaSpolki);
                kreator.AddAttachmentValue(DocType.PITB, NumberZal, (start++).ToString(), item.Udzial);
                kreator.AddAttachmentValue(DocType.PITB, NumberZal, (start++).ToString(), item.NIP);
                kreator.AddAttachmentValue(DocType.PITB, NumberZal, (start++).ToString(), item.REGON);
                kreator.AddAttachmentValue(DocType.PITB, NumberZal, (start++).ToString(), item.MiejsceProwDzialalnosci);
                kreator.AddAttachmentValue(DocType.PITB, NumberZal, (start++).ToString(), item.Przychod);
                kreator.AddAttachmentValue(DocType.PITB, NumberZal, (start++).ToString(), item.PrzychodPodatnika);
                kreator.AddAttachmentValue(DocType.PITB, NumberZal, (start++).ToString(), item.Koszty);
                kreator.AddAttachmentValue(DocType.PITB, NumberZal, (start++).ToString(), item.KosztyPodatnika);
                kreator.AddAttachmentValue(DocType.PITB, NumberZal, (start++).ToString(), item.DochodStrata);
                kreator.AddAttachmentValue(DocType.PITB, NumberZal, (start++).ToString(), item.DochodStrataPodatnika);
            }
            // Runs once, after all 48 values (2×6 + 3×11) have been added.
            kreator.CommitZestawDaneLiczbowe();
        }

        /// <summary>
        /// Returns true when all five items report true from their own ValidateData. Every item
        /// is checked in turn until the first false, so later items are not evaluated after that.
        /// </summary>
        public bool ValidateData()
        {
           return spolkaItem1.ValidateData() && spolkaItem2.ValidateData() && spolkaItem3.ValidateData() && dzialalnoscGospItem1.ValidateData()
                && dzialalnoscGospItem2.ValidateData();
        }

        /// <summary>
        /// Recomputed from the five items on every read; nothing is cached, so it always reflects
        /// current input.
        /// </summary>
        public decimal Przychod
        {
            get
            {
              return dzialalnoscGospItem1.Przychod + dzialalnoscGospItem2.Przychod + spolkaItem1.Przychod + spolkaItem2.Przychod + spolkaItem3.Przychod;            
            }
        }

        public decimal Koszty
        {
            get
            {
            return dzialalnoscGospItem1.Koszty + dzialalnoscGospItem2.Koszty + spolkaItem1.Koszty + spolkaItem2.Koszty + spolkaItem3.Koszty;
            }
        }


        /// <summary>
        /// Raised when any of the five items reports a revenue change, with that item as sender
        /// rather than this panel.
        /// </summary>
        public event EventHandler PrzychodValueChange;
        /// <summary>
        /// InitializeComponent wires all three partnership items to this handler, not only the
        /// first.
        /// </summary>
        private void spolkaItem1_PrzychodValueChange(object sender, EventArgs e)
        {
            if (PrzychodValueChange != null)
            {
                PrzychodValueChange(sender, e);
            }
        }

        public event EventHandler KosztyUzyskaniaValueChange;
        private void spolkaItem1_KosztyUzyskaniaValueChange(object sender, EventArgs e)
        {
            if (KosztyUzyskaniaValueChange != null)
            {
                KosztyUzyskaniaValueChange(sender, e);
            }
        }

        /// <summary>
        /// InitializeComponent subscribes both business items here, and they share
        /// PrzychodValueChange with the partnership items.
        /// </summary>
        private void dzialalnoscGospItem1_PrzychodChange(object sender, EventArgs e)
        {
            if (PrzychodValueChange != null)
            {
                PrzychodValueChange(sender, e);
            }
        }
        /// <summary>
        /// Handles cost changes from both business items and forwards them through the same event
        /// as partnership cost changes.
        /// </summary>
        private void dzialalnoscGospItem1_KosztyChange(object sender, EventArgs e)
        {
            if (KosztyUzyskaniaValueChange != null)
            {
                KosztyUzyskaniaValueChange(sender, e);
            }
        }

        /// <summary>
        /// Returns true only when every item reports empty, and stops at the first item that has
        /// data.
        /// </summary>
        public bool CheckAllEmpty()
        {
            return dzialalnoscGospItem1.IsAllEmpty() && dzialalnoscGospItem2.IsAllEmpty() && spolkaItem1.IsAllEmpty() && spolkaItem2.IsAllEmpty()
                && spolkaItem3.IsAllEmpty();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container before base cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the five tab pages, docks one item on each, selects the first tab and subscribes
        /// each item's change events to the forwarding handlers. The base class's errorProvider is
        /// wrapped in BeginInit/EndInit together with the tab control.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.dzialalnoscGospItem1 = new DzialalnoscGospItem();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.dzialalnoscGospItem2 = new DzialalnoscGospItem();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.spolkaItem1 = new SpolkaItem();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.spolkaItem2 = new SpolkaItem();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.spolkaItem3 = new SpolkaItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            this.SuspendLayout();
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Open Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(616, 259);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5});
            this.xtraTabPage1.Controls.Add(this.dzialalnoscGospItem1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(610, 227);
            this.xtraTabPage1.Text = "Działalność gospodarcza 1";
            this.dzialalnoscGospItem1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dzialalnoscGospItem1.Location = new System.Drawing.Point(0, 0);
            this.dzialalnoscGospItem1.Name = "dzialalnoscGospItem1";
            this.dzialalnoscGospItem1.Size = new System.Drawing.Size(610, 227);
            this.dzialalnoscGospItem1.TabIndex = 0;
            this.dzialalnoscGospItem1.PrzychodChange += new System.EventHandler(this.dzialalnoscGospItem1_PrzychodChange);
            this.dzialalnoscGospItem1.KosztyChange += new System.EventHandler(this.dzialalnoscGospItem1_KosztyChange);
            this.xtraTabPage2.Controls.Add(this.dzialalnoscGospItem2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(610, 231);
            this.xtraTabPage2.Text = "Działalność gospodarcza 2";
            this.dzialalnoscGospItem2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dzialalnoscGospItem2.Location = new System.Drawing.Point(0, 0);
            this.dzialalnoscGospItem2.Name = "dzialalnoscGospItem2";
            this.dzialalnoscGospItem2.Size = new System.Drawing.Size(610, 231);
            this.dzialalnoscGospItem2.TabIndex = 0;
            this.dzialalnoscGospItem2.PrzychodChange += new System.EventHandler(this.dzialalnoscGospItem1_PrzychodChange);
            this.dzialalnoscGospItem2.KosztyChange += new System.EventHandler(this.dzialalnoscGospItem1_KosztyChange);
            this.xtraTabPage3.Controls.Add(this.spolkaItem1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(610, 231);
            this.xtraTabPage3.Text = "Spółka 1";
            this.spolkaItem1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spolkaItem1.Location = new System.Drawing.Point(0, 0);
            this.spolkaItem1.Name = "spolkaItem1";
            this.spolkaItem1.Size = new System.Drawing.Size(610, 231);
            this.spolkaItem1.TabIndex = 0;
            this.spolkaItem1.PrzychodValueChange += new System.EventHandler(this.spolkaItem1_PrzychodValueChange);
            this.spolkaItem1.KosztyUzyskaniaValueChange += new System.EventHandler(this.spolkaItem1_KosztyUzyskaniaValueChange);
            this.xtraTabPage4.Controls.Add(this.spolkaItem2);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(610, 231);
            this.xtraTabPage4.Text = "Spółka 2";
            this.spolkaItem2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spolkaItem2.Location = new System.Drawing.Point(0, 0);
            this.spolkaItem2.Name = "spolkaItem2";
            this.spolkaItem2.Size = new System.Drawing.Size(610, 231);
            this.spolkaItem2.TabIndex = 0;
            this.spolkaItem2.PrzychodValueChange += new System.EventHandler(this.spolkaItem1_PrzychodValueChange);
            this.spolkaItem2.KosztyUzyskaniaValueChange += new System.EventHandler(this.spolkaItem1_KosztyUzyskaniaValueChange);
            this.xtraTabPage5.Controls.Add(this.spolkaItem3);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(610, 231);
            this.xtraTabPage5.Text = "Spółka 3";
            this.spolkaItem3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spolkaItem3.Location = new System.Drawing.Point(0, 0);
            this.spolkaItem3.Name = "spolkaItem3";
            this.spolkaItem3.Size = new System.Drawing.Size(610, 231);
            this.spolkaItem3.TabIndex = 0;
            this.spolkaItem3.PrzychodValueChange += new System.EventHandler(this.spolkaItem1_PrzychodValueChange);
            this.spolkaItem3.KosztyUzyskaniaValueChange += new System.EventHandler(this.spolkaItem1_KosztyUzyskaniaValueChange);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "PitBPanel";
            this.Size = new System.Drawing.Size(616, 259);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
