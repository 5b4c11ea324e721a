/*
 * Holds one surgery application as a main entity and three detail collections, each created once
 * and exposed through a getter. Save writes them in this order: main, roles, ops, aisths. Because
 * && stops at the first save that fails, the named transaction is then rolled back and nothing
 * after that point is saved.
 */
using Bright.Data;
using ElnoTor.TRAN.BOW.ENT;

namespace ElnoTor.TRAN.BOW.CTL
{
    /// <summary>
    /// 手术申请单：主表 objEnBOW03010 与手术人员、附加手术、麻醉三个明细
    /// </summary>
    public partial class CBOW03010
    {
        private readonly EnBOW03010 main = new EnBOW03010();
        private readonly CBOW03012s roles = new CBOW03012s();
        private readonly CBOW03013s ops = new CBOW03013s();
        private readonly CBOW03014s aisths = new CBOW03014s();

        public EnBOW03010 objEnBOW03010
        {
            get { return main; }
        }

        public CBOW03012s objCBOW03012s
        {
            get { return roles; }
        }

        public CBOW03013s objCBOW03013s
        {
            get { return ops; }
        }

        public CBOW03014s objCBOW03014s
        {
            get { return aisths; }
        }

        /// <summary>
        /// 新的手术申请单号（编号类型 15，以日期开头）
        /// </summary>
        public string GetOperAplyID()
        {
            return Global.Global.GetNewNumber(15, true);
        }

        /// <summary>
        /// 保存主表与三个明细：一起保存或都不保存（命名事务 SaveOperApply，在调用者的事务中时为其中的保存点），
        /// 失败时错误在 DBPub 与 Global.ErrHandle 中
        /// </summary>
        public bool Save()
        {
            // The same name is used to begin, commit and roll back, and these three calls must
            // stay matched.
            DBPub.DataObj.BeginTrans("SaveOperApply");
            if (main.Save() && roles.Save() && ops.Save() && aisths.Save())
                return DBPub.DataObj.CommitTrans("SaveOperApply");
            // The error text is copied from DBPub.PubErr before the rollback runs.
            Global.Global.ErrHandle.SetErr(DBPub.PubErr.Message);
            DBPub.DataObj.RollBack("SaveOperApply");
            return false;
        }
    }
}
