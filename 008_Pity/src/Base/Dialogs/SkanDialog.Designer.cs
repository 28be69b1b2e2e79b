namespace Pity.Base.Dialogs
{
    partial class SkanDialog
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

        private void InitializeComponent()
        {
            this.openPitDialog = new System.Windows.Forms.OpenFileDialog();
            this.menuPanel = new Pit.Controls.TileNavPanel();
            this.loadFileButton = new DevExpress.XtraBars.Navigation.NavButton();
            this.scanButton = new DevExpress.XtraBars.Navigation.NavButton();
            this.infoButton = new DevExpress.XtraBars.Navigation.NavButton();
            this.pit11ViewerControl = new Pity.Base.Controls.DocumentViewer();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // menuPanel
            // 
            this.menuPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(40, 84, 131);
            this.menuPanel.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuPanel.Appearance.Options.UseBackColor = true;
            this.menuPanel.Appearance.Options.UseFont = true;
            this.menuPanel.AppearanceHovered.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuPanel.AppearanceHovered.Options.UseFont = true;
            this.menuPanel.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(40, 84, 131);
            this.menuPanel.AppearanceSelected.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuPanel.AppearanceSelected.Options.UseBackColor = true;
            this.menuPanel.AppearanceSelected.Options.UseFont = true;
            this.menuPanel.ButtonPadding = new System.Windows.Forms.Padding(12);
            this.menuPanel.Buttons.Add(this.loadFileButton);
            this.menuPanel.Buttons.Add(this.scanButton);
            this.menuPanel.Buttons.Add(this.infoButton);
            // 
            // tileNavCategory1
            // 
            this.menuPanel.DefaultCategory.Name = "tileNavCategory1";
            this.menuPanel.DefaultCategory.OptionsDropDown.BackColor = System.Drawing.Color.Empty;
            this.menuPanel.DefaultCategory.OwnerCollection = null;
            this.menuPanel.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.menuPanel.DefaultCategory.Tile.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Default;
            this.menuPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.menuPanel.Location = new System.Drawing.Point(0, 0);
            this.menuPanel.Name = "menuPanel";
            this.menuPanel.OptionsPrimaryDropDown.AppearanceItem.Normal.Options.UseBackColor = true;
            this.menuPanel.OptionsPrimaryDropDown.AppearanceItem.Selected.Options.UseBackColor = true;
            this.menuPanel.OptionsPrimaryDropDown.BackColor = System.Drawing.Color.White;
            this.menuPanel.OptionsSecondaryDropDown.BackColor = System.Drawing.Color.Empty;
            this.menuPanel.Size = new System.Drawing.Size(1027, 40);
            this.menuPanel.TabIndex = 1;
            this.menuPanel.Text = "tileNavPanel1";
            this.menuPanel.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.menuPanel_ElementClick);
            // 
            // loadFileButton
            // 
            this.loadFileButton.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.loadFileButton.Caption = "Wczytaj z pliku";
            this.loadFileButton.Glyph = global::Pity.Base.Properties.Resources._1;
            this.loadFileButton.Name = "loadFileButton";
            this.loadFileButton.Tag = "wczytajItem";
            // 
            // scanButton
            // 
            this.scanButton.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.scanButton.Caption = "Skanuj";
            this.scanButton.Glyph = global::Pity.Base.Properties.Resources._2;
            this.scanButton.Name = "scanButton";
            this.scanButton.Tag = "scanItem";
            // 
            // infoButton
            // 
            this.infoButton.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.infoButton.Caption = "OCR v. 1.0.0.";
            this.infoButton.Enabled = false;
            this.infoButton.Name = "infoButton";
            // 
            // pit11ViewerControl
            // 
            this.pit11ViewerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pit11ViewerControl.Location = new System.Drawing.Point(0, 40);
            this.pit11ViewerControl.Name = "pit11ViewerControl";
            this.pit11ViewerControl.Size = new System.Drawing.Size(1027, 541);
            this.pit11ViewerControl.TabIndex = 2;
            // 
            // SkanDialog
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1027, 646);
            this.Controls.Add(this.pit11ViewerControl);
            this.Controls.Add(this.menuPanel);
            this.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "SkanDialog";
            this.Text = "SKANUJ PIT-11";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SkanDialog_FormClosing);
            this.Controls.SetChildIndex(this.menuPanel, 0);
            this.Controls.SetChildIndex(this.pit11ViewerControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.OpenFileDialog openPitDialog;
        private Pit.Controls.TileNavPanel menuPanel;
        private Pity.Base.Controls.DocumentViewer pit11ViewerControl;
        private DevExpress.XtraBars.Navigation.NavButton loadFileButton;
        private DevExpress.XtraBars.Navigation.NavButton scanButton;
        private DevExpress.XtraBars.Navigation.NavButton infoButton;
    }
}
