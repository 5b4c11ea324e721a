/*
 * Looks up display names of staff (BHD03030) and departments (BHD03010) by ID through one shared
 * single-value helper; each call queries the database.
 */
using System;
using Bright.Data;

namespace ElnoTor.Global
{
    public static partial class Global
    {
        #region 名称
        /// <summary>
        /// 职工姓名；没有该职工时为空串
        /// </summary>
        public static string GetEmpName(string empID)
        {
            return Name("Select EmpName From BHD03030 Where EmpID=@p0", empID);
        }

        /// <summary>
        /// 科室名称；没有该科室时为空串
        /// </summary>
        public static string GetOrgName(string orgID)
        {
            return Name("Select OrgName From BHD03010 Where OrgID=@p0", orgID);
        }

        private static string Name(string sql, string id)
        {
            object name = DBPub.DataObj.GetSingleValue(sql, id);
            // No row and a NULL column both come back as empty text.
            return Convert.ToString(name);
        }
        #endregion
    }
}
