/*
 * Declares the workstation resource-category and department-class enums and walks the diagnosis
 * category tree in BHD07012, where each row names its parent through UpID. GetICDTypeID expands a
 * category downwards breadth-first, GetICDTypeIDStr turns such a list into quoted SQL text, and
 * GetDiagClassID climbs from a diagnosis's category to its root. GetDictCodeCtrValue reads one
 * whitelisted column of a BHD01010 dictionary entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bright.Data;

namespace ElnoTor.Global
{
    public static partial class Global
    {
        #region 工作台与科室类别
        /// <summary>
        /// 门诊工作台的资源类别。同一数值的几个名称是同一类别在不同场合的叫法：
        /// 启动参数 1 医生 = 普通医生 = 按挂号（普通号 001）= 按科室号源；
        /// 2 执行医生 = 专家医生 = 按挂诊（专家号 002）= 按医生号源；3 执行者 = 观察医生 = 诊间（不分号型，不开医嘱）
        /// </summary>
        public enum EnumRsrcTypeCate
        {
            /// <summary>
            /// Several names share one value, so turning a value back into text with ToString may
            /// give any one of its aliases.
            /// </summary>
            Doct = 1, CommonDoctRole = 1, GH = 1, AllOrg = 1,
            ExeDoct = 2, ExperDoctRole = 2, GZ = 2, Doctor = 2,
            Exe = 3, ObserDoctRole = 3, ZJ = 3
        }

        /// <summary>
        /// 科室类别（本工作站配置 Org_Class）。同一数值的几个名称是同一类别在不同场合的叫法：
        /// 0 中西医结合科室：可下中医诊断，科室诊断树分西医与中医两棵，主要诊断取西医主诊断或第一个中医诊断；
        /// 1 西医科室：只下西医诊断，一棵诊断树，主要诊断只取西医主诊断
        /// </summary>
        public enum EnumOrgClass
        {
            Chin = 0, Hos = 0, InOrg = 0, MedicalTech = 0,
            West = 1, Clinic = 1, OutOrg = 1, DiagTreat = 1
        }
        #endregion

        #region 诊断分类
        /// <summary>
        /// 诊断分类 typeID 及其下各级子分类（BHD07012 按 UPID 成树）；childLst 返回其中的子分类
        /// </summary>
        public static List<string> GetICDTypeID(string typeID, ref List<string> childLst)
        {
            // The list doubles as the work queue: the loop bound grows as children are appended,
            // so each added category is itself queried for children.
            List<string> all = new List<string> { typeID };
            childLst = new List<string>();
            for (int i = 0; i < all.Count; i++)
            {
                ResultDataSet rs = new ResultDataSet();
                // A failed query stops the walk early and returns what has been found so far.
                if (!DBPub.DataObj.GetRs("Select ICDTypeID From BHD07012 Where UpID=@p0", ref rs, all[i])) break;
                for (int r = 0; r < rs.RowCount; r++)
                {
                    string child = rs[r, "ICDTypeID"].ToString();
                    // Categories already seen are skipped, which keeps duplicates out and stops a
                    // cycle in UpID from looping forever.
                    if (all.Contains(child)) continue;
                    all.Add(child);
                    childLst.Add(child);
                }
            }
            // Example: 1 with children 1000 and 1001, and 1000 with child 1002, returns [1, 1000,
            // 1001, 1002] and sets childLst to [1000, 1001, 1002].
            return all;
        }

        /// <summary>
        /// 诊断分类列表写成 SQL 的 In 列表，如 '1','1000'
        /// </summary>
        public static string GetICDTypeIDStr(List<string> icdTypeIDs)
        {
            // Each ID is wrapped in single quotes, with embedded quotes doubled and null treated
            // as empty; an empty list yields an empty string.
            return string.Join(",", icdTypeIDs.Select(t => "'" + (t ?? "").Replace("'", "''") + "'"));
        }

        /// <summary>
        /// 诊断 icd 所属的顶级诊断分类（1 西医疾病、201 肿瘤形态学、1001 中医疾病、1101 中医证候）；没有该诊断时为空串
        /// </summary>
        public static string GetDiagClassID(string icd)
        {
            object type = DBPub.DataObj.GetSingleValue("Select ICDType From BHD07010 Where ICD=@p0", icd);
            string typeID = Convert.ToString(type);
            // The climb ends at a category with no parent, or after ten steps, in which case the
            // category reached at that point is returned.
            for (int depth = 0; typeID != "" && depth < 10; depth++)
            {
                object up = DBPub.DataObj.GetSingleValue("Select UpID From BHD07012 Where ICDTypeID=@p0", typeID);
                // A null (no row), DBNull or blank parent marks the current category as the root.
                if (up == null || up == DBNull.Value || up.ToString() == "") break;
                typeID = up.ToString();
            }
            return typeID;
        }
        #endregion

        #region 代码字典
        /// <summary>
        /// 代码字典 BHD01010 中 codeTypeID 类的代码 codeID 的名称；没有时为空串
        /// </summary>
        public static string GetDictCodeName(string codeTypeID, string codeID)
        {
            return GetDictCodeCtrValue(codeTypeID, codeID, "CodeName");
        }

        /// <summary>
        /// 代码字典中一个代码的列 column（CodeName、CodeValue、Ctr0…Ctr9）的值；没有时为空串
        /// </summary>
        public static string GetDictCodeCtrValue(string codeTypeID, string codeID, string column)
        {
            string[] columns = { "CODENAME", "CODEVALUE", "CTR0", "CTR1", "CTR2", "CTR3", "CTR4", "CTR5", "CTR6", "CTR7", "CTR8", "CTR9" };
            // The column name is spliced into the SQL text, so only the twelve listed names are
            // accepted, ignoring case. Anything else returns empty without querying.
            if (!columns.Contains((column ?? "").ToUpperInvariant())) return "";
            object value = DBPub.DataObj.GetSingleValue("Select " + column + " From BHD01010 Where CodeTypeID=@p0 And CodeID=@p1", codeTypeID, codeID);
            return Convert.ToString(value);
        }
        #endregion
    }
}
