/*
 * A row of BPE01050 keyed by PATIID. The lookup dialog and the report read the name, sex, birth
 * date, unit name and card number from it. Registrations point back to it by PATIID, and personal
 * bookings point back by PERSONID.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BPE.ENT
{
    /// <summary>
    /// 体检人员 BPE01050
    /// </summary>
    public class EnBPE01050 : BaseEntity
    {
        public EnBPE01050() : base("BPE01050", "PATIID") { }

        public string PATIID { get; set; }
        public string PATINAME { get; set; }
        public string SEXID { get; set; }
        public string SEXNAME { get; set; }
        /// <summary>
        /// Held as a string; the report passes the stored value as text to the age calculation.
        /// </summary>
        public string BIRTHDATE { get; set; }
        public string IDCARD { get; set; }
        public string MARRIEDID { get; set; }
        public string MARRIEDNAME { get; set; }
        public string OCCUPATIONID { get; set; }
        public string OCCUPATIONNAME { get; set; }
        public string ENTID { get; set; }
        public string ENTNAME { get; set; }
        public string FAMILYADDR { get; set; }
        public string TELENUM { get; set; }
        public string CARDID { get; set; }
    }
}
