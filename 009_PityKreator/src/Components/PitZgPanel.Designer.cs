namespace Pity.Kreator.Components
{
    partial class PitZgPanel
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.pitZgTab = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitZgTab)).BeginInit();
            this.SuspendLayout();
            // 
            // pitZgTab
            // 
            this.pitZgTab.Appearance.Font = new System.Drawing.Font("Open Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pitZgTab.Appearance.Options.UseFont = true;
            this.pitZgTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pitZgTab.Location = new System.Drawing.Point(0, 0);
            this.pitZgTab.Name = "pitZgTab";
            this.pitZgTab.Size = new System.Drawing.Size(801, 454);
            this.pitZgTab.TabIndex = 0;
            // 
            // PitZgPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pitZgTab);
            this.Name = "PitZgPanel";
            this.Size = new System.Drawing.Size(801, 454);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitZgTab)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl pitZgTab;
    }
}
