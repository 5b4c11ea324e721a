/*
 * Derives half-day session information from code type 000117 of the BHD01010 dictionary: which
 * session a clock time falls in, which sessions open on a given weekday, and the start and end
 * timestamps of a session on a date. Every call queries the database afresh. The weekday helpers
 * map .NET DayOfWeek, where Sunday is 0, onto the character table and onto the table's 1–7
 * numbering.
 */
using System;
using System.Text;
using Bright.Data;

namespace ElnoTor.Global
{
    public static partial class Global
    {
        #region 午别与星期
        /// <summary>
        /// 时刻 time 所在的午别（代码类型 000117，CTR0 为开始时刻、CTR1 为结束时刻，格式 HH:mm:ss）；没有时为空串
        /// </summary>
        public static string GetDateTypeID(DateTime time)
        {
            // Times are compared as HH:mm:ss text, so Ctr0 and Ctr1 must hold zero-padded times
            // for the range test to hold. When several sessions cover the time, the lowest CodeID
            // wins.
            object id = DBPub.DataObj.GetSingleValue("Select CodeID From BHD01010 Where CodeTypeID='000117' And StopFlag=0 And Ctr0<=@p0 And Ctr1>=@p0 Order By CodeID Limit 1",
                                                     time.ToString("HH:mm:ss"));
            // Convert.ToString turns both "no row" (null) and DBNull into empty text.
            return Convert.ToString(id);
        }

        /// <summary>
        /// 星期几：longName 为 true 时如“星期一”，否则如“一”
        /// </summary>
        public static string GetWeek(DateTime date, bool longName)
        {
            // DayOfWeek runs from Sunday = 0 to Saturday = 6, matching the character order; for
            // example, Wednesday gives index 3 and 三.
            string day = "日一二三四五六".Substring((int)date.DayOfWeek, 1);
            return longName ? "星期" + day : day;
        }

        /// <summary>
        /// 日期 date 那天开诊的午别，每项为“编码;名称”，末尾多一个空项（000117 中 CTR2 列出开诊的星期，1 为星期一 … 7 为星期日）
        /// </summary>
        public static string[] getWeekstrArray(DateTime date)
        {
            // Sunday is moved from 0 to 7 to match CTR2, where 7 means Sunday.
            int week = date.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)date.DayOfWeek;
            ResultDataSet rs = new ResultDataSet();
            StringBuilder sb = new StringBuilder();
            // Matching uses LIKE on a substring, so a CTR2 of "135" matches weeks 1, 3 and 5.
            if (DBPub.DataObj.GetRs("Select CodeID,CodeName From BHD01010 Where CodeTypeID='000117' And StopFlag=0 And Ctr2 Like @p0 Order By CodeID",
                                    ref rs, "%" + week + "%"))
            {
                for (int i = 0; i < rs.RowCount; i++)
                    sb.Append(rs[i, "CodeID"]).Append(';').Append(rs[i, "CodeName"]).Append('|');
            }
            // Every entry is followed by '|', so the split always leaves a trailing empty element;
            // with no rows, the result is a single empty string.
            return sb.ToString().Split('|');
        }

        /// <summary>
        /// 日期 date 的午别 dateTypeID 开始的时刻（yyyy-MM-dd HH:mm:ss）；没有该午别时为空串
        /// </summary>
        public static string getStrTime(DateTime date, string dateTypeID)
        {
            return DateTypeTime(date, dateTypeID, "Ctr0");
        }

        /// <summary>
        /// 日期 date 的午别 dateTypeID 结束的时刻（yyyy-MM-dd HH:mm:ss）；没有该午别时为空串
        /// </summary>
        public static string getStrTimeEnd(DateTime date, string dateTypeID)
        {
            return DateTypeTime(date, dateTypeID, "Ctr1");
        }

        private static string DateTypeTime(DateTime date, string dateTypeID, string column)
        {
            // column is one of the two literal names passed by getStrTime and getStrTimeEnd.
            // Stopped sessions are not filtered out here.
            object time = DBPub.DataObj.GetSingleValue("Select " + column + " From BHD01010 Where CodeTypeID='000117' And CodeID=@p0", dateTypeID);
            // The date part is written as yyyy-MM-dd and the stored time text is appended as-is
            // after a space.
            return time == null || time == DBNull.Value ? "" : date.ToString("yyyy-MM-dd") + " " + time;
        }
        #endregion
    }
}
