/*
 * Loads the entries of the package in SEALID, ordered by RowNo. Each key is SEALID and DICTORDID
 * joined by an underscore, and a null SEALID matches no rows.
 */
using Bright.Library.BO.Pub.EntityData;
using ElnoTor.TRAN.BPE.ENT;

namespace ElnoTor.TRAN.BPE.CTL
{
    /// <summary>
    /// 一个套餐的组合集合，键为 SEALID_DICTORDID
    /// </summary>
    public class CBPE01061s : BaseEntities<EnBPE01061>
    {
        public string SEALID { get; set; }

        protected override string KeyOf(EnBPE01061 item)
        {
            return item.SEALID + "_" + item.DICTORDID;
        }

        protected override string SelectSQL(out object[] args)
        {
            args = new object[] { SEALID };
            return "Select * From BPE01061 Where SealID=@p0 Order By RowNo";
        }
    }
}
