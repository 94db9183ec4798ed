// Stand-in for TGMTsqlite of the maker's TGMTcs library: only the calls this program makes, handed
// on to SQLite through Mono.Data.Sqlite on one database file, CCCD.db in the program's folder.
using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace TGMTcs
{
    public class TGMTsqlite
    {
        static TGMTsqlite m_instance = null;
        SqliteConnection m_connection;

        public static TGMTsqlite GetInstance()
        {
            if (m_instance == null) m_instance = new TGMTsqlite();
            return m_instance;
        }
        TGMTsqlite()
        {
            m_connection = new SqliteConnection("Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CCCD.db"));
            m_connection.Open();
        }
        /// <summary>
        /// The values fill the ? placeholders of the SQL in order.
        /// </summary>
        SqliteCommand CreateCommand(string sql, object[] values)
        {
            SqliteCommand command = new SqliteCommand(sql, m_connection);
            foreach (object value in values)
                command.Parameters.Add(new SqliteParameter() { Value = value });
            return command;
        }
        public void ExecuteNonQuery(string sql, params object[] values)
        {
            using (SqliteCommand command = CreateCommand(sql, values))
                command.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns null when the query fails.
        /// </summary>
        public DataSet LoadData(string sql, params object[] values)
        {
            DataSet ds = new DataSet();
            try
            {
                using (SqliteDataAdapter adapter = new SqliteDataAdapter(CreateCommand(sql, values)))
                    adapter.Fill(ds);
            }
            catch (SqliteException)
            {
                return null;
            }
            return ds;
        }
    }
}
