/*
 * A row of BPE01051 with the composite key PATIID plus HOSPID, so an examinee has one row per
 * HOSPID value.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BPE.ENT
{
    /// <summary>
    /// 人员体检信息 BPE01051
    /// </summary>
    public class EnBPE01051 : BaseEntity
    {
        public EnBPE01051() : base("BPE01051", "PATIID", "HOSPID") { }

        public string PATIID { get; set; }
        public string HOSPID { get; set; }
        public string PHYID { get; set; }
        public int PHYTIMES { get; set; }
    }
}
