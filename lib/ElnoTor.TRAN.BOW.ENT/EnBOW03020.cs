/*
 * Holds one examination or test application row of BOW03020, keyed by APPLYID, with the names of
 * the requesting department, executing department and applying doctor. SelectData appends an
 * ApplyID filter to JoinSQL and loads the first row. ExecSite is a second name for EXECSITE.
 */
using Bright.Data;
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BOW.ENT
{
    /// <summary>
    /// 检查检验申请单 BOW03020，按申请单号存取
    /// </summary>
    public class EnBOW03020 : BaseEntity
    {
        public EnBOW03020() : base("BOW03020", "APPLYID") { }

        public string APPLYID { get; set; }
        public string APPID { get; set; }
        public string APPLYCLASS { get; set; }
        public string APPLYSTATUSID { get; set; }
        public string APPLYDATE { get; set; }
        public string SERIALNUMBER { get; set; }
        public string ORDTYPEID { get; set; }
        public string ORGID_SRC { get; set; }
        public string ORGID_DEST { get; set; }
        public string EMPID_APPLY { get; set; }
        public string EXECSITE { get; set; }
        public int PRINTTIMES { get; set; }

        /// <summary>
        /// 勾选的检查部位（即 EXECSITE）
        /// </summary>
        public string ExecSite
        {
            // Shares storage with EXECSITE, so either name reads and writes the same value.
            get { return EXECSITE; }
            set { EXECSITE = value; }
        }

        #region 显示用的名称
        public string OrgID_SrcName { get; set; }
        public string OrgID_DesTName { get; set; }
        public string EmpID_ApplyName { get; set; }
        #endregion

        /// <summary>
        /// 申请单连同申请科室、执行科室、申请医生名称的查询（条件接在后面）
        /// </summary>
        protected const string JoinSQL = "Select A.*,B.OrgName OrgID_SrcName,C.OrgName OrgID_DesTName,D.EmpName EmpID_ApplyName From BOW03020 A " +
            "Left Join BHD03010 B On B.OrgID=A.OrgID_Src Left Join BHD03010 C On C.OrgID=A.OrgID_DesT Left Join BHD03030 D On D.EmpID=A.EmpID_Apply ";

        /// <summary>
        /// 按申请单号读入申请单及显示用的名称；没有时返回 false
        /// </summary>
        public override bool SelectData()
        {
            ResultDataSet rs = new ResultDataSet();
            // JoinSQL is protected so a subclass can reuse the join, and it ends in a space so
            // this Where clause appends cleanly. The method returns false on a query error or an
            // unknown APPLYID.
            if (!DBPub.DataObj.GetRs(JoinSQL + "Where A.ApplyID=@p0", ref rs, APPLYID) || rs.RowCount == 0) return false;
            // The first row fills the columns and, through the join aliases, the three display
            // names.
            LoadRow(rs, 0);
            return true;
        }
    }
}
