/*
 * A row of BPE02021 keyed by SERIALNUMBER with ROWNO, so the items of one registration are told
 * apart by their row number.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BPE.ENT
{
    /// <summary>
    /// 体检登记项目 BPE02021
    /// </summary>
    public class EnBPE02021 : BaseEntity
    {
        public EnBPE02021() : base("BPE02021", "SERIALNUMBER", "ROWNO") { }

        public string SERIALNUMBER { get; set; }
        public string ITEMID { get; set; }
        public string SEALID { get; set; }
        public string DICTID { get; set; }
        public int ROWNO { get; set; }
        public decimal QUANTITY { get; set; }
        public decimal PRICE { get; set; }
    }
}
