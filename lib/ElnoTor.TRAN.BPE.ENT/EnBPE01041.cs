/*
 * A row of BPE01041 keyed by RESULTID alone, with ITEMID pointing to an item in BPE01040.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BPE.ENT
{
    /// <summary>
    /// 体检项目常见结果 BPE01041
    /// </summary>
    public class EnBPE01041 : BaseEntity
    {
        public EnBPE01041() : base("BPE01041", "RESULTID") { }

        public string RESULTID { get; set; }
        public string ITEMID { get; set; }
        public int ROWNO { get; set; }
        public string RESULTVALUE { get; set; }
    }
}
