/*
 * Runs parameterised SQL on a SQLite database, opening a fresh connection for each call and
 * disposing of it on return, so no connection or transaction carries over between calls. Every
 * public method builds its command through CreateCommand, which binds the name/value pairs.
 * GetDataTable wraps GetDataSet and returns the first result table.
 */
using System.Data;
using Mono.Data.Sqlite;

namespace FT
{
    /// <summary>
    /// Runs the business layer's parameterised queries on the application's SQLite database.
    /// Parameters are given as name/value pairs: "@name", value, "@other", value.
    /// </summary>
    public static class DBHelper
    {
        public static DataSet GetDataSet(string conString, string sql, params object[] nameValues)
        {
            DataSet ds = new DataSet();
            using (SqliteConnection con = new SqliteConnection(conString))
            using (SqliteCommand cmd = CreateCommand(con, sql, nameValues))
            using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
            {
                // The adapter opens and closes the connection itself, so no explicit Open is
                // needed here.
                da.Fill(ds);
            }
            return ds;
        }

        public static DataTable GetDataTable(string conString, string sql, params object[] nameValues)
        {
            DataSet ds = GetDataSet(conString, sql, nameValues);
            // A statement that returns no result set yields an empty table rather than null.
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        public static object ExecuteScalar(string conString, string sql, params object[] nameValues)
        {
            using (SqliteConnection con = new SqliteConnection(conString))
            using (SqliteCommand cmd = CreateCommand(con, sql, nameValues))
            {
                con.Open();
                return cmd.ExecuteScalar();
            }
        }

        public static int ExecuteNonQuery(string conString, string sql, params object[] nameValues)
        {
            using (SqliteConnection con = new SqliteConnection(conString))
            using (SqliteCommand cmd = CreateCommand(con, sql, nameValues))
            {
                con.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        private static SqliteCommand CreateCommand(SqliteConnection con, string sql, object[] nameValues)
        {
            SqliteCommand cmd = new SqliteCommand(sql, con);
            // Reads pairs while a value follows the name, so a trailing name without a value is
            // ignored; for example, three items bind one parameter.
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                // A null value is bound as DBNull, so it reaches the database as SQL NULL.
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? System.DBNull.Value);
            }
            return cmd;
        }
    }
}
