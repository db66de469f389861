/*
 * Runs the dbAccess classes against real SQLite databases. Each test gets a new instance, so the
 * constructor gives it a fresh temporary folder and Dispose deletes that folder with everything in
 * it. A test writes its SQL lines to script.sql with Script, runs them with ExecFromFile, and
 * reads the results back with SelectDB into a DataTable or with getDBInfo. File-based tests call
 * SQLiteAccess.CreateDatabase before they build DBAccess.
 */
using System;
using System.Data;
using System.IO;
using Lorvolin.Bus.AdminConsole.dbAccess;
using Xunit;

namespace Lib.Tests
{
    /// <summary>
    /// dbAccess against a real SQLite file in a temporary folder.
    /// </summary>
    public class DbAccessTests : IDisposable
    {
        /// <summary>
        /// A Guid in the folder name keeps test instances that run in parallel from sharing files.
        /// </summary>
        private readonly string m_dir;
        private readonly string m_db;

        public DbAccessTests()
        {
            m_dir = Path.Combine(Path.GetTempPath(), "LibTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_dir);
            m_db = Path.Combine(m_dir, "bus.db");
        }

        public void Dispose()
        {
            Directory.Delete(m_dir, true);
        }

        /// <summary>
        /// Every call overwrites the same script.sql and returns its path.
        /// </summary>
        private string Script(params string[] lines)
        {
            string path = Path.Combine(m_dir, "script.sql");
            File.WriteAllLines(path, lines);
            return path;
        }

        [Fact]
        public void ScriptSplitOverLinesCreatesTablesThatReadBack()
        {
            SQLiteAccess.CreateDatabase(m_db);
            DBAccess db = new DBAccess(m_db, null);

            // Statements break across lines and one line ends with a -- comment, yet the script
            // still returns 0.
            int ret = db.ExecFromFile(Script(
                "CREATE TABLE t_db_info (id_info",
                "INTEGER, info_data TEXT); -- version table",
                "INSERT INTO t_db_info VALUES (1, '1.02');",
                "CREATE TABLE t_models (id INTEGER,",
                "  name TEXT);",
                "INSERT INTO t_models VALUES (1, 'NX400');",
                "INSERT INTO t_models VALUES (NULL, 'NX500');"));

            Assert.Equal(0, ret);
            // getDBInfo returns the info_data of t_db_info, here the single row '1.02'.
            Assert.Equal("1.02", db.getDBInfo());
            DataTable dt = new DataTable();
            // Column names come from the table, and a NULL id reads back as DBNull.Value.
            db.SelectDB(dt, "SELECT * FROM t_models");
            Assert.Equal(new[] { "id", "name" }, new[] { dt.Columns[0].ColumnName, dt.Columns[1].ColumnName });
            Assert.Equal("NX400", dt.Rows[0]["name"]);
            Assert.Equal(DBNull.Value, dt.Rows[1]["id"]);
            // The DataTable is reused, and row 0 of the filtered query is still NX400.
            db.SelectDB(dt, "SELECT name FROM t_models WHERE id = 1");
            Assert.Equal("NX400", dt.Rows[0]["name"]);
        }

        [Fact]
        public void FailingStatementRollsBackTheWholeScriptAndGivesItsLine()
        {
            SQLiteAccess.CreateDatabase(m_db);
            DBAccess db = new DBAccess(m_db, null);

            int ret = db.ExecFromFile(Script(
                "CREATE TABLE t_db_info (id_info INTEGER, info_data TEXT);",
                "INSERT INTO t_db_info VALUES (1, '1.02');",
                "INSERT INTO t_missing",
                "  VALUES (1);"));

            Assert.Equal(4, ret);
            DataTable dt = new DataTable();
            // t_db_info is missing afterwards, so the CREATE and INSERT before the failure were
            // rolled back too.
            db.SelectDB(dt, "SELECT name FROM sqlite_master WHERE name = 't_db_info'");
            Assert.Empty(dt.Rows);
            // A script file that does not exist gives -1.
            Assert.Equal(-1, db.ExecFromFile(Path.Combine(m_dir, "none.sql")));
        }

        [Fact]
        public void RowThatCannotBeReadIsReportedAndLeavesTheDatabaseWritable()
        {
            SQLiteAccess.CreateDatabase(m_db);
            DBAccess db = new DBAccess(m_db, null);
            // val has no declared type, so it stores the integer 10 and the text 'auto' as they
            // are.
            Assert.Equal(0, db.ExecFromFile(Script(
                "CREATE TABLE t_item_data (id INTEGER, val);",
                "INSERT INTO t_item_data VALUES (1, 10);",
                "INSERT INTO t_item_data VALUES (2, 'auto');")));

            // Reading the mixed column throws, yet the next Exec still returns 0, so the database
            // stays usable.
            Assert.ThrowsAny<Exception>(() => db.SelectDB(new DataTable(), "SELECT val FROM t_item_data"));
            Assert.Equal(0, db.Exec("INSERT INTO t_item_data VALUES (3, 30)"));

            // The connection and transaction are opened by hand around the insert and the failing
            // read. Both rows with id 3 and 4 are still there after the commit, so the failure did
            // not undo the open transaction.
            db.innerDBOpen();
            db.innerBeginTransaction();
            Assert.Equal(0, db.Exec("INSERT INTO t_item_data VALUES (4, 40)"));
            Assert.ThrowsAny<Exception>(() => db.SelectDB(new DataTable(), "SELECT val FROM t_item_data"));
            db.innerCommit();
            db.innerDBClose();
            DataTable dt = new DataTable();
            db.SelectDB(dt, "SELECT id FROM t_item_data WHERE id >= 3");
            Assert.Equal(2, dt.Rows.Count);
        }

        [Fact]
        public void MissingDatabaseFileIsReported()
        {
            // Building DBDataFile on a missing path does not throw, and the error shows only on
            // the first read.
            DBDataFile db = new DBDataFile(Path.Combine(m_dir, "none.db"), null);

            Assert.Throws<FileNotFoundException>(() => db.getDBInfo());
        }

        [Fact]
        public void InMemoryDatabaseRunsAScriptOnItsOneConnection()
        {
            // There is no file, so the script and the later reads must share one connection to see
            // the same tables.
            DBMemAccess db = new DBMemAccess();

            int ret = db.ExecFromFile(Script(
                "CREATE TABLE t_db_info (id_info",
                "INTEGER, info_data TEXT);",
                "INSERT INTO t_db_info VALUES (1, '2.00');",
                "INSERT INTO t_db_info VALUES (NULL, 'draft');"));

            Assert.Equal(0, ret);
            Assert.Equal("2.00", db.getDBInfo());
            DataTable dt = new DataTable();
            db.SelectDB(dt, "SELECT id_info FROM t_db_info");
            Assert.Equal(DBNull.Value, dt.Rows[1]["id_info"]);
            // A mixed-type UNION throws, yet the data remains readable afterwards.
            Assert.ThrowsAny<Exception>(() => db.SelectDB(dt, "SELECT 10 UNION ALL SELECT 'auto'"));
            Assert.Equal("2.00", db.getDBInfo());
        }
    }
}
