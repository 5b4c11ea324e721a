/*
 * Wraps one DbConnection for parameterized queries, statements and nested named transactions.
 * Every command is built by NewCommand, which opens the connection on demand and attaches the
 * current transaction, so statements issued between BeginTrans and the matching CommitTrans or
 * RollBack run inside it. Exceptions from the database calls are caught in the query and
 * transaction methods and recorded through Fail, both in ErrDes and in the shared DBPub error;
 * failure is reported by returning false or null. The first open name is a real DbTransaction and
 * later names become savepoints. Finishing any name also drops every name opened after it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Bright.Data;

namespace ElnoTor.Data.Connection
{
    /// <summary>
    /// 数据对象：一个数据库连接上的查询、执行与命名事务（系统库 DBPub.DataObj，检验库见 BrightConnection）
    /// </summary>
    public class ClsData
    {
        private readonly DbConnection conn;
        private readonly string serverTimeSQL;
        /// <summary>
        /// Current transaction, or null when none is open; NewCommand attaches it to every command,
        /// and EndTrans disposes and clears it.
        /// </summary>
        private DbTransaction trans;
        //已开启的命名事务，第一个为真正的事务，其余为保存点
        private readonly List<string> transNames = new List<string>();

        /// <summary>
        /// serverTimeSQL is the statement GetServerTime runs; the connection is only opened later,
        /// by Open.
        /// </summary>
        public ClsData(DbConnection connection, EnumDBType dbType, string serverTimeSQL)
        {
            conn = connection;
            DBType = dbType;
            this.serverTimeSQL = serverTimeSQL;
            ErrDes = "";
        }

        public EnumDBType DBType { get; private set; }

        /// <summary>
        /// 最近一次错误描述
        /// </summary>
        public string ErrDes { get; internal set; }

        /// <summary>
        /// 最近一次执行影响的行数
        /// </summary>
        public int RowAffected { get; private set; }

        #region 查询与执行
        /// <summary>
        /// 执行查询，结果放入 rs；值用 @p0、@p1… 参数传入
        /// </summary>
        public bool GetRs(string sql, ref ResultDataSet rs, params object[] values)
        {
            try
            {
                using (DbCommand cmd = NewCommand(sql, values))
                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    DataTable table = new DataTable();
                    // Names are made unique because DataTable rejects duplicate column names,
                    // case-insensitively: two columns named ID become ID and ID1, and a third
                    // becomes ID11.
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        string name = reader.GetName(i);
                        while (table.Columns.Contains(name)) name += "1";
                        table.Columns.Add(name, reader.GetFieldType(i));
                    }
                    // One buffer is reused for every row; Rows.Add copies the values into a new
                    // DataRow, so reading the next row doesn't change earlier ones.
                    object[] row = new object[reader.FieldCount];
                    while (reader.Read())
                    {
                        reader.GetValues(row);
                        table.Rows.Add(row);
                    }
                    // rs is replaced only on success; after an exception the caller's previous rs
                    // is left as it was.
                    rs = new ResultDataSet(table);
                }
                return true;
            }
            catch (Exception ex)
            {
                return Fail(ex, sql);
            }
        }

        /// <summary>
        /// 取第一行第一列，无记录时返回 null
        /// </summary>
        public object GetSingleValue(string sql, params object[] values)
        {
            try
            {
                using (DbCommand cmd = NewCommand(sql, values))
                {
                    // ExecuteScalar gives null when there is no row and DBNull when the first
                    // column is NULL; a failure also returns null, so callers tell those cases
                    // apart through ErrDes.
                    return cmd.ExecuteScalar();
                }
            }
            catch (Exception ex)
            {
                Fail(ex, sql);
                return null;
            }
        }

        public bool Exec(string sql, params object[] values)
        {
            try
            {
                using (DbCommand cmd = NewCommand(sql, values))
                {
                    RowAffected = cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                // Reset so a failed call doesn't leave the count from an earlier statement.
                RowAffected = 0;
                return Fail(ex, sql);
            }
        }

        /// <summary>
        /// 执行带二进制参数 @image 的语句
        /// </summary>
        public bool ExecInsertImg(string sql, byte[] img)
        {
            try
            {
                // values is null here, so no @pN parameters are created and @image is the only
                // one.
                using (DbCommand cmd = NewCommand(sql, null))
                {
                    DbParameter p = cmd.CreateParameter();
                    p.ParameterName = "@image";
                    p.DbType = DbType.Binary;
                    // A null array is sent as DBNull, writing SQL NULL.
                    p.Value = (object)img ?? DBNull.Value;
                    cmd.Parameters.Add(p);
                    RowAffected = cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                return Fail(ex, sql);
            }
        }

        /// <summary>
        /// 服务器时间，按 format 格式化
        /// </summary>
        public string GetServerTime(string format)
        {
            object value = GetSingleValue(serverTimeSQL);
            // If the query fails or returns something other than a DateTime, the local clock is
            // used, so a formatted time is still returned.
            DateTime now = value is DateTime ? (DateTime)value : DateTime.Now;
            return now.ToString(format);
        }
        #endregion

        #region 命名事务
        /// <summary>
        /// 开始命名事务：最外层开启数据库事务，内层为保存点。
        /// 同名事务仍未结束时，先回滚它再重新开始。
        /// </summary>
        public void BeginTrans(string name)
        {
            // Reusing an open name first unwinds it: at index 0 this rolls back the whole
            // transaction, otherwise it rolls back to its savepoint and drops it and every later
            // name, so the name is then reopened fresh.
            if (transNames.Contains(name)) RollBack(name);
            try
            {
                if (trans == null)
                {
                    // Outermost name: a real transaction on the opened connection; the list is
                    // cleared so this name sits at index 0.
                    trans = Open().BeginTransaction();
                    transNames.Clear();
                }
                else
                {
                    // Exec goes through NewCommand, which attaches trans, so the savepoint is
                    // created inside the open transaction.
                    Exec("SAVEPOINT " + SavePoint(name));
                }
                transNames.Add(name);
            }
            catch (Exception ex)
            {
                Fail(ex, "BeginTrans " + name);
            }
        }

        public bool CommitTrans(string name)
        {
            // Unknown names, or no open transaction, return false without touching the database.
            int index = transNames.LastIndexOf(name);
            if (index < 0 || trans == null) return false;
            try
            {
                // Index 0 is the real transaction, so committing it ends everything, including
                // savepoints opened after it.
                if (index == 0)
                {
                    trans.Commit();
                    EndTrans();
                    return true;
                }
                bool ok = Exec("RELEASE SAVEPOINT " + SavePoint(name));
                // Releasing a savepoint also ends those created after it, so their names go too:
                // with names A, B, C, committing B leaves only A.
                transNames.RemoveRange(index, transNames.Count - index);
                return ok;
            }
            catch (Exception ex)
            {
                // Any exception here abandons the whole transaction state, so the next BeginTrans
                // starts a new real transaction.
                EndTrans();
                return Fail(ex, "CommitTrans " + name);
            }
        }

        public void RollBack(string name)
        {
            int index = transNames.LastIndexOf(name);
            if (index < 0 || trans == null) return;
            try
            {
                if (index == 0)
                {
                    trans.Rollback();
                    EndTrans();
                    return;
                }
                // The transaction stays open after rolling back to the savepoint; only this name
                // and later ones leave the list.
                Exec("ROLLBACK TO SAVEPOINT " + SavePoint(name));
                transNames.RemoveRange(index, transNames.Count - index);
            }
            catch (Exception ex)
            {
                EndTrans();
                Fail(ex, "RollBack " + name);
            }
        }

        private void EndTrans()
        {
            if (trans != null) trans.Dispose();
            trans = null;
            transNames.Clear();
        }

        private static string SavePoint(string name)
        {
            // Backticks are removed from the name before it is quoted with them, so the name
            // cannot end the quoted identifier early.
            return "`" + name.Replace("`", "") + "`";
        }
        #endregion

        private DbConnection Open()
        {
            // Opened on first use and then left open for later commands and transactions.
            if (conn.State != ConnectionState.Open) conn.Open();
            return conn;
        }

        private DbCommand NewCommand(string sql, object[] values)
        {
            DbCommand cmd = Open().CreateCommand();
            cmd.CommandText = sql;
            cmd.Transaction = trans;
            if (values != null)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    DbParameter p = cmd.CreateParameter();
                    p.ParameterName = "@p" + i;
                    // Parameters are positional: values[0] binds to @p0, values[1] to @p1, and a
                    // null value is sent as DBNull.
                    p.Value = values[i] ?? DBNull.Value;
                    cmd.Parameters.Add(p);
                }
            }
            return cmd;
        }

        private bool Fail(Exception ex, string sql)
        {
            // Returning false lets catch blocks write return Fail(...); the SQL text goes only to
            // the trace output, not to ErrDes.
            ErrDes = ex.Message;
            DBPub.SetErr(ex.Message);
            System.Diagnostics.Trace.WriteLine(ex.Message + "\r\n" + sql);
            return false;
        }
    }
}
