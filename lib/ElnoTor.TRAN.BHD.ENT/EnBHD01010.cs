/*
 * Maps one row of the BHD01010 code dictionary onto a BaseEntity, passing the table name and its
 * two key columns, CODETYPEID and CODEID, to the base constructor. The properties mirror the
 * columns, with LEAF, STOPFLAG and SYSFLAG as integers and CTR0 to CTR9 as text slots, such as
 * those read by the session and order-type lookups.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BHD.ENT
{
    /// <summary>
    /// 代码字典 BHD01010
    /// </summary>
    public class EnBHD01010 : BaseEntity
    {
        public EnBHD01010() : base("BHD01010", "CODETYPEID", "CODEID") { }

        public string CODETYPEID { get; set; }
        public string CODEID { get; set; }
        public string CODENAME { get; set; }
        public string CODEVALUE { get; set; }
        public string INPUTSTR { get; set; }
        public string UPCODE { get; set; }
        public int LEAF { get; set; }
        public int STOPFLAG { get; set; }
        public int SYSFLAG { get; set; }
        public string CTR0 { get; set; }
        public string CTR1 { get; set; }
        public string CTR2 { get; set; }
        public string CTR3 { get; set; }
        public string CTR4 { get; set; }
        public string CTR5 { get; set; }
        public string CTR6 { get; set; }
        public string CTR7 { get; set; }
        public string CTR8 { get; set; }
        public string CTR9 { get; set; }
    }
}
