/*
 * Lets the user pick a certificate from the current user's personal store. On load, the store is
 * read into a five-column table bound to the grid, with the thumbprint column hidden. Once the
 * dialog closes with OK, the SHA1 property returns the thumbprint of the selected row. Accept sets
 * OK only when a row is selected, so callers should read SHA1 only after an OK result.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace eDeklaracje
{
    public partial class CertyfikatyDialog : Form
    {
        /// <summary>
        /// Reads the hidden fifth column, which is filled from GetCertHashString; it needs a
        /// selected row, which the Accept handler checks for.
        /// </summary>
        public string SHA1 { get { return dgvCertyfikaty.SelectedRows[0].Cells[4].Value.ToString(); } }

        private X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);

        public CertyfikatyDialog()
        {
            InitializeComponent();
        }

        private void CertyfikatyDialog_Load(object sender, EventArgs e)
        {
            GetCertyfikaty();
        }

        private void GetCertyfikaty()
        {
            var tabela = new DataTable("Certyfikaty");
            tabela.Columns.Add("Nazwa");
            tabela.Columns.Add("Wydany przez");
            tabela.Columns.Add("Data wystawienia");
            tabela.Columns.Add("Data wygaśnięcia");
            tabela.Columns.Add("SHA1");
            DataView view = new DataView(tabela);

            store.Open(OpenFlags.ReadOnly);

            var certyfikaty = store.Certificates.GetEnumerator();

            while (certyfikaty.MoveNext())
            {   
                var certyfikat = certyfikaty.Current;
                DataRow row = tabela.NewRow();
                // The same name call gives the subject's simple name when passed false and the
                // issuer's when passed true.
                row[0] = certyfikat.GetNameInfo(X509NameType.SimpleName, false);
                row[1] = certyfikat.GetNameInfo(X509NameType.SimpleName, true);
                row[2] = certyfikat.GetEffectiveDateString();
                row[3] = certyfikat.GetExpirationDateString();
                row[4] = certyfikat.GetCertHashString();
                tabela.Rows.Add(row);
            }

            dgvCertyfikaty.DataSource = view;
            dgvCertyfikaty.Columns[0].Width = 175;
            dgvCertyfikaty.Columns[1].Width = 175;
            dgvCertyfikaty.Columns[2].Width = 120;
            dgvCertyfikaty.Columns[3].Width = 120;
            dgvCertyfikaty.Columns[4].Visible = false;
            // Clears the grid's automatic first-row selection so that Accept refuses until the
            // user clicks a certificate.
            if (dgvCertyfikaty.Rows.Count > 0) dgvCertyfikaty.Rows[0].Selected = false;

            store.Close();
        }



        private void btnAccept_Click(object sender, EventArgs e)
        {
            if(dgvCertyfikaty.SelectedRows.Count > 0)
                DialogResult = System.Windows.Forms.DialogResult.OK;
            else
                MessageBox.Show("Wybierz certyfikat", "Certyfikaty", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
