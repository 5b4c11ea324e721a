/*
 * Maps one outpatient registration row keyed by SERIALNUMBER and adds display properties for the
 * patient's name, sex and birth date and the names of the related codes, doctor and department.
 * SelectData fills all of them from JoinSQL plus a serial-number condition through the base
 * LoadRow. JoinSQL is internal and ends in a space, so other code in this assembly can append its
 * own Where clause.
 */
using Bright.Data;
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BOW.ENT
{
    /// <summary>
    /// 门诊挂号（就诊）BOW01010
    /// </summary>
    public class EnBOW01010 : BaseEntity
    {
        /// <summary>
        /// Gives the base the table and key column that SelectData's condition matches.
        /// </summary>
        public EnBOW01010() : base("BOW01010", "SERIALNUMBER") { }

        public string SERIALNUMBER { get; set; }
        public string HOSPID { get; set; }
        public string OUTPATIID { get; set; }
        public int OUTNO { get; set; }
        public string CODEBAR { get; set; }
        public int SERIALNO { get; set; }
        public string PATIID { get; set; }
        public string CARDID { get; set; }
        public string CARDID_PAY { get; set; }
        public string PATICATEID { get; set; }
        public string PATINOTE { get; set; }
        public string PATIPAYTYPEID { get; set; }
        public string PATIDISTYPEID { get; set; }
        public string REGDATE { get; set; }
        public string RSRCTYPEID { get; set; }
        public string DATETYPEID { get; set; }
        public string OUTSTATUSID { get; set; }
        public string DIAGORGID { get; set; }
        public string DOCTOREMPID { get; set; }
        public string DIAGID_VISIT { get; set; }
        public string EMPID { get; set; }
        public string CANCEMPID { get; set; }
        public string CANCDATE { get; set; }
        public string EMTBEDID { get; set; }
        public int PRINTTIMES { get; set; }
        public string SENDORGID { get; set; }
        public string SENDDOCTORID { get; set; }
        public string SENDEMPID { get; set; }
        public string SENDDIAGDOCTORID { get; set; }
        public string RVALIDDATE1 { get; set; }
        public string RVALIDDATE2 { get; set; }
        public string VISITDATE1 { get; set; }
        public string VISITDATE2 { get; set; }
        public int VISITUSEMODE { get; set; }
        public int RESINFLAG { get; set; }

        #region 显示用的关联信息
        /// <summary>
        /// These are not BOW01010 columns. They come from the joins in JoinSQL, where each alias
        /// equals its property name.
        /// </summary>
        public string PatiName { get; set; }
        public string SexName { get; set; }
        public string BirthDate { get; set; }
        public string PatiCateName { get; set; }
        public string DoctorEmpName { get; set; }
        public string DateTypeName { get; set; }
        public string DiagOrgName { get; set; }
        public string RsrcTypeName { get; set; }
        #endregion

        /// <summary>
        /// 挂号连同病人姓名、性别、出生日期，身份、医生、午别、科室、号型名称的查询（条件接在后面）
        /// </summary>
        internal const string JoinSQL = "Select A.*,B.PatiName,B.SexName,B.BirthDate,C.CodeName PatiCateName,D.EmpName DoctorEmpName," +
            "E.CodeName DateTypeName,F.OrgName DiagOrgName,G.CodeName RsrcTypeName From BOW01010 A " +
            "Left Join BPI01010 B On B.PatiID=A.PatiID Left Join BHD01010 C On C.CodeTypeID='000007' And C.CodeID=A.PatiCateID " +
            "Left Join BHD03030 D On D.EmpID=A.DoctorEmpID Left Join BHD01010 E On E.CodeTypeID='000117' And E.CodeID=A.DateTypeID " +
            "Left Join BHD03010 F On F.OrgID=A.DiagOrgID Left Join BHD01010 G On G.CodeTypeID='000113' And G.CodeID=A.RsrcTypeID ";

        /// <summary>
        /// 按流水号读入挂号及显示用的关联信息；没有该挂号时返回 false
        /// </summary>
        public override bool SelectData()
        {
            ResultDataSet rs = new ResultDataSet();
            // SERIALNUMBER must be set first. Left joins keep the registration when the patient or
            // a code lookup is missing, leaving those names empty. A failed query and a missing
            // row both return false.
            if (!DBPub.DataObj.GetRs(JoinSQL + "Where A.SerialNumber=@p0", ref rs, SERIALNUMBER) || rs.RowCount == 0) return false;
            // Only row 0 is loaded; as the key, the serial number matches at most one
            // registration.
            LoadRow(rs, 0);
            return true;
        }
    }
}
