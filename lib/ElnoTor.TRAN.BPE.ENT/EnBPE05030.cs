/*
 * A row of BPE05030 keyed by SERIALNUMBER with ORGID_DIAG, one summary per department per
 * registration. The report prints a summary only when NOTES is non-empty.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BPE.ENT
{
    /// <summary>
    /// 体检科室小结 BPE05030（NOTES 为 UTF-8 文本）
    /// </summary>
    public class EnBPE05030 : BaseEntity
    {
        public EnBPE05030() : base("BPE05030", "SERIALNUMBER", "ORGID_DIAG") { }

        public string SERIALNUMBER { get; set; }
        public string ORGID_DIAG { get; set; }
        public byte[] NOTES { get; set; }
    }
}
