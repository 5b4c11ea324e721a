/*
 * Declares three detail entities of an operation application. Each is keyed by APPLYID plus one
 * second column: the staff role, the additional operation, or the anaesthesia.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BOW.ENT
{
    /// <summary>
    /// 手术人员 BOW03012：一张手术申请单的一个角色（070041）及其人员
    /// </summary>
    public partial class EnBOW03012 : BaseEntity
    {
        /// <summary>
        /// With APPLYID and OPEMPROLEID as the key, an application holds at most one employee per
        /// role.
        /// </summary>
        public EnBOW03012() : base("BOW03012", "APPLYID", "OPEMPROLEID") { }

        public string APPLYID { get; set; }
        public string OPEMPROLEID { get; set; }
        public string EMPID_OPROLE { get; set; }
        public string EMPNAME_OPROLE { get; set; }
    }

    /// <summary>
    /// 附加手术 BOW03013
    /// </summary>
    public partial class EnBOW03013 : BaseEntity
    {
        /// <summary>
        /// Keyed by OPID, so the same additional operation can appear only once per application.
        /// </summary>
        public EnBOW03013() : base("BOW03013", "APPLYID", "OPID") { }

        public string APPLYID { get; set; }
        public string OPID { get; set; }
        public string OPNAME { get; set; }
        public string OPROLEID { get; set; }
    }

    /// <summary>
    /// 手术麻醉 BOW03014
    /// </summary>
    public partial class EnBOW03014 : BaseEntity
    {
        /// <summary>
        /// Keyed by AISTHID, so each anaesthesia appears at most once per application.
        /// </summary>
        public EnBOW03014() : base("BOW03014", "APPLYID", "AISTHID") { }

        public string APPLYID { get; set; }
        public string AISTHID { get; set; }
        public string AISTHNAME { get; set; }
        public string AISTHROLEID { get; set; }
    }
}
