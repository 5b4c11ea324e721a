/*
 * Holds one execution step row of BOW02030. It links a bill row (BILLID, ROWNO) back to its order
 * item through ORDID and ORDROWNO.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BOW.ENT
{
    /// <summary>
    /// 执行记录 BOW02030：记帐明细（记帐单号、序号）的一步执行，按记帐单号、序号与步号存取。
    /// ACTIONID 030000 配药、030001 发药、030002 退药、0500 医技执行、0501 医技取消；DIRECT 1 执行，-1 退回；
    /// EXECQUANTITY 本步的包装数量，ORGID_EXEC 执行科室，FACIID 发药窗口或执行设备，REFUNDREASON 退原因（070100 的名称）
    /// </summary>
    public class EnBOW02030 : BaseEntity
    {
        /// <summary>
        /// The three-column key lets one bill row hold several steps, each told apart by STEPNO.
        /// This is how a dispensing step and a later return of the same row can both be kept.
        /// </summary>
        public EnBOW02030() : base("BOW02030", "BILLID", "ROWNO", "STEPNO") { }

        public string BILLID { get; set; }
        public int ROWNO { get; set; }
        public int STEPNO { get; set; }
        public string ORDID { get; set; }
        public int ORDROWNO { get; set; }
        public string ACTIONID { get; set; }
        public int DIRECT { get; set; }
        public decimal EXECQUANTITY { get; set; }
        public string UNITNAME { get; set; }
        public decimal FACTOR { get; set; }
        public string ORGID_EXEC { get; set; }
        public string FACIID { get; set; }
        public string EMPID_EXEC { get; set; }
        public string EXECDATE { get; set; }
        public string REFUNDREASON { get; set; }
        public string NOTE { get; set; }
    }
}
