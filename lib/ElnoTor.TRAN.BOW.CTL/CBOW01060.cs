namespace ElnoTor.TRAN.BOW.CTL
{
    /// <summary>
    /// 挂号诊疗项目（frmOutVisit 只创建它，挂号时不保存诊断）
    /// </summary>
    public class CBOW01060
    {
    }
}
