/*
 * Reads every item of one order. OrdID must be set before SelectData, and a null OrdID matches no
 * rows. Left joins add the item name, spec, dosage factor, price and code names, and they keep an
 * item even when its catalogue or code row is missing.
 */
using Bright.Library.BO.Pub.EntityData;
using ElnoTor.TRAN.BOW.ENT;

namespace ElnoTor.TRAN.BOW.CTL
{
    /// <summary>
    /// 一张医嘱的项目（BOW02011，连同项目名称、规格、剂量系数、频次用法与执行科室名称），键为 医嘱号_序号
    /// </summary>
    public class CBOW02011s : BaseEntities<EnBOW02011>
    {
        /// <summary>
        /// 医嘱号（SelectData 的条件）
        /// </summary>
        public string OrdID { get; set; }

        protected override string KeyOf(EnBOW02011 item)
        {
            // Adding the order ID makes the row number unique across orders. For example, order A1
            // row 2 gives "A1_2".
            return item.ORDID + "_" + item.ROWNO;
        }

        protected override string SelectSQL(out object[] args)
        {
            args = new object[] { OrdID };
            return "Select A.*,B.ItemName,B.ItemSpec,B.CateID,C.PDFactor,C.SalesPrice,D.CodeName FreqName,E.CodeName UsageName,F.OrgName OrgID_ExecName " +
                   "From BOW02011 A Left Join BHD04010 B On B.ItemID=A.ItemID Left Join BHD04012 C On C.ItemID=A.ItemID " +
                   "Left Join BHD01010 D On D.CodeTypeID='000003' And D.CodeID=A.FreqID Left Join BHD01010 E On E.CodeTypeID='070003' And E.CodeID=A.UsageID " +
                   "Left Join BHD03010 F On F.OrgID=A.OrgID_Exec Where A.OrdID=@p0 Order By A.RowNo";
        }
    }
}
