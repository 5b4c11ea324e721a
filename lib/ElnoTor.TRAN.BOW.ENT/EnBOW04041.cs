/*
 * Holds one charge row of BOW04041, keyed by BILLID and ROWNO. Order-based charges point back to
 * an order item through ORDID and ORDROWNO, which match ORDID and ROWNO in BOW02011.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BOW.ENT
{
    /// <summary>
    /// 记帐明细 BOW04041：一张记帐单中的一个收费项目，按记帐单号与序号存取。
    /// 医嘱的项目带医嘱号与医嘱项目序号；BHSETTLEFLAG 1 已结算，CANCFLAG 1 已退费；
    /// EXECQUANTITY 为已执行（发药）的包装数量，执行完时 FINISHFLAG 为 1，ORGID_EXECREAL 为实际执行科室
    /// </summary>
    public class EnBOW04041 : BaseEntity
    {
        /// <summary>
        /// Both key columns must be set to address one charge row. Execution steps in BOW02030
        /// refer to a charge row by the same BILLID and ROWNO pair.
        /// </summary>
        public EnBOW04041() : base("BOW04041", "BILLID", "ROWNO") { }

        public string BILLID { get; set; }
        public int ROWNO { get; set; }
        public string SERIALNUMBER { get; set; }
        public string ORDID { get; set; }
        public int ORDROWNO { get; set; }
        public string ITEMID { get; set; }
        public string UNITNAME { get; set; }
        public decimal UNITQUANTITY { get; set; }
        public decimal FACTOR { get; set; }
        public decimal PRICEFACTOR { get; set; }
        public decimal QUANTITY { get; set; }
        public decimal PRICE { get; set; }
        public decimal TOTAMOUNT { get; set; }
        public decimal RCVAMOUNT { get; set; }
        public string ORGID_DIAG { get; set; }
        public string ORGID_LOC { get; set; }
        public string ORGID_EXEC { get; set; }
        public string ORGID_CHG { get; set; }
        public string ORGID_EXECREAL { get; set; }
        public string EMPID_DOCT { get; set; }
        public string DOSAGEUNIT { get; set; }
        public decimal DOSAGEQUANTITY { get; set; }
        public string FREQID { get; set; }
        public int FREQQUANTITY { get; set; }
        public decimal PERDOSAGEQUANTITY { get; set; }
        public int PERQUANTITY { get; set; }
        public string USAGEID { get; set; }
        public string DICTORDID { get; set; }
        /// <summary>
        /// Holds the amount executed so far, in packages. When it is complete, FINISHFLAG becomes
        /// 1, so the two fields must be kept in step.
        /// </summary>
        public decimal EXECQUANTITY { get; set; }
        public int FINISHFLAG { get; set; }
        public int BHSETTLEFLAG { get; set; }
        public int CANCFLAG { get; set; }
    }
}
