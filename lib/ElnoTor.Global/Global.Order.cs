/*
 * Gathers order-related enums and lookups: order type and apply status codes, money rounding and
 * formatting, self-pay ratios, unit and dose conversion, and the choice of executing departments.
 * Conversions chain the BHD04040 unit factor with the BHD04012 per-unit dose factor, each
 * defaulting to 1 when missing, so GetQuanFromDose reverses GetDoseFromQuan. Every lookup queries
 * the database on each call, and absent dictionary values come back as empty text.
 */
using System;
using Bright.Data;

namespace ElnoTor.Global
{
    public static partial class Global
    {
        #region 医嘱类型与申请单状态
        /// <summary>
        /// 医嘱类型（代码类型 070001 的编码转为整数）。同一数值的几个名称是同一类型在不同场合的叫法：
        /// 01 西药，02 草药，03 检查，04 放射，05 检验，06 治疗，07 手术，08 特殊检验，09 病理，10 供应室
        /// </summary>
        public enum EnumOrderType
        {
            /// <summary>
            /// Values are the 070001 code IDs read as integers; for example, code 05 is Test = 5.
            /// Aliases share a value.
            /// </summary>
            Drug = 1,
            Herb = 2, 草药 = 2,
            Exam = 3, Examine = 3, EXAM_GENERAL = 3, Inspect = 3, Curobj = 3, MGExam = 3,
            Ray = 4, MGInspect = 4,
            Test = 5, LIS_GENERAL = 5, Check = 5, Either = 5,
            Treat = 6, MGCure = 6,
            Operation = 7, Oper = 7, OP_GENERAL = 7,
            DangerRay = 8, LIS_SPECIAL = 8,
            PIS_GENERAL = 9,
            Laboratory = 10
        }

        /// <summary>
        /// 申请单状态（代码类型 070036）：0 未提交，1 已提交，9 已作废
        /// </summary>
        public enum EnumApplyStatus
        {
            NEW = 0,
            Apply = 1,
            Cancel = 9
        }

        /// <summary>
        /// 就诊场所：门诊
        /// </summary>
        public enum EnumVisitLoc
        {
            门诊 = 1, Outp = 1, OutPatient = 1
        }
        #endregion

        #region 金额
        /// <summary>
        /// 四舍五入到 digits 位小数
        /// </summary>
        public static decimal MoneyRound(decimal value, int digits)
        {
            // AwayFromZero makes 2.345 rounded to 2 digits give 2.35, and -2.345 give -2.35, where
            // the default banker's rounding would give 2.34.
            return Math.Round(value, digits, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 去掉小数末尾的 0，如 2.50 → "2.5"、1.00 → "1"
        /// </summary>
        public static string RemoveTailZero(decimal value)
        {
            // Dividing by a one written with many trailing zeros normalises the decimal's scale,
            // so 2.50 prints as 2.5 and 1.00 as 1.
            return (value / 1.000000000000000000000000000000000m).ToString();
        }

        /// <summary>
        /// 付款类型 payTypeID 的病人对项目 itemID 的自付比例（BHD04130）；没有设置时为 1（全部自付）
        /// </summary>
        public static decimal GetItemPayValue(string itemID, string payTypeID)
        {
            object value = DBPub.DataObj.GetSingleValue("Select Value From BHD04130 Where PatiPayTypeID=@p0 And ItemID=@p1", payTypeID, itemID);
            // A missing row or NULL value counts as 1, that is, fully self-paid.
            return value == null || value == DBNull.Value ? 1 : Convert.ToDecimal(value);
        }

        /// <summary>
        /// 项目的支付类别：自付比例为 1 的是“自费”，否则为“医保”
        /// </summary>
        public static string GetPayCateType(string payTypeID, string itemID)
        {
            // Any ratio of 1 or more is 自费; a ratio of 0.8, for example, gives 医保.
            return GetItemPayValue(itemID, payTypeID) >= 1 ? "自费" : "医保";
        }
        #endregion

        #region 项目
        /// <summary>
        /// 项目的项目类型（BHD04010.CateTypeID，代码类型 000119）；没有该项目时为空串
        /// </summary>
        public static string GetCateTypeID(string itemID)
        {
            // Reuses the name helper for any single-column text lookup; a missing item gives empty
            // text.
            return Name("Select CateTypeID From BHD04010 Where ItemID=@p0", itemID);
        }

        /// <summary>
        /// 项目的项目分类（BHD04010.CateID）；没有该项目时为空串
        /// </summary>
        public static string GetCateID(string itemID)
        {
            return Name("Select CateID From BHD04010 Where ItemID=@p0", itemID);
        }

        /// <summary>
        /// 数量 quantity（单位类型 unitTypeID，换算见 BHD04040，基本单位 0000 为 1）换算成剂量：数量 × 换算系数 × 每基本单位剂量（BHD04012.PDFactor）
        /// </summary>
        public static decimal GetDoseFromQuan(string itemID, string unitTypeID, decimal quantity)
        {
            // Example: quantity 2 in a unit with factor 10 and a PDFactor of 0.25 gives 2 × 10 ×
            // 0.25 = 5.
            return quantity * UnitFactor(itemID, unitTypeID) * DoseFactor(itemID);
        }

        /// <summary>
        /// 剂量 dose 换算成单位类型 unitTypeID 的数量（GetDoseFromQuan 的反算）
        /// </summary>
        public static decimal GetQuanFromDose(string itemID, string unitTypeID, decimal dose)
        {
            decimal per = UnitFactor(itemID, unitTypeID) * DoseFactor(itemID);
            // A zero product returns 0 instead of dividing by zero. For example, dose 5 with
            // factors 10 and 0.25 gives 5 / 2.5 = 2.
            return per == 0 ? 0 : dose / per;
        }

        private static decimal UnitFactor(string itemID, string unitTypeID)
        {
            object factor = DBPub.DataObj.GetSingleValue("Select Factor From BHD04040 Where ItemID=@p0 And UnitTypeID=@p1", itemID, unitTypeID);
            // A missing unit row counts as factor 1, the same as the base unit.
            return factor == null || factor == DBNull.Value ? 1 : Convert.ToDecimal(factor);
        }

        private static decimal DoseFactor(string itemID)
        {
            object factor = DBPub.DataObj.GetSingleValue("Select PDFactor From BHD04012 Where ItemID=@p0", itemID);
            return factor == null || factor == DBNull.Value ? 1 : Convert.ToDecimal(factor);
        }

        /// <summary>
        /// 门诊药品的发药药房：项目执行科室表 BHD04060 中该药品未停用的药房（科室类型 04 开头），专用的优先，再按排序号从大到小。
        /// orgID 为开立科室，time 为开立时间，flowType 为工作站的流向类型（Org_FlowType）；本院只有流向类型 1（按项目的执行科室取药房），与科室和时间无关。
        /// 没有药房时为空串
        /// </summary>
        public static string GetOutDrugExecOrgID(string itemID, string orgID, DateTime time, string flowType)
        {
            // Only active rows whose department type starts with 04 are considered. Exclusive rows
            // come first, then higher SortMark, and only the top row is returned.
            return Name("Select A.OrgID From BHD04060 A Inner Join BHD03010 B On B.OrgID=A.OrgID " +
                        "Where A.ItemID=@p0 And B.OrgTypeID Like '04%' And A.StopFlag=0 Order By A.IsExclusive Desc,A.SortMark Desc Limit 1", itemID);
        }

        /// <summary>
        /// 门诊医用材料的执行科室：BHD04060 中该项目专用的执行科室（排序号从大到小），没有时为开立科室 orgID
        /// </summary>
        public static string GetOutItemExecOrgID(string itemID, string orgID)
        {
            string org = Name("Select OrgID From BHD04060 Where ItemID=@p0 And IsExclusive=1 And StopFlag=0 Order By SortMark Desc Limit 1", itemID);
            // Only exclusive, active rows count here. An empty result falls back to the ordering
            // department.
            return org == "" ? orgID : org;
        }

        /// <summary>
        /// 一张医嘱的各项目是否必须同一执行科室（系统配置 ExecOrgIsOnly 为 TRUE）
        /// </summary>
        public static bool CheckExecOrgIsOnly()
        {
            return string.Equals(SysConfigs.GetValue("ExecOrgIsOnly"), "TRUE", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 医嘱类型对应的申请单类型（070001 的 Ctr1，即 BHD08010.AppTypeID）；没有申请单的类型为空串
        /// </summary>
        public static string GetAppIDByOrderType(string ordTypeID)
        {
            // Reads Ctr1 of the order type's 070001 entry; a missing type gives empty text.
            return GetDictCodeCtrValue("070001", ordTypeID, "Ctr1");
        }

        /// <summary>
        /// 组套 dictOrdID 的项目是否允许修改（BHD06010.ModifyFlag 为 1）
        /// </summary>
        public static bool CheckIsModGrp(string dictOrdID)
        {
            // ModifyFlag is compared as text, so only exactly "1" is true; a missing set gives
            // false.
            return Name("Select ModifyFlag From BHD06010 Where DictOrdID=@p0", dictOrdID) == "1";
        }
        #endregion
    }
}
