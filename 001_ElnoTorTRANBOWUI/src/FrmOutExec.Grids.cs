/*
 * Drives both tabs of the outpatient execution form, the execute tab (controls ending in Exec) and
 * the cancel tab (controls ending in Canc), through one shared business object, objCBOW02030,
 * which supplies every navigator SQL, result set and amount. InitFrm runs once to fill the window
 * or device combos according to enumDrugOrMedi, and it starts by calling ClearCtr to reset the
 * screen. The clear methods reset text boxes and grids, and Rfb then reloads the patient list. The
 * fill methods load order rows first, and each order row triggers the load of its own item rows
 * into a second grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Bright.Library.BO.Pub;
using Bright.Library.UI.Controls;
using Bright.Library.UI;
using Bright.Library.UI.Base;
using Bright.Library.UI.InputHelp;
using static BH.WinForm.BHGrid;
using Bright.Data;

using ElnoTor.BurdenPort;
using ElnoTor.TRAN.BOW.ENT;
using ElnoTor.TRAN.BOW.CTL;
using ElnoTor.TRAN.BOW.CTR;
using ElnoTor.TRAN.BOC.CTL;
using ElnoTor.TRAN.BPI.ENT;
using ElnoTor.TRAN.BPI.CTL;
using ElnoTor.TRAN.BHD.ENT;

using ElnoTor.BurdenPort.ENT;
using ElnoTor.BurdenPort.CTL;

namespace ElnoTor.TRAN.BOW.UI
{
    using Global = ElnoTor.Global.Global;
    public partial class FrmOutExec : Bright.Library.UI.BaseForm
    {
        /// <summary>
        /// 初始化导航器数据
        /// </summary>
        private void bNavInit()
        {
            //配药
            //卡号
            bNavExec.NavItems[0].ColFormat = "|< 就诊卡号  |< 姓名 |< 性别 |< 出生日期 |  ";
            // Navigator item 0 looks up by card number and item 1 by invoice number, and each one
            // gets its own SQL from the business object by that index.
            bNavExec.NavItems[0].NavSQL = objCBOW02030.GetSQLNavExec(0);
            //发票号
            bNavExec.NavItems[1].ColFormat = "|< 发票号    |< 姓名 |< 性别 |< 出生日期 |  ";
            bNavExec.NavItems[1].NavSQL = objCBOW02030.GetSQLNavExec(1);

            // The binding is chosen from NavIndex at the moment of the call, so a later switch of
            // navigator item will not rebind unless this method runs again. Any index other than 0
            // falls back to InvoiceID.
            if (bNavExec.NavIndex == 0)
            {
                bNavExec.DataBindingsID = "Cardid";
                bNavExec.DataBindingsValue = "Cardid";
            }
            else { bNavExec.DataBindingsID = "InvoiceID"; bNavExec.DataBindingsValue = "InvoiceID"; }
            //退药
            //卡号
            bNavCanc.NavItems[0].ColFormat = "|< 就诊卡号  |< 姓名 |< 性别 |< 出生日期 |  ";
            // The cancel navigator mirrors the execute one, but its SQL comes from GetSQLNavCanc,
            // so it searches records that can be reversed rather than records waiting to be
            // executed.
            bNavCanc.NavItems[0].NavSQL = objCBOW02030.GetSQLNavCanc(0);
            //发票号
            bNavCanc.NavItems[1].ColFormat = "|< 发票号    |< 姓名 |< 性别 |< 出生日期 |  ";
            bNavCanc.NavItems[1].NavSQL = objCBOW02030.GetSQLNavCanc(1);
            if (bNavCanc.NavIndex == 0)
            {
                bNavCanc.DataBindingsID = "Cardid";
                bNavCanc.DataBindingsValue = "Cardid";
            }
            else { bNavCanc.DataBindingsID = "InvoiceID"; bNavCanc.DataBindingsValue = "InvoiceID"; }
        }

        /// <summary>
        /// SQL 字符串字面量转义
        /// </summary>
        private static string SqlQuote(string value)
        {
            // Doubles every single quote so the value can sit inside a quoted SQL literal. For
            // example, a'b becomes a''b, and a null value becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 初始帐号信息
        /// </summary>
        /// <returns></returns>
        private bool InitFrm()
        {
            //窗口号
            ClearCtr(true);
            // Both combos are emptied before their lists are reloaded, which keeps a second call
            // from piling up old entries.
            bCboFaciIDExec.Clear();
            bCboFaciIDCanc.Clear();
            string strSql1, strSql2;
            // Any value other than Drug or Medical falls to the default branch, which reports a
            // parameter error and makes the form refuse to start.
            switch (enumDrugOrMedi)
            {
                case EnumExecType.Drug:

                    // Lists the child organisations of the local organisation that have type
                    // '0404'. The execute and cancel combos both get this same list.
                    strSql1 = "Select OrgID,OrgName From BHD03010 " +
                              " Where UpID = '" + SqlQuote(pLocalOrgID) + "' And OrgTypeID = '0404'";
                    bCboFaciIDCanc.LabelText = "窗口："; bCboFaciIDCanc.ListSQL = strSql1; bCboFaciIDCanc.InitList();
                    // An empty list aborts the start-up with an error. The cancel combo is checked
                    // first, so the execute combo is never loaded when the cancel list is empty.
                    if (bCboFaciIDCanc.ItemCount <= 0)
                    {
                        Global.MsgInfo("没有配置窗口号！", Global.EnumMsgType.Error);
                        return false;
                    }
                    bCboFaciIDExec.LabelText = "窗口："; bCboFaciIDExec.ListSQL = strSql1; bCboFaciIDExec.InitList();
                    if (bCboFaciIDExec.ItemCount <= 0)
                    {
                        Global.MsgInfo("没有配置窗口号！", Global.EnumMsgType.Error);
                        return false;
                    }

                    // A failure here also aborts initialisation. The combos are only locked after
                    // it succeeds.
                    if (!SetCboFaciID())
                        return false;

                    // In Drug mode the window cannot be changed from the UI once it has been set.
                    bCboFaciIDExec.Enabled = false;
                    bCboFaciIDCanc.Enabled = false;

                    // In overall mode the per-item cancel input panel is swapped for the group box
                    // holding the single refund-reason combo.
                    if (blnEcecOverall == true)
                    {
                        groupBox5.Visible = true;
                        bCboRefundReason_All.Visible = true;
                        panCancInput.Visible = false;
                        groupBox5.Size = new Size(928, 50);
                    }

                    break;
                case EnumExecType.Medical:

                    // In Medical mode the cancel combo is moved and resized. Its list merges two
                    // equipment tables through Union All, with both columns aliased to ID and Des
                    // so the rows line up.
                    bCboFaciIDCanc.Size = new Size(222, 24);
                    bCboFaciIDCanc.Location = new Point(209, 47);
                    strSql2 = "Select RISEquipID ID,RISEquipDes Des From BHD03054 Where OrgID_Belong = '" + SqlQuote(pLocalOrgID) + "'  " +
                              "Union All  " +
                              "Select LisEquipID ID,LisEquipDes Des From BHD03053 Where OrgID_Belong = '" + SqlQuote(pLocalOrgID) + "'";
                    // Unlike the Drug branch, there is no empty-list check here, so the form can
                    // start with no equipment configured.
                    bCboFaciIDCanc.LabelText = "设备："; bCboFaciIDCanc.ListSQL = strSql2; bCboFaciIDCanc.InitList();
                    bCboFaciIDExec.LabelText = "设备："; bCboFaciIDExec.ListSQL = strSql2; bCboFaciIDExec.InitList();
                    chkAllCanc.Visible = false;

                    // Only the cancel combo is locked in Medical mode; the execute combo stays
                    // selectable.
                    bCboFaciIDCanc.Enabled = false;

                    // Medical mode always uses the group-box refund-reason layout, whatever
                    // blnEcecOverall is set to.
                    groupBox5.Visible = true;
                    bCboRefundReason_All.Visible = true;
                    panCancInput.Visible = false;
                    groupBox5.Size = new Size(928, 50);

                    // The column layout is adjusted only in Medical mode.
                    GridInit();
                    break;
                default:
                    Global.MsgInfo("工作站功能启动参数维护错误！", Global.EnumMsgType.Error);
                    return false;
            }

            return true;
        }

        void GridInit()
        {
            // The cancel order grid is made editable, with its OrdSelect3 column writable, so rows
            // can be ticked or unticked there.
            bGridOrdCanc.ReadOnly = false;
            bGridOrdCanc["OrdSelect3"].ReadOnly = false;

            // Hides the times-quantity column and the usage, frequency and dosage item columns on
            // both tabs. The columns keep being filled with values by the fill methods below; they
            // are only hidden from view.
            bGridOrdCanc["TimesQuantity3"].Visible = false;

            bGridOrdItemCanc["UsageID4"].Visible = false;
            bGridOrdItemCanc["FreqID4"].Visible = false;
            bGridOrdItemCanc["FreqQuantity4"].Visible = false;
            bGridOrdItemCanc["DosageUnit4"].Visible = false;
            bGridOrdItemCanc["PerDosageQuantity4"].Visible = false;

            bGridOrdExec["TimesQuantity1"].Visible = false;

            bGridOrdItemExec["UsageID2"].Visible = false;
            bGridOrdItemExec["FreqID2"].Visible = false;
            bGridOrdItemExec["FreqQuantity2"].Visible = false;
            bGridOrdItemExec["DosageUnit2"].Visible = false;
            bGridOrdItemExec["PerDosageQuantity2"].Visible = false;

        }

        /// <summary>
        /// 清空病人信息
        /// </summary>
        private void ClearCtrPatiInfo()
        {
            // Resets only the patient header fields of the execute tab. The grids and the
            // navigator are left as they are.
            bTxtPatiNameExec.Text = "";
            bTxtAgeExec.Text = "";
            bTxtSexExec.Text = "";
            bTxtPatiCateExec.Text = "";
            bTxtEmpID_InputExec.Text = "";
            bTxtOrgID_DiagExec.Text = "";
            bDateOrdDateExec.Clear();
            bTxtDiagNameExec.Text = "";
            bTxtAllTotAmountExec.Text = "";
        }

        /// <summary>
        /// 清空病人信息
        /// </summary>
        private void ClearUICancPatiInfo()
        {
            // Resets the patient header fields of the cancel tab and also unticks the select-all
            // box.
            bTxtPatiNameCanc.Text = "";
            bTxtAgeCanc.Text = "";
            bTxtSexCanc.Text = "";
            bTxtPatiCateCanc.Text = "";
            bTxtEmpID_InputCanc.Text = "";
            bTxtOrgID_DiagCanc.Text = "";
            bDateOrdDateCanc.Clear();
            bTxtDiagNameCanc.Text = "";
            chkAllCanc.Checked = false;
            bTxtAllTotAmountCanc.Text = "";
        }

        /// <summary>
        /// 清空界面
        /// </summary>
        private void Rfb()
        {
            //退药界面
            bNavCanc.Clear();
            // Rfb clears the same fields as ClearCtr, but it leaves both settlement dates and
            // bCboRefundReason_All untouched, so the date filters survive a refresh.
            bTxtPatiNameCanc.Text = "";
            bTxtAgeCanc.Text = "";
            bTxtSexCanc.Text = "";
            bTxtPatiCateCanc.Text = "";
            bTxtEmpID_InputCanc.Text = "";
            bTxtOrgID_DiagCanc.Text = "";
            bDateOrdDateCanc.Clear();
            bTxtAllTotAmountCanc.Text = "";
            bTxtDiagNameCanc.Text = "";
            chkAllCanc.Checked = false;
            bTxtItemMC.Text = "";
            bTxtItemSpecMC.Text = "";
            bTxtExecedQuanMC.Text = "";
            bTxtUnitNameMC.Text = "";
            bTxtExecingQuanMC.Text = "";
            bCboRefundReason.Clear();
            bGridOrdCanc.Clear();
            bGridOrdItemCanc.Clear();
            //清空药嘱界面;

            bNavExec.Clear();
            bTxtPatiNameExec.Text = "";
            bTxtAgeExec.Text = "";
            bTxtSexExec.Text = "";
            bTxtPatiCateExec.Text = "";
            bTxtEmpID_InputExec.Text = "";
            bTxtOrgID_DiagExec.Text = "";
            bTxtDiagNameExec.Text = "";
            bDateOrdDateExec.Clear();
            bTxtAllTotAmountExec.Text = "";
            bTxtItemME.Text = "";
            bTxtItemSpecME.Text = "";
            bTxtExecedQuanME.Text = "";
            bTxtExecingQuanME.Text = "";
            bTxtTotQuanME.Text = "";
            bTxtUnitNameME.Text = "";
            bGridOrdExec.Clear();
            bGridOrdItemExec.Clear();

            // bGridPati must be empty before FillbGridPati runs, because that method writes to
            // rows by index starting from 0.
            bGridPati.Clear();
            // groupBox5 is hidden first and then shown again in Medical or overall mode, so it
            // ends up visible only in those modes.
            groupBox3.Visible = false;
            groupBox5.Visible = false;
            if (enumDrugOrMedi == EnumExecType.Medical || blnEcecOverall == true)
            {
                groupBox5.Visible = true;
            }
            // Reloads the patient list after clearing, using the execute settlement date as its
            // filter.
            FillbGridPati();

            // Focus goes to the navigator of the tab that is showing: tab 1 is cancel and tab 0 is
            // execute. Any other index leaves focus where it is.
            if (tabControl1.SelectedIndex == 1)
                { bNavCanc.Focus(); }
            else if (tabControl1.SelectedIndex == 0)
                { bNavExec.Focus(); }
        }

        /// <summary>
        /// 清除病人选择窗体信息
        /// </summary>
        private void ClearCtr(bool ClearAllFlag)
        {
            // The server time is read once and parsed at each use, so both date pickers get the
            // same date from the server rather than from the local clock.
            string strSql = Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
            //退药界面
            bNavCanc.Clear();
            bTxtPatiNameCanc.Text = "";
            bTxtAgeCanc.Text = "";
            bTxtSexCanc.Text = "";
            bTxtPatiCateCanc.Text = "";
            // Only a full clear resets the date pickers; a partial clear keeps the dates the user
            // chose.
            if (ClearAllFlag)
            {
                bDateSettleCanc.Value = DateTime.Parse(strSql).Date;
                string strValue;
                // When the setting exists and its value is FALSE in any letter case, the cancel
                // date cannot be set before the current server date. Any other value, or a missing
                // setting, leaves MinDate unchanged.
                if (Global.SysConfigs["SysIsBackDrugOverDay"] != null)
                {
                    strValue = Global.SysConfigs["SysIsBackDrugOverDay"].CfgValue;
                    if (strValue.ToUpper().Equals("FALSE"))
                        bDateSettleCanc.MinDate = DateTime.Parse(strSql).Date;
                }
            }
            bTxtEmpID_InputCanc.Text = "";
            bTxtOrgID_DiagCanc.Text = "";
            bDateOrdDateCanc.Clear();
            bTxtAllTotAmountCanc.Text = "";
            bTxtDiagNameCanc.Text = "";
            chkAllCanc.Checked = false;
            bTxtItemMC.Text = "";
            bTxtItemSpecMC.Text = "";
            bTxtExecedQuanMC.Text = "";
            bTxtUnitNameMC.Text = "";
            bTxtExecingQuanMC.Text = "";
            bCboRefundReason.Clear();
            bGridOrdCanc.Clear();
            bGridOrdItemCanc.Clear();
            //清空药嘱界面;

            bNavExec.Clear();
            bTxtPatiNameExec.Text = "";
            bTxtAgeExec.Text = "";
            bTxtSexExec.Text = "";
            bTxtPatiCateExec.Text = "";
            if (ClearAllFlag)
                { bDateSettleExec.Value = DateTime.Parse(strSql).Date; }
            bTxtEmpID_InputExec.Text = "";
            bTxtOrgID_DiagExec.Text = "";
            bTxtDiagNameExec.Text = "";
            bDateOrdDateExec.Clear();
            bTxtAllTotAmountExec.Text = "";
            bTxtItemME.Text = "";
            bTxtItemSpecME.Text = "";
            bTxtExecedQuanME.Text = "";
            bTxtExecingQuanME.Text = "";
            bTxtTotQuanME.Text = "";
            bTxtUnitNameME.Text = "";
            bGridOrdExec.Clear();
            bGridOrdItemExec.Clear();

            // Unlike Rfb, this method does not refill bGridPati after clearing it, and it never
            // hides groupBox5, it only shows it.
            bGridPati.Clear();
            bCboRefundReason_All.Clear();
            groupBox3.Visible = false;
            if (enumDrugOrMedi == EnumExecType.Medical || blnEcecOverall == true)
            {
                groupBox5.Visible = true;
            }

            if (tabControl1.SelectedIndex == 1)
            { bNavCanc.Focus(); }
            else if (tabControl1.SelectedIndex == 0)
            { bNavExec.Focus(); }
        }

        /// <summary>
        /// 填充医嘱病人
        /// </summary>
        private void FillbGridPati()
        {
            //查询出并记录医嘱信息
            string tOrdDate = bDateSettleExec.Text;
            // The server time is used as the reference date for working out each patient's age
            // from the birth date.
            string s = Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
            DateTime curDate = DateTime.Parse(s);
            ResultDataSet rs = objCBOW02030.GetRSExecPati(tOrdDate);
            // A null result set leaves the grid empty without any message.
            if (rs == null)
            {
                return;
            }
            for (int i = 0; i < rs.RowCount; i++)
            {
                // The grid row index is assumed to equal i, which holds only when bGridPati was
                // empty on entry.
                bGridPati.Rows.Add();
                bGridPati["CardID", i].Value = rs[i, "CardID"];
                bGridPati["PatiID", i].Value = rs[i, "PatiID"];
                bGridPati["PatiName", i].Value = rs[i, "PatiName"];
                bGridPati["SexName", i].Value = rs[i, "SexName"];
                bGridPati["Age", i].Value = Bright.Library.BO.Pub.BString.StrGetAgeFromBirthday(curDate, rs[i, "BirthDate"].ToString());
            }
        }

        /// <summary>
        /// 病人选择之后，填充医嘱内容
        /// </summary>
        private void FillbGridOrdAndItemExec(string tPatiID, string tInvoiceID)
        {
            // Both grids are cleared first, so the order row index i lines up with the result-set
            // row index.
            bGridOrdExec.Rows.Clear();
            bGridOrdItemExec.Rows.Clear();
            string tOrdDate = bDateSettleExec.Text;
            int iBangDanNum = 0;
            decimal allTotAmount = 0;

            // The final argument 1 selects the execute data set; the cancel variant passes -1 to
            // the same call.
            ResultDataSet rs = objCBOW02030.GetRsExecOrdData(tOrdDate,tPatiID, tInvoiceID, 1);
            if (rs == null)
            {
                return;
            }
            rs.MoveFirst();
            for (int i = 0; i < rs.RowCount; i++)
            {
                bGridOrdExec.Rows.Add();
                string strOrdID = Convert.ToString(rs[i, "OrdID"]);
                // A row with no order ID is treated as a bill on its own. Such rows are numbered
                // by their own counter and take the bill employee and bill date instead of the
                // order ones.
                if (String.IsNullOrEmpty(strOrdID))
                {
                    iBangDanNum++;
                    bGridOrdExec["OrdNotes1", i].Value = pBillNotes + iBangDanNum.ToString();
                    bGridOrdExec["EmpName_Input1", i].Value = rs[i, "BillEmpName"];
                    bGridOrdExec["OrdDate1", i].Value = rs[i, "BillDate"];

                }
                else
                {
                    // Order rows are numbered by their overall row position, not by a separate
                    // count. For rows bill, order, bill, the labels are pBillNotes1, pOrdNotes2
                    // and pBillNotes2.
                    bGridOrdExec["OrdNotes1", i].Value = pOrdNotes + (i + 1).ToString();
                    bGridOrdExec["EmpName_Input1", i].Value = rs[i, "EmpName_Input"];
                    bGridOrdExec["OrdDate1", i].Value = rs[i, "OrdDate"];
                }
                // Every row to be executed starts out selected.
                bGridOrdExec["OrdSelect1", i].Value = true;
                string strBillID = Convert.ToString(rs[i, "BillID"]);
                bGridOrdExec["BillID1", i].Value = strBillID;
                bGridOrdExec["OrdID1", i].Value = strOrdID;
                bGridOrdExec["PatiID1", i].Value = rs[i, "PatiID"];
                bGridOrdExec["SerialNumber1", i].Value = rs[i, "SerialNumber"];
                bGridOrdExec["OrdName1", i].Value = rs[i, "OrdDes"];
                bGridOrdExec["OrdTypeName1", i].Value = rs[i, "OrdTypeName"];
                bGridOrdExec["TimesQuantity1", i].Value = rs[i, "TimesQuantity"];
                bGridOrdExec["EmpName_Doct1", i].Value = rs[i, "EmpName_Doct"];
                bGridOrdExec["OrgName_Diag1", i].Value = rs[i, "OrgName_Diag"];
                bGridOrdExec["OrdStatusName_Create1", i].Value = rs[i, "OrdStatusName_Create"];
                bGridOrdExec["OrdStatusName_Bill1", i].Value = rs[i, "OrdStatusName_Bill"];
                bGridOrdExec["OrdStatusName_Exec1", i].Value = rs[i, "OrdStatusName_Exec"];
                bGridOrdExec["PcsrptTypeName1", i].Value = rs[i, "PcsrptTypeName"];
                bGridOrdExec["PatiCateName1", i].Value = rs[i, "PatiCateName"];
                bGridOrdExec["BillEmpName1", i].Value = rs[i, "BillEmpName"];
                // Each row's amount is fetched with a separate call for its bill and order pair
                // and added to the running total shown below the grid.
                decimal totAmount = objCBOW02030.TotAmount(strBillID, strOrdID);
                allTotAmount += totAmount;
                bGridOrdExec["TotAmount1", i].Value = totAmount;

                // The row label just written is passed on, so that it becomes the heading row for
                // this order's items.
                FillbGridOrdItemExec(i, strBillID, strOrdID, bGridOrdExec["OrdNotes1", i].Value.ToString());
            }

            bTxtAllTotAmountExec.Text = allTotAmount.ToString();
        }

        private void FillbGridOrdItemExec(int i, string tBillID, string tOrdID, string tOrdNotes)
        {
            // Writes a blue heading row, with the label wrapped in 【】, before the items. This row
            // carries only BillID2, so it can be matched to its bill but has no item data.
            int j = bGridOrdItemExec.Rows.Add();
            bGridOrdItemExec["BillID2", j].Value = tBillID;
            bGridOrdItemExec["ItemName2", j].Value = "【" + tOrdNotes + "】";
            bGridOrdItemExec["ItemName2", j].Style.ForeColor = Color.Blue;

            // A null item set leaves only the heading row for this order.
            ResultDataSet rs = objCBOW02030.GetRsExecOrdItemData(tBillID, tOrdID, 1);
            if (rs == null)
            {
                return;
            }
            for (int m = 0; m < rs.RowCount; m++)
            {
                // Rows are appended, so items from successive orders stack under their own
                // headings in the order they were called.
                int iitem = bGridOrdItemExec.Rows.Add();
                bGridOrdItemExec["BillID2", iitem].Value = rs[m, "BillID"];
                bGridOrdItemExec["RowNo2", iitem].Value = rs[m, "RowNo"];
                bGridOrdItemExec["OrdID2", iitem].Value = rs[m, "OrdID"];
                bGridOrdItemExec["OrdRowNo2", iitem].Value = rs[m, "OrdRowNo"];
                bGridOrdItemExec["ItemID2", iitem].Value = rs[m, "ItemID"];
                bGridOrdItemExec["ItemName2", iitem].Value = rs[m, "ItemName"];
                bGridOrdItemExec["ItemSpec2", iitem].Value = rs[m, "ItemSpec"];
                bGridOrdItemExec["UnitName2", iitem].Value = rs[m, "UnitName"];
                bGridOrdItemExec["Price2", iitem].Value = rs[m, "Price"];
                bGridOrdItemExec["Quantity2", iitem].Value = rs[m, "UnitQuantity"];
                bGridOrdItemExec["ExecQuantity2", iitem].Value = rs[m, "ExecQuantity"];
                bGridOrdItemExec["ExecingQuan2", iitem].Value = rs[m, "ExecingQuan"];
                bGridOrdItemExec["TotAmount2", iitem].Value = rs[m, "TotAmount"];
                bGridOrdItemExec["UsageID2", iitem].Value = rs[m, "UsageID"];
                bGridOrdItemExec["FreqID2", iitem].Value = rs[m, "FreqID"];
                bGridOrdItemExec["FreqQuantity2", iitem].Value = rs[m, "FreqQuantity"];
                bGridOrdItemExec["DosageUnit2", iitem].Value = rs[m, "DosageUnit"];
                // Combines the per-dose quantity, passed through RemoveTailZero, with its dosage
                // unit into a single display string. This column is hidden by GridInit in Medical
                // mode.
                bGridOrdItemExec["PerDosageQuantity2", iitem].Value = Global.RemoveTailZero(Convert.ToDecimal(rs[m, "PerDosageQuantity"])) + rs[m, "DosageUnit"];
                bGridOrdItemExec["Factor2", iitem].Value = rs[m, "Factor"];
            }
        }

        /// <summary>
        /// 病人选择之后，填充医嘱内容
        /// </summary>
        private void FillbGridOrdAndItemCanc(string tPatiID, string tInvoiceID)
        {
            // Same flow as the execute fill, but it reads the cancel settlement date and passes -1
            // to the data query.
            bGridOrdCanc.Rows.Clear();
            bGridOrdItemCanc.Rows.Clear();
            string tOrdDate = bDateSettleCanc.Text;
            int iBangDanNum = 0;
            decimal allTotAmount = 0;

            ResultDataSet rs = objCBOW02030.GetRsExecOrdData(tOrdDate, tPatiID, tInvoiceID, -1);
            if (rs == null)
            {
                return;
            }
            rs.MoveFirst();
            for (int i = 0; i < rs.RowCount; i++)
            {
                bGridOrdCanc.Rows.Add();
                string strOrdID = Convert.ToString(rs[i, "OrdID"]);
                if (String.IsNullOrEmpty(strOrdID))
                {
                    iBangDanNum++;
                    bGridOrdCanc["OrdNotes3", i].Value = pBillNotes + iBangDanNum.ToString();
                    bGridOrdCanc["EmpName_Input3", i].Value = rs[i, "BillEmpName"];
                    bGridOrdCanc["OrdDate3", i].Value = rs[i, "BillDate"];
                }
                else
                {
                    // Numbering follows the same rule as the execute tab: bill rows use their own
                    // counter, while order rows use the row position plus one.
                    bGridOrdCanc["OrdNotes3", i].Value = pOrdNotes + (i+1).ToString();
                    bGridOrdCanc["OrdDate3", i].Value = rs[i, "OrdDate"];
                    bGridOrdCanc["EmpName_Input3", i].Value = rs[i, "EmpName_Input"];
                }
                // In Drug mode cancel rows start unselected, so the user must tick what to
                // reverse. In Medical mode every row starts selected.
                if (enumDrugOrMedi == EnumExecType.Drug)
                {
                    bGridOrdCanc["OrdSelect3", i].Value = false;
                }
                else
                {
                    bGridOrdCanc["OrdSelect3", i].Value = true;
                }
                string strBillID = Convert.ToString(rs[i, "BillID"]);
                bGridOrdCanc["BillID3", i].Value = strBillID;
                bGridOrdCanc["OrdID3", i].Value = strOrdID;
                bGridOrdCanc["PatiID3", i].Value = rs[i, "PatiID"];
                bGridOrdCanc["SerialNumber3", i].Value = rs[i, "SerialNumber"];
                bGridOrdCanc["OrdName3", i].Value = rs[i, "OrdDes"];
                bGridOrdCanc["OrdTypeName3", i].Value = rs[i, "OrdTypeName"];
                bGridOrdCanc["TimesQuantity3", i].Value = rs[i, "TimesQuantity"];
                bGridOrdCanc["EmpName_Doct3", i].Value = rs[i, "EmpName_Doct"];
                bGridOrdCanc["OrgName_Diag3", i].Value = rs[i, "OrgName_Diag"];
                bGridOrdCanc["OrdStatusName_Create3", i].Value = rs[i, "OrdStatusName_Create"];
                bGridOrdCanc["OrdStatusName_Bill3", i].Value = rs[i, "OrdStatusName_Bill"];
                bGridOrdCanc["OrdStatusName_Exec3", i].Value = rs[i, "OrdStatusName_Exec"];
                bGridOrdCanc["PcsrptTypeName3", i].Value = rs[i, "PcsrptTypeName"];
                bGridOrdCanc["PatiCateName3", i].Value = rs[i, "PatiCateName"];
                // Only rows flagged 1 are coloured. A result of "00" makes the row red, "01" makes
                // it green, and any other value makes it blue; a null result becomes an empty
                // string and so turns blue.
                if (Convert.ToUInt32(rs[i, "SkinTestFlag"]) == (UInt32)1)
                {
                    switch (rs[i, "SkinTestResult"] + "")
                    {
                        case "00":
                            this.bGridOrdCanc.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                            break;
                        case "01":
                            this.bGridOrdCanc.Rows[i].DefaultCellStyle.ForeColor = Color.Green;
                            break;
                        default:
                            this.bGridOrdCanc.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                            break;
                    }
                }
                // The amounts are summed in the same way as on the execute tab, and the total is
                // shown in bTxtAllTotAmountCanc once every row is loaded.
                decimal totAmount = objCBOW02030.TotAmount(strBillID, strOrdID);
                allTotAmount += totAmount;
                bGridOrdCanc["TotAmount3", i].Value = totAmount;

                // Loads the items for this order under the label that was just written as its
                // heading.
                FillbGridOrdItemCanc(i, strBillID, strOrdID, bGridOrdCanc["OrdNotes3", i].Value.ToString());
            }
            // The total is written only after the loop ends. If the query returns null, the method
            // returns earlier and the total box keeps its old text.
            bTxtAllTotAmountCanc.Text = allTotAmount.ToString();
        }
    }
}
