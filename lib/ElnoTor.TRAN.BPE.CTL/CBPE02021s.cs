/*
 * Loads the examination items of one registration, ordered by RowNo. The key is SERIALNUMBER and
 * ROWNO joined by an underscore, and SERIALNUMBER is the only query argument.
 */
using Bright.Library.BO.Pub.EntityData;
using ElnoTor.TRAN.BPE.ENT;

namespace ElnoTor.TRAN.BPE.CTL
{
    /// <summary>
    /// 一次登记的体检项目集合，键为 SERIALNUMBER_ROWNO
    /// </summary>
    public class CBPE02021s : BaseEntities<EnBPE02021>
    {
        public string SERIALNUMBER { get; set; }

        protected override string KeyOf(EnBPE02021 item)
        {
            return item.SERIALNUMBER + "_" + item.ROWNO;
        }

        protected override string SelectSQL(out object[] args)
        {
            args = new object[] { SERIALNUMBER };
            return "Select * From BPE02021 Where SerialNumber=@p0 Order By RowNo";
        }
    }
}
