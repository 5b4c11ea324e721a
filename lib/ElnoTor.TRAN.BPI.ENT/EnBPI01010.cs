/*
 * A row of BPI01010, the patient master record keyed by PATIID. Several code fields sit next to
 * name fields, such as SEXID with SEXNAME and OCCUPATIONID with OCCUPATIONNAME. MARRIEDID has no
 * name field beside it here, unlike in BPE01050.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BPI.ENT
{
    /// <summary>
    /// 患者主索引 BPI01010
    /// </summary>
    public class EnBPI01010 : BaseEntity
    {
        public EnBPI01010() : base("BPI01010", "PATIID") { }

        public string PATIID { get; set; }
        public string PATINAME { get; set; }
        public string INPUTSTR { get; set; }
        public string SEXID { get; set; }
        public string SEXNAME { get; set; }
        public string BIRTHDATE { get; set; }
        public string IDCARD { get; set; }
        public string IDCARDTYPEID { get; set; }
        public string MARRIEDID { get; set; }
        public string OCCUPATIONID { get; set; }
        public string OCCUPATIONNAME { get; set; }
        public string NATIONALITYNAME { get; set; }
        public string NATIVEPLACENAME { get; set; }
        public string PATICATEID { get; set; }
    }
}
