/*
 * Appends one line per call to a daily file, Log\yyyyMMdd.log, under the program directory,
 * creating the folder when needed. Each line holds the local time, the current operator ID and the
 * text.
 */
using System;
using System.IO;

namespace ElnoTor.Log
{
    /// <summary>
    /// 操作日志：每天一个文件，放在程序目录的 Log 下
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// 记下一行（时间、操作员、内容，如执行过的语句）
        /// </summary>
        public static void Writer(string text)
        {
            string folder = Path.Combine(ElnoTor.Global.Global.AppPath, "Log");
            Directory.CreateDirectory(folder);
            File.AppendAllText(Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd") + ".log"),
                               DateTime.Now.ToString("HH:mm:ss") + " " + ElnoTor.Global.Global.gOperID + " " + text + Environment.NewLine);
        }
    }
}
