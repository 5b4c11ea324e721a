/*
 * Collects the execution records for one batch save. Its query matches no rows, so SelectData
 * never loads records already stored.
 */
using Bright.Library.BO.Pub.EntityData;
using ElnoTor.TRAN.BOW.ENT;

namespace ElnoTor.TRAN.BOW.CTL
{
    /// <summary>
    /// 一次存盘的执行记录（BOW02030），键为 记帐单号_序号_步号；发药、退药、医技执行时逐条加入后 Save
    /// </summary>
    public class CBOW02030s : BaseEntities<EnBOW02030>
    {
        protected override string KeyOf(EnBOW02030 item)
        {
            // Keys combine bill, row and step; for example, bill B1, row 2, step 3 gives "B1_2_3".
            return item.BILLID + "_" + item.ROWNO + "_" + item.STEPNO;
        }

        protected override string SelectSQL(out object[] args)
        {
            args = new object[0];
            return "Select * From BOW02030 Where 1=0";
        }
    }
}
