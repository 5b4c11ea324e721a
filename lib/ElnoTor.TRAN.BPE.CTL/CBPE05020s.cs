/*
 * Loads the item results of one examination, ordered by ItemID rather than by a row number. Each
 * key is SERIALNUMBER and ITEMID joined by an underscore.
 */
using Bright.Library.BO.Pub.EntityData;
using ElnoTor.TRAN.BPE.ENT;

namespace ElnoTor.TRAN.BPE.CTL
{
    /// <summary>
    /// 一次体检的项目结果集合，键为 SERIALNUMBER_ITEMID
    /// </summary>
    public class CBPE05020s : BaseEntities<EnBPE05020>
    {
        public string SERIALNUMBER { get; set; }

        protected override string KeyOf(EnBPE05020 item)
        {
            return item.SERIALNUMBER + "_" + item.ITEMID;
        }

        protected override string SelectSQL(out object[] args)
        {
            args = new object[] { SERIALNUMBER };
            return "Select * From BPE05020 Where SerialNumber=@p0 Order By ItemID";
        }
    }
}
