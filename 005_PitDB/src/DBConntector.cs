/*
 * Finds the SQLite file BazaPit.db under a given folder and builds the connection strings that
 * reach it. The constructor checks the file at once. If the file is missing it copies one from the
 * Tmp folder beside the application. It records an error if that copy fails or if the file is
 * empty. Nothing here throws to the caller, so callers read IsError and ErrorMsg instead.
 */
using System;
using System.Data.Common;
using System.IO;
using System.Data.Entity.Core.EntityClient;
using System.Data.SQLite;

namespace PitDB
{
    public class DBConntector
    {
        private bool is_error = false;
        public bool IsError { get { return is_error; } }

        private string error_msg = String.Empty;
        public string ErrorMsg { get { return error_msg; } }

        private string start_path = String.Empty;
        private string db_path = String.Empty;

        /// <summary>
        /// Rebuilt on every read from three parts: the SQLite EF6 provider name, the plain SQLite
        /// string and the model metadata resources.
        /// </summary>
        public string ConnectionString { get { return GetEntityConnString(); } }

        public DBConntector(string start_path)
        {
            this.start_path = start_path;
            // For start_path C:\Data this gives C:\Data\BazaPit.db.
            this.db_path = Path.Combine(start_path, "BazaPit.db");
            this.is_error = CheckFile();
        }

        private String GetEntityConnString()
        {
            var esb = new EntityConnectionStringBuilder
            {
                Provider = GetProviderName(),
                ProviderConnectionString = GetConnectionString(),
                Metadata = GetModelName()
            };
            return esb.ConnectionString;
        }

        private String GetProviderName()
        {
            return @"System.Data.SQLite.EF6";
        }

        private String GetModelName()
        {
            string result = @"res://*/ModelPit.csdl"
                     + "|res://*/ModelPit.ssdl"
                     + "|res://*/ModelPit.msl";
            return result;
        }

        public String GetConnectionString()
        {
            SQLiteConnectionStringBuilder conn_builder = new SQLiteConnectionStringBuilder();
            conn_builder.DataSource = db_path;
            return conn_builder.ConnectionString;
        }

        /// <summary>
        /// Returns true on error, not on success, because the constructor stores the result
        /// straight into is_error.
        /// </summary>
        private bool CheckFile()
        {
            FileInfo fi = new FileInfo(db_path);
            if (!fi.Exists)
            {
                bool copy_ok = CopyDB(db_path);
                if (!copy_ok)
                {
                    error_msg = "Brak pliku bazy danych:\n" + fi.FullName;
                    return true;
                }
                else
                {
                    // A fresh FileInfo is needed because the old one still reports the file as
                    // absent, and reading its Length would throw.
                    fi = new FileInfo(db_path);
                }
            }

            if (fi.Length == 0)
            {
                this.error_msg = "Plik bazy danych " + fi.FullName + " jest uszkodzony";
                return true;
            }

            return false;

        }

        /// <summary>
        /// Any failure gives false, such as no source file in Tmp or no right to create the folder.
        /// </summary>
        private bool CopyDB(string dest_file)
        {
            string source_file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tmp", "BazaPit.db");

            try
            {
                string dest_dir = Path.GetDirectoryName(dest_file);
                if (!Directory.Exists(dest_dir))
                {
                    Directory.CreateDirectory(dest_dir);
                }

                File.Copy(source_file, dest_file);
                return true;
            }
            catch
            {
                return false;
            }
        }

    }
}
