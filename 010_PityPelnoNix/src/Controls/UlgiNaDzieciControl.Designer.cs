namespace Pity.PelnoNix.Controls
{
    partial class UlgiNaDzieciControl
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
            this.ulgaDzieciTab = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.ulgaDzieciTab)).BeginInit();
            this.SuspendLayout();
            // 
            // ulgaDzieciTab
            // 
            this.ulgaDzieciTab.AppearancePage.Header.Font = new System.Drawing.Font("Open Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ulgaDzieciTab.AppearancePage.Header.Options.UseFont = true;
            this.ulgaDzieciTab.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Open Sans", 9F);
            this.ulgaDzieciTab.AppearancePage.HeaderActive.Options.UseFont = true;
            this.ulgaDzieciTab.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("Open Sans", 9F);
            this.ulgaDzieciTab.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.ulgaDzieciTab.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("Open Sans", 9F);
            this.ulgaDzieciTab.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.ulgaDzieciTab.AppearancePage.PageClient.Font = new System.Drawing.Font("Open Sans", 9F);
            this.ulgaDzieciTab.AppearancePage.PageClient.Options.UseFont = true;
            this.ulgaDzieciTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulgaDzieciTab.Location = new System.Drawing.Point(0, 0);
            this.ulgaDzieciTab.Name = "ulgaDzieciTab";
            this.ulgaDzieciTab.Size = new System.Drawing.Size(738, 509);
            this.ulgaDzieciTab.TabIndex = 0;
            // 
            // UlgiNaDzieciControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ulgaDzieciTab);
            this.Name = "UlgiNaDzieciControl";
            this.Size = new System.Drawing.Size(738, 509);
            ((System.ComponentModel.ISupportInitialize)(this.ulgaDzieciTab)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl ulgaDzieciTab;
    }
}
