/*
 * Holds process-wide state and services: message boxes chosen by message type, the logged-in
 * operator, the program directory, server time, and sequence numbers kept in SYSNUMBER.
 * GetNewNumber increments a per-type counter with an insert-or-update and reads the new value back
 * through LAST_INSERT_ID, optionally prefixing the server date.
 */
using System;
using ElnoTor.Data.Connection;
using System.IO;
using System.Windows.Forms;
using Bright.Data;

namespace ElnoTor.Global
{
    /// <summary>
    /// 系统全局：操作员、服务器时间、系统/工作站配置、提示信息、编号
    /// </summary>
    public static partial class Global
    {
        #region 提示信息
        /// <summary>
        /// 提示信息类型
        /// </summary>
        public enum EnumMsgType
        {
            //询问（是/否）
            Ask, Confirm, Confirmation, QRY, Query, Question, YesNo, YesOrNo,
            //错误
            ERR, ERROR, Err, Error, FailResult, Mistake, Tip_Error, Wrong,
            //警告
            WARN, WARNING, Warn, Warning, Warring, Remind, Info_Stop,
            //信息
            INFO, Info, Information, Info_Hinting, OK, Right, Tip_OK
        }

        public static DialogResult MsgInfo(string msg)
        {
            return MsgInfo(msg, EnumMsgType.Info);
        }

        public static DialogResult MsgInfo(string msg, EnumMsgType msgType)
        {
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            MessageBoxIcon icon = MessageBoxIcon.Information;
            // Relies on declaration order. Members up to YesOrNo ask Yes/No, those up to Wrong are
            // errors, those up to Info_Stop are warnings, and the rest are informational. A member
            // added in the wrong block gets that block's buttons and icon.
            if (msgType <= EnumMsgType.YesOrNo)
            {
                buttons = MessageBoxButtons.YesNo;
                icon = MessageBoxIcon.Question;
            }
            else if (msgType <= EnumMsgType.Wrong)
            {
                icon = MessageBoxIcon.Error;
            }
            else if (msgType <= EnumMsgType.Info_Stop)
            {
                icon = MessageBoxIcon.Warning;
            }
            return MessageBox.Show(msg, "提示", buttons, icon);
        }
        #endregion

        #region 操作员与路径
        /// <summary>
        /// 当前操作员编码（登录后设置）
        /// </summary>
        public static string gOperID { get; set; }

        /// <summary>
        /// 当前操作员姓名
        /// </summary>
        public static string gOperName { get; set; }

        /// <summary>
        /// 程序所在目录
        /// </summary>
        public static string AppPath
        {
            // This is the directory of the assembly that holds Global, not the working directory.
            get { return Path.GetDirectoryName(typeof(Global).Assembly.Location); }
        }
        #endregion

        #region 服务器时间
        public static DateTime GetServerDateTime()
        {
            // Asks the server for text with milliseconds and parses it using the current culture's
            // rules.
            return DateTime.Parse(DBPub.DataObj.GetServerTime("yyyy-MM-dd HH:mm:ss.fff"));
        }

        public static string GetServerDateTime(string format)
        {
            return DBPub.DataObj.GetServerTime(format);
        }
        #endregion

        #region 编号
        /// <summary>
        /// 按编号类型取下一个编号（SYSNUMBER 中每类一个计数）
        /// </summary>
        public static string GetNewNumber(int numType)
        {
            return GetNewNumber(numType, false);
        }

        /// <summary>
        /// 按编号类型取下一个编号；withDate 为 true 时以服务器日期 yyyyMMdd 开头
        /// </summary>
        public static string GetNewNumber(int numType, bool withDate)
        {
            ClsData db = DBPub.DataObj;
            // The first use of a type inserts 1, and each later use adds 1 to CURVALUE. Both paths
            // pass the new value through LAST_INSERT_ID(expr), so the following select returns it.
            // A failed statement yields empty text.
            if (!db.Exec("Insert Into SYSNUMBER(NUMTYPE,CURVALUE) Values(@p0,LAST_INSERT_ID(1)) " +
                         "On Duplicate Key Update CURVALUE=LAST_INSERT_ID(CURVALUE+1)", numType))
                return "";
            long value = Convert.ToInt64(db.GetSingleValue("Select LAST_INSERT_ID()"));
            // The value is padded to 10 digits, or to 6 after the 8-digit server date. For
            // example, 42 gives 0000000042, or the date followed by 000042. Longer values are not
            // cut.
            string number = value.ToString().PadLeft(withDate ? 6 : 10, '0');
            return withDate ? GetServerDateTime("yyyyMMdd") + number : number;
        }
        #endregion
    }
}
