/*
 * Reads the detail lines (BOW04041) of all charge slips in one settlement and keys each line by
 * slip number plus row number. SelectSQL takes the settlement from SettleID, so SettleID must be
 * set before the collection loads.
 */
using Bright.Library.BO.Pub.EntityData;
using ElnoTor.TRAN.BOW.ENT;

namespace ElnoTor.TRAN.BOW.CTL
{
    /// <summary>
    /// 记帐明细（BOW04041），键为 记帐单号_序号；SelectData 读入结算 SettleID 的未退费明细
    /// </summary>
    public class CBOW04041s : BaseEntities<EnBOW04041>
    {
        /// <summary>
        /// 结算号（SelectData 的条件）
        /// </summary>
        public string SettleID { get; set; }

        protected override string KeyOf(EnBOW04041 item)
        {
            // Row numbers repeat across slips, so the slip number is joined in front; slip "B1"
            // row 2 gives the key "B1_2".
            return item.BILLID + "_" + item.ROWNO;
        }

        protected override string SelectSQL(out object[] args)
        {
            args = new object[] { SettleID };
            // Slips are reached through BOW04052's SettleID, and CancFlag=0 leaves out refunded
            // lines. Rows come back ordered by slip, then by row number.
            return "Select A.* From BOW04041 A Inner Join BOW04052 B On B.BillID=A.BillID Where B.SettleID=@p0 And A.CancFlag=0 Order By A.BillID,A.RowNo";
        }
    }
}
