/*
 * Reads billing figures: a patient's usable account balance, the pay type behind a patient
 * category, item prices taken from the BurdenPort helper, and system configuration values read
 * without caching. The balance sums Amount minus UnUseAmount over all matching active accounts of
 * this hospital.
 */
using System;
using Bright.Data;

namespace ElnoTor.Global
{
    public static partial class Global
    {
        #region 门诊收费
        /// <summary>
        /// 病人账户类型（BPI02031.ACCOUNTTYPEID，两位数字）：MPatiAccount 门诊账户 00
        /// </summary>
        public enum EnumAccountTypeID
        {
            MPatiAccount = 0
        }

        /// <summary>
        /// 病人 patiID 在本院（工作站配置 HospID）未停用、未失效账户中 accountType 类的余额：金额减去不可用金额；没有账户时为 0
        /// </summary>
        public static decimal GetPatiAccount(string patiID, EnumAccountTypeID accountType)
        {
            object amount = DBPub.DataObj.GetSingleValue("Select Sum(B.Amount-B.UnUseAmount) From BPI02030 A Inner Join BPI02031 B On B.AccountID=A.AccountID " +
                                                         "Where A.PatiID=@p0 And A.HospID=@p1 And A.PauseFlag=0 And A.FailFlag=0 And B.AccountTypeID=@p2",
                                                         patiID, GetBenchConfigValue("HospID"), ((int)accountType).ToString("00"));
            // A sum over no rows is NULL, which is reported as 0.
            return amount == null || amount == DBNull.Value ? 0 : Convert.ToDecimal(amount);
        }

        /// <summary>
        /// 病人身份 patiCateID（代码类型 000007）的付款类型（其 Ctr0）；没有该身份时为空串
        /// </summary>
        public static string getPayTypeID(string patiCateID)
        {
            return GetDictCodeCtrValue("000007", patiCateID, "Ctr0");
        }

        /// <summary>
        /// 项目单价（同 BurdenPort.Global.getTotAmount）
        /// </summary>
        public static decimal getTotAmount(string itemID)
        {
            return BurdenPort.Global.getTotAmount(itemID);
        }

        /// <summary>
        /// 系统配置 key 的当前值（每次从 SYSCONFIG 读，改了配置不必重新启动）；没有时为空串
        /// </summary>
        public static string GetSysConfigValue(string key)
        {
            // Unlike SysConfigs, this queries on every call, so a changed value is seen at once;
            // BenchID='' selects the system-wide rows.
            object value = DBPub.DataObj.GetSingleValue("Select CfgValue From SYSCONFIG Where BenchID='' And CfgKey=@p0", key);
            return Convert.ToString(value);
        }
        #endregion
    }
}
