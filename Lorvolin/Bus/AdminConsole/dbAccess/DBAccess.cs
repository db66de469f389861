/*
 * Reads the version text of a bus database file through the connection logic it inherits, and
 * names the tables that callers put into their SQL. getDBInfo opens its own connection, queries
 * the info table for the row whose id equals DB_ver, and closes that connection before returning.
 * It therefore does not touch any kept-open connection set up by innerDBOpen. The table-name
 * constants carry no behaviour here; they are only strings for building queries.
 */
using System.Linq;

using Microsoft.Data.Sqlite;

using AcCommon;

namespace Lorvolin.Bus.AdminConsole.dbAccess
{
    //bus専用のデータベースクラス
    public class DBAccess : SQLiteAccess
    {
        /// <summary>
        /// Also serves as the id_info key that getDBInfo looks up: with value 1 the query becomes
        /// "Select * from t_db_info Where id_info = 1".
        /// </summary>
        private const int DB_ver = 1;                   // データベースバージョン

        public const string DB_INFO = "t_db_info";       // データベース情報テーブル

        public const string DB_ITEM_DATA = "t_item_data";// アイテムデータテーブル
        public const string DB_ITEM_CGI = "t_item_cgi";  // CGIデータテーブル

        public const string DB_MODELS = "t_models";      // モデル名テーブル
        public const string DB_VERSION = "t_version";    // バージョンテーブル
        public const string DB_CATEGORY = "t_category";  // ページカテゴリーテーブル
        public const string DB_ITEM_KIND = "t_item_kind";// アイテムの種類テーブル
        public const string DB_PATTERN = "t_pattern";    // 接続パターンテーブル
        public const string DB_CONDITION = "t_condition";// 比較条件テーブル

        public const string DB_PUT_CGI = "t_put_cgi";    // 設定CGIテーブル
        public const string DB_GET_CGI = "t_get_cgi";    // 取得CGIテーブル

        public const string DB_REC_CAMMODEL = "t_rec_cammodel"; // アラーム録画機能のカメラモデルリストテーブル
        public const string DB_CAPACITY = "t_capacity";         // 録画機能データテーブル
        public const string DB_CAPA_BITRATE = "t_capa_bitrate"; // 録画機能ビットレート情報
        public const string DB_CAPA_CONV = "t_capa_conv";       // 録画機能容量換算値
        public const string DB_RESOL_CONV = "t_resol_conv";     // 録画機能解像度換算値
        public const string DB_TIME_ZONE = "t_time_zone";       // タイムゾーンテーブル
        public const string DB_TZ_SELECT = "t_tz_select";       // タイムゾーンセレクトボックス表示テーブル

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="_strDBFile">データベースファイル</param>
        /// <param name="_strPwd">パスワード</param>
        public DBAccess(string _strDBFile, string _strPwd)
            : base(_strDBFile, _strPwd)
        {
        }

        /// <summary>
        /// DBインフォの情報を取得
        /// </summary>
        /// <returns></returns>
        public virtual string getDBInfo()
        {
            // Stays null when no row matches; if several rows match, the loop keeps the last row's
            // info_data.
            string iVersion = null;

            using (SqliteConnection myConnection = this.getDbConnect())
            {
                // getDbConnect throws FileNotFoundException when the configured file is missing,
                // so that error surfaces here.
                myConnection.Open();

                using (SqliteCommand objSelCmd = myConnection.CreateCommand())
                {
                    objSelCmd.CommandText = "Select * from " + DBAccess.DB_INFO + " Where id_info = " + DBAccess.DB_ver.ToString();
                    using (SqliteDataReader objReader = objSelCmd.ExecuteReader())
                    {
                        while (objReader.Read())
                        {
                            iVersion = objReader["info_data"].ToString();
                        }
                    }
                }

                myConnection.Close();
            }

            return iVersion;
        }

    }
}
