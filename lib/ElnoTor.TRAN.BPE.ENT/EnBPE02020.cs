/*
 * A row of BPE02020 keyed by SERIALNUMBER, one row per registration. The report takes the newest
 * row for a CARDID by REGDATE and uses its SERIALNUMBER to find the results and summaries.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BPE.ENT
{
    /// <summary>
    /// 体检登记 BPE02020
    /// </summary>
    public class EnBPE02020 : BaseEntity
    {
        public EnBPE02020() : base("BPE02020", "SERIALNUMBER") { }

        public string SERIALNUMBER { get; set; }
        public string PATIID { get; set; }
        public string CARDID { get; set; }
        public string REGDATE { get; set; }
        public string EMPID { get; set; }
        public string PHYID { get; set; }
        public string PHYNO { get; set; }
        public string UNITID { get; set; }
        public string UNITNAME { get; set; }
        public string RESID { get; set; }
        public string NOTE { get; set; }
        public string PHYPROPID { get; set; }
        public string PHYTYPEID { get; set; }
        public string PHYVALUE { get; set; }
        public int SERIALNO { get; set; }
        public decimal RCVAMOUNT { get; set; }
        public int RECENTFLAG { get; set; }
    }
}
