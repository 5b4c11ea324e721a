/*
 * Maps one outpatient charge settlement row, keyed by SETTLEID, and adds two helpers for the
 * charge screen. One returns the operator's next invoice number and the other builds the SQL for
 * the patient's identity dropdown. The invoice lookup goes through BurdenPort.Global with the
 * fixed InvType and the signed-in operator, and the dropdown SQL is a static string builder that
 * needs no loaded row.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BOW.CTL
{
    using Global = ElnoTor.Global.Global;

    /// <summary>
    /// 门诊收费结算 BOW04050：一次收费一行，按结算号存取。SETTLEAMOUNT 费用合计，PATIAMOUNT 病人现金支付（其余为医保基金支付），
    /// BURDENTRANID 为医保交易号（BOW04060），FOOTID 为日结号（未日结时为空）
    /// </summary>
    public class CBOW04050 : BaseEntity
    {
        /// <summary>
        /// 门诊收费的票据类型
        /// </summary>
        public const string InvType = "0300";

        public CBOW04050() : base("BOW04050", "SETTLEID") { }

        public string SETTLEID { get; set; }
        public string SERIALNUMBER { get; set; }
        public string PATIID { get; set; }
        public string PATICATEID { get; set; }
        public string BURDENTRANID { get; set; }
        public string EMPID { get; set; }
        public string SETTLEDATE { get; set; }
        /// <summary>
        /// The fund-paid share is SETTLEAMOUNT minus PATIAMOUNT. For example, a 120.00 total with
        /// 30.00 paid in cash leaves 90.00 paid from the insurance fund.
        /// </summary>
        public decimal SETTLEAMOUNT { get; set; }
        public decimal PATIAMOUNT { get; set; }
        public string FOOTID { get; set; }

        /// <summary>
        /// 当前操作员下一个可用的门诊收费发票号；没有时为空串
        /// </summary>
        public string GetNextInvoiceID()
        {
            // The only inputs are the fixed InvType and Global.gOperID, so the result follows
            // whichever operator is signed in when this is called.
            return BurdenPort.Global.getOutInvNow(InvType, Global.gOperID);
        }

        /// <summary>
        /// 病人 patiID 的可用身份（BPI01050 中未锁定的，缺省身份在前）的下拉列表语句：编码 CodeID、名称 CodeName
        /// </summary>
        public static string PatiCateIDListSQL(string patiID)
        {
            //下拉列表的语句不带参数，病人编码作为文字写入
            return "Select A.PatiCateID CodeID,B.CodeName From BPI01050 A Inner Join BHD01010 B On B.CodeTypeID='000007' And B.CodeID=A.PatiCateID " +
                   "Where A.PatiID='" + (patiID ?? "").Replace("'", "''") + "' And A.LockFlag=0 Order By A.DefaultFlag Desc,A.PatiCateID";
        }
    }
}
