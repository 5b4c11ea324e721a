/*
 * Links one settlement to one invoice, keyed by settlement, invoice number and invoice type;
 * CheckRule rejects a row missing any of the three key columns before it is saved.
 */
using Bright.Data;
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BOW.CTL
{
    /// <summary>
    /// 挂号结算与发票的对应 BOW01050：ROLEVALUE 为该发票在本次结算中的序号（从 1 起）
    /// </summary>
    public class CBOW01050 : BaseEntity
    {
        /// <summary>
        /// All three columns form the key, so one settlement can hold several invoices and an
        /// invoice may belong to several settlements.
        /// </summary>
        public CBOW01050() : base("BOW01050", "SETTLEID", "INVOICEID", "INVTYPE") { }

        public string SETTLEID { get; set; }
        public string INVOICEID { get; set; }
        public string INVTYPE { get; set; }
        public int ROLEVALUE { get; set; }

        /// <summary>
        /// 票据类型（即 INVTYPE）
        /// </summary>
        public string InvType
        {
            get { return INVTYPE; }
            set { INVTYPE = value; }
        }

        /// <summary>
        /// 保存前检查：结算号、发票号、票据类型不能为空，否则设置 DBPub 错误并返回 false
        /// </summary>
        public bool CheckRule()
        {
            if (string.IsNullOrEmpty(SETTLEID) || string.IsNullOrEmpty(INVOICEID) || string.IsNullOrEmpty(INVTYPE))
            {
                DBPub.SetErr("结算号、发票号和票据类型不能为空！");
                return false;
            }
            return true;
        }
    }
}
