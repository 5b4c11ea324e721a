/*
 * A row of BPE05040 keyed by SERIALNUMBER, one overall summary per registration. The report shows
 * NOTES as the conclusion and looks up the doctor's name from EMPID_DOCT.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BPE.ENT
{
    /// <summary>
    /// 体检总检小结 BPE05040（NOTES、HISTORYILLNESS、FAMILYHISTORY 为 UTF-8 文本）
    /// </summary>
    public class EnBPE05040 : BaseEntity
    {
        public EnBPE05040() : base("BPE05040", "SERIALNUMBER") { }

        public string SERIALNUMBER { get; set; }
        public string EMPID_DOCT { get; set; }
        public string SUMMARYTIME { get; set; }
        public byte[] NOTES { get; set; }
        public byte[] HISTORYILLNESS { get; set; }
        public byte[] FAMILYHISTORY { get; set; }
    }
}
