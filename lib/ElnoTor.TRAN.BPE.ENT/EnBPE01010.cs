/*
 * A row of BPE01010 with UNITID as the key given to BaseEntity; group bookings in the booking
 * lookup take their unit name from this table.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BPE.ENT
{
    /// <summary>
    /// 体检单位 BPE01010
    /// </summary>
    public class EnBPE01010 : BaseEntity
    {
        public EnBPE01010() : base("BPE01010", "UNITID") { }

        public string UNITID { get; set; }
        public string UNITNAME { get; set; }
        public string INPUTSTR { get; set; }
        public string HEADOFUNIT { get; set; }
        public string TELENUM { get; set; }
        public string ADDR { get; set; }
        public int PERSONS { get; set; }
        public string UNITNATURE { get; set; }
        public string NOTS { get; set; }
    }
}
