/*
 * Drives the history-visit tab, the context menus of the order and diagnosis grids, order copy and
 * paste through the clipboard, and the exam, lab, pathology and operation apply requests of the
 * outpatient doctor workstation form. It also maps the keyboard shortcuts, paints the order tabs,
 * and builds the SQL behind the order-group and diagnosis help boxes. Most handlers work on shared
 * form state: TransMainObj, the order being edited, plus OrdIndex, DiagListIndex and PatiOutInfo.
 * The apply path must run FillClassMainOrder first, then fill the request objects (which end in
 * FillApply_RelateClass), then ShowApplyDialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Bright.Library.UI.Controls;
using Bright.Library.UI;
using Bright.Library.BO.Pub;
using ElnoTor.Global;
using ElnoTor.TRAN.BHD.ENT;
using ElnoTor.TRAN.BHD.UI;
using ElnoTor.TRAN.BOW.CTL;
using ElnoTor.TRAN.BOW.CTR;
using ElnoTor.TRAN.BOW.ENT;
using ElnoTor.TRAN.BPI.ENT;
using ElnoTor.BurdenPort;
using ElnoTor.BurdenPort.ENT;
using ElnoTor.BurdenPort.CTL;
using Bright.Data;
using static BH.WinForm.BHGrid;
using ElnoTor.TRAN.BOC.CTL;
using ElnoTor.Log;
using System.Linq;

namespace ElnoTor.TRAN.BOW.UI
{
    using Global = ElnoTor.Global.Global;
    /// <summary>
    /// 门诊医生工作站
    /// </summary>
    public partial class FrmOutPatiSvrAdvise : BaseForm
    {
        /// <summary>
        /// Shows one past visit. An empty grid, a header click (row -1) or the new row clears both
        /// the detail boxes and the history order grid. A row with no serial number or patient ID
        /// returns before anything is cleared, so the previous visit's details stay on screen.
        /// </summary>
        private void bDataGridHistoryVisitList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (bDataGridHistoryVisitList.Rows.Count == 0)
            {
                this.ClearHistoryVisitUI();
                this.bDataGridHistoryOrder.Clear();

                return;
            }
            if (e.RowIndex == -1 || this.bDataGridHistoryVisitList.Rows[e.RowIndex].IsNewRow)
            {
                this.ClearHistoryVisitUI();
                this.bDataGridHistoryOrder.Clear();

                return;
            }

            string serialnumber = Convert.ToString(this.bDataGridHistoryVisitList.Rows[e.RowIndex].Cells["HistorySerialnumber"].Value);
            string patiid = Convert.ToString(this.bDataGridHistoryVisitList.Rows[e.RowIndex].Cells["HistPatiID"].Value);
            if (string.IsNullOrEmpty(serialnumber) || string.IsNullOrEmpty(patiid))
            {
                return;
            }
            // The order grid is emptied before any box is refilled, so a failing SQL fill leaves
            // it blank rather than showing another visit's orders.
            this.bDataGridHistoryOrder.Clear();
            // The total count is looked up by patient and hospital, while the current count comes
            // from this visit's serial number alone.
            this.labTolVisit.Text = GetTolVisitTimes(patiid, HospID);//总次数
            this.labCurrTimes.Text = GetCurrVisitTimes(serialnumber);//当前次数

            this.bTxtHistory_PatiName.Text = Convert.ToString(this.bDataGridHistoryVisitList.Rows[e.RowIndex].Cells["HistoryPatiName"].Value);
            this.bTxtHistory_PatiPayType.Text = Convert.ToString(this.bDataGridHistoryVisitList.Rows[e.RowIndex].Cells["HistoryPatiPayName"].Value);

            this.bTxtHistory_RsrcType.Text = Convert.ToString(this.bDataGridHistoryVisitList.Rows[e.RowIndex].Cells["HistoryRsrcTypeName"].Value);
            this.bTxtHistory_DiagOrg.Text = Convert.ToString(this.bDataGridHistoryVisitList.Rows[e.RowIndex].Cells["DiagOrgName"].Value);
            this.bTxtHistory_DoctorEmp.Text = Convert.ToString(this.bDataGridHistoryVisitList.Rows[e.RowIndex].Cells["DoctorName"].Value);
            this.bTxtHistory_DateType.Text = Convert.ToString(this.bDataGridHistoryVisitList.Rows[e.RowIndex].Cells["DateTypeName"].Value);
            this.bTxtHistory_DiagName.Text = Convert.ToString(this.bDataGridHistoryVisitList.Rows[e.RowIndex].Cells["HistoryDiagName"].Value);
            // FillDataSQL must be set before FillDataFromSQL, because the fill runs whatever SQL
            // string is assigned at that moment.
            this.bDataGridHistoryOrder.FillDataSQL = this.TransMainObj.FillPatiHistoryOrdSQL(serialnumber);
            this.bDataGridHistoryOrder.FillDataFromSQL();

            this.bDateHistory_VisitDate.Text = Convert.ToString(bDataGridHistoryVisitList.Rows[e.RowIndex].Cells["DigDate"].Value);

            // Age is worked out at the visit date, not today. For example, a birth date in 1980
            // and a visit in 2010 give the age at that visit even when the record is opened years
            // later. With no visit date the age box is blanked.
            if (!string.IsNullOrEmpty(this.bDateHistory_VisitDate.Text))
            {
                this.bTxtHistory_Age.Text = Bright.Library.BO.Pub.BString.StrGetAgeFromBirthday(
                    DateTime.Parse(this.bDateHistory_VisitDate.Text),
                    this.bDataGridHistoryVisitList.Rows[e.RowIndex].Cells["HistoryBirthDate"].Value.ToString());
            }
            else
            {
                this.bTxtHistory_Age.Text = "";
            }


        }

        /// <summary>
        /// Opens the read-only detail dialog for one history order. Header clicks, the new row, and
        /// rows with a null order ID or type ID are ignored.
        /// </summary>
        private void bDataGridHistoryOrder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }
            if (this.bDataGridHistoryOrder.Rows[e.RowIndex].IsNewRow)
            {
                return;

            }
            object obj = this.bDataGridHistoryOrder.Rows[e.RowIndex].Cells["HistoryOrdID"].Value;
            object ordtypeid = this.bDataGridHistoryOrder.Rows[e.RowIndex].Cells["HistoryOrdTypeID"].Value;
            if (obj == null || ordtypeid == null)
            {
                return;

            }

            FrmHistoryOrdMingXi objLook = new FrmHistoryOrdMingXi();
            objLook.OrdID = obj.ToString();
            objLook.OrdTypeID = ordtypeid.ToString();
            objLook.ShowDialog();
        }

        /// <summary>
        /// Opens the order-tree editor with the two codes as given. When ShowFormOut returns, the
        /// order-group tree is rebuilt so it matches the data.
        /// </summary>
        private void EditGroupTree_Click(object sender, EventArgs e)
        {
            //编辑医嘱树形结构：
            Frm06010 objFrm = new Frm06010();
            objFrm.ShowFormOut("2", "3");
            InitOrdGRTree();
        }

        private void RefurshGroupTree_Click(object sender, EventArgs e)
        {
            InitOrdGRTree();
        }

        /// <summary>
        /// The menu entry reuses the toolbar delete handler, passing null for both sender and args.
        /// </summary>
        private void ToolStripDeleteOrder_Click(object sender, EventArgs e)
        {
            this.toolStripButtonDeleteAdv_Click(null, null);
        }

        /// <summary>
        /// The clipboard is cleared first. When no order is current, the clipboard ends up empty
        /// and a later paste finds no text. The false argument means the data does not stay on the
        /// clipboard after the program exits.
        /// </summary>
        private void ToolStripCopy_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();
            //将ORDID放到剪贴板：
            if (string.IsNullOrEmpty(this.TransMainObj.ORDID))
            {
                return;
            }
            Clipboard.SetDataObject(this.TransMainObj.ORDID, false);
        }

        /// <summary>
        /// Pastes the order whose ID was copied as text into a new order. It passes, in order, the
        /// permission check, the patient-status check and the blank-row check. It then rebuilds the
        /// main and item classes from the source ID, checks the order rule, saves, and refreshes
        /// the grid. Each failure shows a message and stops before saving.
        /// </summary>
        private void ToolStrippaste_Click(object sender, EventArgs e)
        {
            ResultDataSet resdsMainClass = new ResultDataSet();
            ResultDataSet resdsItemClass = new ResultDataSet();
            IDataObject idata;
            string SourceOrdID = "";

            // OrdIndex is the selected row of the order grid; -1 means no row is selected.
            if (OrdIndex == -1)
            {
                return;
            }
            //控制权限：
            if (!this.TransMainObj.cDocCtl.CheckDocCanOrder(Global.gOperID))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.ERROR);
                return;
            }
            //控制状态：
            if (!CheckPatiStatus(this.PatiOutInfo.SERIALNUMBER, CheckType.checkOrder))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.ERROR);
                return;
            }
            ///判断是否新建的医嘱
            if (bDataGridOrdList.Rows[OrdIndex].IsNewRow == false)
            {
                Global.MsgInfo("请选择空白处粘贴医嘱！", Global.EnumMsgType.ERROR);
                return;
            }
            //读取剪贴板数据：
            if (!Clipboard.ContainsData(DataFormats.Text))
            {
                return;
            }
            //清除原数据：
            ClearTransObj();

            //从系统剪贴板读取数据
            idata = Clipboard.GetDataObject();
            if (idata.GetDataPresent(DataFormats.Text))
            {
                SourceOrdID = idata.GetData(DataFormats.Text).ToString();
            }

            //生成医嘱类：
            this.TransMainObj.PasteMainOrder(SourceOrdID, ref resdsMainClass);
            this.TransMainObj.PasteItemOrder(SourceOrdID, ref resdsItemClass);
            // Either result set being empty means the clipboard text did not give a usable source
            // order. The user is asked to copy first.
            if (resdsMainClass.RowCount == 0 || resdsItemClass.RowCount == 0)
            {
                Global.MsgInfo("请先复制需要粘贴的医嘱！", Global.EnumMsgType.WARN);
                return;
            }
            // The main class is imported before the items, and its result is not checked. Only the
            // item import can stop the paste here.
            ImportNewMainClass(resdsMainClass);

            if (!ImportNewItemClass(resdsItemClass))
            {
                Global.MsgInfo("复制医嘱失败！" + DBPub.PubErr.Message, Global.EnumMsgType.ERROR);
                return;
            }

            if (!CheckOrdRule(this.TransMainObj.ORDTYPEID))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.ERROR);
                return;
            }

            // SynchData runs before SaveOrder so that what is saved matches the imported classes.
            // After a successful save the grid is reloaded with no order selected, fees are
            // recalculated, and the editor is reset through the New handler.
            SynchData();
            if (SaveOrder())
            {
                FillOrderBOToDataGrid("");

                UpdateFeeUI();

                //界面清空：
                this.toolStripBtnNew_Click(sender, e);

            }
            else
            {
                Global.MsgInfo("复制医嘱失败！" + DBPub.PubErr.Message, Global.EnumMsgType.ERROR);
            }
        }

        private void ToolStripDeleteDiag_Click(object sender, EventArgs e)
        {
            //删除诊断
            this.toolStripBtnDelDiag_Click(sender, e);

        }

        private void ToolStripRefurshOrder_Click(object sender, EventArgs e)
        {
            //刷新医嘱
            FillOrderBOToDataGrid(this.TransMainObj.ORDID);

        }

        /// <summary>
        /// Prints the currently selected saved order. The blank row, an unsaved order and an order
        /// with no ID do nothing. If SelectData loads nothing, nothing is printed.
        /// </summary>
        private void ToolStripPrint_Click(object sender, EventArgs e)
        {
            if (OrdIndex == -1)
            {
                return;
            }
            if (this.bDataGridOrdList.Rows[OrdIndex].IsNewRow)
            {
                return;
            }
            if (this.TransMainObj.IsNew || string.IsNullOrEmpty(this.TransMainObj.ORDID))
            {
                return;
            }
            this.PrintObj.Clear();
            if (!this.PrintObj.SelectData(this.TransMainObj.ORDID))
            {
                return;
            }
            // The loop always stops after its first pass, so only the first loaded record's type
            // picks the print path. The whole PrintObj collection is still handed to the print
            // form.
            for (int i = 0; i < this.PrintObj.Count; i++)
            {
                switch (this.PrintObj[i].ORDTYPEID)
                {
                    // Types "01" and "02" go to PrintDrug. Every other type goes to PrintExec. The
                    // inner break on a failed PrintDrug leaves the switch just as the normal break
                    // does.
                    case "01":
                    case "02":
                        FrmOutOrderPrint objFrmOut1 = new FrmOutOrderPrint();
                        objFrmOut1.objCBOW02010s = this.PrintObj;
                        if (!objFrmOut1.PrintDrug())
                        {
                            break;
                        }
                        break;
                    default:
                        FrmOutOrderPrint objFrmOut2 = new FrmOutOrderPrint();
                        objFrmOut2.objCBOW02010s = this.PrintObj;
                        objFrmOut2.PrintExec();
                        break;
                }
                break;
            }
            // The order is reloaded after printing so the grid shows its current state.
            this.FillOrderBOToDataGrid(this.TransMainObj.ORDID);

        }

        /// <summary>
        /// Prepares the exam, lab or pathology request for the current order. A new request ID and
        /// NEW status are created only when none exists yet, so an existing request keeps its ID
        /// and status. The remaining fields are rewritten on every call.
        /// </summary>
        private void FillRisOrLisApplyClass()
        {

            string applyid = "";

            if (string.IsNullOrEmpty(this.TransMainObj.RisOrLisApplyObj.APPLYID))
            {
                applyid = this.TransMainObj.RisOrLisApplyObj.GetLisOrRisApplyID();
                this.TransMainObj.RisOrLisApplyObj.APPLYID = applyid;
                //设置申请单状态默认新建
                this.TransMainObj.RisOrLisApplyObj.APPLYSTATUSID = Convert.ToInt32(Global.EnumApplyStatus.NEW).ToString();
            }
            
            this.TransMainObj.RisOrLisApplyObj.SERIALNUMBER = this.TransMainObj.SERIALNUMBER;
            this.TransMainObj.RisOrLisApplyObj.APPLYCLASS = "3";
            this.TransMainObj.RisOrLisApplyObj.ORGID_SRC = CurrOrgID;
            this.TransMainObj.RisOrLisApplyObj.OrgID_SrcName = Global.BentchConfigs.Org_LocName;
            // The destination department is taken from the first order item only, so TransItemObj
            // must hold at least one item. btnApply returns early when it is empty.
            this.TransMainObj.RisOrLisApplyObj.ORGID_DEST = this.TransMainObj.TransItemObj[0].ORGID_EXEC;
            this.TransMainObj.RisOrLisApplyObj.OrgID_DesTName = this.TransMainObj.TransItemObj[0].OrgID_ExecName;
            this.TransMainObj.RisOrLisApplyObj.EMPID_APPLY = Global.gOperID;
            this.TransMainObj.RisOrLisApplyObj.EmpID_ApplyName = Global.gOperName;

            this.TransMainObj.RisOrLisApplyObj.APPLYDATE = Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");

            this.TransMainObj.RisOrLisApplyObj.ORDTYPEID = this.TransMainObj.ORDTYPEID;
            // The request template ID is derived from the order type. The same order type always
            // gives the same template.
            this.TransMainObj.RisOrLisApplyObj.APPID = Global.GetAppIDByOrderType(this.TransMainObj.ORDTYPEID);


            //填写医嘱和报告之间的关系：
            FillApply_RelateClass(this.TransMainObj.RisOrLisApplyObj.APPLYID, this.TransMainObj.RisOrLisApplyObj.APPLYSTATUSID);

        }

        /// <summary>
        /// Prepares the operation request. It returns false, with the error text set, when no
        /// template ID is present. An existing request that lacks APPID also fails, because APPID
        /// is filled only inside the new-request branch.
        /// </summary>
        private bool FillOperClass()
        {
            string applyid = "";
            if (string.IsNullOrEmpty(this.TransMainObj.OperApplyObj.objEnBOW03010.APPLYID))
            {
                applyid = this.TransMainObj.OperApplyObj.GetOperAplyID();
                this.TransMainObj.OperApplyObj.objEnBOW03010.APPLYID = applyid;
                this.TransMainObj.OperApplyObj.objEnBOW03010.APPLYDATE = Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
                //设置申请单状态默认新建
                this.TransMainObj.OperApplyObj.objEnBOW03010.APPLYSTATUSID = Convert.ToInt32(Global.EnumApplyStatus.NEW).ToString();
                this.TransMainObj.OperApplyObj.objEnBOW03010.INPUTDATE = Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
                this.TransMainObj.OperApplyObj.objEnBOW03010.SERIALNUMBER = this.TransMainObj.SERIALNUMBER;
                this.TransMainObj.OperApplyObj.objEnBOW03010.PATIID = this.PatiOutInfo.PATIID;

                this.TransMainObj.OperApplyObj.objEnBOW03010.APPID = Global.GetAppIDByOrderType(this.TransMainObj.ORDTYPEID);
            }

            this.TransMainObj.OperApplyObj.objEnBOW03010.OPERATIONTYPEID = "02"; //门诊手术

            string CateTypeID = string.Empty;
            // Each item's category is read from BHD04010, with single quotes doubled. The first
            // item whose category is "1000" sets the destination department and the operation ID
            // and name. If no item matches, those fields keep whatever they held before.
            for (int i = 0; i < this.TransMainObj.TransItemObj.Count; i++)
            {
                //寻找手术费项目，主手术项目：
                CateTypeID = Convert.ToString(DBPub.DataObj.GetSingleValue("Select CateTypeID From BHD04010 " +
                    " Where ItemID='" + (this.TransMainObj.TransItemObj[i].ITEMID ?? string.Empty).Replace("'", "''") + "'"));

                if (!string.IsNullOrEmpty(CateTypeID) && CateTypeID.Equals("1000"))
                {
                    this.TransMainObj.OperApplyObj.objEnBOW03010.ORGID_DEST = this.TransMainObj.TransItemObj[i].ORGID_EXEC;
                    this.TransMainObj.OperApplyObj.objEnBOW03010.OrgID_DesTName = this.TransMainObj.TransItemObj[i].OrgID_ExecName;
                    this.TransMainObj.OperApplyObj.objEnBOW03010.OPID = this.TransMainObj.TransItemObj[i].ITEMID;
                    this.TransMainObj.OperApplyObj.objEnBOW03010.OPNAME = this.TransMainObj.TransItemObj[i].ItemName;
                    break;
                }
            }

            // This check runs before the source fields and the order link are written, so a failed
            // call leaves both unchanged.
            if (string.IsNullOrEmpty(this.TransMainObj.OperApplyObj.objEnBOW03010.APPID))
            {
                DBPub.SetErr("申请单模板编号获取错误！");
                return false;
            }
            this.TransMainObj.OperApplyObj.objEnBOW03010.ORGID_SRC = CurrOrgID;
            this.TransMainObj.OperApplyObj.objEnBOW03010.OrgID_SrcName = Global.BentchConfigs.Org_LocName;
            this.TransMainObj.OperApplyObj.objEnBOW03010.EMPID_OP = Global.gOperID;
            this.TransMainObj.OperApplyObj.objEnBOW03010.EmpID_OPName = Global.gOperName;


            //填写医嘱和报告之间的关系：
            FillApply_RelateClass(this.TransMainObj.OperApplyObj.objEnBOW03010.APPLYID, this.TransMainObj.OperApplyObj.objEnBOW03010.APPLYSTATUSID);

            return true;
        }

        /// <summary>
        /// 填写医嘱、报告申请关系表
        /// </summary>
        /// <param name="ApplyID"></param>
        /// <param name="StatusID"></param>
        private void FillApply_RelateClass(string ApplyID, string StatusID)
        {
            this.TransMainObj.ApplyRelateObj.ORDID = this.TransMainObj.ORDID;
            this.TransMainObj.ApplyRelateObj.APPLYID = ApplyID;
            this.TransMainObj.ApplyRelateObj.APPLYSTATUSID = StatusID;
        }

        /// <summary>
        /// Gives the dialog the patient, the order, and both request objects, then waits for it to
        /// close. It returns true whatever happens in the dialog.
        /// </summary>
        private bool ShowApplyDialog()
        {
            FrmApplyReport objFrm = new FrmApplyReport();
            objFrm.PatiOutInfoObj = this.PatiOutInfo;
            objFrm.OutTransMainObj = this.TransMainObj;
            objFrm.OutRisOrLisApplyObj = this.TransMainObj.RisOrLisApplyObj;
            objFrm.OutOperApplyObj = this.TransMainObj.OperApplyObj;
            objFrm.mOrgClass = mOrgClass;
            objFrm.ShowDialog();
            return true;
        }

        /// <summary>
        /// Nothing happens when the order has no items. ORDTYPEID is read as an integer, so "03"
        /// and "3" match the same case. Exam, lab (general and special) and pathology orders fill
        /// the apply request. Operation orders fill the operation request. Every other type opens
        /// the dialog without filling anything.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (this.TransMainObj.TransItemObj.Count == 0)
            {
                return;
            }

            //生成Item的UID和BO之间的关系：
            FillClassMainOrder();

            switch (Convert.ToInt32(this.TransMainObj.ORDTYPEID))
            {
                case (int)Global.EnumOrderType.EXAM_GENERAL://检查
                case (int)Global.EnumOrderType.LIS_GENERAL://检验 普通检验
                case (int)Global.EnumOrderType.LIS_SPECIAL://检验 特殊检验
                case (int)Global.EnumOrderType.PIS_GENERAL: //病理
                    FillRisOrLisApplyClass();
                    break;
                case (int)Global.EnumOrderType.OP_GENERAL:
                    FillOperClass();
                    break;
            }
            ShowApplyDialog();

        }

        /// <summary>
        /// Form-wide shortcuts. F3 queries patients and F4 starts a new order. F2 saves the
        /// diagnosis on tab 1 and the order on tab 2, and does nothing on tabs 0 and 3. F5
        /// refreshes only on tab 0, and F9 prints only on tab 2. Ctrl+D deletes the order and Alt+Q
        /// exits.
        /// </summary>
        private void FrmOutPatiSvrAdvise_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F3://病人查询
                    this.toolStripBtnQueryVisit_Click(this, new EventArgs());
                    break;
                case Keys.F2://保存
                    switch (this.tabCtrlPatiCare.SelectedIndex)
                    {
                        case 1:
                            //诊断：
                            this.toolStripbtnSaveDiag_Click(this, new EventArgs());
                            break;
                        case 2:
                            this.toolStripBtnSave_Click(this, new EventArgs());
                            break;
                        case 0:
                        case 3:
                            break;
                    }
                    break;
                case Keys.F4://新建
                    this.toolStripBtnNew_Click(this, new EventArgs());
                    break;
                case Keys.F5:
                    if (this.tabCtrlPatiCare.SelectedIndex == 0)
                    {
                        this.toolStripBtnRefresh_Click(this, new EventArgs());
                    }
                    break;
                case Keys.F9://打印：
                    if (this.tabCtrlPatiCare.SelectedIndex == 2)
                    {
                        this.toolStripBtnPrint_Click(this, new EventArgs());
                    }
                    break;
                case Keys.D://ctrl+D//删除处方
                    if (e.Control)
                    {
                        this.toolStripButtonDeleteAdv_Click(this, new EventArgs());
                    }
                    break;
                case Keys.Q:
                    if (e.Alt)
                    {
                        this.toolStripBtnExit_Click(this, new EventArgs());
                    }
                    break;
            }
        }

        /// <summary>
        /// Owner-draws every order tab the same way: the fixed light blue-grey fill (196, 207, 224)
        /// with black text centred in the tab rectangle. Selected and unselected tabs look alike.
        /// The rectangle is kept in the tabArea and tabTextArea fields.
        /// </summary>
        private void tabControlOrd_DrawItem(object sender, DrawItemEventArgs e)
        {
            this.tabArea = (this.tabControlOrd.GetTabRect(e.Index));
            this.tabTextArea = (RectangleF)(this.tabArea);

            SolidBrush br;
            Graphics g = e.Graphics;
            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;
            sf.Alignment = StringAlignment.Center;
            Font selTabTextFont = this.tabControlOrd.Font;
            br = new SolidBrush(Color.FromArgb(196, 207, 224));

            g.FillRectangle(br, e.Bounds);
            br = new SolidBrush(Color.Black);
            g.DrawString((sender as TabControl).TabPages[e.Index].Text, selTabTextFont, br, tabTextArea, sf);

        }

        /// <summary>
        /// Enter in the herbal quantity box saves the order. The key is marked handled so the box
        /// does not process it further.
        /// </summary>
        private void bTextHerBalQuantity_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Enter:
                    this.toolStripBtnSave_Click(sender, new EventArgs());
                    e.Handled = true;
                    break;
            }
        }

        #region 医嘱组套

        /// <summary>
        /// Order-group lookup. It lists entries whose stop flag is 0, limited to privilege '0' or
        /// '1' or to those whose EmpOrgID equals the current operator ID (quotes doubled). The '##'
        /// tokens are not substituted here and go to the help control as part of the string.
        /// </summary>
        private void bhTxtDoctorAdName_HelpBefor(object sender, EventArgs e)
        {
            bhTxtDoctorAdName.HelpDispColsFormat = "|<医嘱编码    |<医嘱名称    |<输入串 ";
            bhTxtDoctorAdName.HelpSQL = @"Select BHD06010.DICTORDID,DICTORDNAME,BHD06010.INPUTSTR From BHD06010  Inner Join BHD06020 " +
                " On BHD06010.DictOrdID=BHD06020.DictOrdID Inner Join BHD06030 " +
                " On BHD06020.OrdGrID=BHD06030.OrdGrID " +
                " where stopFlag=0 AND (UsePrivilegeID In ('0','1') or EmpOrgID='" + (Global.gOperID ?? string.Empty).Replace("'", "''") + "') " +
                " and (BHD06010.INPUTSTR like '##%' Or DICTORDNAME like '##%') ";
            bhTxtDoctorAdName.HelpDispRatio = 1.8;
        }

        #endregion

        #region 诊断处理
        /// <summary>
        /// Diagnosis class "00" enables the subtype combo and disables and clears the role combo.
        /// Class "01" does the reverse and clears the subtype as well. Any other key leaves both
        /// combos as they were.
        /// </summary>
        private void bComboDiagClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.bComboDiagClass.ReturnKey)
            {
                case "00":
                    this.bComboChinesDiag.Enabled = true;
                    this.bComDiagRoleID.SelectedIndex = -1;
                    this.bComDiagRoleID.Enabled = false;
                    break;
                case "01":
                    this.bComDiagRoleID.SelectedIndex = -1;
                    this.bComDiagRoleID.Enabled = true;
                    this.bComboChinesDiag.Enabled = false;
                    this.bComboChinesDiag.SelectedIndex = -1;
                    break;
            }
        }

        /// <summary>
        /// Builds the ICD lookup SQL from the chosen diagnosis class. A missing class, or a missing
        /// subtype under class "00", clears HelpSQL and shows a hint. Subtype "00" maps to root
        /// "1001", subtype "01" to "1101", and class "01" to "1".
        /// </summary>
        private void bhTxtDiagName_HelpBefor(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(bComboDiagClass.ReturnKey))
            {
                bhTxtDiagName.HelpSQL = "";
                Global.MsgInfo("请先选择诊断类别!", Global.EnumMsgType.INFO);
                return;
            }
            List<string> icdIdLst = new List<string>();   //诊断类别ICDTYPE的List
            List<string> childLst = new List<string>();   //下面的子类List
           
            string condition = "";

            switch (bComboDiagClass.ReturnKey)
            {
                case "00":
                    if (string.IsNullOrEmpty(bComboChinesDiag.ReturnKey))
                    {
                        bhTxtDiagName.HelpSQL = "";
                        Global.MsgInfo("请先选择中医类型!", Global.EnumMsgType.INFO);
                        return;
                    }
                    else
                    {
                        switch (bComboChinesDiag.ReturnKey)
                        {
                            case "00":
                                // GetICDTypeID also fills childLst by reference, but only the
                                // returned list is used to build the IN condition.
                                icdIdLst = Global.GetICDTypeID("1001", ref childLst);
                                break;
                            case "01":
                                icdIdLst = Global.GetICDTypeID("1101", ref childLst);
                                break;
                        }
                    }
                    break;
                case "01":
                    icdIdLst = Global.GetICDTypeID("1", ref childLst);
                    break;
            }

            // An unmatched class or subtype leaves icdIdLst empty, and the empty list still goes
            // to GetICDTypeIDStr.
            condition = Global.GetICDTypeIDStr(icdIdLst);
            bhTxtDiagName.HelpDispColsFormat = "|<诊断编码 |<诊断名称                |";
            bhTxtDiagName.HelpDispRatio = 1.8;
            // Only the string-length function differs between databases: Length for MySQL and
            // Sybase, len for the others listed. Results are ordered by input-string length, so
            // shorter codes come first. Any other database type keeps the previous HelpSQL.
            switch (DBPub.DataObj.DBType)
            {
                case EnumDBType.MySQL:
                case EnumDBType.Sybase:
                    bhTxtDiagName.HelpSQL = @"select ICD,ICDName ,Length(INPUTSTR) Len from BHD07010 " +
                        " where BHD07010.ICDType in ( " + condition + ") and (Inputstr like '##%%' or  ICDName like '##%' Or WBInputStr like '##%')" +
                        "order by Len,ICDType,ICD";
                    break;
                case EnumDBType.SQLServer2000:
                case EnumDBType.SQLServer2005:
                case EnumDBType.Oracle:
                    bhTxtDiagName.HelpSQL = "select ICD,ICDName,len(INPUTSTR) length  from BHD07010 " +
                        " where BHD07010.ICDType in ( " + condition + ") and (Inputstr like '##%%' or  ICDName like '##%' Or WBInputStr like '##%')" +
                        "order by length,ICDType,ICD ";
                    break;
            }

        }

        #endregion

        private void RefurshPatiToolStrip_Click(object sender, EventArgs e)
        {
            this.toolStripBtnRefresh_Click(sender, e);
        }
        /// <summary>
        /// Department diagnosis lookup limited to the current department, with quotes in its ID
        /// doubled.
        /// </summary>
        private void bhTxtDiagNameQuey_HelpBefor(object sender, EventArgs e)
        {
            bhTxtDiagNameQuey.HelpDispColsFormat = "|<诊断编码   |<诊断名称         ";
            
            bhTxtDiagNameQuey.HelpSQL = @"Select DiagID,DiagName from BHD07060 " +
                " where OrgID='" + (CurrOrgID ?? string.Empty).Replace("'", "''") + "'And (InputStr Like '##%' Or DiagName like '##%')";
            bhTxtDiagNameQuey.HelpDispRatio = 1.2;
        }

        /// <summary>
        /// Runs the same class and subtype checks as the help lookup before a key is handled. On
        /// failure it moves focus to the missing combo and swallows the key.
        /// </summary>
        private void bhTxtDiagName_KeyDown(object sender, KeyEventArgs e)
        {
            if (string.IsNullOrEmpty(bComboDiagClass.ReturnKey))
            {
                bhTxtDiagName.HelpSQL = "";
                Global.MsgInfo("请先选择诊断类别!", Global.EnumMsgType.INFO);
                bComboDiagClass.Focus();
                e.Handled = true;
                return;
            }
            switch (bComboDiagClass.ReturnKey)
            {
                case "00":
                    if (string.IsNullOrEmpty(bComboChinesDiag.ReturnKey))
                    {
                        bhTxtDiagName.HelpSQL = "";
                        Global.MsgInfo("请先选择中医类型!", Global.EnumMsgType.INFO);
                        bComboChinesDiag.Focus();
                        e.Handled = true;
                        return;
                    }
                    break;
            }
            // When blnDefinedDiag is set, the control's IsValueWithHelp is turned off. Nothing in
            // this handler turns it back on.
            if ((this.blnDefinedDiag))
            {
                ((Bright.Library.UI.Controls.BNCBasic)(this.bhTxtDiagName)).IsValueWithHelp = false;
            }
        }

        /// <summary>
        /// Enter in an empty navigator box moves focus to the waiting list instead of running a
        /// search.
        /// </summary>
        private void bNavigatorRegOrPati_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return) && string.IsNullOrEmpty(bNavigatorRegOrPati.Text))
            {

                bDataGridWaitList.Focus();
                e.Handled = true;

            }
        }

        /// <summary>
        /// The order menu does not open while no order row is selected.
        /// </summary>
        private void DataListMenu_Opening(object sender, CancelEventArgs e)
        {
            if (OrdIndex == -1)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The diagnosis menu is cancelled when no diagnosis row is selected or the selected row is
        /// the blank new row. The index test runs first, so the row is inspected only when an index
        /// exists.
        /// </summary>
        private void DiagMenu_Opening(object sender, CancelEventArgs e)
        {
            if (DiagListIndex == -1 || this.bDataGridDiagList.SelectedRows[0].IsNewRow)
            {
                e.Cancel = true;
            }
        }

        //检查项目是否需要验证检查资源
        public bool IsCheckResure
        {
            set { mIsCheckResure = value; }
            get { return mIsCheckResure; }
        }
        //检查项目是否需要重新分配科室和医生
        public bool IsRepartOrgOrExpert
        {
            set { mIsRepartOrgOrExpert = value; }
            get { return mIsRepartOrgOrExpert; }
        }

        /// <summary>
        /// Like the properties around it, this reads and writes its backing field with no checks or
        /// side effects.
        /// </summary>
        public bool IsNeedReg
        {
            set { mIsNeedReg = value; }
            get { return mIsNeedReg; }
        }
        /// <summary>
        /// 是否检查药品
        /// </summary>
        public bool IsCheckDrugExist
        {
            set { mCheckDrugExist = value; }
            get { return mCheckDrugExist; }
        }
        /// <summary>
        /// 是否打印医嘱
        /// </summary>
        public bool IsPrintOrd
        {
            set { mIsPrintOrd = value; }
            get { return mIsPrintOrd; }
        }
    }
}
