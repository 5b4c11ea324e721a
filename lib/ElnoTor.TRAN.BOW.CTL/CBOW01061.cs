namespace ElnoTor.TRAN.BOW.CTL
{
    /// <summary>
    /// 挂号处方（frmOutVisit 只创建它，挂号时不开处方）
    /// </summary>
    public class CBOW01061
    {
    }
}
