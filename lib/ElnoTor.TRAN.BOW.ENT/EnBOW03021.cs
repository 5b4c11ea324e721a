/*
 * A row of BOW03021 keyed by APPLYID and APPCONTID, so each application holds at most one text per
 * content kind.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BOW.ENT
{
    /// <summary>
    /// 申请单内容 BOW03021：一张申请单的一段文字（000003 病史摘要、000004 临床诊断）
    /// </summary>
    public class EnBOW03021 : BaseEntity
    {
        public EnBOW03021() : base("BOW03021", "APPLYID", "APPCONTID") { }

        public string APPLYID { get; set; }
        public string APPCONTID { get; set; }
        public string CONTENTVALUE { get; set; }
    }
}
