/*
 * Extends the inspection-application entity with its content collection and a lookup by order ID.
 * SelectData first finds the application ID through the link table BOW02020, then falls back to
 * the base entity read. The content collection is not loaded here; its own APPLYID must be set and
 * read separately.
 */
using System;
using Bright.Data;
using ElnoTor.TRAN.BOW.ENT;

namespace ElnoTor.TRAN.BOW.CTL
{
    /// <summary>
    /// 检查检验申请单（BOW03020）及其内容 ContenObj（BOW03021）
    /// </summary>
    public class CBOW03020 : EnBOW03020
    {
        private readonly CBOW03021s contents = new CBOW03021s();

        /// <summary>
        /// 申请单内容
        /// </summary>
        public CBOW03021s ContenObj
        {
            get { return contents; }
        }

        /// <summary>
        /// 医嘱号：设置后 SelectData 读入该医嘱的申请单
        /// </summary>
        public string OrdID { get; set; }

        /// <summary>
        /// 读入医嘱 OrdID 的申请单（OrdID 为空时按 APPLYID）；没有时返回 false
        /// </summary>
        public override bool SelectData()
        {
            // When OrdID is set, it takes precedence and overwrites any APPLYID already set.
            if (!string.IsNullOrEmpty(OrdID))
            {
                object applyID = DBPub.DataObj.GetSingleValue("Select A.ApplyID From BOW03020 A Inner Join BOW02020 B On B.ApplyID=A.ApplyID Where B.OrdID=@p0", OrdID);
                // When the order has no linked application, the method returns false and leaves
                // APPLYID unchanged.
                if (applyID == null || applyID == DBNull.Value) return false;
                APPLYID = applyID.ToString();
            }
            return base.SelectData();
        }

        /// <summary>
        /// 新的检查检验申请单号（编号类型 14，以日期开头）
        /// </summary>
        public string GetLisOrRisApplyID()
        {
            return Global.Global.GetNewNumber(14, true);
        }
    }
}
