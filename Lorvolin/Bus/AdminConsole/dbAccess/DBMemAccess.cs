/*
 * Runs the same database API against an in-memory SQLite database that lives on one connection,
 * opened in the constructor and never closed. Every override sends its SQL straight to that shared
 * connection, and the inner open and close hooks do nothing. Because of that, batch runs through
 * ExecFromFile keep their data after the commit. Closing the only connection to a ":memory:"
 * database discards its contents, which is why none of these paths dispose it.
 */
using Microsoft.Data.Sqlite;

using System.Data;

namespace Lorvolin.Bus.AdminConsole.dbAccess
{
    //bus専用のデータベースクラス
    public class DBMemAccess : DBAccess
    {
        /// <summary>
        /// Kept separately because the base DB_ver is private; it keys the same id_info lookup.
        /// </summary>
        private const int DB_ver = 1;                   // データベースバージョン

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DBMemAccess()
            : base(string.Empty, string.Empty)
        {

            // The base receives an empty path and password, so the base connection factory would
            // yield null; the real connection is built here instead.
            SqliteConnectionStringBuilder connectionStringBuilder = new SqliteConnectionStringBuilder
            {
                DataSource = ":memory:",
                Mode = SqliteOpenMode.ReadWriteCreate
            };

            this.m_objDBConn = new SqliteConnection(connectionStringBuilder.ToString());
            m_objDBConn.Open();

        }

        /// <summary>
        /// Hands back the shared connection; a caller that wraps it in using would close it and
        /// lose the in-memory data.
        /// </summary>
        protected override SqliteConnection getDbConnect()
        {
            return this.m_objDBConn;
        }

        /// <summary>
        /// DBInfoの情報を取得
        /// </summary>
        /// <returns></returns>
        public override string getDBInfo()
        {
            // Empty rather than null when no row has id_info = 1; the shared connection is used
            // without disposing it.
            string iVersion = string.Empty;

            using(SqliteCommand objSelCmd = this.m_objDBConn.CreateCommand())
            {
                objSelCmd.CommandText = "Select * from " + DBAccess.DB_INFO + " Where id_info = " + DBMemAccess.DB_ver.ToString();
                using (SqliteDataReader objReader = objSelCmd.ExecuteReader())
                {
                    while (objReader.Read())
                    {
                        iVersion = objReader["info_data"].ToString();
                    }
                }
            }

            return iVersion;
        }

        /// <summary>
        /// Ignores m_iInner and always queries the shared connection; _objDt is rebuilt with the
        /// query's columns, then its rows are imported.
        /// </summary>
        public override void SelectDB(DataTable _objDt, string _strSelect)
        {
            using (SqliteCommand objSelCmd = new SqliteCommand(_strSelect, this.m_objDBConn))
            {
                using (SqliteDataReader objReader = objSelCmd.ExecuteReader())
                {
                    try
                    {
                        _objDt.Clear();
                        _objDt.Columns.Clear();

                        DataTable objDtBuff;
                        objDtBuff = this.convertReaderToDataTable(objReader);
                        foreach (DataColumn objCol in objDtBuff.Columns)
                        {
                            DataColumn objColCopy = new DataColumn();
                            objColCopy.DataType = objCol.DataType;
                            objColCopy.ColumnName = objCol.ColumnName;
                            _objDt.Columns.Add(objColCopy);
                        }

                        foreach (DataRow objRowBuff in objDtBuff.Rows)
                        {
                            _objDt.ImportRow(objRowBuff);
                        }

                    }
                    catch (System.Exception)
                    {
                        throw;

                    }
                }
            }

            return;
        }

        /// <summary>
        /// SQLを実行する
        /// </summary>
        /// <param name="_strExec">sql文</param>
        public override int Exec(string _strExec)
        {
            using (var objUpdCmd = this.m_objDBConn.CreateCommand())
            {
                try
                {
                    objUpdCmd.CommandText = _strExec;
                    objUpdCmd.ExecuteNonQuery();
                }
                catch (System.Exception ex)
                {
                    // A failure returns the exception's hash code, replaced by -1 if it is zero,
                    // so any failure is non-zero and 0 means success, which ExecFromFile relies on
                    // to decide on rollback.
                    int ret = ex.GetHashCode();
                    if (ret == 0)
                    {
                        ret = -1;
                    }

                    return ret;
                }
            }

            return 0;
        }

        /// <summary>
        /// No-op because the connection is already open and must stay that way; m_iInner stays
        /// false, and Exec and SelectDB here never branch on it.
        /// </summary>
        public override void innerDBOpen()
        {
            return;
        }

        /// <summary>
        /// No-op so that ExecFromFile's final close leaves the in-memory database intact.
        /// </summary>
        public override void innerDBClose()
        {
            return;
        }

        public override int innerExec(string _strExec)
        {
            return this.Exec(_strExec);
        }

        public override void innerSelectDB(DataTable _objDt, string _strSelect)
        {
            this.SelectDB(_objDt, _strSelect);

            return;
        }

    }
}
