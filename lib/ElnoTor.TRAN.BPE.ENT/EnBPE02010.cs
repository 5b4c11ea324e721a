/*
 * A row of BPE02010 keyed by RESID. PERSONID refers to an examinee or to a unit depending on
 * IDTYPE, and the booking lookup offers only rows with FINISHFALG 0. SeaLID and PhyTypeID are
 * aliases that read and write the same values as SEALID and PHYTYPEID.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BPE.ENT
{
    /// <summary>
    /// 体检预约 BPE02010
    /// </summary>
    public class EnBPE02010 : BaseEntity
    {
        public EnBPE02010() : base("BPE02010", "RESID") { }

        public string RESID { get; set; }
        public string HOSPID { get; set; }
        /// <summary>
        /// The booking lookup joins this to BPE01050.PatiID when IDTYPE is '00' and to
        /// BPE01010.UnitID when it is '01'.
        /// </summary>
        public string PERSONID { get; set; }
        public string IDTYPE { get; set; }
        public string RESDATE { get; set; }
        public string PHYSICALTIME1 { get; set; }
        public string PHYSICALTIME2 { get; set; }
        public string PHYPROP { get; set; }
        public string EMPID { get; set; }
        public string SEALID { get; set; }
        public string PHYTYPEID { get; set; }
        public int PERSONNUMS { get; set; }
        public int REPORTNUM { get; set; }
        public int ROWNO { get; set; }
        public int FINISHFALG { get; set; }

        /// <summary>
        /// 套餐编码或自选组合编码（逗号分隔），即 SEALID
        /// </summary>
        public string SeaLID
        {
            // Has no storage of its own, so setting either SeaLID or SEALID changes both.
            get { return SEALID; }
            set { SEALID = value; }
        }

        /// <summary>
        /// 体检方式，即 PHYTYPEID
        /// </summary>
        public string PhyTypeID
        {
            get { return PHYTYPEID; }
            set { PHYTYPEID = value; }
        }
    }
}
