/*
 * Holds the process-wide system-database ClsData and the shared error message. DataObj is built
 * lazily on first access from the HIS connection string, the HIS_DB_PORT environment variable can
 * override its port, and the same instance is returned afterwards. ClsData.Fail passes each caught
 * error to SetErr, so callers can read the latest one from PubErr.
 */
using System;
using ElnoTor.Data.Connection;
using System.Configuration;
using MySqlConnector;

namespace Bright.Data
{
    /// <summary>
    /// 数据库类型
    /// </summary>
    public enum EnumDBType
    {
        OleDB,
        SQLC,
        Oracle,
        SQLServer2000,
        SQLServer2005,
        Sybase,
        MySQL,
        PostgreSQL
    }

    /// <summary>
    /// 公共错误信息：由 DBPub.SetErr 设置，调用者从 DBPub.PubErr.Message 读取后提示
    /// </summary>
    public class PubErrInfo
    {
        private string message = "";

        public string Message
        {
            get { return message; }
        }

        internal void Set(string msg)
        {
            // A null message is stored as an empty string, so Message is never null.
            message = msg ?? "";
        }

        public void Clear()
        {
            message = "";
        }
    }

    /// <summary>
    /// 数据访问公共入口：系统数据库连接（App.config 中的 HIS 连接串）与公共错误
    /// </summary>
    public static class DBPub
    {
        private static ClsData dataObj;
        private static readonly PubErrInfo pubErr = new PubErrInfo();

        public static ClsData DataObj
        {
            get
            {
                if (dataObj == null)
                {
                    MySqlConnectionStringBuilder connStr = new MySqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["HIS"].ConnectionString);
                    //环境变量 HIS_DB_PORT 可把数据库换到另一端口（与 db/start.sh 一致）
                    string port = Environment.GetEnvironmentVariable("HIS_DB_PORT");
                    // The variable is read only when DataObj is first built; a non-numeric value
                    // makes uint.Parse throw.
                    if (!string.IsNullOrEmpty(port)) connStr.Port = uint.Parse(port);
                    // The server-time statement given here is what GetServerTime runs on this
                    // connection.
                    dataObj = new ClsData(new MySqlConnection(connStr.ConnectionString), EnumDBType.MySQL, "Select Now(6)");
                }
                return dataObj;
            }
        }

        public static PubErrInfo PubErr
        {
            get { return pubErr; }
        }

        public static void SetErr(string msg)
        {
            pubErr.Set(msg);
        }
    }
}
