/*
 * Loads the common results of the item in ITEMID, ordered by RowNo. Each key is ITEMID and
 * RESULTID joined by an underscore, and a null ITEMID matches no rows.
 */
using Bright.Library.BO.Pub.EntityData;
using ElnoTor.TRAN.BPE.ENT;

namespace ElnoTor.TRAN.BPE.CTL
{
    /// <summary>
    /// 一个体检项目的常见结果集合，键为 ITEMID_RESULTID
    /// </summary>
    public class CBPE01041s : BaseEntities<EnBPE01041>
    {
        public string ITEMID { get; set; }

        protected override string KeyOf(EnBPE01041 item)
        {
            return item.ITEMID + "_" + item.RESULTID;
        }

        protected override string SelectSQL(out object[] args)
        {
            args = new object[] { ITEMID };
            return "Select * From BPE01041 Where ItemID=@p0 Order By RowNo";
        }
    }
}
