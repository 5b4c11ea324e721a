/*
 * Holds one outpatient order row of table BOW02010, keyed by ORDID, plus three display names taken
 * from joined dictionary tables. A caller sets ORDID and calls SelectData, which appends an OrdID
 * filter to JoinSQL and loads the first row. The upper-case properties mirror table columns, and
 * the mixed-case ones either alias a column or carry a joined name.
 */
using Bright.Data;
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BOW.ENT
{
    /// <summary>
    /// 门诊医嘱 BOW02010：一次就诊的一张医嘱（处方或检查、检验、治疗、手术单），按医嘱号存取
    /// </summary>
    public class EnBOW02010 : BaseEntity
    {
        /// <summary>
        /// The base gets the table name and its single key column. ORDID must be set before
        /// SelectData because it is the only query argument.
        /// </summary>
        public EnBOW02010() : base("BOW02010", "ORDID") { }

        public string ORDID { get; set; }
        public string SERIALNUMBER { get; set; }
        public string HOSPID { get; set; }
        public string PATIID { get; set; }
        public string PATICATEID { get; set; }
        public string PATINOTE { get; set; }
        public string PCSRPTTYPEID { get; set; }
        public string ORDTYPEID { get; set; }
        public string ORDNAME { get; set; }
        public string ORDDES { get; set; }
        public string DICTORDID { get; set; }
        public string ORDDATE { get; set; }
        public string EMPID_INPUT { get; set; }
        public string EMPID_DOCT { get; set; }
        public string ORGID_DIAG { get; set; }
        public string ORGID_LOC { get; set; }
        public string ORGID_EXECS { get; set; }
        public string USAGEID { get; set; }
        public int TIMESQUANTITY { get; set; }
        public string ORDSTATUSID_CREATE { get; set; }
        public string ORDSTATUSID_BILL { get; set; }
        public string ORDSTATUSID_EXEC { get; set; }
        public int PRINTTIMES { get; set; }
        public string CODEBAR { get; set; }
        public int SKINTESTFLAG { get; set; }
        public string SKINTYPE { get; set; }
        public string SKINTESTRESULT { get; set; }
        public string SKINNOTE { get; set; }
        public string UPDATEDATE { get; set; }
        public string CANCDATE { get; set; }
        public string CANCEMPID { get; set; }
        public string CANCTYPEID { get; set; }

        #region 列的别名
        /// <summary>
        /// 是否皮试（即 SKINTESTFLAG）
        /// </summary>
        public int SkinTestFlag
        {
            // Shares storage with SKINTESTFLAG: the two names differ only in case and always read
            // and write one value.
            get { return SKINTESTFLAG; }
            set { SKINTESTFLAG = value; }
        }

        /// <summary>
        /// 皮试类型（即 SKINTYPE）
        /// </summary>
        public string SkinType
        {
            get { return SKINTYPE; }
            set { SKINTYPE = value; }
        }

        /// <summary>
        /// 皮试结果（即 SKINTESTRESULT）
        /// </summary>
        public string SkinTestResult
        {
            get { return SKINTESTRESULT; }
            set { SKINTESTRESULT = value; }
        }

        /// <summary>
        /// 修改时间（即 UPDATEDATE）
        /// </summary>
        public string UpdateDate
        {
            get { return UPDATEDATE; }
            set { UPDATEDATE = value; }
        }
        #endregion

        #region 显示用的名称
        /// <summary>
        /// Filled from the DictOrdName, EmpID_InputName and UsageName aliases in JoinSQL, which are
        /// named to match these properties. A left join with no matching dictionary row yields a
        /// null name.
        /// </summary>
        public string DictOrdName { get; set; }
        public string EmpID_InputName { get; set; }
        public string UsageName { get; set; }
        #endregion

        /// <summary>
        /// 医嘱连同组套名称、录入人姓名、用法名称的查询（条件接在后面）
        /// </summary>
        internal const string JoinSQL = "Select A.*,B.DictOrdName,C.EmpName EmpID_InputName,D.CodeName UsageName From BOW02010 A " +
            "Left Join BHD06010 B On B.DictOrdID=A.DictOrdID Left Join BHD03030 C On C.EmpID=A.EmpID_Input " +
            "Left Join BHD01010 D On D.CodeTypeID='070003' And D.CodeID=A.UsageID ";

        /// <summary>
        /// 按医嘱号读入医嘱及显示用的名称；没有该医嘱时返回 false
        /// </summary>
        public override bool SelectData()
        {
            ResultDataSet rs = new ResultDataSet();
            // Returns false both when the query fails and when no order has this ORDID. JoinSQL
            // ends in a space so the Where clause can be appended directly, and @p0 is bound to
            // ORDID.
            if (!DBPub.DataObj.GetRs(JoinSQL + "Where A.OrdID=@p0", ref rs, ORDID) || rs.RowCount == 0) return false;
            // Only the first returned row is loaded into this entity.
            LoadRow(rs, 0);
            return true;
        }
    }
}
