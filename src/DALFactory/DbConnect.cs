/*
 * Wraps the Access database file that sits beside the program. Every call opens its own
 * connection, runs one query or command with positional @p parameters, and closes the connection
 * in finally, so no connection is held between calls. gettable logs errors and returns null, while
 * execute lets exceptions reach the caller; the wrappers below build on these two. When the file
 * is missing, getConnection first runs the statements in DB\schema.sql.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Text;

namespace EVVIZO.DALFactory
{
    /// <summary>
    /// 数据库访问：每次取一个新的（未打开的）连接，数据库文件不存在时按 DB\schema.sql 建库
    /// </summary>
    public static class DbConnect
    {
        //程序目录（绝对路径：弹出提示时程序会改变当前目录）
        private static readonly string appDir = AppDomain.CurrentDomain.BaseDirectory;
        //数据库文件
        public static string dbFile = Path.Combine(appDir, "EVVIZO.mdb");

        public static OleDbConnection getConnection()
        {
            // Existence is checked before every connection, so the schema runs only while the file
            // is absent. The returned connection is always closed, and the caller opens it.
            bool isNew = !File.Exists(dbFile);
            OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbFile);
            if (isNew)
            {
                createDb(conn);
            }
            return conn;
        }

        private static void createDb(OleDbConnection conn)
        {
            string schema = File.ReadAllText(Path.Combine(appDir, "DB", "schema.sql"), Encoding.UTF8);
            conn.Open();
            try
            {
                OleDbCommand cmd = conn.CreateCommand();
                // The script is split at every semicolon. A piece that starts with -- loses only
                // its first line, so "-- users\ncreate table T (...)" runs as create table T
                // (...); empty pieces are skipped.
                foreach (string s in schema.Split(';'))
                {
                    string sql = s.Trim();
                    if (sql.StartsWith("--"))
                    {
                        sql = sql.Substring(sql.IndexOf('\n') + 1).Trim();
                    }
                    if (sql != "")
                    {
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            finally
            {
                conn.Close();
            }
        }

        //语句的参数 @p0、@p1… 依次取 values
        private static OleDbCommand command(string sql, OleDbConnection conn, object[] values)
        {
            OleDbCommand cmd = new OleDbCommand(sql, conn);
            for (int i = 0; i < values.Length; i++)
            {
                // OLE DB binds parameters by position, not by name, so values must follow the
                // order in which the placeholders appear in sql. DateTime values are typed Date
                // and all others VarChar; for example, {"x", DateTime.Now} gives @p0 VarChar and
                // @p1 Date.
                cmd.Parameters.Add("@p" + i, values[i] is DateTime ? OleDbType.Date : OleDbType.VarChar).Value = values[i];
            }
            return cmd;
        }

        //查询，出错时返回null
        public static DataTable gettable(string sql, params object[] values)
        {
            OleDbConnection conn = getConnection();
            try
            {
                conn.Open();
                DataTable dt = new DataTable();
                new OleDbDataAdapter(command(sql, conn, values)).Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                NoteImport.WriteErrLog("gettable出错：" + sql, ex);
                return null;
            }
            finally
            {
                // finally runs after the return in try and after the catch, so the connection is
                // closed on both paths.
                conn.Close();
            }
        }

        //查询失败返回-1，否则返回行数
        public static int GetBlackTable(string sql)
        {
            DataTable dt = gettable(sql);
            // -1 keeps a failed query apart from a query that found zero rows.
            return dt == null ? -1 : dt.Rows.Count;
        }

        public static bool checkExist(string sql, params object[] values)
        {
            DataTable dt = gettable(sql, values);
            return dt != null && dt.Rows.Count > 0;
        }

        //执行语句，返回影响的行数
        public static int execute(string sql, params object[] values)
        {
            OleDbConnection conn = getConnection();
            try
            {
                conn.Open();
                return command(sql, conn, values).ExecuteNonQuery();
            }
            finally
            {
                conn.Close();
            }
        }

        public static int insertRow(string sql)
        {
            return execute(sql);
        }

        public static string delData(string sql)
        {
            return execute(sql).ToString();
        }

        public static string updatedata(string sql)
        {
            return execute(sql).ToString();
        }

        //文本文件每行一条
        public static DataTable getTxtData(string path)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Text");
            foreach (string line in File.ReadAllLines(path, Encoding.Default))
            {
                // Whitespace-only lines are dropped, but the lines that are kept are stored
                // untrimmed.
                if (line.Trim() != "")
                {
                    dt.Rows.Add(line);
                }
            }
            return dt;
        }

        //在一个事务中执行多条语句
        public static void insertRowlibrary2(string[] sqls)
        {
            OleDbConnection conn = getConnection();
            // Open and BeginTransaction sit outside the try, so their exceptions reach the caller.
            // Inside the try, a failing statement rolls back all earlier ones and is logged
            // without being rethrown, so the method returns normally either way.
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            cmd.Transaction = conn.BeginTransaction();
            try
            {
                foreach (string sql in sqls)
                {
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                }
                cmd.Transaction.Commit();
            }
            catch (Exception ex)
            {
                cmd.Transaction.Rollback();
                NoteImport.WriteErrLog("insertRowlibrary2出错", ex);
            }
            finally
            {
                conn.Close();
            }
        }
    }
}
