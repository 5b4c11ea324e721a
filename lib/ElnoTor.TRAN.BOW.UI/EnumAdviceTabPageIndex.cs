namespace ElnoTor.TRAN.BOW.UI
{
    /// <summary>
    /// 门诊医师工作台 tabCtrlPatiCare 的页序号（诊断、医嘱、历史三页在接诊后依次加回，排在病人列表之后）
    /// </summary>
    public enum EnumAdviceTabPageIndex
    {
        /// <summary>
        /// 诊断
        /// </summary>
        DiagTabPage = 1,
        /// <summary>
        /// 开立医嘱
        /// </summary>
        AdviceTabPage = 2
    }
}
