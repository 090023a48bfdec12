/*
 * Reads and writes heart-rate records in the ArmbandData SQLite table, and adds a missing column
 * to the game_manager table. Each query method builds SQL text with a StringBuilder, binds values
 * through SQLiteParameter arrays and passes both to DbHelperSQLite. GetModelList turns each
 * returned row into an ArmbandDataModel through DataRowToModel. CheckAndAddColumn opens its own
 * connection from DbHelperSQLite.connectionString instead of going through the helper's query
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Text;
using IxviLio.Armband;

namespace IxviLio
{
    public class ArmbandDataModelDAL
    {
        public ArmbandDataModelDAL()
        {
        }

        #region Method
        /// <summary>
        /// Matches rows on the dateTime column, with the value bound as a string parameter; the
        /// boolean result comes from DbHelperSQLite.Exists running the count(1) query.
        /// </summary>
        public bool Exists(string dateTime)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from ArmbandData");
            strSql.Append(" where dateTime=@dateTime ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@dateTime", DbType.String,100)			};
            parameters[0].Value = dateTime;

            return DbHelperSQLite.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(ArmbandDataModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into ArmbandData(");
            strSql.Append("Timestamp,HeartRate,Date,userid,Calorie)");
            strSql.Append(" values (");
            strSql.Append("@Timestamp,@HeartRate,@Date,@userid,@Calorie)");

            // Parameters bind by name, so this array's order (Calorie before userid) need not
            // match the column list, but the Value assignments below index the array and must
            // follow its order.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@Timestamp", DbType.String,100),
                    new SQLiteParameter("@HeartRate", DbType.String,100),
                    new SQLiteParameter("@Date", DbType.String,100),
                    new SQLiteParameter("@Calorie", DbType.String,100),
                    new SQLiteParameter("@userid", DbType.String,100)};
            parameters[0].Value = model.Timestamp;
            parameters[1].Value = model.HeartRate;
            parameters[2].Value = model.Date;
            parameters[3].Value = model.Calorie;
            parameters[4].Value = model.userid;

            // True when the insert affects at least one row; id and IsUpload are not written here
            // and are left to the table's defaults.
            int rows = DbHelperSQLite.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(ArmbandDataModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update ArmbandData set ");
            strSql.Append("Timestamp=@Timestamp,");
            strSql.Append("HeartRate=@HeartRate,");
            strSql.Append("Date=@Date,");
            strSql.Append("userid=@userid,");
            strSql.Append("Calorie=@Calorie");
            strSql.Append(" where id=@id ");

            // This array is ordered differently from Add's, with userid at index 3, Calorie at 4
            // and @id last, so the indices below do not match Add's.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@Timestamp", DbType.String,100),
                    new SQLiteParameter("@HeartRate", DbType.String,100),
                    new SQLiteParameter("@Date", DbType.String,100),
                    new SQLiteParameter("@userid", DbType.String,100),
                    new SQLiteParameter("@Calorie", DbType.String,100),
                    new SQLiteParameter("@id", DbType.Int32,11)};

            parameters[0].Value = model.Timestamp;
            parameters[1].Value = model.HeartRate;
            parameters[2].Value = model.Date;
            parameters[3].Value = model.userid;
            parameters[4].Value = model.Calorie;
            parameters[5].Value = model.id;

            // Returns false when no row has model.id, since the update then affects zero rows;
            // IsUpload is never changed here.
            int rows = DbHelperSQLite.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ArmbandDataModel DataRowToModel(DataRow row)
        {
            // A null row yields a model holding only default values. Each column is copied only
            // when it is non-null and its text is non-empty; DBNull prints as an empty string, so
            // database NULLs also keep the default. Non-numeric text in a numeric column makes the
            // parse throw, and a row lacking any of the seven named columns makes the indexer
            // throw.
            ArmbandDataModel model = new ArmbandDataModel();
            if (row != null)
            {
                if (row["id"] != null && row["id"].ToString() != "")
                {
                    model.id = int.Parse(row["id"].ToString());
                }
                if (row["Timestamp"] != null && row["Timestamp"].ToString() != "")
                {
                    model.Timestamp = Convert.ToDouble(row["Timestamp"].ToString());
                }
                if (row["HeartRate"] != null && row["HeartRate"].ToString() != "")
                {
                    model.HeartRate = Convert.ToInt32(row["HeartRate"].ToString());
                }
                if (row["Date"] != null && row["Date"].ToString() != "")
                {
                    // DateTime.Parse reads the stored text using the current culture's date
                    // formats.
                    model.Date = DateTime.Parse(row["Date"].ToString());
                }
                if (row["IsUpload"] != null && row["IsUpload"].ToString() != "")
                {
                    model.IsUpload = int.Parse(row["IsUpload"].ToString());
                }
                if (row["userid"] != null && row["userid"].ToString() != "")
                {
                    model.userid = row["userid"].ToString();
                }
                if (row["Calorie"] != null && row["Calorie"].ToString() != "")
                {
                    model.Calorie = Convert.ToSingle(row["Calorie"].ToString());
                }
            }
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ArmbandDataModel> GetModelList(string strWhere = "  1=1 ")
        {
            List<ArmbandDataModel> modelList = new List<ArmbandDataModel>();
            // strWhere is appended as raw SQL text, so callers pass a full condition such as
            // "userid='5'"; the default " 1=1 " returns every row, a blank string drops the where
            // clause, and null makes Trim throw.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select id,Timestamp,HeartRate,Date,IsUpload,userid,Calorie ");
            strSql.Append(" FROM ArmbandData ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = DbHelperSQLite.Query(strSql.ToString());
            // Only the first table of the result is read; a null or table-less DataSet yields an
            // empty list, not null.
            if (ds != null && ds.Tables.Count > 0)
            {
                int rowsCount = ds.Tables[0].Rows.Count;
                for (int n = 0; n < rowsCount; n++)
                {
                    modelList.Add(DataRowToModel(ds.Tables[0].Rows[n]));
                }
            }
            return modelList;
        }
        #endregion Method

        public void CheckAndAddColumn()
        {
            string tableName = "game_manager";
            string columnName = "isStatistics";

            using (SQLiteConnection conn = new SQLiteConnection(DbHelperSQLite.connectionString))
            {
                conn.Open();
                SQLiteCommand cmd = new SQLiteCommand($"PRAGMA table_info({tableName})", conn);
                SQLiteDataReader reader = cmd.ExecuteReader();

                bool columnExists = false;
                while (reader.Read())
                {

                    if (reader["name"].ToString() == columnName)
                    {
                        columnExists = true;
                        break;
                    }
                }
                // The reader is closed before the same connection runs the ALTER command.
                reader.Close();

                if (!columnExists)
                {
                    // DEFAULT 0 gives every existing row the value 0 in the new column.
                    cmd = new SQLiteCommand($"ALTER TABLE {tableName} ADD COLUMN {columnName} INTEGER DEFAULT 0", conn);
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
        }
    }
}
