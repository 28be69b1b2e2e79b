namespace eDeklaracje
{
    partial class CertyfikatyDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvCertyfikaty = new System.Windows.Forms.DataGridView();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCertyfikaty)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvCertyfikaty
            // 
            this.dgvCertyfikaty.AllowUserToAddRows = false;
            this.dgvCertyfikaty.AllowUserToDeleteRows = false;
            this.dgvCertyfikaty.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvCertyfikaty.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCertyfikaty.BackgroundColor = System.Drawing.Color.MintCream;
            this.dgvCertyfikaty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCertyfikaty.EnableHeadersVisualStyles = false;
            this.dgvCertyfikaty.GridColor = System.Drawing.SystemColors.Control;
            this.dgvCertyfikaty.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvCertyfikaty.Location = new System.Drawing.Point(12, 12);
            this.dgvCertyfikaty.MultiSelect = false;
            this.dgvCertyfikaty.Name = "dgvCertyfikaty";
            this.dgvCertyfikaty.ReadOnly = true;
            this.dgvCertyfikaty.RowHeadersVisible = false;
            this.dgvCertyfikaty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCertyfikaty.ShowCellErrors = false;
            this.dgvCertyfikaty.ShowCellToolTips = false;
            this.dgvCertyfikaty.ShowEditingIcon = false;
            this.dgvCertyfikaty.ShowRowErrors = false;
            this.dgvCertyfikaty.Size = new System.Drawing.Size(610, 151);
            this.dgvCertyfikaty.TabIndex = 102;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(547, 183);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 106;
            this.btnCancel.Text = "Anuluj";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(466, 183);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 23);
            this.btnAccept.TabIndex = 105;
            this.btnAccept.Text = "Wybierz";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // CertyfikatyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 218);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.dgvCertyfikaty);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CertyfikatyDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wybierz certyfikat";
            this.Load += new System.EventHandler(this.CertyfikatyDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCertyfikaty)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvCertyfikaty;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAccept;
    }
}
