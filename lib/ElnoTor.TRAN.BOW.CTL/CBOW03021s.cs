/*
 * Reads the contents of one inspection application. APPLYID must be set first. Rows are sorted by
 * content code and keyed by application plus content code, for example "A1_05".
 */
using Bright.Library.BO.Pub.EntityData;
using ElnoTor.TRAN.BOW.ENT;

namespace ElnoTor.TRAN.BOW.CTL
{
    /// <summary>
    /// 一张检查检验申请单的内容（BOW03021），键为 申请单号_内容编码
    /// </summary>
    public class CBOW03021s : BaseEntities<EnBOW03021>
    {
        /// <summary>
        /// 申请单号（SelectData 的条件）
        /// </summary>
        public string APPLYID { get; set; }

        protected override string KeyOf(EnBOW03021 item)
        {
            return item.APPLYID + "_" + item.APPCONTID;
        }

        protected override string SelectSQL(out object[] args)
        {
            args = new object[] { APPLYID };
            return "Select * From BOW03021 Where ApplyID=@p0 Order By AppContID";
        }
    }
}
