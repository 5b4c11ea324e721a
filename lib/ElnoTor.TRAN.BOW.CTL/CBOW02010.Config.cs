/*
 * Reads doctor workstation settings from three sources: system-wide configuration through
 * SysValue, this workstation's bench configuration, and code dictionary control values. Flag
 * settings become booleans. Required text settings go through Required, which records an error in
 * DBPub when the value is empty but still returns a string, so callers check for an empty result
 * and then read DBPub for the message.
 */
using System;
using Bright.Data;

namespace ElnoTor.TRAN.BOW.CTL
{
    using Global = ElnoTor.Global.Global;

    public partial class CBOW02010
    {
        #region 系统配置（SYSCONFIG 中 BENCHID 为空）
        /// <summary>
        /// 系统配置 key 为 TRUE（不分大小写）：申请单配置 blnApply_LIS、blnAutoApply_LIS、blnApply_RIS、blnAutoApply_RIS、blnApply_Oper_Out，自定义诊断 IsDefinedDiag
        /// </summary>
        public bool Apply_SysConfig(string key)
        {
            // A missing key gives an empty string and so false; "true" and "TRUE" both count, and
            // any other value is false.
            return string.Equals(SysValue(key), "TRUE", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 开医嘱时核对药房是否备有该药（IsCheckDrugExist）
        /// </summary>
        public bool IsCheckDrugExist()
        {
            return Apply_SysConfig("IsCheckDrugExist");
        }

        /// <summary>
        /// 医生须有当日出诊安排才能打开工作台，不经挂号接诊时用掉号源（IsCheckResoure）
        /// </summary>
        public bool IsCheckResoure()
        {
            return Apply_SysConfig("IsCheckResoure");
        }

        /// <summary>
        /// 病人须先挂号才能接诊（IsNeedReg）；否则还可以按病人导航不经挂号接诊
        /// </summary>
        public bool IsNeedReg()
        {
            return Apply_SysConfig("IsNeedReg");
        }

        /// <summary>
        /// 医生工作台可以打印处方与申请单（IsPrintOrder）
        /// </summary>
        public bool IsPrintOrder()
        {
            return Apply_SysConfig("IsPrintOrder");
        }

        /// <summary>
        /// 检查治疗类医嘱是否只能按组套开立（IsNeedDictOrd：TRUE 或 FALSE）；没有设置时为空串并设置 DBPub 错误
        /// </summary>
        public string IsNeedDictOrd()
        {
            // Returns the raw text rather than a bool, so callers compare it themselves.
            return Required(SysValue("IsNeedDictOrd"), "系统没有设置检查治疗医嘱是否只能按组套开立（IsNeedDictOrd）！");
        }
        #endregion

        #region 本工作站配置
        /// <summary>
        /// 本院编码（HospID）；没有设置时为空串并设置 DBPub 错误
        /// </summary>
        public string GetHospID()
        {
            return Required(Global.GetBenchConfigValue("HospID"), "本工作站没有设置医院编码（HospID）！");
        }

        /// <summary>
        /// 本工作站的科室（Org_Loc）；没有设置时为空串并设置 DBPub 错误
        /// </summary>
        public string GetCurrOrgID()
        {
            // Taken from the loaded bench config object rather than by a lookup by key.
            return Required(Global.BentchConfigs.Org_Loc, "本工作站没有设置所在科室（Org_Loc）！");
        }

        /// <summary>
        /// 本科室可开立的医嘱类型，逗号分隔（Org_OrderType）；没有设置时为空串并设置 DBPub 错误
        /// </summary>
        public string GetOrg_OrderType()
        {
            return Required(Global.GetBenchConfigValue("Org_OrderType"), "本科室没有设置可开立的医嘱类型（Org_OrderType）！");
        }

        /// <summary>
        /// 本科室的类别（Org_Class）：0 中西医结合，其他为西医
        /// </summary>
        public Global.EnumOrgClass GetOrgClass()
        {
            // Only exactly "0" gives Chin; a missing or other value falls to West without an
            // error.
            return Global.GetBenchConfigValue("Org_Class") == "0" ? Global.EnumOrgClass.Chin : Global.EnumOrgClass.West;
        }

        /// <summary>
        /// 药品流向类型（Org_FlowType）；没有设置时为空串并设置 DBPub 错误
        /// </summary>
        public string Org_FlowType()
        {
            return Required(Global.GetBenchConfigValue("Org_FlowType"), "本工作站没有设置药品流向类型（Org_FlowType）！");
        }

        /// <summary>
        /// 开立药品缺省的包装单位类型（Org_UnitType）；没有设置时为空串并设置 DBPub 错误
        /// </summary>
        public string Org_UnitType()
        {
            return Required(Global.GetBenchConfigValue("Org_UnitType"), "本工作站没有设置缺省包装单位（Org_UnitType）！");
        }

        /// <summary>
        /// 可选的包装单位类型范围（单位类型的前缀，Org_UnitTypeScope）；没有设置时为空串并设置 DBPub 错误
        /// </summary>
        public string Org_UnitTypeScope()
        {
            return Required(Global.GetBenchConfigValue("Org_UnitTypeScope"), "本工作站没有设置包装单位范围（Org_UnitTypeScope）！");
        }
        #endregion

        #region 代码字典
        /// <summary>
        /// 医嘱类型可开的项目类型前缀，逗号分隔（070001 的 Ctr0）；没有设置时为空串并设置 DBPub 错误
        /// </summary>
        public string GetCateTypeIDFromOrderType(string ordTypeID)
        {
            return Required(Global.GetDictCodeCtrValue("070001", ordTypeID, "Ctr0"), "医嘱类型与项目类型的关系没有设置！");
        }
        #endregion

        private static string SysValue(string key)
        {
            // Empty for a missing key or a key with a null value, so callers never get null.
            return Global.SysConfigs[key] == null ? "" : Global.SysConfigs[key].CfgValue ?? "";
        }

        private static string Required(string value, string err)
        {
            // The error is recorded but the value is still returned, so callers test for an empty
            // string and then read DBPub for the message.
            if (string.IsNullOrEmpty(value)) DBPub.SetErr(err);
            return value ?? "";
        }
    }
}
