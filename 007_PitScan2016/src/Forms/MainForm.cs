using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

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
            item.Click += (s, e) => MenuNav(tag);
            return item;
        }

        /// <summary>
        /// Wykonuje polecenie menu o podanej nazwie.
        /// </summary>
        public void MenuNav(string tag)
        {
            switch (tag)
            {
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
