/*
 * Wraps a SQLite file in two ways of running SQL. By default SelectDB and Exec each open their own
 * connection from getDbConnect and close it afterwards. After innerDBOpen or innerDBOpenReadOnly,
 * m_iInner is true and both calls route to innerSelectDB and innerExec on the kept-open
 * m_objDBConn until innerDBClose. innerBeginTransaction, innerCommit and innerRollback use that
 * connection, so they work only in that mode. ExecFromFile strings these together to run a script
 * file in one transaction; statement failures come back as non-zero codes, while query failures
 * are rethrown.
 */
using System;
using System.Data;
using System.IO;

using Microsoft.Data.Sqlite;

using AcCommon;

namespace Lorvolin.Bus.AdminConsole.dbAccess
{
    public class SQLiteAccess
    {
        /// <summary>
        /// Path of the database file; an empty value makes both connection factories return null.
        /// </summary>
        protected string m_strDBFile;                           // データベースファイル
        /// <summary>
        /// Set by innerDBOpen or innerDBOpenReadOnly and used by every inner method; subclasses may
        /// assign their own.
        /// </summary>
        protected SqliteConnection m_objDBConn;                 // データベース接続
        /// <summary>
        /// True between innerDBOpen and innerDBClose; while true, SelectDB and Exec use m_objDBConn
        /// instead of a new connection.
        /// </summary>
        protected bool m_iInner;                                // インナーかどうか（トランザクション用）
        /// <summary>
        /// Set by innerBeginTransaction; innerCommit and innerRollback need it to have been set
        /// first.
        /// </summary>
        protected SqliteTransaction m_objTrans;                 // トランザクション

        /// <summary>
        /// Added to connection strings only when non-empty.
        /// </summary>
        protected string m_strPwd;

        protected SqliteConnection objDBAlarm;              // データーべースコネクト
        protected SqliteCommand cmdAlarm;                   // データベースコマンド


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="_strDBFile">データベースファイル</param>
        /// <param name="_strPwd"></param>
        public SQLiteAccess(string _strDBFile, string _strPwd)
        {
            this.m_strDBFile = _strDBFile;
            this.m_iInner = false;

            this.m_strPwd = _strPwd;
        }

        /// <summary>
        /// データベースに接続
        /// </summary>
        /// <returns>接続情報</returns>
        protected virtual SqliteConnection getDbConnect()
        {
            SqliteConnection objConn = null;

            // Returns null when no file path is set. With a path, the file must already exist even
            // though the mode allows creation, so a missing file raises FileNotFoundException
            // instead of creating an empty database; CreateDatabase is the way to make one.
            if (!string.IsNullOrEmpty(this.m_strDBFile))
            {
                // DBファイルが存在しなかったらエラー
                if (!System.IO.File.Exists(this.m_strDBFile))
                {
                    throw new FileNotFoundException();
                }
            
                SqliteConnectionStringBuilder connectionStringBuilder = new SqliteConnectionStringBuilder
                {
                    DataSource = this.m_strDBFile,
                    Mode = SqliteOpenMode.ReadWriteCreate
                };

                if (!string.IsNullOrEmpty(this.m_strPwd))
                {
                    connectionStringBuilder.Password = this.m_strPwd;
                }

                // The connection is returned unopened; the caller opens it and owns its disposal.
                objConn = new SqliteConnection(connectionStringBuilder.ToString());
            }
            return objConn;
        }

        /// <summary>
        /// ReadOnlyでデータベースに接続
        /// </summary>
        /// <returns>接続情報</returns>
        public virtual SqliteConnection getDbReadOnlyConnect()
        {
            SqliteConnection objConn = null;

            // Same rules as getDbConnect, but ReadOnly mode makes any write on this connection
            // fail.
            if (string.IsNullOrEmpty(this.m_strDBFile))
            {
                return objConn;
            }

            // DBファイルが存在しなかったらエラー
            if (!System.IO.File.Exists(this.m_strDBFile))
            {
                throw new FileNotFoundException();
            }

            SqliteConnectionStringBuilder connectionStringBuilder = new SqliteConnectionStringBuilder
            {
                DataSource = this.m_strDBFile,
                Mode = SqliteOpenMode.ReadOnly
            };

            if (!string.IsNullOrEmpty(this.m_strPwd))
            {
                connectionStringBuilder.Password = this.m_strPwd;
            }

            objConn = new SqliteConnection(connectionStringBuilder.ToString());
            return objConn;
        }

        /// <summary>
        /// C#版createdb
        /// </summary>
        /// <param name="_strDBFile">データベースファイル</param>
        /// <param name="_bEraseFlg">True：ファイルを削除する。</param>
        /// <param name="_strPwd"></param>
        public static void CreateDatabase(string _strDBFile, bool _bEraseFlg = false, string _strPwd = null)
        {
            // An existing file is deleted only when _bEraseFlg is true; otherwise the open below
            // leaves its contents as they are.
            if (System.IO.File.Exists(_strDBFile))
            {
                if (_bEraseFlg)
                {
                    System.IO.File.Delete(_strDBFile);
                }
            }

            SqliteConnectionStringBuilder connectionStringBuilder = new SqliteConnectionStringBuilder
            {
                DataSource = _strDBFile,
                Mode = SqliteOpenMode.ReadWriteCreate
            };

            if (!string.IsNullOrEmpty(_strPwd))
            {
                connectionStringBuilder.Password = _strPwd;
            }

            var sqliteConnection = new SqliteConnection(connectionStringBuilder.ToString());

            // DBファイルを作成するために、自動で接続し、即解放
            sqliteConnection.Open();
            // Opening in ReadWriteCreate mode creates the file if it is missing; closing at once
            // leaves it with no tables.
            sqliteConnection.Close();
        }

        /// <summary>
        /// SQL一括実行
        /// </summary>
        /// <param name="_strFileName">実行ファイル</param>
        /// <returns>0：正常／上記以外：例外</returns>
        public virtual int ExecFromFile(string _strFileName)
        {
            // -1 means the script file does not exist; nothing is opened in that case.
            if (!System.IO.File.Exists(_strFileName))
            {
                return -1;
            }

            System.IO.StreamReader objReader;
            objReader = new System.IO.StreamReader(_strFileName);
            string strExec = string.Empty;

            this.innerDBOpen();
            this.innerBeginTransaction();

            int iRet = 0;
            int iCnt = 0;
            // Lines are collected with a newline so a statement may span several lines; iCnt
            // counts lines read, not statements.
            while (objReader.Peek() >= 0)
            {
                string strBuf = objReader.ReadLine();

                strExec += strBuf + "\n";

                iCnt += 1;

                // A statement is sent once the buffer holds a ';' after position 0. A ';' as the
                // buffer's first character is never matched, and text after the ';' on the same
                // line goes out in the same command.
                if (strExec.IndexOf(";") > 0)
                {
                    iRet = Exec(strExec);
                    if (iRet != 0)
                    {
                        this.innerRollback();
                        this.innerDBClose();
                        objReader.Close();
                        return iCnt;
                    }

                    strExec = string.Empty;
                }
            }

            // Text still buffered without a ';' is not executed; only the statements already sent
            // are committed.
            this.innerCommit();
            this.innerDBClose();

            objReader.Close();

            return 0;
        }

        /// <summary>
        /// selectを実行して、記入
        /// </summary>
        /// <param name="_objDt">格納先データテーブル</param>
        /// <param name="_strSelect">sql文</param>
        public virtual void SelectDB(DataTable _objDt, string _strSelect)
        {
            // In kept-open mode the query runs on m_objDBConn, inside any transaction started
            // there.
            if (this.m_iInner)
            {
                this.innerSelectDB(_objDt, _strSelect);
                return;
            }

            using (SqliteConnection myConnection = this.getDbConnect())
            {
                myConnection.Open();

                try
                {
                    using (SqliteCommand objSelCmd = myConnection.CreateCommand())
                    {
                        objSelCmd.CommandText = _strSelect;
                        using (SqliteDataReader objReader = objSelCmd.ExecuteReader())
                        {
                            try
                            {
                                // The target table is emptied and its columns are dropped so it
                                // takes exactly the query's column names and types; rows are
                                // imported only after the columns exist.
                                _objDt.Clear();
                                _objDt.Columns.Clear();

                                DataTable objDtBuff;
                                objDtBuff = this.readerToDataTable(objReader);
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
                            catch (Exception ex)
                            {
                                // The error is printed to the debug output and rethrown unchanged;
                                // the finally below still closes the connection.
                                System.Diagnostics.Debug.Print(ex.ToString());
                                throw;
                            }
                        }
                    }
                }
                finally
                {
                    myConnection.Close();
                }
            }
        }

        /// <summary>
        /// SQLを実行する
        /// </summary>
        /// <param name="_strExec">sql文</param>
        public virtual int Exec(string _strExec)
        {
            if (this.m_iInner)
            {
                return this.innerExec(_strExec);
            }

            using (SqliteConnection myConnection = this.getDbConnect())
            {
                myConnection.Open();

                using (SqliteCommand objUpdCmd = myConnection.CreateCommand())
                {
                    try
                    {
                        objUpdCmd.CommandText = _strExec;
                        objUpdCmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // Any exception becomes a non-zero code: the exception's hash code, or -1
                        // if that hash is zero. 0 is returned only when the statement ran.
                        int ret = ex.GetHashCode();
                        if (ret == 0)
                        {
                            ret = -1;
                        }

                        return ret;
                    }
                    finally
                    {
                        // Runs on both success and failure, including after the return in the
                        // catch block.
                        myConnection.Close();
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// データベースを開きっ放しにする
        /// </summary>
        public virtual void innerDBOpen()
        {
            // Needs a file path: with an empty path getDbConnect returns null and the Open call
            // throws.
            m_objDBConn = getDbConnect();
            m_objDBConn.Open();

            this.m_iInner = true;
        }

        /// <summary>
        /// データベースを開きっ放しにする
        /// </summary>
        public virtual void innerDBOpenReadOnly()
        {
            // Statements run through Exec while this is open fail on writes and report a non-zero
            // code.
            m_objDBConn = getDbReadOnlyConnect();
            m_objDBConn.Open();

            this.m_iInner = true;
        }

        /// <summary>
        /// データベースをクローズする
        /// </summary>
        public virtual void innerDBClose()
        {
            // Only closes the connection; m_objDBConn keeps the closed object, so isConnOpened
            // returns false afterwards.
            this.m_objDBConn.Close();
            this.m_iInner = false;
        }

        /// <summary>
        /// データベースが開かれているかチェック
        /// </summary>
        /// <returns>True：開かれている</returns>
        public virtual bool isConnOpened()
        {
            bool ret = false;

            if (!(this.m_objDBConn is null))
            {
                // Connecting also counts as open; if no connection was ever made, the result is
                // false.
                if (this.m_objDBConn.State == ConnectionState.Open ||
                    this.m_objDBConn.State == ConnectionState.Connecting)
                {
                    ret = true;
                }
            }

            return ret;
        }

        /// <summary>
        /// SQLを実行する
        /// </summary>
        /// <param name="_strExec">sql文</param>
        public virtual int innerExec(string _strExec)
        {
            // Assumes innerDBOpen has run; follows the same error-code rule as Exec but leaves the
            // connection open.
            using (var objUpdCmd = m_objDBConn.CreateCommand())
            {
                try
                {
                    objUpdCmd.CommandText = _strExec;
                    objUpdCmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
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
        /// 外部からデータベースに接続
        /// </summary>
        /// <param name="_objDt">格納先データテーブル</param>
        /// <param name="_strSelect">sql文</param>
        public virtual void innerSelectDB(DataTable _objDt, string _strSelect)
        {
            // Same table rebuild as SelectDB, but on the kept-open connection, which stays open
            // afterwards.
            using (SqliteCommand objSelCmd = m_objDBConn.CreateCommand())
            {
                objSelCmd.CommandText = _strSelect;
                using (SqliteDataReader objReader = objSelCmd.ExecuteReader())
                {
                    try
                    {
                        _objDt.Clear();
                        _objDt.Columns.Clear();

                        DataTable objDtBuff;
                        objDtBuff = this.readerToDataTable(objReader);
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
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.Print(ex.ToString());
                        throw;

                    }
                }
            }

            return;
        }

        /// <summary>
        /// DBトランザクションを開始
        /// </summary>
        public virtual void innerBeginTransaction()
        {
            // Needs m_objDBConn to be open, so it must follow innerDBOpen.
            this.m_objTrans = this.m_objDBConn.BeginTransaction();
        }

        /// <summary>
        /// DBトランザクションをコミット
        /// </summary>
        public virtual void innerCommit()
        {
            // Ends the transaction started by innerBeginTransaction; the connection stays open
            // until innerDBClose.
            this.m_objTrans.Commit();
        }

        /// <summary>
        /// DBトランザクションをロールバック
        /// </summary>
        public virtual void innerRollback()
        {
            this.m_objTrans.Rollback();
        }

        /// <summary>
        /// Readerの内容をdatatableに記入する
        /// </summary>
        /// <param name="dataReader">データセット</param>
        /// <returns>格納したデータテーブル</returns>
        public DataTable readerToDataTable(SqliteDataReader dataReader)
        {
            // Columns take each field's name and the type the reader reports for it; every row is
            // then copied value by value.
            DataTable dataTable = new DataTable();
            try
            {
                // カラム作成
                for (int i = 0; i < dataReader.FieldCount; i++)
                {
                    DataColumn column = new DataColumn();

                    column.DataType = dataReader.GetFieldType(i);
                    column.ColumnName = dataReader.GetName(i);

                    dataTable.Columns.Add(column);
                }

                // データ取得
                while (dataReader.Read())
                {
                    DataRow dataRow;
                    dataRow = dataTable.NewRow();

                    for (int l = 0; l < dataReader.FieldCount; l++)
                    {
                        dataRow[l] = dataReader[l];
                    }

                    dataTable.Rows.Add(dataRow);

                    dataRow = null;
                }

                // The reader is closed once all rows are consumed, so callers cannot read from it
                // afterwards.
                dataReader.Close();

                return dataTable;
            }
            catch (Exception ex)
            {
                // Wraps any failure in a plain Exception with the same message, keeping the
                // original as InnerException.
                throw new Exception(ex.Message, ex);
            }

        }


        /// <summary>
        /// Readerの内容をdatatableに記入する
        /// </summary>
        /// <param name="dataReader">データセット</param>
        /// <returns>格納したデータテーブル</returns>
        public DataTable convertReaderToDataTable(SqliteDataReader dataReader)
        {
            // Same steps as readerToDataTable; DBMemAccess.SelectDB uses this one.
            DataTable dataTable = new DataTable();
            try
            {
                for (int i = 0; i < dataReader.FieldCount; i++)
                {
                    DataColumn column = new DataColumn();
                            
                    column.DataType = dataReader.GetFieldType(i);
                    column.ColumnName = dataReader.GetName(i);

                    dataTable.Columns.Add(column);
                }

                while (dataReader.Read())
                {
                    DataRow dataRow;
                    dataRow = dataTable.NewRow();

                    for (int l = 0; l < dataReader.FieldCount; l++)
                    {
                        dataRow[l] = dataReader[l];
                    }

                    dataTable.Rows.Add(dataRow);

                    dataRow = null;
                }

                dataReader.Close();

                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }

        }


    }
}
