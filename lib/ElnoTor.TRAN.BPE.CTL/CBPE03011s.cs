/*
 * Loads the rows of the bill in BILLID, ordered by RowNo. Each key is BILLID and ROWNO joined by
 * an underscore, and a null BILLID matches no rows.
 */
using Bright.Library.BO.Pub.EntityData;
using ElnoTor.TRAN.BPE.ENT;

namespace ElnoTor.TRAN.BPE.CTL
{
    /// <summary>
    /// 一张体检缴费单的项目集合，键为 BILLID_ROWNO
    /// </summary>
    public class CBPE03011s : BaseEntities<EnBPE03011>
    {
        public string BILLID { get; set; }

        protected override string KeyOf(EnBPE03011 item)
        {
            return item.BILLID + "_" + item.ROWNO;
        }

        protected override string SelectSQL(out object[] args)
        {
            args = new object[] { BILLID };
            return "Select * From BPE03011 Where BillID=@p0 Order By RowNo";
        }
    }
}
