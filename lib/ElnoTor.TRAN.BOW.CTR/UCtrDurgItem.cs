/*
 * Lists the drug lines of one doctor-station order in a read-only grid and hands all adding and
 * changing to FrmOutOrdDrug, which receives this control's order objects and edits TransItemObj
 * itself. Enter in the item box opens the dialog for the next free row number, and a double-click
 * opens it for the clicked line. FillGrid rebuilds the list from TransItemObj after each save the
 * dialog reports and again after it closes. For herbal orders ("02"), a top panel holds usage,
 * frequency and dose count for the whole prescription, and any change to the dose count recomputes
 * the listed quantities and amounts. The station sets OrdTypeID and the order objects before
 * calling FIllAllUI.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Bright.Library.UI.Controls;
using ElnoTor.TRAN.BOW.CTL;
using ElnoTor.TRAN.BOW.UI;

namespace ElnoTor.TRAN.BOW.CTR
{
    using Control = System.Windows.Forms.Control;
    using Global = ElnoTor.Global.Global;

    /// <summary>
    /// 医师工作台的药品医嘱（西药 01、草药 02）：列出医嘱的药品，在项目框按回车开药品对话框 FrmOutOrdDrug 加药，双击一行开对话框改这一行；
    /// 对话框直接改本医嘱的项目集合 TransItemObj，关闭后重新列出。草药医嘱另有整张处方的用法、频次与付数
    /// </summary>
    public class UCtrDurgItem : UCtrOrderItems
    {
        /// <summary>
        /// Holds the three herbal controls in one row without wrapping; FIllAllUI shows it only for
        /// type "02".
        /// </summary>
        private readonly FlowLayoutPanel herbPanel = new FlowLayoutPanel { WrapContents = false, Padding = new Padding(2, 4, 0, 0) };

        /// <summary>
        /// 草药用法（代码类型 070003）
        /// </summary>
        public readonly BHText bhTextHerBalUsageID = new BHText();

        /// <summary>
        /// 草药频次（代码类型 000003）
        /// </summary>
        public readonly BHText bhTextHerBalFreqID = new BHText();

        /// <summary>
        /// 草药付数
        /// </summary>
        public readonly BText bTextHerBalQuantity = new BText();

        /// <summary>
        /// 项目框：回车开药品对话框加药
        /// </summary>
        public readonly BHText bhTxtItemID = new BHText();

        public UCtrDurgItem()
        {
            herbPanel.Dock = DockStyle.Top;
            herbPanel.Height = 32;
            bhTextHerBalUsageID.LabelText = "用法：";
            bhTextHerBalUsageID.Size = new Size(200, 24);
            bhTextHerBalUsageID.DataBindingsID = "CodeID";
            bhTextHerBalUsageID.DataBindingsValue = "CodeName";
            bhTextHerBalUsageID.HelpDispColsFormat = "|<编码      |<名称        ";
            // Offers codes with StopFlag=0, matched by prefix on InputStr or CodeName against the
            // ## slot.
            bhTextHerBalUsageID.HelpSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID='070003' And StopFlag=0 And (InputStr Like '##%' Or CodeName Like '##%')";
            bhTextHerBalFreqID.LabelText = "频次：";
            bhTextHerBalFreqID.Size = new Size(200, 24);
            bhTextHerBalFreqID.DataBindingsID = "CodeID";
            bhTextHerBalFreqID.DataBindingsValue = "CodeName";
            bhTextHerBalFreqID.HelpDispColsFormat = "|<编码      |<名称        ";
            bhTextHerBalFreqID.HelpSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID='000003' And StopFlag=0 And (InputStr Like '##%' Or CodeName Like '##%')";
            bTextHerBalQuantity.LabelText = "付数：";
            bTextHerBalQuantity.IsNumText = true;
            bTextHerBalQuantity.Size = new Size(110, 24);
            // Each change redraws the list, so herbal quantities and amounts follow the typed
            // count at once. For drug orders FillGrid ignores this value.
            bTextHerBalQuantity.TextChanged += (s, e) => FillGrid();
            herbPanel.Controls.AddRange(new Control[] { bhTextHerBalUsageID, bhTextHerBalFreqID, bTextHerBalQuantity });

            // Puts the drug box into the item bar from the base class and routes its KeyDown to
            // bhTxtItemID_KeyDown.
            SetupItemBox(bhTxtItemID, "药品：", "回车加药，双击一行修改", bhTxtItemID_KeyDown);

            // The order of these columns fixes the order of values in FillGrid's Rows.Add.
            // PerDosage and RowNo are also looked up by name later.
            AddColumn("RowNo", "序号", 45);
            AddColumn("ItemName", "药品名称", 170);
            AddColumn("ItemSpec", "规格", 110);
            AddColumn("PerDosage", "单次剂量", 75);
            AddColumn("UsageName", "用法", 60);
            AddColumn("FreqName", "频次", 60);
            AddColumn("UnitQuantity", "数量", 50);
            AddColumn("UnitName", "单位", 45);
            AddColumn("UnitPrice", "单价", 65);
            AddColumn("TotAmount", "金额", 70);
            AddColumn("OrgID_ExecName", "药房", 90);
            grid.CellDoubleClick += grid_CellDoubleClick;
            // The base added grid and itemPanel earlier, so this panel is docked first and sits
            // above the item bar.
            Controls.Add(herbPanel);
        }

        #region 工作台设置的对象
        public string Org_FlowType { get; set; }
        public string Org_UnitType { get; set; }
        public string Org_UnitTypeScope { get; set; }
        #endregion

        /// <summary>
        /// 按医嘱类型显示草药栏，把整张处方的用法、频次、付数与各药品填入界面
        /// </summary>
        public void FIllAllUI()
        {
            // Visibility and the label both follow OrdTypeID, so the type must be set before this
            // call.
            herbPanel.Visible = OrdTypeID == "02";
            bhTxtItemID.LabelText = OrdTypeID == "02" ? "草药：" : "药品：";
            if (OrdTypeID == "02" && TransMainObj != null)
            {
                // A count of zero or less shows as 1, so 0 becomes "1". Setting the text also
                // fires FillGrid through TextChanged.
                bTextHerBalQuantity.Text = (TransMainObj.TIMESQUANTITY > 0 ? TransMainObj.TIMESQUANTITY : 1).ToString();
                bhTextHerBalUsageID.Text = Global.GetDictCodeName("070003", TransMainObj.USAGEID);
                bhTextHerBalUsageID.SetKey = TransMainObj.USAGEID;
                // Frequency is stored per line, so the first line's FREQID stands for the whole
                // prescription. An order with no lines shows an empty frequency.
                string freqID = TransItemObj != null && TransItemObj.Count > 0 ? TransItemObj[0].FREQID : "";
                bhTextHerBalFreqID.Text = Global.GetDictCodeName("000003", freqID);
                bhTextHerBalFreqID.SetKey = freqID;
            }
            // Runs for every order type. For herbal orders it runs after the dose count is set, so
            // quantities use that count.
            FillGrid();
        }

        /// <summary>
        /// 清空界面（不动医嘱对象）
        /// </summary>
        public void ClaerAllUI()
        {
            // Only the screen is cleared; TransMainObj and TransItemObj keep their contents.
            grid.Rows.Clear();
            bhTxtItemID.Clear();
            bhTextHerBalUsageID.Clear();
            bhTextHerBalFreqID.Clear();
            bTextHerBalQuantity.Clear();
        }

        /// <summary>
        /// 列出各药品；草药列每帖数量，数量与金额为全部付数的
        /// </summary>
        private void FillGrid()
        {
            grid.Rows.Clear();
            if (TransItemObj == null) return;
            bool herb = OrdTypeID == "02";
            grid.Columns["PerDosage"].HeaderText = herb ? "每帖数量" : "单次剂量";
            // The dose count is at least 1, even when the box is empty or 0; drug orders use 1.
            decimal doses = herb ? Math.Max(1, bTextHerBalQuantity.DecimalValue) : 1;
            for (int i = 0; i < TransItemObj.Count; i++)
            {
                var item = TransItemObj[i];
                // A herbal quantity is the per-dose quantity times the dose count. For example, 10
                // per dose over 7 doses gives 70, and the amount becomes UnitPrice × 70 rounded to
                // 2 places. Drug lines show the stored UNITQUANTITY and TOTAMOUNT as they are.
                decimal quantity = herb ? item.PERQUANTITY * doses : item.UNITQUANTITY;
                int row = grid.Rows.Add(item.ROWNO, item.ItemName, item.ItemSpec, herb ? item.PerQuantityAndUnit : item.PerDosageAndQuantity, item.UsageName,
                                        item.FreqName, Global.RemoveTailZero(quantity), item.UNITNAME, Global.MoneyRound(item.UnitPrice, 2),
                                        Global.MoneyRound(herb ? item.UnitPrice * quantity : item.TOTAMOUNT, 2), item.OrgID_ExecName);
                // Lines flagged IsDeleted stay in the list and are only marked.
                if (item.IsDeleted) grid.SetDeleteFlag(row);
            }
        }

        private void bhTxtItemID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            e.Handled = true;
            // A new line gets the highest existing row number plus one.
            ShowDrugDialog(NextRowNo());
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row give RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            // The line is chosen by its RowNo cell rather than by grid position, because the
            // dialog addresses lines by row number.
            ShowDrugDialog(Convert.ToInt32(grid.Rows[e.RowIndex].Cells["RowNo"].Value));
        }

        /// <summary>
        /// 开药品对话框编辑本医嘱第 rowNo 行（没有该行时新加）；对话框存盘退出或关闭后重新列出
        /// </summary>
        private void ShowDrugDialog(int rowNo)
        {
            // Stops with a warning unless an order object and a patient visit are present.
            if (!PatientChosen()) return;
            // A new order gets its number before the dialog opens, so lines added there carry it
            // through CurOrdID.
            if (string.IsNullOrEmpty(TransMainObj.ORDID)) TransMainObj.ORDID = TransMainObj.GetNewOrderID();
            FrmOutOrdDrug frm = new FrmOutOrdDrug();
            frm.TransOutMainObj = TransMainObj;
            frm.TransObj = TransItemObj;
            frm.DiagObj = TranDiagObj;
            frm.CurOrdID = TransMainObj.ORDID;
            frm.RowNo = rowNo;
            frm.IsNew = TransMainObj.IsNew;
            frm.OrderTypeID = OrdTypeID;
            frm.PatiPayTypeID = PatiOutInfo.PATIPAYTYPEID;
            // Redraws the list after each save made inside the dialog while it is still open.
            frm.SaveCBOW02011Ret += (s, e) => FillGrid();
            frm.ShowDialog(FindForm());
            // Redraws once more after the dialog closes, however it ended, and empties the item
            // box.
            FillGrid();
            bhTxtItemID.Clear();
        }
    }
}
