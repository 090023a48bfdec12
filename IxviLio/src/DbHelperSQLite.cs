/*
 * Runs SQL against an SQLite file in the local app-data folder. Each call opens its own connection
 * through Open, which first ensures the ArmbandData table exists. The `using` blocks dispose the
 * connection when the call ends.
 */
using System.Data;
using System.Data.SQLite;

namespace IxviLio
{
    /// <summary>
    /// Runs SQL on the local armband database; the file and its ArmbandData table are made on
    /// first use.
    /// </summary>
    public static class DbHelperSQLite
    {
        /// <summary>
        /// Built once when the class is first used. Because it is public and mutable, a new value
        /// affects every later Open call.
        /// </summary>
        public static string connectionString = "Data Source=" + ComUtility.Appdata_Local_Diretory + "\\ArmbandData.db";

        private const string Schema = "CREATE TABLE IF NOT EXISTS ArmbandData(id INTEGER PRIMARY KEY AUTOINCREMENT, Timestamp TEXT, HeartRate TEXT, Date TEXT, IsUpload INTEGER DEFAULT 0, userid TEXT, Calorie TEXT)";

        /// <summary>
        /// Opens a fresh connection and runs the CREATE TABLE IF NOT EXISTS schema each time, which
        /// is harmless when the table exists. The caller owns the returned connection and must
        /// dispose it.
        /// </summary>
        private static SQLiteConnection Open()
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            conn.Open();
            using (SQLiteCommand cmd = new SQLiteCommand(Schema, conn))
            {
                cmd.ExecuteNonQuery();
            }
            return conn;
        }

        /// <summary>True when the first column of the first row is a count above 0.</summary>
        public static bool Exists(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = Open())
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parameters);
                object result = cmd.ExecuteScalar();
                // A null scalar, as from a query that returns no rows, gives false. For example, a
                // COUNT(*) of 3 gives true and a count of 0 gives false.
                return result != null && System.Convert.ToInt64(result) > 0;
            }
        }

        /// <summary>Returns the number of rows changed.</summary>
        public static int ExecuteSql(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = Open())
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parameters);
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Takes no parameters, so any values must already be in the SQL text. Every result set the
        /// adapter fills goes into the returned DataSet, which stays usable after the connection
        /// closes.
        /// </summary>
        public static DataSet Query(string sql)
        {
            using (SQLiteConnection conn = Open())
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(sql, conn))
            {
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                return ds;
            }
        }
    }
}
