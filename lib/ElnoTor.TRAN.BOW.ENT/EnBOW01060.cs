/*
 * Maps one diagnosis line of a visit, keyed by serial number and row number, with display-name
 * properties that the shown code leaves unfilled. DiseaseDate and FirstVisit read and write the
 * same stored values as DISEASEDATE and FIRSTVISIT, so either name can be used.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BOW.ENT
{
    /// <summary>
    /// 就诊诊断 BOW01060：一次就诊的一条诊断，按流水号与序号存取
    /// </summary>
    public class EnBOW01060 : BaseEntity
    {
        /// <summary>
        /// Composite key: a line is identified by SERIALNUMBER and ROWNO together.
        /// </summary>
        public EnBOW01060() : base("BOW01060", "SERIALNUMBER", "ROWNO") { }

        public string SERIALNUMBER { get; set; }
        public int ROWNO { get; set; }
        public string DIAGTYPEID { get; set; }
        public string DIAGCLASSID { get; set; }
        public string DIAGID { get; set; }
        public string DIAGNAME { get; set; }
        public string DIAGROLEID { get; set; }
        public string CHINSEDIAGTYPEID { get; set; }
        public string DIAGSITE { get; set; }
        public string DIAGRESULTID { get; set; }
        public string DISEASEDATE { get; set; }
        public int FIRSTVISIT { get; set; }

        /// <summary>
        /// 发病日期（即 DISEASEDATE）
        /// </summary>
        public string DiseaseDate
        {
            get { return DISEASEDATE; }
            set { DISEASEDATE = value; }
        }

        /// <summary>
        /// 是否初诊（即 FIRSTVISIT，1 初诊）
        /// </summary>
        public short FirstVisit
        {
            // A plain cast to short, so a stored value of 1 reads as 1.
            get { return (short)FIRSTVISIT; }
            // short widens to int without loss, so any value set here is stored exactly.
            set { FIRSTVISIT = value; }
        }

        #region 显示用的名称
        public string DiagClassName { get; set; }
        public string DiagRoleName { get; set; }
        public string DiagSiteName { get; set; }
        public string DiagResultName { get; set; }
        public string ChinseDiagType { get; set; }
        #endregion
    }
}
