using PitDB;

namespace Pity.Base.Dialogs
{
    public class StatusZestawuDialog : DialogBase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public StatusZestawuDialog(Zestawy zestaw)
        {
            InitializeComponent();

            SetZestawData(zestaw);
        }

        private void SetZestawData(Zestawy zestaw)
        {
            if (zestaw == null)
                return;

            nazwaZestLabel.Text = zestaw.Nazwa;

            string za = string.Empty;
            foreach (PitDB.Pit pit in zestaw.Pit)
            {
                if (pit.CzyMaster.Value)
                    mainFormLabel.Text = ((Pit.Types.DocType)pit.Rodzaj.Value).ToString();
                else za = za + (Pit.Types.DocType)pit.Rodzaj.Value + "\n";
            }
            zalacznikiLabel.Text = za;

            if (zestaw.Deklaracje != null)
                eDekLabel.Text = zestaw.Deklaracje.ResultCode;
        }

        protected override void onOkClick()
        {
            base.onOkClick();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.nazwaZestLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mainFormLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.zalacznikiLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.eDekLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(31, 30);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(79, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Nazwa zestawu:";
            // 
            // nazwaZestLabel
            // 
            this.nazwaZestLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.nazwaZestLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.nazwaZestLabel.Location = new System.Drawing.Point(161, 30);
            this.nazwaZestLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nazwaZestLabel.Name = "nazwaZestLabel";
            this.nazwaZestLabel.Size = new System.Drawing.Size(258, 18);
            this.nazwaZestLabel.TabIndex = 2;
            this.nazwaZestLabel.Text = "[----------]";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(31, 69);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(88, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Główny formularz:";
            // 
            // mainFormLabel
            // 
            this.mainFormLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.mainFormLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mainFormLabel.Location = new System.Drawing.Point(161, 69);
            this.mainFormLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mainFormLabel.Name = "mainFormLabel";
            this.mainFormLabel.Size = new System.Drawing.Size(229, 18);
            this.mainFormLabel.TabIndex = 4;
            this.mainFormLabel.Text = "[---------------------]";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(31, 107);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(50, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Załączniki:";
            // 
            // zalacznikiLabel
            // 
            this.zalacznikiLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.zalacznikiLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.zalacznikiLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.zalacznikiLabel.Location = new System.Drawing.Point(161, 107);
            this.zalacznikiLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.zalacznikiLabel.Name = "zalacznikiLabel";
            this.zalacznikiLabel.Size = new System.Drawing.Size(323, 73);
            this.zalacznikiLabel.TabIndex = 6;
            this.zalacznikiLabel.Text = "[----------------]";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(31, 195);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(90, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Status eDeklaracji:";
            // 
            // eDekLabel
            // 
            this.eDekLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.eDekLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.eDekLabel.Location = new System.Drawing.Point(161, 195);
            this.eDekLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.eDekLabel.Name = "eDekLabel";
            this.eDekLabel.Size = new System.Drawing.Size(205, 18);
            this.eDekLabel.TabIndex = 8;
            this.eDekLabel.Text = "[----------------]";
            // 
            // StatusZestawuDialog
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(498, 311);
            this.Controls.Add(this.eDekLabel);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.zalacznikiLabel);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.mainFormLabel);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.nazwaZestLabel);
            this.Controls.Add(this.labelControl1);
            this.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "StatusZestawuDialog";
            this.Text = "Status zestawu";
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.nazwaZestLabel, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.mainFormLabel, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.zalacznikiLabel, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.eDekLabel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl nazwaZestLabel;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl mainFormLabel;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl zalacznikiLabel;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl eDekLabel;
    }
}
