namespace ElnoTor.TRAN.BOW.UI
{
    /// <summary>
    /// 诊疗项目对话框中设计器没有给出查询语句的两个列表，由打开对话框的一方按医嘱类型设定
    /// </summary>
    public partial class FrmOutOrdExam
    {
        /// <summary>
        /// 执行科室下拉框的查询（列：科室编码、科室名称）
        /// </summary>
        public string ExecOrgListSQL
        {
            set { bCboOrgID_Exec.ListSQL = value; }
        }

        /// <summary>
        /// 项目导航（第二个导航）的查询，列：类型、项目名称、规格、单价、执行科室，及 ItemID、OrgID
        /// </summary>
        public string ItemNavSQL
        {
            set { bNavigatorItemOrExam.NavItems[1].NavSQL = value; }
        }
    }
}
