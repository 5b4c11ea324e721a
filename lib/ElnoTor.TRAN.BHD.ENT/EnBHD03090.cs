/*
 * Maps one BHD03090 extra-appointment row onto a BaseEntity whose key is five columns, CURDATE,
 * DATETYPEID, RESOURCETYPEID, RESOURCEID and ROWNO, passed to the base constructor in that order.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BHD.ENT
{
    /// <summary>
    /// 临时加号 BHD03090：专家当日当午别为一张就诊卡（NOTE）加的号
    /// </summary>
    public class EnBHD03090 : BaseEntity
    {
        public EnBHD03090() : base("BHD03090", "CURDATE", "DATETYPEID", "RESOURCETYPEID", "RESOURCEID", "ROWNO") { }

        public string CURDATE { get; set; }
        public string DATETYPEID { get; set; }
        public string RESOURCETYPEID { get; set; }
        public string RESOURCEID { get; set; }
        public int ROWNO { get; set; }
        public string ORGID_USED { get; set; }
        public string NOTE { get; set; }
        public string EMPID { get; set; }
        public int PLANTYPE { get; set; }
    }
}
