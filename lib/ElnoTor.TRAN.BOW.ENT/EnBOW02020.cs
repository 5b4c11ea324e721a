/*
 * A row of BOW02020 whose only key is ORDID, so a second APPLYID for the same order would share
 * that one key.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BOW.ENT
{
    /// <summary>
    /// 医嘱与申请单的对应 BOW02020：按医嘱号存取，一张医嘱至多一张申请单
    /// </summary>
    public class EnBOW02020 : BaseEntity
    {
        public EnBOW02020() : base("BOW02020", "ORDID") { }

        public string ORDID { get; set; }
        public string APPLYID { get; set; }
        public string APPLYSTATUSID { get; set; }
    }
}
