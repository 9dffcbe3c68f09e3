using System.Configuration;
using System.Data;
using FT;

namespace EI.DataLayer
{
    /// <summary>
    /// Runs the back office's parameterised queries on its SQLite database (connection string "IPOConString") through
    /// the shared FT.DBHelper. Parameters are given as name/value pairs: "@name", value, "@other", value.
    /// </summary>
    public static class SqlHelper
    {
        static string ConString { get { return ConfigurationManager.ConnectionStrings["IPOConString"].ConnectionString; } }

        public static DataTable Table(string sql, params object[] nameValues)
        {
            return DBHelper.GetDataTable(ConString, sql, nameValues);
        }

        public static object Scalar(string sql, params object[] nameValues)
        {
            object objValue = DBHelper.ExecuteScalar(ConString, sql, nameValues);
            return objValue == System.DBNull.Value ? null : objValue;
        }

        /// <summary>Runs an INSERT and returns the new row's id.</summary>
        public static int Insert(string sql, params object[] nameValues)
        {
            return System.Convert.ToInt32(DBHelper.ExecuteScalar(ConString, sql + "; SELECT last_insert_rowid()", nameValues));
        }

        public static int Execute(string sql, params object[] nameValues)
        {
            return DBHelper.ExecuteNonQuery(ConString, sql, nameValues);
        }
    }
}
