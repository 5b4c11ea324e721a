/*
 * Entity for one row of table BOW04060, keyed by BURDENSERIAL through the base constructor. It
 * holds the settlement ID, fund amount, returned ID and cancel time that CMainBurden writes and
 * cancels.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.BurdenPort.CTL
{
    /// <summary>
    /// 医保交易 BOW04060：门诊收费的一次医保结算，按交易号 BURDENSERIAL 存取；
    /// FUNDAMOUNT 为基金支付，RETID 为医保中心返回的交易号（不是医保时为空），取消时写 CANCDATE
    /// </summary>
    public class CBOW04060 : BaseEntity
    {
        public CBOW04060() : base("BOW04060", "BURDENSERIAL") { }

        public string BURDENSERIAL { get; set; }
        public string SETTLEID { get; set; }
        public decimal FUNDAMOUNT { get; set; }
        public string RETID { get; set; }
        public string CANCDATE { get; set; }
    }
}
