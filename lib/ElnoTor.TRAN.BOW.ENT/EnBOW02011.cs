/*
 * Holds one item row of table BOW02011, keyed by ORDID and ROWNO, so the items of one order are
 * told apart by ROWNO. Besides the column properties it offers case-variant aliases, display
 * fields for item details, and three read-only properties computed for display.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BOW.ENT
{
    /// <summary>
    /// 医嘱项目 BOW02011：一张医嘱中的一个药品或诊疗项目，按医嘱号与序号存取
    /// </summary>
    public class EnBOW02011 : BaseEntity
    {
        /// <summary>
        /// There are two key columns, so both ORDID and ROWNO must be set to address one item.
        /// </summary>
        public EnBOW02011() : base("BOW02011", "ORDID", "ROWNO") { }

        public string ORDID { get; set; }
        public int ROWNO { get; set; }
        public string ITEMID { get; set; }
        public int ITEMGROUP { get; set; }
        public string UNITTYPEID { get; set; }
        public string UNITNAME { get; set; }
        public decimal UNITQUANTITY { get; set; }
        public decimal FACTOR { get; set; }
        public decimal QUANTITY { get; set; }
        public decimal PRICE { get; set; }
        public decimal PRICEFACTOR { get; set; }
        public decimal TOTAMOUNT { get; set; }
        public decimal RCVAMOUNT { get; set; }
        public decimal PAYVALUE { get; set; }
        public decimal PERQUANTITY { get; set; }
        public string PERQUANTITYUNIT { get; set; }
        public decimal PERDOSAGEQUANTITY { get; set; }
        public string DOSAGEUNIT { get; set; }
        public decimal DOSAGEQUANTITY { get; set; }
        public string FREQID { get; set; }
        public int FREQQUANTITY { get; set; }
        public string USAGEID { get; set; }
        public string ORGID_EXEC { get; set; }
        public int BILLFLAG { get; set; }
        public int NODISPFLAG { get; set; }
        public int FIXFLAG { get; set; }
        public string ITEMNOTE { get; set; }

        #region 列的别名
        /// <summary>
        /// 开立单位类型（即 UNITTYPEID）
        /// </summary>
        public string UnitTypeID
        {
            get { return UNITTYPEID; }
            set { UNITTYPEID = value; }
        }

        /// <summary>
        /// 单次数量的单位（即 PERQUANTITYUNIT）
        /// </summary>
        public string PerQuantityUnit
        {
            get { return PERQUANTITYUNIT; }
            set { PERQUANTITYUNIT = value; }
        }

        /// <summary>
        /// 数量单位：项目的基本单位，即单次数量的单位（PERQUANTITYUNIT）
        /// </summary>
        public string PackageUnit
        {
            // PackageUnit and PerQuantityUnit share PERQUANTITYUNIT, so setting either one changes
            // what the other returns.
            get { return PERQUANTITYUNIT; }
            set { PERQUANTITYUNIT = value; }
        }
        #endregion

        #region 显示用的项目信息
        public string ItemName { get; set; }
        public string ItemSpec { get; set; }
        public string CateID { get; set; }
        public decimal PDFactor { get; set; }
        public string SalesPrice { get; set; }
        public string FreqName { get; set; }
        public string UsageName { get; set; }
        public string OrgID_ExecName { get; set; }
        public string PayCateType { get; set; }

        /// <summary>
        /// 开立单位的单价：基本单位单价 × 换算系数
        /// </summary>
        public decimal UnitPrice
        {
            // Computed, not stored. For example, PRICE 0.50 with FACTOR 24 gives 12.00, and a
            // FACTOR of 0 gives 0.
            get { return PRICE * FACTOR; }
        }

        /// <summary>
        /// 单次剂量与剂量单位，如 0.5g
        /// </summary>
        public string PerDosageAndQuantity
        {
            // RemoveTailZero trims the decimal before the unit is appended. A decimal keeps its
            // scale, so 0.500m would otherwise print as 0.500. A null DOSAGEUNIT appends nothing.
            get { return Global.Global.RemoveTailZero(PERDOSAGEQUANTITY) + DOSAGEUNIT; }
        }

        /// <summary>
        /// 单次数量与其单位，如 2粒
        /// </summary>
        public string PerQuantityAndUnit
        {
            // Built the same way from PERQUANTITY and PERQUANTITYUNIT. A zero quantity still
            // yields text, never an empty string.
            get { return Global.Global.RemoveTailZero(PERQUANTITY) + PERQUANTITYUNIT; }
        }
        #endregion
    }
}
