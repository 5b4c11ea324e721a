/*
 * Loads the items of the department in ORGID, ordered by RowNo, with the department description
 * and sex name joined in. ORGID is read when SelectSQL runs, and a null ORGID matches no rows in
 * SQL. Keys join the two ids with an underscore, e.g. "01" and "A3" give "01_A3".
 */
using Bright.Library.BO.Pub.EntityData;
using ElnoTor.TRAN.BPE.ENT;

namespace ElnoTor.TRAN.BPE.CTL
{
    /// <summary>
    /// 一个体检科室的项目集合，键为 ORGID_ITEMID
    /// </summary>
    public class CBPE01040s : BaseEntities<EnBPE01040>
    {
        public string ORGID { get; set; }

        protected override string KeyOf(EnBPE01040 item)
        {
            return item.ORGID + "_" + item.ITEMID;
        }

        protected override string SelectSQL(out object[] args)
        {
            args = new object[] { ORGID };
            return "Select A.*,B.OrgDes OrgName,C.CodeName SexName From BPE01040 A " +
                   "Left Join BPE01030 B On B.OrgID=A.OrgID " +
                   "Left Join BHD01010 C On C.CodeTypeID='070301' And C.CodeID=A.Sex " +
                   "Where A.OrgID=@p0 Order By A.RowNo";
        }
    }
}
