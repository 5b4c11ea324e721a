/*
 * Loads every examination department, ordered by RowNo, with its type name from the code table.
 * KeyOf makes ORGID each entry's key, and SelectSQL needs no argument, so args is an empty array.
 */
using Bright.Library.BO.Pub.EntityData;
using ElnoTor.TRAN.BPE.ENT;

namespace ElnoTor.TRAN.BPE.CTL
{
    /// <summary>
    /// 体检科室集合（全部），键为 ORGID
    /// </summary>
    public class CBPE01030s : BaseEntities<EnBPE01030>
    {
        protected override string KeyOf(EnBPE01030 item)
        {
            return item.ORGID;
        }

        protected override string SelectSQL(out object[] args)
        {
            args = new object[0];
            return "Select A.*,B.CodeName OrgTypeName From BPE01030 A " +
                   "Left Join BHD01010 B On B.CodeTypeID='070306' And B.CodeID=A.OrgType Order By A.RowNo";
        }
    }
}
