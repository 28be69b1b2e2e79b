using System;
using System.IO;
using System.Reflection;
using PitDB;

namespace PitScan2016.Tests
{
    static class TestData
    {
        static TestData()
        {
            // The program joins Variables.APP_PATH + "Pdf\\..." and so expects its base folder to end with a
            // separator, as Mono gives it for the program; for the test domain Mono leaves it off.
            AppDomain domain = AppDomain.CurrentDomain;
            if (!domain.BaseDirectory.EndsWith("/"))
            {
                var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(domain);
                setup.ApplicationBase = domain.BaseDirectory + "/";
            }
        }

        /// <summary>
        /// A new, not yet created folder under the system's temporary folder.
        /// </summary>
        public static string NewFolder()
        {
            return Path.Combine(Path.GetTempPath(), "PitScanTests", Guid.NewGuid().ToString("N"));
        }

        /// <summary>
        /// Opens a new database from the template, as the program's start does.
        /// </summary>
        public static void OpenDatabase()
        {
            DBConntector connector = new DBConntector(NewFolder());
            Entities.Initialize(connector.ConnectionString);
        }
    }
}
