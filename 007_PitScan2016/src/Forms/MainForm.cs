using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pity.Base.Dialogs;
using Pity.Base.Documents;

namespace PitScan2016.Forms
{
    /// <summary>
    /// Okno główne (MDI): zestawy otwierane są w nim jako okna ZestawForm.
    /// </summary>
    public class MainForm : XtraForm
    {
        private MenuStrip mainMenu;

        public MainForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.mainMenu = new MenuStrip();
            ToolStripMenuItem zestaw = new ToolStripMenuItem("Zestaw");
            zestaw.DropDownItems.Add(MenuItem("Nowy zestaw...", "nowyZestaw"));
            zestaw.DropDownItems.Add(MenuItem("Dodaj formularz...", "dodajFormularz"));
            zestaw.DropDownItems.Add(MenuItem("Usuń formularz", "usunFormularz"));
            zestaw.DropDownItems.Add(MenuItem("Sprawdź", "sprawdz"));
            zestaw.DropDownItems.Add(MenuItem("Zamknij zestaw", "zamknijZestaw"));
            zestaw.DropDownItems.Add(new ToolStripSeparator());
            zestaw.DropDownItems.Add(MenuItem("Zakończ", "zakoncz"));
            this.mainMenu.Items.Add(zestaw);

            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mainMenu;
            this.Controls.Add(this.mainMenu);
            this.ClientSize = new System.Drawing.Size(1024, 720);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Pity.Base.Variables.PROGRAM_NAME;
        }

        private ToolStripMenuItem MenuItem(string text, string tag)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            item.Tag = tag;
            // Run after the menu has closed (a dialog opened from inside the click breaks the drop-down under Mono).
            item.Click += (s, e) => BeginInvoke((Action)(() => MenuNav(tag)));
            return item;
        }

        /// <summary>
        /// Aktywny zestaw (null, gdy żaden nie jest otwarty).
        /// </summary>
        public ZestawForm ActiveZestaw
        {
            get { return this.ActiveMdiChild as ZestawForm; }
        }

        private void ShowZestaw(ZestawForm zf)
        {
            zf.MdiParent = this;
            zf.WindowState = FormWindowState.Maximized;
            zf.Show();
        }

        /// <summary>
        /// Wykonuje polecenie menu o podanej nazwie.
        /// </summary>
        public void MenuNav(string tag)
        {
            if (ActiveZestaw == null && tag != "nowyZestaw" && tag != "zakoncz")
                return;
            switch (tag)
            {
                case "nowyZestaw":
                    using (CreateZestawDialog czd = new CreateZestawDialog())
                    {
                        if (czd.ShowDialog(this) == DialogResult.OK)
                        {
                            var c = czd.createControl;
                            ZestawForm zf = new ZestawForm();
                            zf.NewZestaw(new Documents(), c.Sposob, c.Opcja, c.Korekta, c.TypDokumentu, c.Zalaczniki(true), c.Zalaczniki(false));
                            ShowZestaw(zf);
                        }
                    }
                    break;
                case "dodajFormularz":
                    ActiveZestaw.AddFormularzToZestaw();
                    break;
                case "usunFormularz":
                    ActiveZestaw.RemoveFormularz();
                    break;
                case "sprawdz":
                    ActiveZestaw.CheckDocument();
                    break;
                case "zamknijZestaw":
                    if (this.ActiveMdiChild != null)
                        this.ActiveMdiChild.Close();
                    break;
                case "zakoncz":
                    this.Close();
                    break;
            }
        }
    }
}
