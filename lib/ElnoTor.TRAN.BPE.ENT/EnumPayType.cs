/*
 * Two payment kinds with the default underlying values 0 and 1.
 */
namespace ElnoTor.TRAN.BPE.ENT
{
    /// <summary>
    /// 体检付款方式：个人现金，团体记账
    /// </summary>
    public enum EnumPayType
    {
        Personal,
        Team
    }
}
