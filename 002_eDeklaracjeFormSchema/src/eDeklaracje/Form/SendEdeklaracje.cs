using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PitDB;
using Pity.Base;
using Pity.Base.Dialogs;
using Pity.Base.Documents;

namespace eDeklaracje.Form
{
    /// <summary>
    /// Sends the saved set's declaration through the gateway: either unsigned with the
    /// authorisation data (the taxpayer's name and birth date from the form, last year's income
    /// typed here) or signed with a certificate the user picks; the returned Deklaracje is linked
    /// to the set and saved, then its UPO is fetched.
    /// </summary>
    public class SendEdeklaracje : DialogBase
    {
        /// <summary>
        /// Amounts are typed as on the forms: a decimal comma (a dot is taken as one too).
        /// </summary>
        private static readonly CultureInfo Pl = new CultureInfo("pl-PL");
        private readonly bool testGate;
        private readonly string dataFolder;
        private readonly LabelControl zestawLabel = new LabelControl { Location = new Point(12, 12), AutoSize = true };
        private readonly RadioButton bezPodpisuRadio = new RadioButton { Text = "Bez podpisu kwalifikowanego (dane autoryzujące)", Location = new Point(12, 44), Size = new Size(420, 22), Checked = true };
        private readonly LabelControl podatnikLabel = new LabelControl { Location = new Point(32, 72), AutoSize = true };
        private readonly TextEdit kwotaEdit = new TextEdit { Location = new Point(32, 118), Size = new Size(160, 22) };
        private readonly RadioButton podpisRadio = new RadioButton { Text = "Z podpisem kwalifikowanym (certyfikat)", Location = new Point(12, 154), Size = new Size(420, 22) };

        public SendEdeklaracje(bool testGate, string dataFolder, IWin32Window owner)
        {
            this.testGate = testGate;
            this.dataFolder = dataFolder;
            Controls.Add(zestawLabel);
            Controls.Add(bezPodpisuRadio);
            Controls.Add(podatnikLabel);
            Controls.Add(new LabelControl { Text = "Przychód z zeznania za rok poprzedni", Location = new Point(32, 98), AutoSize = true });
            Controls.Add(kwotaEdit);
            Controls.Add(podpisRadio);
            bezPodpisuRadio.CheckedChanged += (s, e) => kwotaEdit.Enabled = bezPodpisuRadio.Checked;
            ClientSize = new Size(460, 236);
            Text = testGate ? "Wyślij e-Deklarację (bramka testowa)" : "Wyślij e-Deklarację";
            OkButtonText = "Wyślij";
        }

        public Documents Documents { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Document doc = Documents.MainDocument;
            zestawLabel.Text = string.Format("Zestaw: {0}, formularz {1}", Documents.Zestaw.Nazwa, doc.GetFriendlyName());
            podatnikLabel.Text = string.Format("Podatnik: {0} {1}, data urodzenia: {2}", doc.GetTagField("Podatnik.Surname").Value,
                doc.GetTagField("Podatnik.Name").Value, doc.GetTagField("Podatnik.BirdthDate").Value);
            if (Documents.Zestaw.KwotaZestawu > 0)
                kwotaEdit.Text = Documents.Zestaw.KwotaZestawu.Value.ToString("0.00", Pl);
        }

        protected override void onOkClick()
        {
            base.onOkClick();
            bool sign = podpisRadio.Checked;
            decimal kwota = 0;
            if (!sign && (!decimal.TryParse(kwotaEdit.Text.Replace(" ", "").Replace(".", ","), NumberStyles.Number, Pl, out kwota) || kwota < 0))
            {
                m_errorProvider.SetError(kwotaEdit, "Podaj przychód z zeznania za rok poprzedni");
                return;
            }
            m_errorProvider.SetError(kwotaEdit, "");
            Document doc = Documents.MainDocument;
            var adapter = WebService.PitAdapter.GetAdapter(doc.DocType);
            if (adapter == null)
            {
                CommonDialogs.MessageBoxInfo(this, "Brak możliwości wysyłania formularza " + doc.GetFriendlyName() + ".");
                return;
            }
            Zestawy zestaw = Documents.Zestaw;
            Deklaracje dek;
            try
            {
                WaitCursor.Show();
                byte[] xml = adapter.SerializeDocument(doc, Documents.GetDocumentCount(), kwota, sign);
                if (sign)
                    xml = Podpisz(xml, zestaw);
                EdekGate gate = new EdekGate(testGate);
                dek = gate.WyslijDokument(xml, sign);
                dek.DocTitle = zestaw.Nazwa;
                zestaw.Deklaracje = dek;
                if (!sign)
                    zestaw.KwotaZestawu = kwota;
                Entities.Instance.SaveChanges();
                gate.PobierzUPO(zestaw);
                Entities.Instance.SaveChanges();
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError("Wysyłka e-Deklaracji", ex.Message);
                return;
            }
            if (dek.CzyPobranoUpo)
                CommonDialogs.MessageBoxInfo(this, "Deklaracja została wysłana i przyjęta.\nNumer referencyjny: " + dek.RefId);
            else if (dek.ResultCode.StartsWith("4"))
                CommonDialogs.MessageBoxError(this, "Deklaracja została odrzucona.\n" + dek.ResultCode + ": " + dek.ResultDesc);
            else
                CommonDialogs.MessageBoxInfo(this, "Deklaracja została wysłana (numer referencyjny " + dek.RefId + ").\n" + dek.ResultDesc +
                    "\nUPO można pobrać później z listy wysłanych e-Deklaracji.");
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Writes the declaration to the data folder and signs it there; the signing library reads
        /// the file by its path relative to the working folder.
        /// </summary>
        private byte[] Podpisz(byte[] xml, Zestawy zestaw)
        {
            string folder = Path.Combine(dataFolder, "eDeklaracje");
            Directory.CreateDirectory(folder);
            string file = Path.GetFullPath(Path.Combine(folder, string.Format("{0}_{1:yyyyMMddHHmmss}.xml", zestaw.ID_Zestaw, DateTime.Now)));
            File.WriteAllBytes(file, xml);
            string rel = Uri.UnescapeDataString(new Uri(Path.GetFullPath(".") + Path.DirectorySeparatorChar).MakeRelativeUri(new Uri(file)).ToString());
            eSigner signer = new eSigner();
            signer.Sign(rel.Replace('/', Path.DirectorySeparatorChar), file);
            return Convert.FromBase64String(signer.Base64Signed);
        }
    }
}
