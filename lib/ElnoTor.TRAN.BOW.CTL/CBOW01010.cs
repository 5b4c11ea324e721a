using Bright.Data;
using ElnoTor.TRAN.BOW.ENT;

namespace ElnoTor.TRAN.BOW.CTL
{
    /// <summary>
    /// 挂号信息（BOW01010）：按流水号 SelectData 读入，Save 新增或更新
    /// </summary>
    public class CBOW01010 : EnBOW01010
    {
        /// <summary>
        /// 最近一次保存失败的原因
        /// </summary>
        public string ErrDes
        {
            get { return DBPub.PubErr.Message; }
        }
    }
}
