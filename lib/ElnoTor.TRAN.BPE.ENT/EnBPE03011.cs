/*
 * A row of BPE03011 keyed by BILLID with ROWNO, so the lines of one bill are told apart by their
 * row number.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BPE.ENT
{
    /// <summary>
    /// 体检缴费项目 BPE03011
    /// </summary>
    public class EnBPE03011 : BaseEntity
    {
        public EnBPE03011() : base("BPE03011", "BILLID", "ROWNO") { }

        public string BILLID { get; set; }
        public string SERIALNUMBER { get; set; }
        public string ITEMID { get; set; }
        public string DICTID { get; set; }
        public int ROWNO { get; set; }
    }
}
