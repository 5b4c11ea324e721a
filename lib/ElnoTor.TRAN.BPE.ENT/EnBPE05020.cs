/*
 * A row of BPE05020 keyed by SERIALNUMBER with ITEMID, so each item has one result per
 * registration. The report prints DIAGVALUE, NORMALVALUE and UNITNAME, grouped by the item's
 * department.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BPE.ENT
{
    /// <summary>
    /// 体检项目结果 BPE05020
    /// </summary>
    public class EnBPE05020 : BaseEntity
    {
        public EnBPE05020() : base("BPE05020", "SERIALNUMBER", "ITEMID") { }

        public string SERIALNUMBER { get; set; }
        public string ITEMID { get; set; }
        public string DICTORDID { get; set; }
        public string DIAGVALUE { get; set; }
        public string NORMALVALUE { get; set; }
        public string UNITNAME { get; set; }
        public string NOTIFY { get; set; }
        public string EMPID_DOCT { get; set; }
        public string ORGID_DIAG { get; set; }
        public string DIAG_DATE { get; set; }
    }
}
