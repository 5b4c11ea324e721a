/*
 * Loads the diagnoses of one visit with their code names, using SerialNumber as the only query
 * parameter, so set it before SelectData.
 */
using Bright.Data;
using Bright.Library.BO.Pub.EntityData;
using ElnoTor.TRAN.BOW.ENT;

namespace ElnoTor.TRAN.BOW.CTL
{
    /// <summary>
    /// 一次就诊的诊断（BOW01060，连同类别、角色、部位、结果、中医类型名称），键为 流水号_诊断类型_序号
    /// </summary>
    public class CBOW01060s : BaseEntities<EnBOW01060>
    {
        /// <summary>
        /// 就诊流水号（SelectData 的条件）
        /// </summary>
        public string SerialNumber { get; set; }

        protected override string KeyOf(EnBOW01060 item)
        {
            // Example: visit S1, type 0100, row 2 gives S1_0100_2; the row number keeps several
            // diagnoses of one type apart.
            return item.SERIALNUMBER + "_" + item.DIAGTYPEID + "_" + item.ROWNO;
        }

        protected override string SelectSQL(out object[] args)
        {
            args = new object[] { SerialNumber };
            // Each name comes from the shared code table under its own code type, and left joins
            // keep a diagnosis whose code is missing, with a null name.
            return "Select A.*,B.CodeName DiagClassName,C.CodeName DiagRoleName,D.CodeName DiagSiteName,E.CodeName DiagResultName,F.CodeName ChinseDiagType " +
                   "From BOW01060 A Left Join BHD01010 B On B.CodeTypeID='070058' And B.CodeID=A.DiagClassID " +
                   "Left Join BHD01010 C On C.CodeTypeID='070028' And C.CodeID=A.DiagRoleID Left Join BHD01010 D On D.CodeTypeID='070032' And D.CodeID=A.DiagSite " +
                   "Left Join BHD01010 E On E.CodeTypeID='070026' And E.CodeID=A.DiagResultID Left Join BHD01010 F On F.CodeTypeID='070059' And F.CodeID=A.ChinseDiagTypeID " +
                   "Where A.SerialNumber=@p0 Order By A.RowNo";
        }

        /// <summary>
        /// 最近一次失败的原因
        /// </summary>
        public string ErrDes
        {
            get { return DBPub.PubErr.Message; }
        }
    }
}
