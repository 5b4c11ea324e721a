/*
 * A row of BPE01040 keyed by ITEMID. The report orders items within a department by ROWNO.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BPE.ENT
{
    /// <summary>
    /// 体检项目 BPE01040
    /// </summary>
    public class EnBPE01040 : BaseEntity
    {
        public EnBPE01040() : base("BPE01040", "ITEMID") { }

        public string ITEMID { get; set; }
        /// <summary>
        /// Department key; the report joins on it to group results under their department, and the
        /// department picker joins BPE01080 rows on the same column.
        /// </summary>
        public string ORGID { get; set; }
        public string ITEMNAME { get; set; }
        public string UNITNAME { get; set; }
        public string SEX { get; set; }
        public string UPVALUE { get; set; }
        public string UPNOTE { get; set; }
        public string DOWNVALUE { get; set; }
        public string DOWNNOTE { get; set; }
        public string NORMALVALUE { get; set; }
        public string NORMAL { get; set; }
        public int ROWNO { get; set; }
        public string NOTE { get; set; }
        public string VALUETYPE { get; set; }
        public int ISMEASURE { get; set; }

        /// <summary>
        /// 科室名称、适用性别名称（显示用）
        /// </summary>
        public string OrgName { get; set; }
        public string SexName { get; set; }
    }
}
