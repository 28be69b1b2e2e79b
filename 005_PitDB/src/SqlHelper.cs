/*
 * Thin wrapper over one SQLite connection for raw SQL outside Entity Framework. The constructor
 * only picks the file path. Connect must succeed before ExecQuery will work. Close or Dispose
 * drops the connection for good, so each object serves one session.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Data;

namespace PitDB
{
    public class SqlHelper : IDisposable
    {
        SQLiteConnection conn = null;
        string db_file = String.Empty;

        /// <summary>
        /// With with_ext false, file_path is treated as a folder and BazaPit.db is appended; with
        /// true, it is taken as the full file name.
        /// </summary>
        public SqlHelper(String file_path, bool with_ext)
        {
            conn = new SQLiteConnection();
            if (!with_ext)
            {
                this.db_file = Path.Combine(file_path, "BazaPit.db");
            }
            else
            {
                this.db_file = file_path;
            }
        }

        /// <summary>
        /// Returns false instead of throwing on any failure, including a call after Close, when
        /// conn is null.
        /// </summary>
        public bool Connect()
        {
            try
            {
                SQLiteConnectionStringBuilder conn_str = new SQLiteConnectionStringBuilder();
                conn_str.DataSource = this.db_file;
                conn.ConnectionString = conn_str.ConnectionString;
                conn.Open();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// A second call does nothing because conn is already null.
        /// </summary>
        public void Close()
        {
            if (conn != null)
            {
                conn.Close();
                conn.Dispose();
                conn = null;
            }
        }

        public void Dispose()
        {
            Close();
        }

        /// <summary>
        /// Errors are thrown to the caller, so a failed query is not taken for one with no rows.
        /// </summary>
        public DataTable Select(String query)
        {
            DataTable table = new DataTable();
            SQLiteDataAdapter da = new SQLiteDataAdapter(new SQLiteCommand(query, conn));
            da.Fill(table);
            return table;
        }

        /// <summary>
        /// Any error gives false with no reason attached; on success the affected row count is not
        /// returned.
        /// </summary>
        public bool ExecQuery(String query)
        {
            try
            {
                new SQLiteCommand(query, this.conn).ExecuteNonQuery();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

    }
}
