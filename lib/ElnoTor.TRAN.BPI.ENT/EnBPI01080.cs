/*
 * A row of BPI01080 with the composite key PATIID plus HOSPID, so a patient has one row per HOSPID
 * value. The three TIMES fields and the flag fields are all stored as ints.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BPI.ENT
{
    /// <summary>
    /// 患者就诊次数 BPI01080（每个病人在每个医院一行）
    /// </summary>
    public class EnBPI01080 : BaseEntity
    {
        public EnBPI01080() : base("BPI01080", "PATIID", "HOSPID") { }

        public string PATIID { get; set; }
        public string HOSPID { get; set; }
        public int OUTHOSPTIMES { get; set; }
        public int INHOSPTIMES { get; set; }
        public int EMTHOSPTIMES { get; set; }
        public int INHOSPFLAG { get; set; }
        public int SETTLEFLAG { get; set; }
        public int SETTLERESULTFLAG { get; set; }
        public int STOPFLAG { get; set; }
    }
}
