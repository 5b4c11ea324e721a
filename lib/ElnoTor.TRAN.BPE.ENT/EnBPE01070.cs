/*
 * A row of BPE01070 keyed by ADVISEID together with ORGID, so the same ADVISEID may exist under
 * several departments.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BPE.ENT
{
    /// <summary>
    /// 体检常见建议 BPE01070
    /// </summary>
    public class EnBPE01070 : BaseEntity
    {
        public EnBPE01070() : base("BPE01070", "ADVISEID", "ORGID") { }

        public string ADVISEID { get; set; }
        public string ORGID { get; set; }
        public string ADVISENAME { get; set; }
        public string INPUTSTR { get; set; }
        public string NOTE { get; set; }
        public string ICD { get; set; }
        public string ICDNAME { get; set; }
        public int ISDISEASE { get; set; }
        public int ISNORMALDISE { get; set; }
        public string ADVISENOTE { get; set; }
    }
}
