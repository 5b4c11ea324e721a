using System;
using Bright.Data;

namespace ElnoTor.TRAN.BOC.CTL
{
    /// <summary>
    /// 医嘱执行：按频次算一天中要执行的次数
    /// </summary>
    public class COrdExec
    {
        /// <summary>
        /// 频次 freqID 的执行规则：每天执行的次数（频次 000003 的 CodeValue）；没有该频次时为 "1"
        /// </summary>
        public string getExpr(string freqID)
        {
            object times = DBPub.DataObj.GetSingleValue("Select CodeValue From BHD01010 Where CodeTypeID='000003' And CodeID=@p0", freqID);
            return times == null || times == DBNull.Value || times.ToString() == "" ? "1" : times.ToString();
        }

        /// <summary>
        /// 规则 expr（每天 n 次）在日期 date 的时刻 time（HH:mm:ss）起到当天结束还要执行的次数：
        /// 一天均分为 n 段，每段开始时执行一次，如每天 2 次在 00:00 与 12:00 执行，从 00:00:00 起为 2 次、从 08:00:00 起为 1 次
        /// </summary>
        public int getCurrCount(string expr, string date, string time)
        {
            int times = int.Parse(expr);
            double hours = TimeSpan.Parse(time).TotalHours;
            int count = 0;
            for (int k = 0; k < times; k++)
            {
                if (24.0 * k / times >= hours) count++;
            }
            return count;
        }
    }
}
