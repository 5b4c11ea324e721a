/*
 * Supplies two lists the order-exam dialog needs before it opens. The first is the
 * executing-department list, which is re-sorted whenever a group is chosen in the first navigator.
 * The second is the item query of the second navigator.
 */
namespace ElnoTor.TRAN.BOW.UI
{
    /// <summary>
    /// 诊疗项目对话框中设计器没有给出查询语句的两个列表，由打开对话框的一方在打开前设定
    /// </summary>
    public partial class FrmOutOrdExam
    {
        private const string ExecOrgSQL = "Select O.OrgID,O.OrgName From BHD03010 O Where O.Leaf=1 And O.OrgReceiptFlag=1 Order By ";

        /// <summary>
        /// 执行科室下拉框列出能收病人的科室；组套导航选中一个组套时，该组套的执行科室（组套指定的，或执行其项目的）排在最前，即缺省选中的科室
        /// </summary>
        public void InitExecOrgList()
        {
            bCboOrgID_Exec.ListSQL = ExecOrgSQL + "O.OrgID";
            bCboOrgID_Exec.ListArgs = null;
            // 先于窗体自己的处理（它重新载入列表并选中第一项）换上按组套排序的列表
            bNavigatorItemOrExam.NavigationBack -= bNavigatorItemOrExam_NavigationBack;
            // Delegates run in subscription order. Removing the form's own handler and adding it
            // back after this lambda makes the new ordering be set before that handler reloads the
            // list.
            bNavigatorItemOrExam.NavigationBack += (s, e) =>
            {
                if (bNavigatorItemOrExam.NavIndex != 0 || e.RetRow == null) return;
                // The boolean comparisons sort as 1 or 0, so Desc first puts the group's own
                // executing department, then departments by how many of the group's active items
                // they execute, then by OrgID. IfNull makes a group with no executing department
                // match none. @p0, the group's DictOrdID, is used in both subqueries.
                bCboOrgID_Exec.ListSQL = ExecOrgSQL + "O.OrgID=(Select IfNull(OrgID_Exec,'') From BHD06010 Where DictOrdID=@p0) Desc," +
                                         "(Select Count(*) From BHD04060 E Inner Join BHD06011 S On S.ItemID=E.ItemID Where S.DictOrdID=@p0 And E.OrgID=O.OrgID And E.StopFlag=0) Desc,O.OrgID";
                bCboOrgID_Exec.ListArgs = new object[] { e.RetRow["DictOrdID"] };
            };
            bNavigatorItemOrExam.NavigationBack += bNavigatorItemOrExam_NavigationBack;
        }

        /// <summary>
        /// 项目导航（第二个导航）的查询，列：类型、项目名称、规格、单价、执行科室，及 ItemID、OrgID
        /// </summary>
        public string ItemNavSQL
        {
            // Write-only: the value replaces the query of navigator item 1 and cannot be read back
            // here.
            set { bNavigatorItemOrExam.NavItems[1].NavSQL = value; }
        }
    }
}
