/*
 * A row of BPE01060 keyed by SEALID. The package picker lists only rows with STOPFLAG 0, ordered
 * by ROWNO and then SEALID.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BPE.ENT
{
    /// <summary>
    /// 体检套餐 BPE01060
    /// </summary>
    public class EnBPE01060 : BaseEntity
    {
        public EnBPE01060() : base("BPE01060", "SEALID") { }

        public string SEALID { get; set; }
        public string SEALNAME { get; set; }
        /// <summary>
        /// The picker matches this column by prefix, alongside the name.
        /// </summary>
        public string INPUTSTR { get; set; }
        public decimal PRICE { get; set; }
        public int STOPFLAG { get; set; }
        public int ROWNO { get; set; }
    }
}
