using System;
using System.IO;
using Pity.Base.Mailer;

namespace Pity.Base
{
    public class Variables
    {
        /// <summary>
        /// The tax year is used to fill the default year fields on pages.
        /// </summary>
        public static readonly int ROK_PODATKOWY = 2016;
        /// <summary>
        /// The program_ name.
        /// </summary>
        public static string PROGRAM_NAME = "PitScan2016";

        public static Mailer.Mailer Mailer
        {
            get;
            set;
        }

        public static int MaxPodatnicy { get; set; }

        /// <summary>
        /// The app_ data_ folder.
        /// </summary>
        public static string AppDataFolder
        {
            get
            {
                return GetAppData();
            }
        }

        /// <summary>
        /// The get app data.
        /// </summary>
        /// <returns>
        /// The System.String.
        /// </returns>
        private static string GetAppData()
        {
            // Per-user roaming folder named after PROGRAM_NAME; changing that name moves where the
            // data is kept.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), PROGRAM_NAME);
        }

        /// <summary>
        /// The app_ path.
        /// </summary>
        public static string APP_PATH
        {
            get
            {
                return GetPathToSoftware();
            }
        }

        /// <summary>
        /// The get path to software.
        /// </summary>
        /// <returns>
        /// The System.String.
        /// </returns>
        private static string GetPathToSoftware()
        {
            // Base directory of the executable; the help and tooltip XML files are looked up below
            // it.
            return AppDomain.CurrentDomain.BaseDirectory;
        }
    }
}
