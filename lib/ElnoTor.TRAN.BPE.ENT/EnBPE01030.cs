/*
 * A row of BPE01030 keyed by ORGID. The pick and report queries show its ORGDES as the department
 * name, and the report orders departments by ROWNO.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BPE.ENT
{
    /// <summary>
    /// 体检科室 BPE01030
    /// </summary>
    public class EnBPE01030 : BaseEntity
    {
        public EnBPE01030() : base("BPE01030", "ORGID") { }

        public string ORGID { get; set; }
        public string ORGNAME { get; set; }
        public string ORGDES { get; set; }
        public int ROWNO { get; set; }
        public int STARTFLAG { get; set; }
        public string ORGTYPE { get; set; }
        public string ORGNOTE { get; set; }

        /// <summary>
        /// 科室类别名称（显示用）
        /// </summary>
        public string OrgTypeName { get; set; }
    }
}
