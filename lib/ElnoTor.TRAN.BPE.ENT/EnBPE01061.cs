/*
 * A row of BPE01061 keyed by SEALID plus DICTORDID, so a given DICTORDID can appear at most once
 * per package.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BPE.ENT
{
    /// <summary>
    /// 体检套餐组合 BPE01061
    /// </summary>
    public class EnBPE01061 : BaseEntity
    {
        public EnBPE01061() : base("BPE01061", "SEALID", "DICTORDID") { }

        public string SEALID { get; set; }
        public string DICTORDID { get; set; }
        public int ROWNO { get; set; }
    }
}
