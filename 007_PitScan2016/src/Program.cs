using System;
using System.Windows.Forms;
using Pity.Base;
using PitDB;
using PitScan2016.Forms;

namespace PitScan2016
{
    static class Program
    {
        /// <summary>
        /// Start programu: opcje, baza danych (odtwarzana z szablonu przy pierwszym uruchomieniu), okno główne.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            ApplicationOptions opt = new ApplicationOptions();
            opt.Load();
            opt.Save();

            DBConntector connector = new DBConntector(opt.Data.DatabaseFolder);
            if (connector.IsError)
            {
                CommonDialogs.MessageBoxError(connector.ErrorMsg);
                return;
            }
            Entities.Initialize(connector.ConnectionString);

            Application.Run(new MainForm());
        }
    }
}
