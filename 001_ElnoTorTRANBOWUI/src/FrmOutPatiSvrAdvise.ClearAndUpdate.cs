/*
 * Handles the outpatient order form's toolbar clicks and tab switches, plus the helpers that reset
 * UI areas, change the visit status, total fees and renumber rows. Most handlers work from the
 * current visit in PatiOutInfo, keyed by SERIALNUMBER, and from TransMainObj, the order being
 * edited. Switching tabs sets toolbar visibility and loads that tab's data; the order tab reloads
 * the order grid and fee totals through UpdateFeeUI. Status changes run in named transactions on
 * DBPub.DataObj and roll back on any failed statement. NewOrder_Before clears TransMainObj and
 * gives it a fresh order ID, so it has to run before a new order is filled in.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;

using Bright.Library.BO.Pub ;
using Bright.Library.UI.Base;
using Bright.Library.BO.Pub.CommCls;
using Bright.Library.UI.InputHelp;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using Bright.Data;         //使用数据库时候必须加入
using Bright.Library.UI.Controls; //使用控件Library时候必须加入
using Bright.Library.UI.Controls.Base;
using Bright.Library.BO.Pub.EntityData;
using Bright.Library.BO.Pub.CommFun;


using ElnoTor.Global;
using ElnoTor.TRAN.BOW;

using ElnoTor.TRAN.BOW.ENT;
using ElnoTor.TRAN.BOW.CTL;
using ElnoTor.TRAN.BOC.CTL;
using ElnoTor.TRAN.BIW.UI;
using ElnoTor.TRAN.BHD.ENT;
using ElnoTor.TRAN.BHD.CTL;
using ElnoTor.TRAN.BHD.UI;
using ElnoTor.BurdenPort.CTL;
using ElnoTor.BurdenPort.ENT;
using ElnoTor.TRAN.BPI.ENT;

namespace ElnoTor.TRAN.BOW.UI
{
    using Global = ElnoTor.Global.Global;
    /// <summary>
    /// 门诊医生开立医嘱
    /// </summary>
    public partial class FrmOutPatiSvrAdvise : Bright.Library.UI.BaseForm
    {
        #region 调用病历相关属性方法

        /// <summary>
        /// 查询门诊历史就诊记录事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripBtnQueryVisit_Click(object sender, EventArgs e)
        {
            // The visit query dialog opens modally, seeded with the current card ID, and hands
            // back a complete SQL string in strSQL. An empty string leaves the current history
            // list untouched.
            FrmPatiVist_Query frm = new FrmPatiVist_Query();
            frm.CardID = ((EnBOW01010)PatiOutInfo).CARDID;
            frm.ShowDialog();
            if (string.IsNullOrEmpty(frm.strSQL))
            { return; }
            else
            {
                // The detail fields and the order grid are cleared before the visit list is
                // refilled, so no rows from the previously selected visit remain next to the new
                // list.
                ClearHistoryVisitUI();
                bDataGridHistoryOrder.Clear();
                bDataGridHistoryVisitList.Clear();
                // The grid runs the dialog's SQL exactly as returned; this form builds no query
                // here.
                bDataGridHistoryVisitList.FillDataSQL = frm.strSQL;
                bDataGridHistoryVisitList.FillDataFromSQL();
            }
        }

        #endregion

        #region 工具栏

        /// <summary>
        /// 挂号取号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripBtnAddNumber_Click(object sender, EventArgs e)
        {
            AddOutNumber();
        }

        /// <summary>
        /// 医嘱按钮展开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripBtnDetail_Click(object sender, EventArgs e)
        {
            // The button toggles the detail panel: when it is showing, a click only hides it.
            if (panelItemMingxi.Visible == true)
            {
                panelItemMingxi.Visible = false;
            }
            else
            {
                // OrdIndex of -1 means no order row is selected. The new-row placeholder is also
                // skipped because it holds no saved order to show. Both checks read
                // SelectedRows[0], so a row must be selected.
                if ((OrdIndex == -1))
                { return; }
                if (bDataGridOrdList.SelectedRows[0].IsNewRow)
                { return; }
                // A click on column 0 of the selected row is simulated so the cell-click handler
                // loads that order's details before the panel becomes visible.
                bDataGridOrdList_CellClick(sender, new DataGridViewCellEventArgs(0, OrdIndex));
                panelItemMingxi.Visible = true;
            }
        }

        /// <summary>
        /// 预约入院
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripBtnInhosNote_Click(object sender, EventArgs e)
        {
            // A reservation needs a current visit, identified by a non-empty serial number.
            if (string.IsNullOrEmpty(((EnBOW01010)PatiOutInfo).SERIALNUMBER))
            {
                Global.MsgInfo("请选择需要预约入院的患者！", Global.EnumMsgType.Warn);
                return;
            }
            // The main diagnosis is read from the diagnosis text box. If it is empty, no
            // reservation dialog opens and an error is shown instead.
            if (!string.IsNullOrEmpty(bTxtDiagName.Text))
            {
                frmResAdmisHosp frm = new frmResAdmisHosp();
                // ShowUI receives the serial number, card ID and operator ID; the outcome is read
                // from the dialog's DialogResult afterwards.
                frm.ShowUI(((EnBOW01010)PatiOutInfo).SERIALNUMBER, ((EnBOW01010)PatiOutInfo).CARDID, Global.gOperID);
                if (frm.DialogResult == DialogResult.OK)
                {
                    if (!string.IsNullOrEmpty(((EnBOW01010)PatiOutInfo).SERIALNUMBER))
                    {
                        // Clear also wipes the serial number, so it is saved first and put back.
                        // The record is then reloaded with SelectData, and only RESINFLAG is set
                        // to 1 before Save. The flag is therefore written onto freshly loaded data
                        // rather than onto whatever PatiOutInfo held in memory.
                        string serialnumber = ((EnBOW01010)PatiOutInfo).SERIALNUMBER;
                        ((EnBOW01010)PatiOutInfo).Clear();
                        ((EnBOW01010)PatiOutInfo).SERIALNUMBER = serialnumber;
                        ((EnBOW01010)PatiOutInfo).SelectData();
                        ((EnBOW01010)PatiOutInfo).RESINFLAG = 1;
                        ((EnBOW01010)PatiOutInfo).Save();
                    }
                    // After a confirmed reservation the refresh handler reloads the lists; a
                    // cancelled dialog changes nothing.
                    toolStripBtnRefresh_Click(sender, e);
                }
            }
            else
            {
                Global.MsgInfo("当前患者还没有主要诊断！无法预约入院", Global.EnumMsgType.Error);
            }
        }

        /// <summary>
        /// 打印医嘱
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripBtnPrint_Click(object sender, EventArgs e)
        {
            // Printing makes two passes over the shared PrintObj, with SelectPrintData called once
            // with true and once with false. Each pass prints only when selection returns true:
            // the first through PrintDrug, the second through PrintExec. Clearing PrintObj between
            // passes keeps the first pass's data out of the second.
            if (string.IsNullOrEmpty(((EnBOW01010)PatiOutInfo).SERIALNUMBER))
            { return; }
            PrintObj.Clear();
            PrintObj.serialnumber = ((EnBOW01010)PatiOutInfo).SERIALNUMBER;
            if (PrintObj.SelectPrintData(((EnBOW01010)PatiOutInfo).SERIALNUMBER, Global.gOperID, true))
            {
                FrmOutOrderPrint frm = new FrmOutOrderPrint();
                frm.objCBOW02010s = PrintObj;
                frm.PrintDrug();
            }
            PrintObj.Clear();
            if (PrintObj.SelectPrintData(((EnBOW01010)PatiOutInfo).SERIALNUMBER, Global.gOperID, false))
            {
                FrmOutOrderPrint frm = new FrmOutOrderPrint();
                frm.objCBOW02010s = PrintObj;
                frm.PrintExec();
            }
            // After printing, the order grid is reloaded with an empty order ID.
            FillOrderBOToDataGrid("");
        }

        #endregion

        #region 切换医嘱保存事件

        /// <summary>
        /// 按卡号查找患者
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QuyCardID_Click(object sender, EventArgs e)
        {
            // Card lookup only works when the navigator is on its patient view; NavIndex 0 gets
            // just an info message.
            if (bNavigatorRegOrPati.NavIndex == 0)
            {
                Global.MsgInfo("请切换到病人导航！", Global.EnumMsgType.Info);
            }
            else
            {
                FrmQryCardID frm = new FrmQryCardID();
                frm.ShowDialog();
                if (string.IsNullOrEmpty(frm.CardID) == true)
                { return; }
                // The chosen card ID goes into the navigator text, and ShowHelp then runs the
                // navigator's lookup on it.
                bNavigatorRegOrPati.Text = frm.CardID;
                bNavigatorRegOrPati.ShowHelp();
            }
        }

        /// <summary>
        /// 切换Tab页改变工具栏权限
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabCtrlPatiCare_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The card button is hidden first, and only the waiting-list case turns it back on.
            QuyCardID.Visible = false;

            // Each case sets visibility for its tab's buttons and separators. A button a case does
            // not mention keeps its state from the previous tab; case 3, for example, leaves
            // TakePati, CancelTake, InhosNote and Refresh untouched.
            switch (this.tabCtrlPatiCare.SelectedIndex)
            {
                case 0://等候列表
                    toolStripBtnTakePati.Visible = true;
                    toolStripBtnCancelTake.Visible = true;
                    toolStripBtnDelDiag.Visible = false;
                    toolStripbtnSaveDiag.Visible = false;
                    toolStripBtnInhosNote.Visible = true;
                    toolStripBtnRefresh.Visible = true;
                    toolStripBtnNew.Visible = false;
                    toolStripBtnDetail.Visible = false;
                    toolStripBtnSave.Visible = false;
                    toolStripButtonDeleteAdv.Visible = false;
                    toolStripBtnPrint.Visible = false;
                    toolStripBtnQueryVisit.Visible = false;

                    toolStripSeparator3.Visible = false;
                    toolStripSeparator4.Visible = false;
                    toolStripSeparator1.Visible = true;
                    toolStripSeparator2.Visible = true;
                    toolStripSeparator5.Visible = true;
                    toolStripSeparator6.Visible = true;
                    QuyCardID.Visible = true;

                    break;
                case 1://诊断
                    toolStripBtnEndTake.Enabled = true;//取消完诊按钮可用
                    toolStripBtnDelDiag.Visible = true;
                    toolStripbtnSaveDiag.Visible = true;
                    toolStripBtnTakePati.Visible = false;
                    toolStripBtnInhosNote.Visible = true;
                    toolStripBtnCancelTake.Visible = false;
                    toolStripBtnRefresh.Visible = false;
                    toolStripBtnNew.Visible = false;
                    toolStripBtnSave.Visible = false;
                    toolStripButtonDeleteAdv.Visible = false;
                    toolStripBtnPrint.Visible = false;
                    toolStripBtnQueryVisit.Visible = false;
                    toolStripSeparator1.Visible = false;
                    toolStripSeparator3.Visible = false;
                    toolStripSeparator5.Visible = false;
                    toolStripSeparator2.Visible = true;
                    toolStripSeparator4.Visible = false;
                    toolStripSeparator6.Visible = false;
                    toolStripBtnDetail.Visible = false;

                    // The entry fields are reset before the visit's saved diagnoses are reloaded
                    // into the list.
                    ClearDiagUI();
                    FillDiagListBOToUI();//填写过去的诊断


                    // The organisation class decides the diagnosis layout. Chin shows the
                    // Chinese-diagnosis combo and the class column. West fixes the class, hides
                    // the Chinese controls and moves the role combo into the hidden combo's place.
                    switch (mOrgClass)
                    {
                        case Global.EnumOrgClass.Chin:
                            this.bComboChinesDiag.Visible = true;
                            this.bDataGridDiagList.Columns["DiagClassName"].Visible = true;
                            this.bComboDiagClass.Focus();
                            break;
                        case Global.EnumOrgClass.West:
                            //默认初始化为第一个诊断
                            bComboDiagClass.InitList();
                            // After InitList the class is fixed at list index 1 and disabled, so
                            // western users cannot change it.
                            bComboDiagClass.SelectedIndex = 1;
                            bComboDiagClass.Enabled = false;


                            this.bComboChinesDiag.Visible = false;
                            this.bComDiagRoleID.Location = this.bComboChinesDiag.Location;//隐藏中医诊断控件
                            this.bDataGridDiagList.Columns["DiagClassName"].Visible = false;
                            this.bDataGridDiagList.Columns["ChinseDiagType"].Visible = false;
                            this.bComDiagRoleID.AllowNull = false;
                            this.bComDiagRoleID.SelectedIndex = 0;//默认主要诊断
                            break;
                    }
                    break;
                case 2://开立医嘱
                    // The grid and fee boxes are cleared before the patient check, so stale data
                    // is gone even when the switch is refused.
                    bDataGridOrdList.Clear();
                    ClearFeeUI();
                    if (string.IsNullOrEmpty(((EnBOW01010)PatiOutInfo).SERIALNUMBER))
                    {
                        Global.MsgInfo("请选择需要开立医嘱的患者！", Global.EnumMsgType.Info);
                        // Setting SelectedIndex back to 0 raises this handler again, which then
                        // applies the waiting-list toolbar.
                        tabCtrlPatiCare.SelectedIndex = 0;
                        return;
                    }
                    else
                    {
                        toolStripBtnEndTake.Enabled = true;//取消完诊按钮可用

                        toolStripBtnNew.Visible = true;
                        toolStripBtnSave.Visible = true;
                        toolStripButtonDeleteAdv.Visible = true;
                        toolStripBtnDelDiag.Visible = false;
                        toolStripbtnSaveDiag.Visible = false;
                        toolStripBtnTakePati.Visible = false;
                        toolStripBtnInhosNote.Visible = true;
                        toolStripBtnCancelTake.Visible = false;
                        toolStripBtnQueryVisit.Visible = false;
                        toolStripBtnDetail.Visible = true;
                        toolStripBtnRefresh.Visible = false;

                        toolStripSeparator1.Visible = false;
                        toolStripSeparator2.Visible = false;
                        toolStripSeparator3.Visible = false;
                        toolStripSeparator4.Visible = true;
                        toolStripSeparator5.Visible = false;
                        toolStripSeparator6.Visible = true;

                        // The print button is hidden only when IsPrintOrd is false; otherwise it
                        // keeps whatever visibility it already had.
                        if (IsPrintOrd == false)
                        {
                            toolStripBtnPrint.Visible = false;
                        }
                    }
                    // The grid reloads positioned on CurrOrdID, and the fee totals are recomputed
                    // for the current operator. Order entry is then reset and the detail panel
                    // starts hidden.
                    FillOrderBOToDataGrid(CurrOrdID);
                    UpdateFeeUI();
                    InitOrderUI();
                    panelItemMingxi.Visible = false;

                    #region 检测医生端诊断控制
                    // An empty diagnosis is handled by DiagCheckModel: Ctr shows an error and
                    // sends the user to the diagnosis tab, Notify only informs, and NoCtr does
                    // nothing.
                    if ("" == bTxtDiagName.Text)
                    {
                        switch (DiagCheckModel)
                        {
                            case CtrModel.Ctr:
                                Global.MsgInfo("当前患者还没有下主要诊断！", Global.EnumMsgType.Error);
                                tabCtrlPatiCare.SelectedIndex = 1;
                                break;
                            case CtrModel.NoCtr:
                                break;
                            case CtrModel.Notify:
                                Global.MsgInfo("当前患者还没有下主要诊断！", Global.EnumMsgType.Info);
                                break;
                        }
                    }
                    else
                    {
                        tabCtrlPatiCare.SelectedIndex = 2;
                    }
                    #endregion
                    break;
                case 3://历史就诊记录
                    toolStripBtnDelDiag.Visible = false;
                    toolStripbtnSaveDiag.Visible = false;
                    toolStripBtnNew.Visible = false;
                    toolStripBtnDetail.Visible = false;
                    toolStripBtnSave.Visible = false;
                    toolStripButtonDeleteAdv.Visible = false;
                    toolStripBtnPrint.Visible = false;

                    toolStripSeparator1.Visible = false;
                    toolStripSeparator2.Visible = true;
                    toolStripSeparator3.Visible = false;
                    toolStripSeparator5.Visible = false;
                    toolStripSeparator4.Visible = false;
                    toolStripSeparator6.Visible = false;
                    toolStripBtnQueryVisit.Visible = true;

                    // The history tab fills the visit list and simulates a click on row 0, so the
                    // first visit's details show straight away.
                    FillPatiHistoryVisitList();
                    bDataGridHistoryVisitList_CellClick(sender, new DataGridViewCellEventArgs(0, 0));
                    break;
            }
        }
        #endregion

        #region 方法
        /// <summary>
        ///  转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlQuote(string value)
        {
            // Single quotes are doubled so a value can sit inside the '...' literals of the
            // concatenated SQL below; for example, a'b becomes a''b. A null value becomes an empty
            // string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        ///  清空所有UI界面
        /// </summary>
        private void ClearAllUI()
        {
            // This resets every panel, all four grids, the visit object and both item user
            // controls; the drug control's method name is ClaerAllUI.
            ClearPatiUI();
            ClearDiagUI();
            ClearFeeUI();
            ClearHerbalUI();

            bDataGridWaitList.Clear();
            bDataGridHistoryVisitList.Clear();
            bDataGridDiagList.Clear();
            bDataGridOrdList.Clear();

            PatiOutInfo.Clear();
            this.uCtrDurgItem1.ClaerAllUI();
            this.uCtrExecItem1.ClearAllUI();
        }

        /// <summary>
        ///  清空患者信息相应界面
        /// </summary>
        private void ClearPatiUI()
        {
            bNavigatorRegOrPati.Clear();
            bTxtPatiName.Clear();
            bTxtSex.Clear();
            bTxtPatiPayType.Clear();
            bTxtAge.Clear();
            bTxtDiagName.Clear();
            bTextSerialnumber.Clear();
        }

        /// <summary>
        ///  清空诊断相应界面
        /// </summary>
        private void ClearDiagUI()
        {
            bComDiagRoleID.Clear();
            bhTxtDiagName.Clear();
            bTxtDiagRowNo.Clear();
            // The onset date defaults to the server's date rather than the local clock, and first
            // visit starts checked.
            bDateDisease.Text = Global.GetServerDateTime("yyyy-MM-dd");
            bChkFirstVisit.Checked = true;
            // Chinese organisations get both class combos enabled and blank. Western ones have
            // them disabled, with the role reset to index 0.
            switch (mOrgClass)
            {
                case Global.EnumOrgClass.Chin:
                    bComboDiagClass.Enabled = true;
                    bComboChinesDiag.Enabled = true;
                    bComboChinesDiag.SelectedIndex = -1;
                    bComboDiagClass.SelectedIndex = -1;
                    break;
                case Global.EnumOrgClass.West:
                    bComboDiagClass.Enabled = false;
                    bComboChinesDiag.Enabled = false;
                    bComDiagRoleID.SelectedIndex = 0;
                    break;
            }
            bComboDiagResult.SelectedIndex = -1;
            bComboDiagSite.SelectedIndex = -1;
        }

        /// <summary>
        ///  清空费用相应界面
        /// </summary>
        private void ClearFeeUI()
        {
            bTxtTotalFee.Clear();   //总费用
            bTxtOwnFee.Clear();   //患者自付
            bTxtTallyFee.Clear();   //患者记账

        }

        /// <summary>
        ///  清空历史就诊记录相应界面
        /// </summary>
        private void ClearHistoryVisitUI()
        {
            bTxtHistory_PatiName.Clear();
            bTxtHistory_PatiPayType.Clear();
            bTxtHistory_RsrcType.Clear();
            bTxtHistory_DiagOrg.Clear();
            bTxtHistory_DoctorEmp.Clear();
            bDateHistory_VisitDate.Clear();
            bTxtHistory_DateType.Clear();
            bTxtHistory_DiagName.Clear();
            bTxtHistory_Age.Clear();
            // The visit counters show "0" until a history list is loaded.
            labCurrTimes.Text = "0";
            labTolVisit.Text = "0";
        }

        /// <summary>
        /// 清除草药医嘱UI
        /// </summary>
        private void ClearHerbalUI()
        {

        }

        /// <summary>
        ///  清空明细信息
        /// </summary>
        private void ClearTransObj()
        {
            // The order header and every child object are cleared: the item list, apply relation,
            // RIS/LIS apply with its content, the operation header and its three detail
            // collections. This way a new order carries nothing over from the previous one.
            TransMainObj.Clear();
            TransMainObj.TransItemObj.Clear();
            TransMainObj.ApplyRelateObj.Clear();
            // 超声影像
            TransMainObj.RisOrLisApplyObj.Clear();
            TransMainObj.RisOrLisApplyObj.ContenObj.Clear();
            //Operation 手术申请单
            TransMainObj.OperApplyObj.objEnBOW03010.Clear();
            TransMainObj.OperApplyObj.objCBOW03012s.Clear();
            TransMainObj.OperApplyObj.objCBOW03013s.Clear();
            TransMainObj.OperApplyObj.objCBOW03014s.Clear();
        }

        /// <summary>
        ///  清空医嘱相关UI
        /// </summary>
        private void ClearOrdUI()
        {
            uCtrDurgItem1.ClaerAllUI();
            uCtrExecItem1.ClearAllUI();
        }

        /// <summary>
        ///  检测当前是否选则患者
        /// </summary>
        /// <returns></returns>
        private bool CheckISExitPati()
        {
            // The message goes to DBPub.SetErr for the caller to display, and the form jumps to
            // the waiting list. The return value is false.
            if (string.IsNullOrEmpty(PatiOutInfo.SERIALNUMBER))
            {
                DBPub.SetErr("您还没有选择患者！");
                this.tabCtrlPatiCare.SelectedIndex = 0;//转向等候列表
                return false;
            }
            return true;
        }

        /// <summary>
        /// 取消就诊状态
        /// </summary>
        /// <returns></returns>
        private bool UpdateOutStatusCancelTake()
        {
            // Cancelling the visit deletes the visit's BOW01060 rows whose DiagTypeID is '0100',
            // then sets OutStatusID back to '00' and clears VisitDate1.
            string StrSql3 = "Delete From BOW01060 " +
                              "Where SerialNumber='" + SqlQuote(PatiOutInfo.SERIALNUMBER) + "' And DiagTypeID='0100' ";

            string strSql2 = "";
            // For resource types starting with "001", DoctorEmpID is also set to null; every other
            // type keeps its doctor.
            if (PatiOutInfo.RSRCTYPEID.StartsWith("001"))//如果是医生号取消完诊清空主治医生据
            {
                strSql2 = "Update BOW01010  Set OutStatusID='00'," +
                                               "DoctorEmpID=Null,VisitDate1=Null " +
                                          "Where SerialNumber='" + SqlQuote(PatiOutInfo.SERIALNUMBER) + "'";
            }
            else
            {
                strSql2 = "Update BOW01010  Set OutStatusID='00'," +
                                             "VisitDate1=Null " +
                                          "Where SerialNumber='" + SqlQuote(PatiOutInfo.SERIALNUMBER) + "'";
            }

            // Both statements share one named transaction. The update runs first, and because ||
            // short-circuits, the delete is not tried if the update fails. Any failure rolls back
            // the transaction and returns false.
            DBPub.DataObj.BeginTrans("UpdateOutStatus");
            if (!DBPub.DataObj.Exec(strSql2) || !DBPub.DataObj.Exec(StrSql3))
            {
                DBPub.DataObj.RollBack("UpdateOutStatus");
                return false;
            }
            // A failed commit also triggers a rollback under the same name and returns false, so
            // callers see a single boolean result.
            if (DBPub.DataObj.CommitTrans("UpdateOutStatus") == true)
            {
                return true;
            }
            else
            {
                DBPub.DataObj.RollBack("UpdateOutStatus");
                return false;
            }
        }

        /// <summary>
        ///  门诊患者完诊状态
        /// </summary>
        /// <returns></returns>
        private bool UpdateOutStatuesEndTake()
        {

            // OutStatusID becomes '09', and VisitDate2 is stamped with the server time, embedded
            // as a string literal in the format yyyy-MM-dd HH:mm:ss.
            string strSql0 = "Update BOW01010  Set OutStatusID='09'," +
                                                  "VisitDate2='" + Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss") + "' " +
                                              "Where SerialNumber='" + SqlQuote(PatiOutInfo.SERIALNUMBER) + "'";
            // Even this single update runs in a named transaction, so a failed Exec or commit is
            // rolled back and reported as false.
            DBPub.DataObj.BeginTrans("UpdateOutStatusEndTake");
            if (DBPub.DataObj.Exec(strSql0) == false)
            {
                DBPub.DataObj.RollBack("UpdateOutStatusEndTake");
                return false;
            }
            else
            {
                if (DBPub.DataObj.CommitTrans("UpdateOutStatusEndTake") == true)
                {
                    return true;
                }
                else
                {
                    DBPub.DataObj.RollBack("UpdateOutStatusEndTake");
                    return false;
                }
            }
        }

        /// <summary>
        ///  更新患者总费用
        /// </summary>
        /// <param name="strEmpID"></param>
        public void UpdateTotAmount(string strEmpID)
        {
            // The total sums BOW02011.TotAmount over the detail rows of this visit's orders that
            // are not cancelled (CancDate is null) and were entered by strEmpID. The result is
            // written straight into bTxtTotalFee.
            string strSql = "";
            ResultDataSet OpratorIn = new ResultDataSet();
            strSql = "Select Sum(BOW02011.TotAmount) TotAmount " +
                          "From BOW02010 " +
                          "Inner Join BOW02011 " +
                          "on  BOW02010.OrdID=BOW02011.OrdID " +
                         "WHERE BOW02010.Serialnumber='" + SqlQuote(PatiOutInfo.SERIALNUMBER) + "' " +
                           "And EmpID_Input='" + SqlQuote(strEmpID) + "' " +
                           "And BOW02010.CancDate is Null ";
            if (DBPub.DataObj.GetRs(strSql, ref OpratorIn))
            {
                if (OpratorIn.RowCount > 0)
                {
                    // An aggregate with no matching rows returns a null sum, which shows up here
                    // as an empty string and is displayed as "0".
                    if (OpratorIn["TotAmount"].ToString().Length == 0)
                    {
                        bTxtTotalFee.Text = "0";
                    }
                    else
                    {
                        // The sum is parsed as a decimal and rounded to two places with
                        // Global.MoneyRound before display.
                        bTxtTotalFee.Text = Global.MoneyRound(Convert.ToDecimal(OpratorIn["TotAmount"].ToString()), 2).ToString();
                    }
                }
                else
                {
                    // Both an empty result set and a failed query also show "0", so the box is
                    // never left blank by this method.
                    bTxtTotalFee.Text = "0";
                }
            }
            else
            {
                bTxtTotalFee.Text = "0";
            }
        }

        /// <summary>
        ///  更新患者自费总费用
        /// </summary>
        /// <param name="strEmpID"></param>
        public void UpdateRcvAmount(string strEmpID)
        {
            string strSql = "";
            ResultDataSet OpratorIn = new ResultDataSet();
            // This is the same query and filters as UpdateTotAmount, but it sums RcvAmount and
            // fills bTxtOwnFee.
            strSql = "Select sum(BOW02011.RcvAmount) RcvAmount " +
                    "From BOW02010 " +
                    "Inner Join BOW02011 " +
                    "on  BOW02010.OrdID=BOW02011.OrdID " +
                    "WHERE BOW02010.Serialnumber='" + SqlQuote(PatiOutInfo.SERIALNUMBER) + "' " +
                    "And EmpID_Input='" + SqlQuote(strEmpID) + "' " +
                    "And BOW02010.CancDate is Null ";
            if (DBPub.DataObj.GetRs(strSql, ref OpratorIn))
            {
                if (OpratorIn.RowCount > 0)
                {
                    if (OpratorIn["RcvAmount"].ToString().Length == 0)
                    {
                        bTxtOwnFee.Text = "0";
                    }
                    else
                    {
                        bTxtOwnFee.Text = Global.MoneyRound(Convert.ToDecimal(OpratorIn["RcvAmount"].ToString()), 2).ToString();
                    }
                }
                else
                {
                    bTxtOwnFee.Text = "0";
                }
            }
            else
            {
                bTxtOwnFee.Text = "0";
            }
        }

        /// <summary>
        ///  更新费用UI
        /// </summary>
        private void UpdateFeeUI()
        {
            // The tally fee is total minus own fee, both for the current operator. For example, a
            // total of 100.00 and an own fee of 30.00 give 70.00. The two update methods run first
            // because the subtraction parses their text boxes.
            ClearFeeUI();
            UpdateTotAmount(Global.gOperID);
            UpdateRcvAmount(Global.gOperID);
            if (bTxtTotalFee.Text.Length == 0 || bTxtOwnFee.Text.Length == 0)
            {
                bTxtTallyFee.Text = "";
            }
            else
            {
                bTxtTallyFee.Text = Global.MoneyRound(Convert.ToDecimal(bTxtTotalFee.Text) - Convert.ToDecimal(bTxtOwnFee.Text), 2).ToString();
            }
        }

        /// <summary>
        ///  修正门诊处方明细项目的序号
        /// </summary>
        private void UpdateOrdRowNo()
        {
            // The current order's detail rows are renumbered 1..n in the order the query returns
            // them. Each UPDATE is built ahead of time and targets the row's old RowNo. For
            // example, rows 1, 3, 4 give "3 to 2" and "4 to 3", while row 1 is left alone.
            List<string> ls = new List<string>();
            string strSql = "Select * From BOW02011 Where OrdID='" + SqlQuote(TransMainObj.ORDID) + "'";
            ResultDataSet ResultData = new ResultDataSet();
            if (DBPub.DataObj.GetRs(strSql, ref ResultData) && ResultData.RowCount > 0)
            {
                for (int i = 0; i < ResultData.RowCount; i++)
                {
                    int j = i + 1;
                    if (int.Parse(ResultData[i, "RowNo"] + "") != j)
                    {
                        strSql = "Update BOW02011  Set RowNo =" + j + " Where OrdID='" + SqlQuote(TransMainObj.ORDID) + "' And RowNo=" + ResultData[i, "RowNo"];
                        ls.Add(strSql);
                    }
                }

                // The statements run one at a time without a transaction. The first failure stops
                // the loop, and the updates before it stay applied.
                for (int i = 0; i < ls.Count; i++)
                {
                    if (!DBPub.DataObj.Exec(ls[i]))
                        return;
                }
            }
        }

        /// <summary>
        /// 更新诊断序号
        /// </summary>
        public void UpdateDiagRowNo()
        {
            // This uses the same renumbering scheme as UpdateOrdRowNo, applied to the visit's
            // diagnosis rows in BOW01060 keyed by serial number.
            List<string> ls = new List<string>();
            string strSql = "Select * From BOW01060 " +
                                   "Where Serialnumber='" + SqlQuote(PatiOutInfo.SERIALNUMBER) + "'";
            ResultDataSet ResultData = new ResultDataSet();
            if (DBPub.DataObj.GetRs(strSql, ref ResultData) && ResultData.RowCount > 0)
            {
                for (int i = 0; i < ResultData.RowCount; i++)
                {
                    int j = i + 1;
                    if (int.Parse(ResultData[i, "RowNo"] + "") != j)
                    {
                        strSql = "Update BOW01060   Set RowNo =" + j + " Where Serialnumber='" + SqlQuote(PatiOutInfo.SERIALNUMBER) + "' And RowNo=" + ResultData[i, "RowNo"];
                        ls.Add(strSql);
                    }
                }

                for (int i = 0; i < ls.Count; i++)
                {
                    if (!DBPub.DataObj.Exec(ls[i]))
                        return;
                }
            }
        }

        /// <summary>
        ///  为同步医嘱做准备
        /// </summary>
        public virtual void SynchData()
        {
            // TransMainObj.ORDID must already be set, because every item copies it.
            int i;
            switch (TransMainObj.ORDTYPEID)
            {
                // For drug orders (type "02"), each item is priced as quantity = PERQUANTITY ×
                // FACTOR and total = quantity × TIMESQUANTITY × PRICE. For example, per-dose 2,
                // factor 1, times 3 and price 1.50 give a quantity of 2 and a total of 9.00. The
                // self-paid part comes from getRcvAmount using the patient's pay type and the item
                // ID.
                case "02"://药品处方 
                    for (i = 0; i < TransMainObj.TransItemObj.Count; i++)
                    {
                        TransMainObj.TransItemObj[i].ORDID = TransMainObj.ORDID;
                        TransMainObj.TransItemObj[i].UNITQUANTITY = TransMainObj.TransItemObj[i].PERQUANTITY;//单位剂量
                        TransMainObj.TransItemObj[i].QUANTITY = TransMainObj.TransItemObj[i].UNITQUANTITY * (decimal)TransMainObj.TransItemObj[i].FACTOR;//申请数量(以最小包装)
                        TransMainObj.TransItemObj[i].TOTAMOUNT = TransMainObj.TransItemObj[i].QUANTITY * (decimal)TransMainObj.TIMESQUANTITY * TransMainObj.TransItemObj[i].PRICE;
                        TransMainObj.TransItemObj[i].RCVAMOUNT = BurdenPort.Global.getRcvAmount(PatiOutInfo.PATIPAYTYPEID, TransMainObj.TransItemObj[i].ITEMID, TransMainObj.TransItemObj[i].TOTAMOUNT);
                        TransMainObj.TransItemObj[i].USAGEID = TransMainObj.USAGEID;

                        // The header's usage is copied to every item. The frequency is overwritten
                        // only when a herbal frequency key is selected; otherwise each item keeps
                        // its own.
                        if (!string.IsNullOrEmpty(this.uCtrDurgItem1.bhTextHerBalFreqID.ReturnKey))
                        {
                            TransMainObj.TransItemObj[i].FREQID = this.uCtrDurgItem1.bhTextHerBalFreqID.ReturnKey;//不能改
                        }
                    }
                    break;
                // Other order types only get the order ID; their amounts are left as they are.
                default:
                    for (i = 0; i < TransMainObj.TransItemObj.Count; i++)
                    {
                        TransMainObj.TransItemObj[i].ORDID = TransMainObj.ORDID;
                    }
                    break;
            }
        }

        /// <summary>
        /// 更新状态
        /// </summary>
        private void UpdateApplyStatus()
        {
            // ORDTYPEID is parsed as an integer and cast to EnumOrderType, so a non-numeric type
            // throws here. Types not listed are left unchanged.
            switch ((Global.EnumOrderType)Convert.ToInt32(TransMainObj.ORDTYPEID))
            {
                case Global.EnumOrderType.Laboratory://供应室
                case Global.EnumOrderType.Inspect://检（查）
                case Global.EnumOrderType.Check://检（验）
                    // Lab, inspection and check orders mark both the apply relation and the
                    // RIS/LIS apply with the numeric text of EnumApplyStatus.Apply.
                    TransMainObj.ApplyRelateObj.APPLYSTATUSID = Convert.ToInt32(Global.EnumApplyStatus.Apply).ToString();
                    TransMainObj.RisOrLisApplyObj.APPLYSTATUSID = Convert.ToInt32(Global.EnumApplyStatus.Apply).ToString();
                    break;
                case Global.EnumOrderType.Operation://手术
                    // Operation orders mark the apply relation and the operation apply header
                    // instead.
                    TransMainObj.ApplyRelateObj.APPLYSTATUSID = Convert.ToInt32(Global.EnumApplyStatus.Apply).ToString();
                    TransMainObj.OperApplyObj.objEnBOW03010.APPLYSTATUSID = Convert.ToInt32(Global.EnumApplyStatus.Apply).ToString();
                    break;
            }
        }

        /// <summary>
        ///  判断是否有权限对当前病人开医嘱
        /// </summary>
        /// <param name="EmpID"></param>
        /// <returns></returns>
        private string CheckOperRight(string EmpID)
        {
            string strResRrcTypID = "";
            // This returns the employee's ResourceTypeID from BHD03031. Convert.ToString turns a
            // null or DBNull result into an empty string, so callers compare strings without null
            // checks.
            strResRrcTypID = Convert.ToString(DBPub.DataObj.GetSingleValue("Select ResourceTypeID From BHD03031 Where EmpID='" + SqlQuote(EmpID) + "'"));
            return strResRrcTypID;
        }

        /// <summary>
        /// 进行新建医嘱之前的检测,检查是否是空行
        /// </summary>
        private bool NewOrder_Before(bool IsReOrdType)
        {
            //检测门诊患者状态
            if (!CheckPatiStatus(PatiOutInfo.SERIALNUMBER, CheckType.checkOrder))
            {
                // When the patient status check for ordering fails, the message stored in
                // DBPub.PubErr is shown, the detail panel is hidden and no order state is touched.
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Warn);
                panelItemMingxi.Visible = false;
                return false;
            }

            try
            {
                bCboOrdTypeID.Enabled = true;
                if (IsReOrdType == true)
                {
                    // Only when a reset is requested does the order type go back to index 0;
                    // otherwise the current type is kept for the new order.
                    bCboOrdTypeID.SelectedIndex = 0;
                }
                ClearTransObj();
                // The creation time comes from the server clock. The skin test box is unchecked
                // and the object is flagged as new before it gets its ID.
                bDateCreate.Value = DateTime.Parse(Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss"));
                this.ChkSkinTest.Checked = false;
                TransMainObj.IsNew = true;
                // GetNewOrderID runs after ClearTransObj, so the fresh ID is the only header value
                // carried into the new order.
                TransMainObj.ORDID = TransMainObj.GetNewOrderID();//开立一个新的医嘱单号
                ClearOrdUI();
                panelItemMingxi.Visible = true;


                // The grid scrolls to and selects its last row. With no rows the index is -1, and
                // the resulting exception lands in the catch, which warns and returns false after
                // TransMainObj has already been reset.
                bDataGridOrdList.FirstDisplayedScrollingRowIndex = bDataGridOrdList.Rows.Count - 1;
                bDataGridOrdList.Rows[bDataGridOrdList.Rows.Count - 1].Selected = true;
            }
            catch
            {
                Global.MsgInfo(" 没有可供显示行的空间!", Global.EnumMsgType.Warn);
                return false;
            }
            // Focus goes to the order type combo, since the type is the first thing entered for
            // the new order.
            bCboOrdTypeID.Focus();
            return true;
        }
        #endregion
    }
}
