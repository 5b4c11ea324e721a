using System;
using System.IO;
using Bright.Data;
using ElnoTor.Data.Connection;
using Npgsql;

namespace ElnoTor.Data
{
    /// <summary>
    /// 按配置文件建立其他系统（如检验系统）的数据库连接
    /// </summary>
    public static class BrightConnection
    {
        /// <summary>
        /// 读 INI 文件中 section 节（Server、Port、Database、User、Password）建立 PostgreSQL 连接；
        /// 文件或节不存在、连接不上时返回 null。环境变量 HIS_LIS_PORT 可改端口（与 db/start.sh 一致）
        /// </summary>
        public static ClsData InitClsData(string iniFile, string section)
        {
            try
            {
                string path = iniFile.Replace('\\', Path.DirectorySeparatorChar);
                if (!File.Exists(path)) return null;
                NpgsqlConnectionStringBuilder cs = new NpgsqlConnectionStringBuilder();
                bool inSection = false, found = false;
                foreach (string raw in File.ReadAllLines(path))
                {
                    string line = raw.Trim();
                    if (line.StartsWith("["))
                    {
                        inSection = line.Trim('[', ']').Equals(section, StringComparison.OrdinalIgnoreCase);
                        found |= inSection;
                    }
                    else if (inSection && line.Contains("="))
                    {
                        int i = line.IndexOf('=');
                        cs[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
                    }
                }
                if (!found) return null;
                string port = Environment.GetEnvironmentVariable("HIS_LIS_PORT");
                if (!string.IsNullOrEmpty(port)) cs.Port = int.Parse(port);
                NpgsqlConnection conn = new NpgsqlConnection(cs.ConnectionString);
                conn.Open();
                return new ClsData(conn, EnumDBType.PostgreSQL, "Select LocalTimestamp");
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
