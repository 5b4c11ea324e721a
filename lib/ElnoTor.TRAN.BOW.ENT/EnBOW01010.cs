using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BOW.ENT
{
    /// <summary>
    /// 门诊挂号（就诊）BOW01010
    /// </summary>
    public class EnBOW01010 : BaseEntity
    {
        public EnBOW01010() : base("BOW01010", "SERIALNUMBER") { }

        public string SERIALNUMBER { get; set; }
        public string HOSPID { get; set; }
        public string OUTPATIID { get; set; }
        public int OUTNO { get; set; }
        public string CODEBAR { get; set; }
        public int SERIALNO { get; set; }
        public string PATIID { get; set; }
        public string CARDID { get; set; }
        public string CARDID_PAY { get; set; }
        public string PATICATEID { get; set; }
        public string PATINOTE { get; set; }
        public string PATIPAYTYPEID { get; set; }
        public string PATIDISTYPEID { get; set; }
        public string REGDATE { get; set; }
        public string RSRCTYPEID { get; set; }
        public string DATETYPEID { get; set; }
        public string OUTSTATUSID { get; set; }
        public string DIAGORGID { get; set; }
        public string DOCTOREMPID { get; set; }
        public string DIAGID_VISIT { get; set; }
        public string EMPID { get; set; }
        public string CANCEMPID { get; set; }
        public string CANCDATE { get; set; }
        public string EMTBEDID { get; set; }
        public int PRINTTIMES { get; set; }
        public string SENDORGID { get; set; }
        public string SENDDOCTORID { get; set; }
        public string SENDEMPID { get; set; }
        public string SENDDIAGDOCTORID { get; set; }
        public string RVALIDDATE1 { get; set; }
        public string RVALIDDATE2 { get; set; }
        public string VISITDATE1 { get; set; }
        public string VISITDATE2 { get; set; }
        public int VISITUSEMODE { get; set; }
        public int RESINFLAG { get; set; }
    }
}
