/*
 * A row of BPE05021 keyed by SERIALNUMBER with TYPEID, so a registration holds one serialized
 * record per type.
 */
using Bright.Library.BO.Pub.EntityData;

namespace ElnoTor.TRAN.BPE.ENT
{
    /// <summary>
    /// 其他体检记录 BPE05021（OTHERNOTES 为序列化的 ValueCells）
    /// </summary>
    public class EnBPE05021 : BaseEntity
    {
        public EnBPE05021() : base("BPE05021", "SERIALNUMBER", "TYPEID") { }

        public string SERIALNUMBER { get; set; }
        public string TYPEID { get; set; }
        public byte[] OTHERNOTES { get; set; }
    }
}
