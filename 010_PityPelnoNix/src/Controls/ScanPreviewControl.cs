using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using O2S.Components.PDFView4NET;
using PitDB;

namespace Pity.PelnoNix.Controls
{
    /// <summary>
    /// Skany pobrane z serwisu: lista plików i podgląd pierwszej strony wybranego.
    /// </summary>
    public class ScanPreviewControl : XtraUserControl
    {
        private readonly ListBox lista = new ListBox { Dock = DockStyle.Left, Width = 260 };
        private readonly PDFPageView podglad = new PDFPageView { Dock = DockStyle.Fill };
        private List<OnlineFiles> pliki = new List<OnlineFiles>();

        public ScanPreviewControl()
        {
            Controls.Add(podglad);
            Controls.Add(lista);
            lista.SelectedIndexChanged += (s, e) => Pokaz(lista.SelectedIndex);
        }

        public void LoadScans(List<OnlineFiles> files)
        {
            pliki = files;
            lista.Items.Clear();
            foreach (var f in files)
                lista.Items.Add((f.Podatnik ? "Podatnik: " : "Małżonek: ") + Path.GetFileName(f.FilePath));
            if (files.Count > 0)
                lista.SelectedIndex = 0;
        }

        private void Pokaz(int i)
        {
            podglad.Document = null;
            if (i < 0 || !File.Exists(pliki[i].FilePath))
                return;
            try
            {
                var doc = new PDFDocument();
                doc.Load(pliki[i].FilePath);
                podglad.Document = doc;
                podglad.PageNumber = 0;
            }
            catch (System.Exception)
            {
                // Plik nie jest PDF-em: brak podglądu.
            }
        }
    }
}
