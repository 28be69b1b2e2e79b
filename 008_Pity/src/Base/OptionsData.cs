/*
 * Default option values that ApplicationOptions serializes as XML: the data folder named after the
 * program under the user's documents folder, automatic updates on, the database folder under the
 * application data folder's Data subfolder, and the info flag on. The initializers run on each
 * construction, before XmlSerializer assigns values, so elements missing from the file keep these
 * defaults.
 */
using System;
using System.IO;

namespace Pity.Base
{
    [Serializable]
    public class OptionsData
    {

        /// <summary>
        /// ścieżka do formatek
        /// </summary>
        private string m_DataFolder = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), Variables.PROGRAM_NAME);
        /// <summary>
        /// ścieżka do formatek
        /// </summary>
        public string DataFolder
        {
            get
            {
                return m_DataFolder;
            }
            set
            {
                m_DataFolder = value;
            }
        }

        /// <summary>
        /// czy ma automatycznie aktualizować programy
        /// </summary>
        private bool m_bAutomaticUpdates = true;
        /// <summary>
        /// czy ma automatycznie aktualizować programy
        /// </summary>
        public bool AutomaticUpdates
        {
            get
            {
                return m_bAutomaticUpdates;
            }
            set
            {
                m_bAutomaticUpdates = value;
            }
        }

        /// <summary>
        /// Only the path is computed here; no folder is created.
        /// </summary>
        private string database_folder = Path.Combine(Variables.AppDataFolder, "Data");
        public string DatabaseFolder
        {
            get { return database_folder; }
            set { database_folder = value; }
        }

        private bool show_opp_info = true;
        public bool ShowOppInfo
        {
            get { return show_opp_info; }
            set { show_opp_info = value; }
        }
    }
}
