using System;
using PitDB;
using System.Windows.Forms;

namespace Pity.Base.Dialogs
{
	public class UpoStateDetailDialog : DialogBaseClear
	{
        private string edek_dane = string.Empty;
        private string upo_dane = string.Empty;

		private System.Windows.Forms.Label refIdLabel;
		private System.Windows.Forms.Label resultCodeLabel;
		private System.Windows.Forms.Label resultDescLabel;
		private System.Windows.Forms.Label upoDateLabel;
		private System.Windows.Forms.Label docTitleLabel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private DevExpress.XtraEditors.TextEdit docTitleTextBox;
		private DevExpress.XtraEditors.TextEdit refIdTextBox;
		private DevExpress.XtraEditors.TextEdit upoDateTextBox;
		private DevExpress.XtraEditors.TextEdit resultCodeTextBox;
		private DevExpress.XtraEditors.MemoEdit resultDescTextBox;
		private DevExpress.XtraEditors.SimpleButton buttonViewEdek;
		private DevExpress.XtraEditors.SimpleButton buttonViewUpo;

		public UpoStateDetailDialog()
		{
			InitializeComponent();
		}

		public void SetRow(Deklaracje dek)
		{
            docTitleTextBox.Text = dek.DocTitle;
			refIdTextBox.Text = dek.RefId;
			upoDateTextBox.Text = dek.UpoDate;
			resultCodeTextBox.Text = dek.ResultCode;
			resultDescTextBox.Text = dek.ResultDesc;
            upo_dane = dek.Upo;
            edek_dane = dek.Edek;
		}

        private void buttonViewEdek_Click(object sender, EventArgs e)
        {
            
            var form = new Dialogs.XmlViewerDialog();
            form.XmlPath = edek_dane;
            form.CzyUpo = false;

            WaitCursor.Show();
            form.ShowDialog();
        }

        private void buttonViewUpo_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(upo_dane))
            {
                CommonDialogs.MessageBoxError("Nie ma UPO dla tej deklaracji");
                return;
            }

            var form = new Dialogs.XmlViewerDialog();
            form.XmlPath = upo_dane;
            form.CzyUpo = true;

            WaitCursor.Show();
            form.ShowDialog();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpoStateDetailDialog));
            this.refIdLabel = new System.Windows.Forms.Label();
            this.resultCodeLabel = new System.Windows.Forms.Label();
            this.resultDescLabel = new System.Windows.Forms.Label();
            this.upoDateLabel = new System.Windows.Forms.Label();
            this.docTitleLabel = new System.Windows.Forms.Label();
            this.docTitleTextBox = new DevExpress.XtraEditors.TextEdit();
            this.refIdTextBox = new DevExpress.XtraEditors.TextEdit();
            this.upoDateTextBox = new DevExpress.XtraEditors.TextEdit();
            this.resultCodeTextBox = new DevExpress.XtraEditors.TextEdit();
            this.resultDescTextBox = new DevExpress.XtraEditors.MemoEdit();
            this.buttonViewEdek = new DevExpress.XtraEditors.SimpleButton();
            this.buttonViewUpo = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docTitleTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refIdTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upoDateTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultCodeTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultDescTextBox.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // refIdLabel
            // 
            this.refIdLabel.AutoSize = true;
            this.refIdLabel.Location = new System.Drawing.Point(12, 46);
            this.refIdLabel.Name = "refIdLabel";
            this.refIdLabel.Size = new System.Drawing.Size(107, 13);
            this.refIdLabel.TabIndex = 1;
            this.refIdLabel.Text = "Numer referencyjny:";
            // 
            // resultCodeLabel
            // 
            this.resultCodeLabel.AutoSize = true;
            this.resultCodeLabel.Location = new System.Drawing.Point(12, 100);
            this.resultCodeLabel.Name = "resultCodeLabel";
            this.resultCodeLabel.Size = new System.Drawing.Size(106, 13);
            this.resultCodeLabel.TabIndex = 3;
            this.resultCodeLabel.Text = "Kod wyniku operacji:";
            // 
            // resultDescLabel
            // 
            this.resultDescLabel.AutoSize = true;
            this.resultDescLabel.Location = new System.Drawing.Point(12, 126);
            this.resultDescLabel.Name = "resultDescLabel";
            this.resultDescLabel.Size = new System.Drawing.Size(109, 13);
            this.resultDescLabel.TabIndex = 5;
            this.resultDescLabel.Text = "Opis wyniku operacji:";
            // 
            // upoDateLabel
            // 
            this.upoDateLabel.AutoSize = true;
            this.upoDateLabel.Location = new System.Drawing.Point(12, 72);
            this.upoDateLabel.Name = "upoDateLabel";
            this.upoDateLabel.Size = new System.Drawing.Size(97, 13);
            this.upoDateLabel.TabIndex = 7;
            this.upoDateLabel.Text = "Data odbioru UPO:";
            // 
            // docTitleLabel
            // 
            this.docTitleLabel.AutoSize = true;
            this.docTitleLabel.Location = new System.Drawing.Point(12, 20);
            this.docTitleLabel.Name = "docTitleLabel";
            this.docTitleLabel.Size = new System.Drawing.Size(86, 13);
            this.docTitleLabel.TabIndex = 9;
            this.docTitleLabel.Text = "Nazwa zestawu:";
            // 
            // docTitleTextBox
            // 
            this.docTitleTextBox.Location = new System.Drawing.Point(133, 15);
            this.docTitleTextBox.Name = "docTitleTextBox";
            this.docTitleTextBox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.docTitleTextBox.Properties.Appearance.Options.UseFont = true;
            this.docTitleTextBox.Properties.ContextImage = ((System.Drawing.Image)(resources.GetObject("docTitleTextBox.Properties.ContextImage")));
            this.docTitleTextBox.Properties.ReadOnly = true;
            this.docTitleTextBox.Size = new System.Drawing.Size(357, 22);
            this.docTitleTextBox.TabIndex = 17;
            // 
            // refIdTextBox
            // 
            this.refIdTextBox.Location = new System.Drawing.Point(133, 41);
            this.refIdTextBox.Name = "refIdTextBox";
            this.refIdTextBox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.refIdTextBox.Properties.Appearance.Options.UseFont = true;
            this.refIdTextBox.Properties.ContextImage = ((System.Drawing.Image)(resources.GetObject("refIdTextBox.Properties.ContextImage")));
            this.refIdTextBox.Properties.ReadOnly = true;
            this.refIdTextBox.Size = new System.Drawing.Size(357, 22);
            this.refIdTextBox.TabIndex = 18;
            // 
            // upoDateTextBox
            // 
            this.upoDateTextBox.Location = new System.Drawing.Point(133, 67);
            this.upoDateTextBox.Name = "upoDateTextBox";
            this.upoDateTextBox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.upoDateTextBox.Properties.Appearance.Options.UseFont = true;
            this.upoDateTextBox.Properties.ContextImage = ((System.Drawing.Image)(resources.GetObject("upoDateTextBox.Properties.ContextImage")));
            this.upoDateTextBox.Properties.ReadOnly = true;
            this.upoDateTextBox.Size = new System.Drawing.Size(357, 22);
            this.upoDateTextBox.TabIndex = 19;
            // 
            // resultCodeTextBox
            // 
            this.resultCodeTextBox.Location = new System.Drawing.Point(133, 95);
            this.resultCodeTextBox.Name = "resultCodeTextBox";
            this.resultCodeTextBox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.resultCodeTextBox.Properties.Appearance.Options.UseFont = true;
            this.resultCodeTextBox.Properties.ContextImage = ((System.Drawing.Image)(resources.GetObject("resultCodeTextBox.Properties.ContextImage")));
            this.resultCodeTextBox.Properties.ReadOnly = true;
            this.resultCodeTextBox.Size = new System.Drawing.Size(100, 22);
            this.resultCodeTextBox.TabIndex = 20;
            // 
            // resultDescTextBox
            // 
            this.resultDescTextBox.Location = new System.Drawing.Point(133, 125);
            this.resultDescTextBox.Name = "resultDescTextBox";
            this.resultDescTextBox.Properties.ReadOnly = true;
            this.resultDescTextBox.Size = new System.Drawing.Size(649, 144);
            this.resultDescTextBox.TabIndex = 21;
            // 
            // buttonViewEdek
            // 
            this.buttonViewEdek.Appearance.Font = new System.Drawing.Font("Open Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonViewEdek.Appearance.Options.UseFont = true;
            this.buttonViewEdek.Location = new System.Drawing.Point(15, 286);
            this.buttonViewEdek.Name = "buttonViewEdek";
            this.buttonViewEdek.Size = new System.Drawing.Size(350, 23);
            this.buttonViewEdek.TabIndex = 22;
            this.buttonViewEdek.Text = "Podgląd deklaracji...";
            this.buttonViewEdek.Click += new System.EventHandler(this.buttonViewEdek_Click);
            // 
            // buttonViewUpo
            // 
            this.buttonViewUpo.Appearance.Font = new System.Drawing.Font("Open Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonViewUpo.Appearance.Options.UseFont = true;
            this.buttonViewUpo.Location = new System.Drawing.Point(432, 286);
            this.buttonViewUpo.Name = "buttonViewUpo";
            this.buttonViewUpo.Size = new System.Drawing.Size(350, 23);
            this.buttonViewUpo.TabIndex = 23;
            this.buttonViewUpo.Text = "Podgląd UPO...";
            this.buttonViewUpo.Click += new System.EventHandler(this.buttonViewUpo_Click);
            // 
            // UpoStateDetailDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 327);
            this.Controls.Add(this.buttonViewUpo);
            this.Controls.Add(this.buttonViewEdek);
            this.Controls.Add(this.resultDescTextBox);
            this.Controls.Add(this.resultCodeTextBox);
            this.Controls.Add(this.upoDateTextBox);
            this.Controls.Add(this.refIdTextBox);
            this.Controls.Add(this.docTitleTextBox);
            this.Controls.Add(this.refIdLabel);
            this.Controls.Add(this.resultCodeLabel);
            this.Controls.Add(this.resultDescLabel);
            this.Controls.Add(this.upoDateLabel);
            this.Controls.Add(this.docTitleLabel);
            this.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpoStateDetailDialog";
            this.ShowInTaskbar = false;
            this.Text = "Szczegóły deklaracji";
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docTitleTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refIdTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upoDateTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultCodeTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultDescTextBox.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
