using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

namespace EI.DataLayer
{
    /// <summary>
    /// Runs the back office's parameterised queries on its SQLite database (connection string "IPOConString").
    /// Parameters are given as name/value pairs: "@name", value, "@other", value.
    /// </summary>
    public static class SqlHelper
    {
        static string ConString { get { return ConfigurationManager.ConnectionStrings["IPOConString"].ConnectionString; } }

        public static DataTable Table(string sql, params object[] nameValues)
        {
            DataSet ds = new DataSet();
            using (SqliteConnection con = new SqliteConnection(ConString))
            using (SqliteDataAdapter da = new SqliteDataAdapter(Command(con, sql, nameValues)))
                da.Fill(ds);
            if (ds.Tables.Count == 0)
                return new DataTable();
            DataTable t = ds.Tables[0];
            ds.Tables.Remove(t);
            return t;
        }

        public static object Scalar(string sql, params object[] nameValues)
        {
            using (SqliteConnection con = new SqliteConnection(ConString))
            {
                con.Open();
                object o = Command(con, sql, nameValues).ExecuteScalar();
                return o == System.DBNull.Value ? null : o;
            }
        }

        /// <summary>Runs an INSERT and returns the new row's id.</summary>
        public static int Insert(string sql, params object[] nameValues)
        {
            using (SqliteConnection con = new SqliteConnection(ConString))
            {
                con.Open();
                Command(con, sql, nameValues).ExecuteNonQuery();
                return System.Convert.ToInt32(new SqliteCommand("SELECT last_insert_rowid()", con).ExecuteScalar());
            }
        }

        public static int Execute(string sql, params object[] nameValues)
        {
            using (SqliteConnection con = new SqliteConnection(ConString))
            {
                con.Open();
                return Command(con, sql, nameValues).ExecuteNonQuery();
            }
        }

        static SqliteCommand Command(SqliteConnection con, string sql, object[] nameValues)
        {
            SqliteCommand cmd = new SqliteCommand(sql, con);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? System.DBNull.Value);
            return cmd;
        }
    }
}
