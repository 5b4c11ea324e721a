/*
 * Returns a scalar query's result as text, giving null when the call yields null or DBNull, so
 * tests compare strings.
 */
using System;
using Bright.Data;

namespace Tests
{
    /// <summary>
    /// 直接查数据库，核对窗体写入的结果
    /// </summary>
    internal static class Db
    {
        public static string Value(string sql, params object[] args)
        {
            object v = DBPub.DataObj.GetSingleValue(sql, args);
            return v == null || v == DBNull.Value ? null : v.ToString();
        }
    }
}
