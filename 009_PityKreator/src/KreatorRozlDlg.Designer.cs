namespace Pity.Kreator
{
    partial class KreatorRozlDlg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // KreatorRozlDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::Pity.Kreator.Properties.Resources.tlo_dialog;
            this.ClientSize = new System.Drawing.Size(1169, 694);
            this.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.Name = "KreatorRozlDlg";
            this.Text = "Kreator rozliczenia";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KreatorRozlDlg_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
