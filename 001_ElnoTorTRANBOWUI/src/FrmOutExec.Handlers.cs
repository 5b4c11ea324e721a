/*
 * Event handlers for an outpatient drug dispensing and refund form, with one tab for executing
 * orders (controls ending in Exec) and one for refunds (ending in Canc). ShowForm reads
 * configuration, sets the execution type, initialises the form, asks for the preparer when
 * dispensing drugs and loads the patient list. Choosing a patient from the grid, or by card or
 * invoice in a navigator, fills an upper order grid and a lower item grid. Checking an order row
 * updates its matching item rows, and clicking a quantity cell opens an edit panel whose button
 * writes the checked value back. The item-cell handlers read enumDrugOrMedi and blnEcecOverall,
 * which ShowForm sets, so ShowForm must run before any editing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win;
using FarPoint.Win.Spread;

using Bright.Data;

using Bright.Library.BO;
using Bright.Library.BO.Pub;
using Bright.Library.UI;
using Bright.Library.UI.InputHelp;
using Bright.Library.UI.Controls;


using Bright.His.Log;
using Bright.His.Login;


using ElnoTor.Global;
using ElnoTor.TRAN.BOC.CTL;
using ElnoTor.TRAN.BOW.CTL;
using ElnoTor.TRAN.BOW.ENT;

using ElnoTor.TRAN.BHD.CTL;
using ElnoTor.TRAN.BHD.ENT;
using ElnoTor.TRAN.BIW.UI;

using ElnoTor.TRAN.BPI.ENT;
using FarPoint.Win.Spread.WorkArea;
using static BH.WinForm.BHGrid;

namespace ElnoTor.TRAN.BOW.UI
{
    using Global = ElnoTor.Global.Global;
    public partial class FrmOutExec : BaseForm
    {
        #region 变量与属性
        /// <summary>
        /// Resolved once, when the form object is constructed.
        /// </summary>
        public string LocalIP = ElnoTor.Global.Global.GetLocalIP();
        //特殊药品打印窗口IP
        public string SpecialDrugWindowsIP = "";
        //本地科室
        public string pLocalOrgID = Global.BentchConfigs.Org_Loc;

        #region 制剂由药剂科统一领药配置参数
        /// <summary>
        /// Filled by ShowForm from objCBOW02030; an empty result is treated there as a failure to
        /// read system configuration and stops the form from showing.
        /// </summary>
        private string MedicalEcecMustFaciStatus = "";
        #endregion
        /// <summary>
        /// Parsed when the form is constructed, so a missing or non-integer CardLen setting throws
        /// before the constructor body runs; bNavExec_HelpBefor left-pads card numbers to this
        /// length, e.g. CardLen 10 turns "1234" into "0000001234".
        /// </summary>
        private int CardLen = Int32.Parse(Global.SysConfigs["CardLen"].CfgValue);
        /// <summary>
        /// ShowForm sets this to false when the local department or the preparation configuration
        /// check fails.
        /// </summary>
        private bool CanShowFrm = true;
        #region 对象定义
        //病人账目明细
        public ElnoTor.TRAN.BOW.CTL.CBOW02030 objCBOW02030 = new ElnoTor.TRAN.BOW.CTL.CBOW02030();
        //药品发放汇总
        public ElnoTor.TRAN.BOW.CTL.CBOW02030s objCBOW02030s = new ElnoTor.TRAN.BOW.CTL.CBOW02030s();
        //领药单表
        public ElnoTor.TRAN.BOW.CTL.CBOW04041s objCBOW04041s = new ElnoTor.TRAN.BOW.CTL.CBOW04041s();
        //病人医嘱
        public ElnoTor.TRAN.BOW.CTL.CBOW02010s objCBOW02010s = new ElnoTor.TRAN.BOW.CTL.CBOW02010s();
        private FrmOutExec_DrugPrint ObjDrugPrint = new FrmOutExec_DrugPrint();
        #endregion
        #endregion

        #region 构造函数
        /// <summary>
        /// Callers open the form through ShowForm, which calls Show itself after loading
        /// configuration.
        /// </summary>
        public FrmOutExec()
        {
            InitializeComponent();
            // The HelpBefor handlers are attached after InitializeComponent so the navigator
            // controls already exist; they normalise the typed card number before the lookup runs.
            this.bNavExec.HelpBefor += new EventHandler(bNavExec_HelpBefor);
            this.bNavCanc.HelpBefor += new EventHandler(bNavCanc_HelpBefor);
        }
        #endregion

        private void FrmOutExec_Load(object sender, EventArgs e)
        {

        }

        #region 工具条点击操作
        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Dispatches on the designer name of the clicked item, so renaming a toolbar button in
            // the designer silently disables its case.
            switch (e.ClickedItem.Name)
            {
                case "toolBtnClear": //清除
                    InitFrm();
                    break;
                case "toolBtnRfb": //刷新
                    this.Rfb();
                    break;
                case "toolBtnSave": // 保存
                    {
                        // A failed save shows the description held in Global.ErrHandle and
                        // returns; a successful save shows nothing here.
                        if (!this.Save())
                        {
                            Global.MsgInfo("存盘失败，" + Global.ErrHandle.ErrDes, Global.EnumMsgType.Error);
                            return;
                        }
                        break;
                    }
                case "toolBtnExit":  //退出	
                    this.Close();
                    break;

            }
        }
        #endregion

        #region 患者选择事件

        private void bGridPati_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1 and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex < 0)
            {
                return;
            }
            // The previous patient's header fields and both grids are cleared first, so a row with
            // an empty PatiID leaves the tab blank rather than showing stale data.
            bNavExec.Clear();
            ClearCtrPatiInfo();
            bGridOrdExec.Rows.Clear();
            bGridOrdItemExec.Rows.Clear();
            string strPatiID = Convert.ToString(bGridPati["PatiID", e.RowIndex].Value);
            if (string.IsNullOrEmpty(strPatiID))
            {
                return;
            }
            bNavExec.Text = Convert.ToString(bGridPati["CardID", e.RowIndex].Value);
            bTxtPatiNameExec.Text = Convert.ToString(bGridPati["PatiName", e.RowIndex].Value);
            bTxtAgeExec.Text = Convert.ToString(bGridPati["Age", e.RowIndex].Value);
            bTxtSexExec.Text = Convert.ToString(bGridPati["SexName", e.RowIndex].Value);
            // An empty invoice ID is passed because the patient came from the list, not from an
            // invoice lookup.
            FillbGridOrdAndItemExec(strPatiID, "");
        }
        #endregion

        #region 按就诊卡号取病人信息（执行发药）

        private void bNavExec_HelpBefor(object sender, EventArgs e)
        {
            // Only navigator mode 0 (card lookup) pads the text; other modes keep the typed value
            // as it is.
            if (bNavExec.NavIndex == 0)
            { bNavExec.Text = bNavExec.Text.PadLeft(CardLen, '0'); }
        }

        private void bNavExec_NavigationBack(object sender, SingleSelectRetEventArgs e)
        {
            // A null RetRow means the lookup returned no selection, so the current display is left
            // untouched.
            if (e.RetRow == null)
                return;
            string strPatiID = "";
            string strInvoiceID = "";
            // Age is computed against the server clock, so a wrong workstation clock does not
            // change the displayed age.
            DateTime ServerDate = DateTime.Parse(Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss"));
            if (bNavExec.NavIndex == 0)
            {
                strPatiID = Convert.ToString(e.RetRow["PatiID"]);
                // In card mode the patient must have orders for the settlement date with direction
                // 1; the refund tab makes the same check with -1. On failure the controls are
                // cleared and nothing is loaded.
                if (!objCBOW02030.blHaveOrd(strPatiID, this.bDateSettleExec.Text, 1))
                {
                    ClearCtr(false);
                    return;
                }
            }

            ClearCtrPatiInfo();
            bTxtPatiNameExec.Text = Convert.ToString(e.RetRow["PatiName"]);
            bTxtAgeExec.Text = BString.StrGetAgeFromBirthday(ServerDate, e.RetRow["BirthDate"].ToString());

            bTxtSexExec.Text = Convert.ToString(e.RetRow["SexName"]);

            // In invoice mode strPatiID stays empty and the invoice ID chosen in the lookup drives
            // the grid fill instead.
            if (bNavExec.NavIndex == 1)
            {
                strInvoiceID = Convert.ToString(e.RetRow["InvoiceID"]);
            }
            FillbGridOrdAndItemExec(strPatiID, strInvoiceID);
        }

        #endregion

        #region 医嘱执行界面上部列表
        //医嘱列表

        private void bGridOrdExec_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex < 0)
            {
                return;
            }
            // The order-detail fields are cleared before any early return, so clicking a row
            // without a bill ID leaves them empty.
            this.bTxtEmpID_InputExec.Text = "";
            this.bTxtPatiCateExec.Text = "";
            this.bTxtOrgID_DiagExec.Text = "";
            bDateOrdDateExec.Clear();
            this.bTxtDiagNameExec.Text = "";

            string strBillID = Convert.ToString(bGridOrdExec["BillID1", e.RowIndex].Value);
            if (string.IsNullOrEmpty(strBillID))
            {
                return;
            }
            string strOrdID = Convert.ToString(bGridOrdExec["OrdID1", e.RowIndex].Value);
            this.bTxtEmpID_InputExec.Text = Convert.ToString(bGridOrdExec["EmpName_Doct1", e.RowIndex].Value);
            this.bTxtPatiCateExec.Text = Convert.ToString(bGridOrdExec["PatiCateName1", e.RowIndex].Value);
            this.bTxtOrgID_DiagExec.Text = Convert.ToString(bGridOrdExec["OrgName_Diag1", e.RowIndex].Value);
            // OrdDate1 must hold a parseable date; DateTime.Parse throws on an empty or malformed
            // value.
            this.bDateOrdDateExec.Value = DateTime.Parse(bGridOrdExec["OrdDate1", e.RowIndex].Value.ToString());
            string strSerialNumber = Convert.ToString(bGridOrdExec["SerialNumber1", e.RowIndex].Value);
            // The diagnosis is looked up by the row's serial number rather than read from the
            // grid.
            bTxtDiagNameExec.Text = objCBOW02030.GetDiagName(strSerialNumber);
        }

        //solve problem of combox cellcontent being changed
        private void bGridOrdExec_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A checkbox or combo cell normally commits only when the cell loses focus; committing
            // here makes CellValueChanged fire at the moment of the click, which the selection
            // logic below depends on.
            if (bGridOrdExec.IsCurrentCellDirty)
            {
                bGridOrdExec.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void bGridOrdExec_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Any value change hides the dispensing quantity panel, so it never stays open over a
            // row whose selection has changed.
            groupBox3.Visible = false;
            if (e.RowIndex < 0)
            {
                return;
            }
            string strBillID = Convert.ToString(bGridOrdExec["BillID1", e.RowIndex].Value);
            string strOrdID = Convert.ToString(bGridOrdExec["OrdID1", e.RowIndex].Value);
            // Only the selection checkbox is handled; edits to other columns are ignored apart
            // from hiding the panel.
            if (bGridOrdExec.Columns[e.ColumnIndex].Name == "OrdSelect1")
            {
                //点击选中或撤消了一个药嘱
                bool isSelected = (bool)bGridOrdExec["OrdSelect1", e.RowIndex].FormattedValue;
                // The total is read before the loop, so if no item row matches, the same value is
                // written back unchanged.
                decimal decAllTotAmount = Convert.ToDecimal(bTxtAllTotAmountExec.Text);
                for (int i = 0; i < bGridOrdItemExec.RowCount; i++)
                {
                    // Item rows belong to an order row when BillID matches; with an empty order ID
                    // only item rows with no OrdID2 match (bill-level items), otherwise OrdID2
                    // must equal the order ID. E.g. BillID "B1" with blank OrdID matches only B1
                    // rows whose OrdID2 is blank.
                    if (strBillID.Equals(bGridOrdItemExec["BillID2", i].Value.ToString()))
                    {
                        if (string.IsNullOrEmpty(strOrdID))
                        {
                            if (!string.IsNullOrEmpty(Convert.ToString(bGridOrdItemExec["OrdID2", i].Value)))
                            {
                                continue;
                            }
                        }
                        else
                        {
                            if (!strOrdID.Equals(Convert.ToString(bGridOrdItemExec["OrdID2", i].Value)))
                            {
                                continue;
                            }
                        }
                        string strItemIDBotm = Convert.ToString(bGridOrdItemExec["ItemID2", i].Value);
                        if (isSelected)
                        {
                            //恢复行背景色
                            bGridOrdItemExec.SetDeleteCancle(i);
                            //把没有执行数的，显示为数量
                            string strQuanYExec = Convert.ToString(bGridOrdItemExec["ExecQuantity2", i].Value);
                            string strTotQuan = Convert.ToString(bGridOrdItemExec["Quantity2", i].Value);
                            // Rows without an item ID are not drug lines, so their quantity cell
                            // is not rewritten, though their row colour and the total still
                            // change.
                            if (!string.IsNullOrEmpty(strItemIDBotm))
                            {
                                if (string.IsNullOrEmpty(strQuanYExec))
                                {
                                    // A line never executed gets its full quantity as the amount
                                    // to dispense now.
                                    bGridOrdItemExec["ExecingQuan2", i].Value = bGridOrdItemExec["Quantity2", i].Value;
                                }
                                else
                                {
                                    // Otherwise the remaining quantity is offered: Quantity2 10
                                    // with ExecQuantity2 4 gives 6. Both cells must parse as
                                    // decimals.
                                    bGridOrdItemExec["ExecingQuan2", i].Value = decimal.Parse(strTotQuan) - decimal.Parse(strQuanYExec);
                                }
                                
                            }
                            decAllTotAmount = Convert.ToDecimal(bTxtAllTotAmountExec.Text);
                            // The amount objCBOW02030 returns for this bill and order is added to
                            // the running total shown in bTxtAllTotAmountExec.
                            decAllTotAmount += objCBOW02030.TotAmount(strBillID, strOrdID);
                        }
                        else
                        {
                            //加背景
                            bGridOrdItemExec.SetDeleteFlag(i);
                            if (!string.IsNullOrEmpty(strItemIDBotm))
                            {
                                // A deselected line is set to dispense nothing, and its amount is
                                // taken off the total below.
                                bGridOrdItemExec["ExecingQuan2", i].Value = "0.00";
                            }
                            decAllTotAmount = Convert.ToDecimal(bTxtAllTotAmountExec.Text);
                            decAllTotAmount -= objCBOW02030.TotAmount(strBillID, strOrdID);
                        }
                    }
                }
                // The adjusted total is written back as text, which the next checkbox change reads
                // again as its starting value.
                bTxtAllTotAmountExec.Text = decAllTotAmount.ToString();
            }
        }
        #endregion

        #region 医嘱执行界面下部列表
        //医嘱明细列表
        private void bGridOrdItemExec_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex < 0)
            {
                return;
            }
            //只能整药时由药剂科统一领药
            if (enumDrugOrMedi == EnumExecType.Medical)
            {
                return;
            }
            //只能按执行班次执行时不允许修改配药数量
            if (blnEcecOverall == true)
            {
                return;
            }
            string strItemID = Convert.ToString(bGridOrdItemExec["ItemID2", e.RowIndex].Value);
            if (string.IsNullOrEmpty(strItemID))
            {
                groupBox3.Visible = false;
                return;
            }

            // Only a click on the dispensing quantity cell opens the panel; clicks elsewhere on
            // the row close it.
            if (bGridOrdItemExec.Columns[e.ColumnIndex].Name == "ExecingQuan2")
            {
                //ME表示药品配药
                groupBox3.Visible = true;
                // Every panel field is blanked before it is refilled, so no value from a
                // previously clicked row can remain.
                bTxtItemME.Text = "";
                bTxtItemSpecME.Text = "";
                bTxtExecedQuanME.Text = "";
                bTxtExecingQuanME.Text = "";
                bTxtTotQuanME.Text = "";
                bTxtUnitNameME.Text = "";
                bTxtUnitNameME.Text = Convert.ToString(bGridOrdItemExec["UnitName2", e.RowIndex].Value);

                bTxtItemME.Text = Convert.ToString(bGridOrdItemExec["ItemName2", e.RowIndex].Value);
                bTxtItemSpecME.Text = Convert.ToString(bGridOrdItemExec["ItemSpec2", e.RowIndex].Value);
                bTxtExecedQuanME.Text = Convert.ToString(bGridOrdItemExec["ExecQuantity2", e.RowIndex].Value);
                bTxtExecingQuanME.Text = Convert.ToString(bGridOrdItemExec["ExecingQuan2", e.RowIndex].Value);
                bTxtTotQuanME.Text = Convert.ToString(bGridOrdItemExec["Quantity2", e.RowIndex].Value);

                // Focus goes to the quantity box so the operator can type the new amount at once.
                bTxtExecingQuanME.Focus();
            }
            else
            {
                groupBox3.Visible = false;
            }
        }

        private void bTxtExecingQuanME_KeyDown(object sender, KeyEventArgs e)
        {

        }
        #region 药品执行
        private void btnME_Click(object sender, EventArgs e)
        {
            //药品执行
            if (string.IsNullOrEmpty(bTxtExecedQuanME.Text))
            {
                bTxtExecedQuanME.Text = "0.00";
            }
            if (string.IsNullOrEmpty(bTxtExecingQuanME.Text))
            {
                bTxtExecingQuanME.Text = "0.00";
            }
            decimal decQuanME;
            // decQuanME is only an out target; each TryParse overwrites it, and the checks only
            // confirm that all three boxes hold decimals.
            if (!decimal.TryParse(bTxtTotQuanME.Text.Trim(), out decQuanME)
                || !decimal.TryParse(bTxtExecedQuanME.Text.Trim(), out decQuanME)
                || !decimal.TryParse(bTxtExecingQuanME.Text.Trim(), out decQuanME))
            {
                Global.MsgInfo("数量格式不正确！", Global.EnumMsgType.Warn);
                bTxtExecingQuanME.Focus();
                return;
            }
            //已执行数量大于总数量的时候不允许执行   InPutQuan  已执行数量 
            if (decimal.Parse(bTxtTotQuanME.Text.Trim()) - decimal.Parse(bTxtExecedQuanME.Text.Trim())
                >= decimal.Parse(bTxtExecingQuanME.Text.Trim()))
            {
                // The accepted text is written to the current row, which is the row whose cell
                // click filled the panel.
                bGridOrdItemExec["ExecingQuan2", bGridOrdItemExec.CurrentRow.Index].Value = bTxtExecingQuanME.Text;
            }
            else
            {
                Global.MsgInfo("已执行数量不能大于总数量！", Global.EnumMsgType.Warn);
                bTxtExecingQuanME.Focus();
            }
            // A zero amount marks the row as excluded, and any other amount clears the mark,
            // mirroring the checkbox handler.
            if (decimal.Parse(bTxtExecingQuanME.Text.Trim()) == 0)
            {
                bGridOrdItemExec.SetDeleteFlag(bGridOrdItemExec.CurrentRow.Index);
            }
            else
            {
                bGridOrdItemExec.SetDeleteCancle(bGridOrdItemExec.CurrentRow.Index);
            }
        }
        #endregion
        #endregion

        #region 按照卡号取病人信息（退药）
        private void bNavCanc_HelpBefor(object sender, EventArgs e)
        {
            // On the refund tab, card mode normalises the text through Global.GetCardID instead of
            // padding it to CardLen.
            if (bNavCanc.NavIndex == 0)
            { bNavCanc.Text = Global.GetCardID(bNavCanc.Text); }
        }
        private void bNavCanc_NavigationBack(object sender, SingleSelectRetEventArgs e)
        {
            // Mirrors bNavExec_NavigationBack, but checks for refundable orders with direction -1
            // and fills the refund grids.
            if (e.RetRow == null)
                return;
            string strPatiID = "";
            string strInvoiceID = "";
            DateTime ServerDate = DateTime.Parse(Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss"));
            if (bNavCanc.NavIndex == 0)
            {
                strPatiID = Convert.ToString(e.RetRow["PatiID"]);
                // The settlement date used here comes from the refund tab's own date box.
                if (!objCBOW02030.blHaveOrd(strPatiID, this.bDateSettleCanc.Text, -1))
                {
                    ClearCtr(false);
                    return;
                }
            }
            ClearUICancPatiInfo();
            bTxtPatiNameCanc.Text = Convert.ToString(e.RetRow["PatiName"]);
            bTxtAgeCanc.Text = BString.StrGetAgeFromBirthday(ServerDate, e.RetRow["BirthDate"].ToString());

            bTxtSexCanc.Text = Convert.ToString(e.RetRow["SexName"]);

            if (bNavCanc.NavIndex == 1)
            {
                strInvoiceID = Convert.ToString(e.RetRow["InvoiceID"]);
            }
            FillbGridOrdAndItemCanc(strPatiID, strInvoiceID);
        }
        #endregion

        #region 退药医嘱界面上部列表
        //医嘱列表

        private void bGridOrdCanc_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex < 0)
            {
                return;
            }
            // The refund detail fields are cleared first, so a row without a bill ID leaves them
            // empty.
            this.bTxtEmpID_InputCanc.Text = "";
            this.bTxtOrgID_DiagCanc.Text = "";
            bDateOrdDateCanc.Clear();
            this.bTxtDiagNameCanc.Text = "";
            this.bTxtPatiCateCanc.Text = "";

            string strBillID = Convert.ToString(bGridOrdCanc["BillID3", e.RowIndex].Value);
            if (string.IsNullOrEmpty(strBillID))
            {
                return;
            }
            string strOrdID = Convert.ToString(bGridOrdCanc["OrdID3", e.RowIndex].Value);
            // A bill-level row (no order ID) shows the person who created the bill; an order row
            // shows the person who entered the order.
            if (string.IsNullOrEmpty(strOrdID))
            {
                this.bTxtEmpID_InputCanc.Text = Convert.ToString(bGridOrdCanc["BillEmpName3", e.RowIndex].Value);
            }
            else
            {
                this.bTxtEmpID_InputCanc.Text = Convert.ToString(bGridOrdCanc["EmpName_Input3", e.RowIndex].Value);
                //药嘱自动比较药房
                string sql = "Select  FaciID From BOW02030 where Ordid='" + strOrdID.Replace("'", "''") + "'order by execdate desc";
                string faciid = DBPub.DataObj.GetSingleValue(sql).ToString();
                if (!string.IsNullOrEmpty(faciid))
                {
                    bCboFaciIDCanc.SetCboListIndex(faciid, true);
                }
                else
                {
                    // With no pharmacy found, the combo is cleared so that a previous order's
                    // pharmacy is not kept.
                    bCboFaciIDCanc.Clear();
                }
            }

            this.bTxtPatiCateCanc.Text = Convert.ToString(bGridOrdCanc["PatiCateName3", e.RowIndex].Value);
            this.bTxtOrgID_DiagCanc.Text = Convert.ToString(bGridOrdCanc["OrgName_Diag3", e.RowIndex].Value);
            // OrdDate3 must hold a parseable date; DateTime.Parse throws on an empty or malformed
            // value.
            this.bDateOrdDateCanc.Value = DateTime.Parse(bGridOrdCanc["OrdDate3", e.RowIndex].Value.ToString());
            string strSerialNumber = Convert.ToString(bGridOrdCanc["SerialNumber3", e.RowIndex].Value);
            bTxtDiagNameCanc.Text = objCBOW02030.GetDiagName(strSerialNumber);
        }

        //solve problem of combox cellcontent being changed
        private void bGridOrdCanc_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Same immediate commit as on the dispensing grid, so a checkbox click raises
            // CellValueChanged at once.
            if (bGridOrdCanc.IsCurrentCellDirty)
            {
                bGridOrdCanc.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void bGridOrdCanc_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            string strBillID = Convert.ToString(bGridOrdCanc["BillID3", e.RowIndex].Value);
            string strOrdID = Convert.ToString(bGridOrdCanc["OrdID3", e.RowIndex].Value);
            // Uses the same bill and order matching as the dispensing grid, but keeps no running
            // amount.
            if (bGridOrdCanc.Columns[e.ColumnIndex].Name == "OrdSelect3")
            {
                //点击选中或撤消了一个药嘱
                bool isSelected = (bool)bGridOrdCanc["OrdSelect3", e.RowIndex].FormattedValue;
                for (int i = 0; i < bGridOrdItemCanc.RowCount; i++)
                {
                    // The item ID is read for every row, before the bill match, because it is used
                    // in both branches below.
                    string strItemIDBotm = Convert.ToString(bGridOrdItemCanc["ItemID4", i].Value);
                    if (strBillID.Equals(bGridOrdItemCanc["BillID4", i].Value.ToString()))
                    {
                        if (string.IsNullOrEmpty(strOrdID))
                        {
                            if (!string.IsNullOrEmpty(Convert.ToString(bGridOrdItemCanc["OrdID4", i].Value)))
                            {
                                continue;
                            }
                        }
                        else
                        {
                            if (!strOrdID.Equals(Convert.ToString(bGridOrdItemCanc["OrdID4", i].Value)))
                            {
                                continue;
                            }
                        }
                        if (isSelected)
                        {
                            //恢复行背景色
                            bGridOrdItemCanc.SetDeleteCancle(i);
                            //把没有退药数的，显示为数量

                            if (!string.IsNullOrEmpty(strItemIDBotm))
                            {
                                // Selecting a refund order offers the full executed quantity by
                                // default: ExecQuantity4 5 sets ExecingQuan4 to 5.
                                bGridOrdItemCanc["ExecingQuan4", i].Value = bGridOrdItemCanc["ExecQuantity4", i].Value;
                            }

                        }
                        else
                        {
                            //加背景
                            bGridOrdItemCanc.SetDeleteFlag(i);
                            if (!string.IsNullOrEmpty(strItemIDBotm))
                            {
                                // Deselecting sets the refund quantity to zero and marks the row
                                // as excluded.
                                bGridOrdItemCanc["ExecingQuan4", i].Value = "0.00";
                            }

                        }

                    }
                }
            }
        }
        #endregion

        #region 退药医嘱执行界面下部列表
        //医嘱明细列表

        private void bGridOrdItemCanc_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex < 0)
            {
                return;
            }
            //只能整药时由药剂科统一领药
            if (enumDrugOrMedi == EnumExecType.Medical)
            {
                return;
            }
            //只能按执行班次执行时不允许修改配药数量
            if (blnEcecOverall == true)
            {
                return;
            }
            string strItemID = Convert.ToString(bGridOrdItemCanc["ItemID4", e.RowIndex].Value);
            if (string.IsNullOrEmpty(strItemID))
            {
                groupBox5.Visible = false;
                return;
            }

            // Only a click on the refund quantity cell opens the refund panel, groupBox5.
            if (bGridOrdItemCanc.Columns[e.ColumnIndex].Name == "ExecingQuan4")
            {
                //MC药品退药
                groupBox5.Visible = true;
                bTxtItemMC.Text = "";
                bTxtItemSpecMC.Text = "";
                bTxtExecedQuanMC.Text = "";
                bTxtUnitNameMC.Text = "";
                bTxtExecingQuanMC.Text = "";
                // The refund reason is cleared, then refilled only if the row already holds one,
                // so rows do not inherit each other's reasons.
                bCboRefundReason.Clear();
                bTxtItemMC.Text = Convert.ToString(bGridOrdItemCanc["ItemName4", e.RowIndex].Value);
                bTxtItemSpecMC.Text = Convert.ToString(bGridOrdItemCanc["ItemSpec4", e.RowIndex].Value);
                bTxtExecedQuanMC.Text = Convert.ToString(bGridOrdItemCanc["ExecQuantity4", e.RowIndex].Value);
                bTxtUnitNameMC.Text = Convert.ToString(bGridOrdItemCanc["UnitName4", e.RowIndex].Value);
                bTxtExecingQuanMC.Text = Convert.ToString(bGridOrdItemCanc["ExecingQuan4", e.RowIndex].Value);
                string strRefundReason = Convert.ToString(bGridOrdItemCanc["RefundReason4", e.RowIndex].Value);
                if (!string.IsNullOrEmpty(strRefundReason))
                {
                    bCboRefundReason.Text = strRefundReason;
                }
                // Focus goes to the refund quantity box so the amount can be typed at once.
                bTxtExecingQuanMC.Focus();
            }
            else
            {
                groupBox5.Visible = false;
            }
        }

        #region 药品退药按钮-完成
        private void btnMC_Click(object sender, EventArgs e)
        {
            //药品退药
            if (string.IsNullOrEmpty(bTxtExecedQuanMC.Text))
            {
                // Blank quantities become zero before they are validated.
                bTxtExecedQuanMC.Text = "0.00";
            }
            if (string.IsNullOrEmpty(bTxtExecingQuanMC.Text))
            {
                bTxtExecingQuanMC.Text = "0.00";
            }
            // The row is captured once so that the quantity and the reason are written to the same
            // line.
            int intRow = bGridOrdItemCanc.CurrentRow.Index;

            decimal decQuanMC;
            // Both the refund amount and the executed amount must parse as decimals before they
            // are compared.
            if (!decimal.TryParse(bTxtExecingQuanMC.Text.Trim(), out decQuanMC)
                || !decimal.TryParse(bTxtExecedQuanMC.Text.Trim(), out decQuanMC))
            {
                Global.MsgInfo("数量格式不正确！", Global.EnumMsgType.Warn);
                bTxtExecingQuanMC.Focus();
                return;
            }
            //已退药数量大于总执行数量的时候不允许退  InPutQuan4  退药数量	
            if (decimal.Parse(bTxtExecingQuanMC.Text.Trim()) <= decimal.Parse(bTxtExecedQuanMC.Text.Trim()))
            {
                bGridOrdItemCanc["ExecingQuan4", intRow].Value = bTxtExecingQuanMC.Text;
                // The reason is stored only together with an accepted quantity.
                bGridOrdItemCanc["RefundReason4", intRow].Value = bCboRefundReason.Text;
            }
            else
            {
                Global.MsgInfo("退数量不能大于已执行数量！", Global.EnumMsgType.Warn);
                bTxtExecingQuanMC.Focus();
            }

            // A zero refund marks the row as excluded, and any other amount clears the mark.
            if (decimal.Parse(bTxtExecingQuanMC.Text.Trim()) == 0)
            {
                bGridOrdItemCanc.SetDeleteFlag(intRow);
            }
            else
            {
                bGridOrdItemCanc.SetDeleteCancle(intRow);
            }
        }
        #endregion

        #region 全选
        private void chkAllCanc_Click(object sender, EventArgs e)
        {
            // Only rows with a bill ID are toggled, and each assignment raises CellValueChanged,
            // so the matching item rows are updated as if each box had been clicked.
            for (int i = 0; i < this.bGridOrdCanc.RowCount; i++)
            {
                string strBillID = Convert.ToString(bGridOrdCanc["BillID3", i].Value);
                if (!string.IsNullOrEmpty(strBillID))
                {
                    if (chkAllCanc.Checked)
                    {
                        bGridOrdCanc["OrdSelect3", i].Value = true;
                    }
                    else
                    {
                        bGridOrdCanc["OrdSelect3", i].Value = false;
                    }
                }
            }
            chkAllCanc.Focus();
        }

        #endregion
        #endregion

        #region 初始化配药人 发药人窗体参数
        private void ShowPreparerLogin()
        {
            // The dialog is opened with the "OutReadDrug" key; a false Flag means no preparer was
            // confirmed.
            Bright.His.Login.FrmLoginAll objFrm = new Bright.His.Login.FrmLoginAll();
            objFrm.ShowForm("OutReadDrug");//"请输入配药人信息！"
            if (objFrm.Flag == false)
            {
                // Without a preparer the form closes, and ShowForm checks IsDisposed to stop
                // there.
                this.Close();
                return;
            }
            // The preparer ID is kept in pEmpID_Readly and shown in the status area together with
            // the employee name.
            pEmpID_Readly = objFrm.pEmpID;
            string stat = "配药人：" + pEmpID_Readly + "_" + Global.GetEmpName(pEmpID_Readly);
            Global.ShowInfo(this, stat);
        }

        #endregion

        /// <summary>
        /// 根据不同类型进行显示输液卡发药界面
        /// </summary>
        /// <param name="ShowType"></param>
        public void ShowForm(string ShowType)
        {
            #region 本地科室配置检查
            // With no local department configured, CanShowFrm is set to false and the form is
            // never shown.
            if (string.IsNullOrEmpty(pLocalOrgID))
            {
                Global.MsgInfo("没有配置本地科室名称！", Global.EnumMsgType.Info);
                CanShowFrm = false;
                return;
            }
            #endregion
            // Reads the shift-only execution flag and the merged-print flag that later handlers
            // depend on.
            blnEcecOverall = objCBOW02030.GetEcecOverall();
            blnOutDrugMergePrt = objCBOW02030.GetOutDrugMergePrt();
            //获取药师可接受的库存地点对应的机构ID
            objCBOW02030.OutReceiveExecOrgIDs = objCBOW02030.GetReceiveDrugExecOrgID();
            //获取特殊药品打印窗口IP
            SpecialDrugWindowsIP = objCBOW02030.GetDefaultDrugWindowIP();

            // An empty list of organisation IDs that may receive stock ends setup before the form
            // is shown.
            if (string.IsNullOrEmpty(objCBOW02030.OutReceiveExecOrgIDs))
            {
                Global.MsgInfo("机构可接受库存地点配置错误！请与管理员联系！！", Global.EnumMsgType.Info);
                return;
            }

            #region 制剂执行配置
            // This check runs after the receiving-organisation check, so only the earlier failures
            // are reported when several settings are missing.
            MedicalEcecMustFaciStatus = objCBOW02030.GetMedicalEcecMustFaciStatus();
            if (string.IsNullOrEmpty(MedicalEcecMustFaciStatus))
            {
                Global.MsgInfo("获取系统配置值失败！", Global.EnumMsgType.Info);
                CanShowFrm = false;
                return;
            }
            #endregion

            // ShowType must be an integer string, or int.Parse throws; the value selects the
            // execution type, where Drug adds the preparer login and Medical disables quantity
            // editing.
            enumDrugOrMedi = (EnumExecType)int.Parse(ShowType);
            // The navigators are set up before Show, and InitFrm runs after it; if InitFrm fails,
            // the already shown form is closed.
            bNavInit();
            this.Show();
            if (InitFrm() == false)
            {
                this.Close();
                return;
            }
            //药品控制显示
            if (enumDrugOrMedi == EnumExecType.Drug)
            {
                //配药发药人设置
                ShowPreparerLogin();
                //取消配药人登录时窗体已关闭
                if (this.IsDisposed) return;
            }


            // 加载病人信息
            FillbGridPati();

            //焦点定位在业务窗体上所有的导航框(病人列表)
            this.bNavExec.Focus();
        }
    }
}
