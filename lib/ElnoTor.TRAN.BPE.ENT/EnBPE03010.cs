/*
 * A row of BPE03010 keyed by BILLID; SERIALNUMBER ties the bill to its registration in BPE02020.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BPE.ENT
{
    /// <summary>
    /// 体检缴费 BPE03010
    /// </summary>
    public class EnBPE03010 : BaseEntity
    {
        public EnBPE03010() : base("BPE03010", "BILLID") { }

        public string BILLID { get; set; }
        public string SERIALNUMBER { get; set; }
        public string BILLDATE { get; set; }
        public string EMPID { get; set; }
        public string PAYTYPEID { get; set; }
        public string UNITID { get; set; }
        public decimal RCVAMOUNT { get; set; }
        public int ISFINISH { get; set; }
    }
}
