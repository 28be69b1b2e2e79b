// Base of the wizard's panels: a title and rows of labelled editors placed top to bottom.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Pit.Types;
using Pity.Kreator.Inputs;

namespace Pity.Kreator.Components
{
    public class PanelBase : XtraUserControl
    {
        protected DXErrorProvider errorProvider;
        readonly LabelControl tytul = new LabelControl { Location = new Point(8, 6), AutoSize = true };
        int y = 36;

        public PanelBase()
        {
            errorProvider = new DXErrorProvider { ContainerControl = this };
            AutoScroll = true;
            tytul.Font = new Font(Font.FontFamily, 10, FontStyle.Bold);
            Controls.Add(tytul);
        }

        public string Title { get => tytul.Text; set => tytul.Text = value; }
        public DocType TypDokumentu { get; set; }
        protected int LabelWidth { get; set; } = 220;

        protected T Wiersz<T>(string opis, T c, int szerokosc = 189) where T : Control
        {
            Controls.Add(new LabelControl { AutoSize = false, Text = opis, Location = new Point(12, y + 4), Size = new Size(LabelWidth, 18), AutoEllipsis = true });
            c.SetBounds(LabelWidth + 16, y, szerokosc, 24);
            Controls.Add(c);
            y += 30;
            return c;
        }

        protected CurrentyControl Kwota(string opis, bool kalkulator = false) => Wiersz(opis, new CurrentyControl { VisibleKalkulator = kalkulator, TypDokumentu = TypDokumentu });

        protected CurrentyControl Wynik(string opis) { var c = Kwota(opis); c.ReadOlny = true; c.VisibleKalkulator = false; c.TabStop = false; return c; }

        protected TextEdit Tekst(string opis, int szerokosc = 189) => Wiersz(opis, new TextEdit(), szerokosc);

        protected CheckEdit Pole(string opis)
        {
            var c = new CheckEdit { Text = opis, Location = new Point(12, y), Size = new Size(LabelWidth + 200, 24) };
            Controls.Add(c);
            y += 28;
            return c;
        }

        protected void Naglowek(string tekst)
        {
            y += 6;
            Controls.Add(new LabelControl { Text = tekst, Location = new Point(8, y), AutoSize = true, Font = new Font(Font.FontFamily, 9, FontStyle.Bold) });
            y += 24;
        }
    }
}
