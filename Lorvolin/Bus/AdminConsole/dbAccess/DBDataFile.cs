/*
 * Reads the info record of a device data file, using the same per-call connection handling as its
 * base class; the constants name the tables that callers put in their SQL. getDBInfo reads every
 * row of the info table with no filter and returns a two-item array holding id and data.
 */
using Microsoft.Data.Sqlite;

namespace Lorvolin.Bus.AdminConsole.dbAccess
{
    //bus専用のデータベースクラス
    public class DBDataFile : SQLiteAccess
    {
        public const string DB_INFO = "t_db_info";              // データベース情報テーブル
        public const string DB_COMMON_OPTION = "t_common_opt";  // 共通オプション
        public const string DB_DEVICE_DATA = "t_device_data";   // デバイスデータテーブル
        public const string DB_DEVICE_ITEM = "t_device_item";   // デバイスアイテムテーブル
        public const string DB_DEVICE_TREE = "t_device_tree";   // デバイスツリーテーブル
        public const string DB_SCHE_DATA = "t_schedule_data";   // スケジュールデータテーブル

        public DBDataFile(string _strDBFile, string _strPwd)
            : base(_strDBFile, _strPwd)
        {
        }


        /// <summary>
        /// DBインフォの情報を取得
        /// </summary>
        /// <returns></returns>
        public virtual string[] getDBInfo()
        {
            // Index 0 holds id_info and index 1 holds info_data. Both stay null when the table is
            // empty, and with several rows the last row read wins.
            string[] datas = new string[2];

            using (SqliteConnection myConnection = this.getDbConnect())
            {
                myConnection.Open();

                using (SqliteCommand objSelCmd = myConnection.CreateCommand())
                {
                    objSelCmd.CommandText = string.Format("Select id_info, info_data from {0};", DB_INFO);
                    using (SqliteDataReader objReader = objSelCmd.ExecuteReader())
                    {
                        while (objReader.Read())
                        {
                            datas[0] = objReader["id_info"].ToString();
                            datas[1] = objReader["info_data"].ToString();
                        }
                    }
                }

                myConnection.Close();
            }

            return datas;
        }
    }
}
