/*
 * Keeps the module's settings in pelnonix.xml inside the application data folder and creates that
 * folder when constructed. Load must run before Settings is read, because Settings is null until
 * then. Load falls back to a fresh PelnoNixSettings when the file is missing, empty or cannot be
 * read. Save rewrites the whole file from the current object.
 */
using Pity.Base;
using System;
using System.IO;
using System.Xml.Serialization;

namespace Pity.PelnoNix
{
   public class PelnoNixSettingMain
    {

        private PelnoNixSettings settings;
        public PelnoNixSettings Settings { get { return settings; } }
        private string app_path = string.Empty;
        public PelnoNixSettingMain()
        {
            app_path = Variables.AppDataFolder;
         
            if (!Directory.Exists(app_path))
                Directory.CreateDirectory(app_path);
            app_path = Path.Combine(app_path, "pelnonix.xml");
        }


        public void Load()
        {
            // Every path, including the catch, assigns settings, so Settings is non-null once Load
            // returns. A deserialization error also shows an error dialog.
            try
            {
                if (File.Exists(app_path))
                {
                    FileStream stream = new FileStream(app_path, FileMode.Open);
                    if (stream.Length > 0)
                    {
                        XmlSerializer deserializer = new XmlSerializer(typeof(PelnoNixSettings));
                        settings = (PelnoNixSettings)deserializer.Deserialize(stream);
                    }
                    else
                        settings = new PelnoNixSettings();
                    stream.Close();
                }
                else
                    settings = new PelnoNixSettings();
            }
            catch (Exception e)
            {
                settings = new PelnoNixSettings();
                CommonDialogs.MessageBoxError(e);
            }
        }


        public void Save()
        {
            try
            {
                // FileMode.Create truncates an existing file. Any failure is swallowed, so the
                // caller cannot tell whether the save worked.
                FileStream stream = new FileStream(app_path, FileMode.Create);
                XmlSerializer serializer = new XmlSerializer(typeof(PelnoNixSettings));
                serializer.Serialize(stream, settings);
                stream.Close();
            }
            catch
            {
            }
        }
    }
}
