/*
 * Holds one operation application row of BOW03010, keyed by APPLYID, with the names of the source
 * department, destination department and operating doctor. A caller sets APPLYID and calls
 * SelectData. The remaining columns come from this class's other part in EnBOW03010.Operation.cs.
 */
using Bright.Data;
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BOW.ENT
{
    /// <summary>
    /// 手术申请单 BOW03010，按申请单号存取
    /// </summary>
    public partial class EnBOW03010 : BaseEntity
    {
        /// <summary>
        /// APPLYID is the single key column and must be set before SelectData.
        /// </summary>
        public EnBOW03010() : base("BOW03010", "APPLYID") { }

        public string APPLYID { get; set; }
        public string APPID { get; set; }
        public string APPLYSTATUSID { get; set; }
        public string APPLYDATE { get; set; }
        public string INPUTDATE { get; set; }
        public string REPLYDATE { get; set; }
        public string PATIARRDATE { get; set; }
        public string SERIALNUMBER { get; set; }
        public string PATIID { get; set; }
        public string OPERATIONTYPEID { get; set; }
        public string OPID { get; set; }
        public string OPNAME { get; set; }
        public string AISTHID { get; set; }
        public string AISTHNAME { get; set; }
        public string DIAGID_BEFOR { get; set; }
        public string DIAGNAME_BEFOR { get; set; }
        public string ORGID_SRC { get; set; }
        public string ORGID_DEST { get; set; }
        public string EMPID_OP { get; set; }
        public string OPPLACENAME { get; set; }
        public string NOTE { get; set; }
        public int PRINTTIMES { get; set; }

        #region 显示用的名称
        public string OrgID_SrcName { get; set; }
        public string OrgID_DesTName { get; set; }
        public string EmpID_OPName { get; set; }
        #endregion

        /// <summary>
        /// 按申请单号读入申请单及申请科室、手术科室、申请医生名称；没有时返回 false
        /// </summary>
        public override bool SelectData()
        {
            ResultDataSet rs = new ResultDataSet();
            // BHD03010 is joined twice: as B for ORGID_SRC and as C for ORGID_DEST. The aliases
            // OrgID_SrcName, OrgID_DesTName and EmpID_OPName match the display properties. Left
            // joins keep the application even when a department or employee row is missing, which
            // gives a null name. A failed query or an unknown APPLYID returns false.
            if (!DBPub.DataObj.GetRs("Select A.*,B.OrgName OrgID_SrcName,C.OrgName OrgID_DesTName,D.EmpName EmpID_OPName From BOW03010 A " +
                                     "Left Join BHD03010 B On B.OrgID=A.OrgID_Src Left Join BHD03010 C On C.OrgID=A.OrgID_DesT " +
                                     "Left Join BHD03030 D On D.EmpID=A.EmpID_OP Where A.ApplyID=@p0", ref rs, APPLYID) || rs.RowCount == 0)
                return false;
            // Reached only when the query succeeded and found a row; the first row fills the
            // entity.
            LoadRow(rs, 0);
            return true;
        }
    }
}
