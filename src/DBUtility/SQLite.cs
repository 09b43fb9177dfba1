/*
 * Runs one parameterized SQL statement per call on a fresh connection to keyconfig.db, disposing
 * connection and command before returning. Query fills a DataSet, GetSingle returns one value, and
 * ExecuteSql returns a count; all three go through Open and Command.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace Maticsoft.DBUtility
{
    /// <summary>
    /// Runs SQL against the database of named setups, keyconfig.db beside the program. The file
    /// is made from yt_keyconfig.sql when it is missing.
    /// </summary>
    public static class SQLite
    {
        private static readonly string dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "keyconfig.db");

        private static SQLiteConnection Open()
        {
            // The check comes before Open because opening a missing database creates an empty
            // file, which would hide that the schema is still needed.
            bool isNew = !File.Exists(dbPath);
            SQLiteConnection connection = new SQLiteConnection("Data Source=" + dbPath);
            connection.Open();
            if (isNew)
            {
                // The schema script runs only on the call that created the file.
                string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DBUtility", "yt_keyconfig.sql"));
                using (SQLiteCommand cmd = new SQLiteCommand(schema, connection))
                {
                    cmd.ExecuteNonQuery();
                }
            }
            return connection;
        }

        private static SQLiteCommand Command(SQLiteConnection connection, string sql, SQLiteParameter[] cmdParms)
        {
            SQLiteCommand cmd = new SQLiteCommand(sql, connection);
            // With no parameters passed, cmdParms is an empty array and nothing is added.
            cmd.Parameters.AddRange(cmdParms);
            return cmd;
        }

        public static DataSet Query(string sql, params SQLiteParameter[] cmdParms)
        {
            using (SQLiteConnection connection = Open())
            using (SQLiteCommand cmd = Command(connection, sql, cmdParms))
            using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
            {
                DataSet ds = new DataSet();
                // Each result set of the SQL becomes one table of the DataSet.
                da.Fill(ds);
                return ds;
            }
        }

        public static object GetSingle(string sql, params SQLiteParameter[] cmdParms)
        {
            using (SQLiteConnection connection = Open())
            using (SQLiteCommand cmd = Command(connection, sql, cmdParms))
            {
                object obj = cmd.ExecuteScalar();
                // An empty result and a NULL cell both come back as null.
                return obj == DBNull.Value ? null : obj;
            }
        }

        public static int ExecuteSql(string sql, params SQLiteParameter[] cmdParms)
        {
            using (SQLiteConnection connection = Open())
            using (SQLiteCommand cmd = Command(connection, sql, cmdParms))
            {
                // The count of rows the statement changed.
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
