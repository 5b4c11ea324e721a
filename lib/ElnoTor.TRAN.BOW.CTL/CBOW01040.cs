/*
 * Holds one registration invoice row, keyed by invoice number plus invoice type, with the
 * cancellation details kept in the same row; CheckRule is the pre-save check that reports a
 * missing key or issuer through DBPub.
 */
using Bright.Data;
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BOW.CTL
{
    /// <summary>
    /// 挂号发票 BOW01040：一张发票一行，作废时记下作废时间、作废人与原因
    /// </summary>
    public class CBOW01040 : BaseEntity
    {
        /// <summary>
        /// Table name first, then the two key columns, so the same invoice number may exist once
        /// per type.
        /// </summary>
        public CBOW01040() : base("BOW01040", "INVOICEID", "INVTYPE") { }

        public string INVOICEID { get; set; }
        public string INVTYPE { get; set; }
        public string INVDATE { get; set; }
        public string INVCONTENT { get; set; }
        public string EMPID { get; set; }
        public string CANCEMPID { get; set; }
        public string CANCDATE { get; set; }
        public string CANCREASON { get; set; }

        /// <summary>
        /// 票据类型（即 INVTYPE）
        /// </summary>
        public string InvType
        {
            get { return INVTYPE; }
            set { INVTYPE = value; }
        }

        /// <summary>
        /// 保存前检查：发票号、票据类型、开票人不能为空，否则设置 DBPub 错误并返回 false
        /// </summary>
        public bool CheckRule()
        {
            if (string.IsNullOrEmpty(INVOICEID) || string.IsNullOrEmpty(INVTYPE) || string.IsNullOrEmpty(EMPID))
            {
                DBPub.SetErr("发票号、票据类型和开票人不能为空！");
                return false;
            }
            return true;
        }
    }
}
