/*
 * Keeps the application's options in memory and stores them as XML in appData.xml inside the
 * application data folder. The constructor creates that folder when it is missing and fixes the
 * file path. Load then replaces the in-memory options with the file's contents, and Save
 * overwrites the file with them. Data exposes the single OptionsData instance both methods use, so
 * whatever is assigned or changed through it is what Save writes.
 */
using System;
using Pity.Base;
using System.IO;

namespace Pity.Base
{
    /// <summary>
    /// Klasa opcji żądnej nazwy
    /// </summary>
    public class ApplicationOptions
    {
        /// <summary>
        /// dane
        /// </summary>
        private OptionsData m_Data = new OptionsData();
        public OptionsData Data
        {
            get
            {
                return m_Data;
            }
            set
            {
                m_Data = value;
            }
        }

        /// <summary>
        /// Full path of appData.xml, built once by the constructor and used by both Load and Save.
        /// </summary>
        private string app_path = string.Empty;

        /// <summary>
        /// konstruktor
        /// </summary>
        public ApplicationOptions()
        {
            app_path = Variables.AppDataFolder;

            if (!Directory.Exists(app_path))
            {
                Directory.CreateDirectory(app_path);
            }

            app_path = Path.Combine(app_path, "appData.xml");
        }

        /// <summary>
        /// wczytuje opcje
        /// </summary>
        public void Load()
        {
            try
            {
                if (File.Exists(app_path))
                {
                    FileStream fs = new FileStream(this.app_path, FileMode.Open);
                    // An existing but empty file is not parsed, so the current options stay as
                    // they are.
                    if (fs.Length > 0)
                    {
                        System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(OptionsData));
                        m_Data = (OptionsData)xs.Deserialize(fs);
                    }
                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                // On any open or parse failure, defaults replace whatever was loaded, and the
                // error dialog also logs and mails the exception.
                m_Data = new OptionsData();
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// zapisuje opcje
        /// </summary>
        public void Save()
        {
            try
            {
                // FileMode.Create truncates an existing file; any failure is swallowed, so Save
                // never reports an error to the caller.
                FileStream fs = new FileStream(this.app_path, FileMode.Create);
                System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(OptionsData));
                xs.Serialize(fs, m_Data);
                fs.Close();
            }
            catch { }
        }
    }
}
