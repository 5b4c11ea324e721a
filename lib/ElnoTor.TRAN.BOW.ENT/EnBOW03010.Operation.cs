/*
 * Adds the operation-record columns and the status codes to the BOW03010 application entity. These
 * properties join those declared in EnBOW03010.cs on one class.
 */
namespace ElnoTor.TRAN.BOW.ENT
{
    /// <summary>
    /// 手术申请单 BOW03010 中门诊手术登记（FrmOutOperation）填写的列
    /// </summary>
    public partial class EnBOW03010
    {
        /// <summary>
        /// 申请单状态（代码类型 070036）：3 已完成（手术已登记），9 已作废
        /// </summary>
        public enum enumApplyStatusID
        {
            /// <summary>
            /// APPLYSTATUSID is a string, so an enum value must be turned into its number text
            /// before comparing or storing, e.g. Complete into "3".
            /// </summary>
            Complete = 3,
            Cancel = 9
        }

        public string DIAGID_AFTER { get; set; }
        public string DIAGNAME_AFTER { get; set; }
        public string OPPLACEID { get; set; }
        public int OPNO { get; set; }
        public string OPBEGINDATE { get; set; }
        public string OPENDDATE { get; set; }
        public string AISTHBEGINDATE { get; set; }
        public string EMPID_OPINS { get; set; }
        public string INCITYPEID { get; set; }
        public string CONCTYPEID { get; set; }
        public string ASEPSISTYPEID { get; set; }
        public decimal TRANSFUSEVALUE { get; set; }
        public string OPERATIONCLASSTYPEID { get; set; }
        public int OPDEGREE { get; set; }
    }
}
