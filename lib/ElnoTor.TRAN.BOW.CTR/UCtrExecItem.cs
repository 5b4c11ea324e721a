/*
 * Lists the lines of one non-drug order and hands all editing to FrmOutOrdExam, which changes
 * TransItemObj directly. Before opening the dialog, the control gets the item categories allowed
 * for the order type, turns them into a prefix condition and builds the dialog's item search SQL
 * around it. Enter adds a line at the next row number, and a double-click edits the clicked line
 * unless DataGidReadOnly is set. A save-and-exit in the dialog refreshes the list and is passed on
 * through EventSaveItemOrder so the station can save. ReadOnly only disables the item box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Bright.Library.UI.Controls;
using ElnoTor.TRAN.BOW.CTL;
using ElnoTor.TRAN.BOW.UI;

namespace ElnoTor.TRAN.BOW.CTR
{
    using Control = System.Windows.Forms.Control;
    using Global = ElnoTor.Global.Global;

    /// <summary>
    /// 医师工作台的诊疗医嘱（检查、检验、治疗、手术）：列出医嘱的项目，在项目框按回车开诊疗项目对话框 FrmOutOrdExam 按组套或项目加入，
    /// 双击一行开对话框改这一行；对话框直接改本医嘱的项目集合 TransItemObj，存盘退出或关闭后重新列出
    /// </summary>
    public class UCtrExecItem : UCtrOrderItems
    {
        /// <summary>
        /// Backing field, so the setter can also switch the item box on or off.
        /// </summary>
        private bool readOnly;

        /// <summary>
        /// 项目框：回车开诊疗项目对话框
        /// </summary>
        public readonly BNavigator bNavigatorItemOrExam = new BNavigator();

        /// <summary>
        /// 诊疗项目对话框“保存并退出”后发出，工作台据此保存本医嘱
        /// </summary>
        public event EventHandler EventSaveItemOrder;

        public UCtrExecItem()
        {
            SetupItemBox(bNavigatorItemOrExam, "项目：", "回车开立组套或项目，双击一行修改", bNavigatorItemOrExam_KeyDown);
            AddColumn("RowNo", "序号", 45);
            AddColumn("ItemName", "项目名称", 220);
            AddColumn("UnitQuantity", "数量", 55);
            AddColumn("UnitName", "单位", 50);
            AddColumn("UnitPrice", "单价", 70);
            AddColumn("TotAmount", "金额", 75);
            AddColumn("OrgID_ExecName", "执行科室", 110);
            AddColumn("BillFlag", "计费", 45);
            grid.CellDoubleClick += grid_CellDoubleClick;
        }

        #region 工作台设置的对象
        /// <summary>
        /// 为 true 时不能加入项目
        /// </summary>
        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                // Only adding is blocked here; double-click editing is governed separately by
                // DataGidReadOnly.
                bNavigatorItemOrExam.Enabled = !value;
            }
        }

        /// <summary>
        /// 为 true 时项目列表只能查看，双击不修改
        /// </summary>
        public bool DataGidReadOnly { get; set; }
        #endregion

        /// <summary>
        /// 列出医嘱的各项目
        /// </summary>
        public void FillAllUI()
        {
            grid.Rows.Clear();
            if (TransItemObj == null) return;
            for (int i = 0; i < TransItemObj.Count; i++)
            {
                var item = TransItemObj[i];
                // A BILLFLAG of 1 shows 是; any other value shows 否.
                int row = grid.Rows.Add(item.ROWNO, item.ItemName, Global.RemoveTailZero(item.UNITQUANTITY), item.UNITNAME,
                                        Global.MoneyRound(item.UnitPrice, 2), Global.MoneyRound(item.TOTAMOUNT, 2), item.OrgID_ExecName,
                                        item.BILLFLAG == 1 ? "是" : "否");
                // Lines flagged IsDeleted stay listed and are only marked.
                if (item.IsDeleted) grid.SetDeleteFlag(row);
            }
        }

        /// <summary>
        /// 清空界面（不动医嘱对象）
        /// </summary>
        public void ClearAllUI()
        {
            grid.Rows.Clear();
            bNavigatorItemOrExam.Clear();
        }

        private void bNavigatorItemOrExam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            e.Handled = true;
            ShowExamDialog(NextRowNo());
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (RowIndex -1) and a read-only list both leave the dialog closed.
            if (e.RowIndex < 0 || DataGidReadOnly) return;
            ShowExamDialog(Convert.ToInt32(grid.Rows[e.RowIndex].Cells["RowNo"].Value));
        }

        /// <summary>
        /// 开诊疗项目对话框编辑本医嘱第 rowNo 行（没有该行时按组套或项目新加）；执行科室列表为能收病人的科室（选中组套时其执行科室在前）；
        /// 项目导航列出本医嘱类型可开的项目及其执行科室
        /// </summary>
        private void ShowExamDialog(int rowNo)
        {
            if (!PatientChosen()) return;
            // Returns comma-separated category prefixes for the order type. An empty result stops
            // here and shows the message left in DBPub.PubErr.
            string cateTypes = TransMainObj.GetCateTypeIDFromOrderType(OrdTypeID);
            if (cateTypes == "")
            {
                Global.MsgInfo(Bright.Data.DBPub.PubErr.Message, Global.EnumMsgType.Warn);
                return;
            }
            // "03,04" becomes (I.CateTypeID Like '03%' Or I.CateTypeID Like '04%'). Each part is
            // trimmed and has its quotes doubled before it goes into the text.
            string cateCondition = "(" + string.Join(" Or ", cateTypes.Split(',').Select(t => "I.CateTypeID Like '" + t.Trim().Replace("'", "''") + "%'")) + ")";
            // A new order is numbered before the dialog opens, so lines added there carry
            // CurrOrdID.
            if (string.IsNullOrEmpty(TransMainObj.ORDID)) TransMainObj.ORDID = TransMainObj.GetNewOrderID();
            FrmOutOrdExam frm = new FrmOutOrdExam();
            frm.TransMainObj = TransMainObj;
            frm.TransObj = TransItemObj;
            frm.CurrOrdID = TransMainObj.ORDID;
            frm.RowNo = rowNo;
            frm.OrdTypeID = OrdTypeID;
            frm.CurrOrgID = CurrOrgID;
            frm.IsNewOrder = TransMainObj.IsNew;
            frm.InitUI();
            frm.InitExecOrgList();
            // The left joins keep items that lack a price or an executing department. Distinct
            // over the selected columns, including E.OrgID, gives one row per item and active
            // executing department. Only items with StopFlag and StopFlag_Out both 0 and a
            // category matching cateCondition are listed.
            frm.ItemNavSQL = "Select Distinct T.CodeName,I.ItemName,I.ItemSpec,IfNull(P.SalesPrice,0) SalesPrice,O.OrgName,I.ItemID,E.OrgID From BHD04010 I " +
                             "Inner Join BHD04011 N On N.ItemID=I.ItemID Left Join BHD04012 P On P.ItemID=I.ItemID " +
                             "Left Join BHD04060 E On E.ItemID=I.ItemID And E.StopFlag=0 Left Join BHD03010 O On O.OrgID=E.OrgID " +
                             "Left Join BHD01010 T On T.CodeTypeID='000119' And T.CodeID=I.CateTypeID Where I.StopFlag=0 And I.StopFlag_Out=0 " +
                             "And (N.InputStr Like '##%' Or I.ItemName Like '##%') And " + cateCondition + " Order By I.ItemID";
            // The list is refreshed first, and then the dialog's event is passed on unchanged,
            // with its own sender, to the station.
            frm.EventSaveItemOrder += (s, e) =>
            {
                FillAllUI();
                EventSaveItemOrder?.Invoke(s, e);
            };
            frm.ShowDialog(FindForm());
            // Refreshes again after the dialog closes, however it ended, and empties the item box.
            FillAllUI();
            bNavigatorItemOrExam.Clear();
        }
    }
}
