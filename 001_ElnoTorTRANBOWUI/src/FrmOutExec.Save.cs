/*
 * Builds and saves outpatient execution and cancellation records from two grid tabs: tab 0
 * executes items and tab 1 cancels quantities already executed. Save calls FillCls, which picks
 * the exec or cancel path by the selected tab. That path fills three entity lists held in form
 * fields: EnBOW04041 lines (objCBOW04041s), step records (objCBOW02030s) and order entities
 * (objCBOW02010s). Save then writes all three in one OutExec transaction, and only after the whole
 * fill has succeeded. enumDrugOrMedi switches between drug-window and medical behaviour
 * throughout, covering window or device choice, step counts, action codes and printing. Errors are
 * passed back through Global.ErrHandle and shown by the F2 handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static BH.WinForm.BHGrid;
using Bright.Data;
using Bright.Library.UI;
using Bright.Library.UI.Controls;
using Bright.Library.UI.InputHelp;
using Bright.Library.UI.Controls.InputInfo;
using ElnoTor.Global;
using ElnoTor.TRAN.BOW.CTL;
using ElnoTor.TRAN.BOW.ENT;
using ElnoTor.Log;


namespace ElnoTor.TRAN.BOW.UI
{
    using Global = ElnoTor.Global.Global;
    public partial class FrmOutExec : BaseForm
    {
        #region "类型"

        /// <summary>
        /// Selects between the drug-window flow and the medical flow; the form's current kind is
        /// held in enumDrugOrMedi and compared against these members when filling, saving and
        /// printing.
        /// </summary>
        public enum EnumExecType
        {
            Drug = 1,
            Medical = 2
        }

        #endregion

        #region "操作"

        /// <summary>
        /// Appends one cancel-tab group for an order: first a header row carrying only the bill ID
        /// and the order notes in brackets, coloured blue, then one row per item that
        /// GetRsExecOrdItemData returns for that bill and order. The header row has no ItemID4, so
        /// FillClsCanc skips it when saving.
        /// </summary>
        private void FillbGridOrdItemCanc(int i, String tBillID, String tOrdID, String tOrdNotes)
        {
            // index points at the header row first and is then reused for each item row appended
            // in the loop.
            int index = bGridOrdItemCanc.Rows.Add();

            bGridOrdItemCanc["BillID4", index].Value = tBillID;
            bGridOrdItemCanc["ItemName4", index].Value = "【" + tOrdNotes + "】";
            bGridOrdItemCanc["ItemName4", index].Style.ForeColor = Color.Blue;

            ResultDataSet rs = objCBOW02030.GetRsExecOrdItemData(tBillID, tOrdID, -1);

            for (int j = 0; j < rs.RowCount; j++)
            {
                index = bGridOrdItemCanc.Rows.Add();
                bGridOrdItemCanc["BillID4", index].Value = rs[j, "BillID"];
                bGridOrdItemCanc["RowNo4", index].Value = rs[j, "RowNo"];
                bGridOrdItemCanc["OrdID4", index].Value = rs[j, "OrdID"];
                bGridOrdItemCanc["OrdRowNo4", index].Value = rs[j, "OrdRowNo"];

                bGridOrdItemCanc["ItemID4", index].Value = rs[j, "ItemID"];
                bGridOrdItemCanc["ItemName4", index].Value = rs[j, "ItemName"];
                bGridOrdItemCanc["ItemSpec4", index].Value = rs[j, "ItemSpec"];
                bGridOrdItemCanc["UnitName4", index].Value = rs[j, "UnitName"];
                bGridOrdItemCanc["Price4", index].Value = rs[j, "Price"];

                bGridOrdItemCanc["Quantity4", index].Value = rs[j, "UnitQuantity"];
                bGridOrdItemCanc["ExecQuantity4", index].Value = rs[j, "ExecQuantity"];
                // The quantity to cancel starts at 0.00 on drug windows, so the user must type how
                // much to return; medical rows are prefilled with the full executed quantity, so
                // saving them unedited cancels all of it.
                if (enumDrugOrMedi == EnumExecType.Drug)
                {
                    bGridOrdItemCanc["ExecingQuan4", index].Value = "0.00";
                }
                else
                {
                    bGridOrdItemCanc["ExecingQuan4", index].Value = rs[j, "ExecQuantity"];
                }
                bGridOrdItemCanc["ExecingQuan4", index].Style.ForeColor = Color.Red;

                bGridOrdItemCanc["TotAmount4", index].Value = rs[j, "TotAmount"];

                bGridOrdItemCanc["UsageID4", index].Value = rs[j, "UsageID"];
                bGridOrdItemCanc["FreqID4", index].Value = rs[j, "FreqID"];
                bGridOrdItemCanc["FreqQuantity4", index].Value = rs[j, "FreqQuantity"];
                bGridOrdItemCanc["DosageUnit4", index].Value = rs[j, "DosageUnit"];
                bGridOrdItemCanc["PerDosageQuantity4", index].Value = rs[j, "PerDosageQuantity"];

                bGridOrdItemCanc["Factor4", index].Value = rs[j, "Factor"];

            }
        }

        /// <summary>
        /// For a drug window, sets the exec and cancel window combos and returns false after a
        /// warning when no window can be found; for the medical kind both combos are only cleared
        /// and the result is true.
        /// </summary>
        private bool SetCboFaciID()
        {
            bCboFaciIDExec.Clear();
            bCboFaciIDCanc.Clear();
            if (enumDrugOrMedi == EnumExecType.Drug)
            {
                // Looks up the window org under the local org whose ExtraID equals this machine's
                // IP; a null value becomes an empty string and single quotes are doubled so each
                // value stays inside its quoted literal.
                string strSql = "Select OrgID From BHD03010 Where UpID = '" + (pLocalOrgID ?? "").Replace("'", "''") + "'  And ExtraID = '" + (LocalIP ?? "").Replace("'", "''") + "' And OrgTypeID = '0404' ";
                // Machines whose IP appears in the SpecialDrugWindowsIP setting skip the lookup
                // and take the first entry of each combo; Contains is a substring test on that
                // setting.
                if (!string.IsNullOrEmpty(SpecialDrugWindowsIP) && SpecialDrugWindowsIP.Contains(LocalIP))
                {
                    bCboFaciIDExec.SelectedIndex = 0;
                    bCboFaciIDCanc.SelectedIndex = 0;
                }
                else
                {
                    // Convert.ToString turns a null or DBNull result into an empty string, so a
                    // lookup with no match lands in the warning branch below.
                    string strFaciID = Convert.ToString(DBPub.DataObj.GetSingleValue(strSql));
                    if (string.IsNullOrEmpty(strFaciID))
                    {
                        Global.MsgInfo("没有配置窗口号！", Global.EnumMsgType.Warning);
                        return false;
                    }
                    // The same window ID is selected in both combos, and the check below warns
                    // when the exec combo still has no ReturnKey afterwards.
                    bCboFaciIDExec.SetCboListIndex(strFaciID, true);
                    bCboFaciIDCanc.SetCboListIndex(strFaciID, true);

                    if (string.IsNullOrEmpty(bCboFaciIDExec.ReturnKey) || string.IsNullOrEmpty(bCboFaciIDExec.ReturnKey))
                    {
                        Global.MsgInfo("没有配置窗口号！", Global.EnumMsgType.Warning);
                        return false;
                    }
                }


            }
            return true;
        }

        /// <summary>
        /// Rebuilds the three entity lists from scratch and dispatches by tab: index 0 fills
        /// execution entities and index 1 cancellation entities. Any other index leaves the new
        /// lists empty, so Save reports that nothing was selected. For execution it first validates
        /// the window or device and sets num, the number of step records written per grid row.
        /// </summary>
        private bool FillCls()
        {

            // New lists on every call discard entities left over from an earlier failed attempt,
            // so a retry never saves stale rows.
            objCBOW04041s = new CBOW04041s();
            objCBOW02030s = new CBOW02030s();
            objCBOW02010s = new CBOW02010s();
            String tFaciID = bCboFaciIDExec.ReturnKey;

            int num = 0;
            // Only the exec tab checks a window or device; num stays 0 on the cancel tab, where
            // FillClsCanc does not take it.
            if (tabControl1.SelectedIndex == 0)
            {
                if (enumDrugOrMedi == EnumExecType.Drug)
                {
                    if (string.IsNullOrEmpty(tFaciID))
                    {
                        Global.ErrHandle.SetErr("窗口号不能为空！");
                        return false;
                    }
                    else
                    {
                        // Drug execution writes two step records per row; see the k loop in
                        // FillClsExec.
                        num = 2;
                    }
                }
                else
                {
                    // MedicalEcecMustFaciStatus controls what happens without a device: "1"
                    // refuses, "2" asks the user and refuses on No, and any other value goes on
                    // silently.
                    if (string.IsNullOrEmpty(tFaciID))
                    {
                        if (MedicalEcecMustFaciStatus == "1")
                        {
                            Global.ErrHandle.SetErr("没有选择执行设备！");
                            return false;
                        }
                        else if (MedicalEcecMustFaciStatus == "2")
                        {
                            if (Global.MsgInfo("没有选择执行设备，是否继续！", Global.EnumMsgType.Query) == DialogResult.No)
                            {
                                Global.ErrHandle.SetErr("没有选择执行设备！");
                                return false;
                            } 
                        }
                    }
                    // Medical execution writes one step record per row, with or without a device.
                    num = 1;
                }

            }

            switch (tabControl1.SelectedIndex)
            {
                case 0:
                    if (!FillClsExec(num))
                    {
                        return false;
                    }
                    break;
                case 1:
                    if (!FillClsCanc())
                    {
                        return false;
                    }
                    break;
            }
            return true;
        }


        /// <summary>
        /// Turns every exec-tab row with a positive ExecingQuan2 into one updated EnBOW04041 line
        /// and num new step records. Each run of rows sharing an order ID also yields one order
        /// entity, whose status is settled when the next order starts or after the loop. Any failed
        /// check returns false before anything is saved. Convert.ToDecimal throws on non-numeric
        /// grid text, and the catch turns that into an error prefixed with the method name.
        /// </summary>
        private bool FillClsExec(int num)
        {
            int i = 0;//待退药药品的序列号
            int j = 0;//待退药医嘱的序列号

            // numOrder indexes the next step record in objCBOW02030s and grows by num per accepted
            // row, while i grows by one.
            int numOrder = 0;
            // tOrdStatus accumulates the status of the order being grouped, and tOrdRowNos
            // collects its order row numbers as a comma list such as "1,2,3"; both reset when a
            // new order starts.
            string tOrdCount = "",//可能存在多次退同一按单医嘱的情况，所以需要计数，判断是否最后一次退药
                tOrdIDNow = "",//当前处理中的医嘱号，
                tOrdStatus = "",
                tOrdRowNos = "";

            String tExecDate = ""; //执行日期
            // SQLC keeps milliseconds in the execution time; OleDB and MySQL do not. Any other
            // database type leaves the date empty.
            switch (DBPub.DataObj.DBType)
            {
                case EnumDBType.OleDB:
                case EnumDBType.MySQL:
                    tExecDate = Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
                    break;
                case EnumDBType.SQLC:
                    tExecDate = Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss.fff");
                    break;
            }

            try
            {
                // Rows are grouped by order only while they are adjacent: rows for orders A, A, B,
                // A give three order entities, and A is loaded and set twice.
                for (int i1 = 0; i1 < bGridOrdItemExec.RowCount; i1++)
                {
                    string tItem = Convert.ToString(bGridOrdItemExec["ItemID2", i1].Value);
                    if (!string.IsNullOrEmpty(tItem))
                    {
                        string tExecingQuan = Convert.ToString(bGridOrdItemExec["ExecingQuan2", i1].Value);
                        // Empty cells count as zero, so a blank executing quantity fails the
                        // positive test below and the row is ignored.
                        if (string.IsNullOrEmpty(tExecingQuan))
                        {
                            tExecingQuan = "0.00";
                        }
                        string tExecQuan = Convert.ToString(bGridOrdItemExec["ExecQuantity2", i1].Value);
                        if (string.IsNullOrEmpty(tExecQuan))
                        {
                            tExecQuan = "0.00";
                        }
                        string tUnitQuan = Convert.ToString(bGridOrdItemExec["Quantity2", i1].Value);
                        if (string.IsNullOrEmpty(tUnitQuan))
                        {
                            tUnitQuan = "0.00";
                        }
                        decimal tUnitQuant = Convert.ToDecimal(tUnitQuan),
                            tExecQuant = Convert.ToDecimal(tExecQuan),
                            tExecingQuant = Convert.ToDecimal(tExecingQuan);

                        // Only rows not marked deleted and with something to execute produce
                        // records.
                        if (!bGridOrdItemExec.GetRowDeleteFlag(i1) &&
                            (tExecingQuant > 0))
                        {

                            //医嘱状态改变
                            String tOrdID = Convert.ToString(bGridOrdItemExec["OrdID2", i1].Value);
                            // Rows without an order ID still update their line and get step
                            // records, but take no part in order grouping or status.
                            if (!string.IsNullOrEmpty(tOrdID))
                            {
                                tOrdCount = tOrdID;
                                // A new order ID closes the previous order: its entity is loaded
                                // by ID and given the status gathered so far, downgraded to "1"
                                // when IsExecFinish reports that its collected rows are not
                                // finished. A new entity is then appended for the incoming order.
                                if (!string.Equals(tOrdCount, tOrdIDNow))
                                {
                                    if (!string.IsNullOrEmpty(tOrdIDNow))
                                    {
                                        objCBOW02010s[j].ORDID = tOrdIDNow;
                                        objCBOW02010s[j].SelectData();

                                        if (tOrdStatus != "1" && objCBOW02030.IsExecFinish(tOrdIDNow, tOrdRowNos) == false)
                                        {
                                            tOrdStatus = "1";
                                        }

                                        objCBOW02010s[j].ORDSTATUSID_EXEC = tOrdStatus;

                                        // For the first order this block is skipped, so j stays 0;
                                        // afterwards j moves to the slot appended for the new
                                        // order.
                                        j++;
                                        tOrdStatus = "";
                                        tOrdRowNos = "";
                                    }
                                    objCBOW02010s.Add();
                                    tOrdIDNow = tOrdCount;
                                }


                                if (string.IsNullOrEmpty(tOrdRowNos))
                                {
                                    tOrdRowNos = Convert.ToString(bGridOrdItemExec["OrdRowNo2", i1].Value);
                                }
                                else
                                {
                                    tOrdRowNos = tOrdRowNos + "," + Convert.ToString(bGridOrdItemExec["OrdRowNo2", i1].Value);
                                }

                                // Once any row of the order gives "1" the status stays "1".
                                // Otherwise each row sets "2" when the unit quantity equals
                                // executed plus executing, e.g. 10 = 4 + 6, and "1" for 10 against
                                // 4 + 5.
                                if (tOrdStatus != "1")
                                {
                                    if (tUnitQuant == (tExecQuant + tExecingQuant))
                                    {
                                        tOrdStatus = "2";
                                    }
                                    else
                                    {
                                        tOrdStatus = "1";
                                    }
                                }
                            }
                            // The line entity is keyed by bill ID and row number from the grid,
                            // and SelectData is called before the checks below read its fields.
                            objCBOW04041s.Add();
                            ((EnBOW04041)objCBOW04041s[i]).BILLID = Convert.ToString(bGridOrdItemExec["BillID2", i1].Value);
                            ((EnBOW04041)objCBOW04041s[i]).ROWNO = Convert.ToInt32(bGridOrdItemExec["RowNo2", i1].Value);
                            ((EnBOW04041)objCBOW04041s[i]).SelectData();

                            // A line whose CANCFLAG is 1 stops the whole save, not just this row.
                            if (((EnBOW04041)objCBOW04041s[i]).CANCFLAG == 1)
                            {
                                Global.ErrHandle.SetErr("医嘱已退费！");
                                return false;
                            }
                            //实执数量处理
                            objCBOW04041s[i].EXECQUANTITY += tExecingQuant;
                            // This check uses the entity's quantities after SelectData, not the
                            // grid's: unit 10 with executed 8 plus executing 3 gives 11 and fails.
                            if (((EnBOW04041)objCBOW04041s[i]).EXECQUANTITY > ((EnBOW04041)objCBOW04041s[i]).UNITQUANTITY)
                            {
                                Global.ErrHandle.SetErr("执行数量不能大于收费数量！");
                                return false;
                            }
                            // FINISHFLAG is set from the grid's quantities when the row completes
                            // its unit quantity; this method never sets it back to 0.
                            if (tUnitQuant == (tExecQuant + tExecingQuant))
                            {
                                ((EnBOW04041)objCBOW04041s[i]).FINISHFLAG = 1;
                            }
                            // A line whose real exec org is already another org cannot be
                            // continued here; a line with no real exec org, or with this one, is
                            // claimed for pLocalOrgID.
                            if (!string.IsNullOrEmpty(((EnBOW04041)objCBOW04041s[i]).ORGID_EXECREAL) 
                                && !((EnBOW04041)objCBOW04041s[i]).ORGID_EXECREAL.Equals(pLocalOrgID))
                            {
                                Global.ErrHandle.SetErr("同一个医嘱不能在两个库存地点分开执行！");
                                return false;
                            }
                            ((EnBOW04041)objCBOW04041s[i]).ORGID_EXECREAL = pLocalOrgID;
                            // i advances only for accepted rows, so it stays equal to the number
                            // of line entities added.
                            i++;

                            //记录表
                            for (int k = 1; k <= num; k++)
                            {
                                objCBOW02030s.Add();
                                objCBOW02030s[numOrder].BILLID = Convert.ToString(bGridOrdItemExec["BillID2", i1].Value);
                                objCBOW02030s[numOrder].ROWNO = Convert.ToInt32(bGridOrdItemExec["RowNo2", i1].Value);
                                // Each step number is one past GetMaxStepNo for the bill line plus
                                // k; if that call returns 3 both times with num = 2, the two
                                // records get steps 4 and 5.
                                objCBOW02030s[numOrder].STEPNO = objCBOW02030.GetMaxStepNo(objCBOW02030s[numOrder].BILLID, objCBOW02030s[numOrder].ROWNO) + k;
                                if (!string.IsNullOrEmpty(tOrdID))
                                {
                                    objCBOW02030s[numOrder].ORDID = Convert.ToString(bGridOrdItemExec["OrdID2", i1].Value);
                                    objCBOW02030s[numOrder].ORDROWNO = Convert.ToInt32(bGridOrdItemExec["OrdRowNo2", i1].Value);
                                }
                                objCBOW02030s[numOrder].ORGID_EXEC = pLocalOrgID;
                                objCBOW02030s[numOrder].DIRECT = 1;
                                objCBOW02030s[numOrder].EXECDATE = tExecDate;
                                // The first record carries the kind's own action code and is
                                // credited to pEmpID_Readly on drug windows or to the operator on
                                // medical ones; the second record, present only when num is 2, has
                                // another action code and the operator.
                                if (k == 1)
                                {
                                    if (enumDrugOrMedi == EnumExecType.Drug)
                                    {
                                        objCBOW02030s[numOrder].ACTIONID = "030000";
                                        objCBOW02030s[numOrder].EMPID_EXEC = pEmpID_Readly;
                                    }
                                    else
                                    {
                                        objCBOW02030s[numOrder].ACTIONID = "0500";
                                        objCBOW02030s[numOrder].EMPID_EXEC = Global.gOperID;
                                    }
                                }
                                else
                                {
                                    objCBOW02030s[numOrder].ACTIONID = "030001";
                                    objCBOW02030s[numOrder].EMPID_EXEC = Global.gOperID;
                                }
                                // FACIID comes from the exec combo, which may be empty for medical
                                // execution when MedicalEcecMustFaciStatus allowed it.
                                objCBOW02030s[numOrder].FACIID = bCboFaciIDExec.ReturnKey;
                                objCBOW02030s[numOrder].EXECQUANTITY = Convert.ToDecimal(bGridOrdItemExec["ExecingQuan2", i1].Value);
                                objCBOW02030s[numOrder].UNITNAME = Convert.ToString(bGridOrdItemExec["UnitName2", i1].Value);
                                objCBOW02030s[numOrder].FACTOR = Convert.ToDecimal(bGridOrdItemExec["Factor2", i1].Value);
                                objCBOW02030s[numOrder].NOTE = "";
                                numOrder++;
                            }
                        }
                    }
                }
                // The last order group has no following order to close it, so it is settled here
                // in the same way.
                if (!string.IsNullOrEmpty(tOrdIDNow))
                {
                    objCBOW02010s[j].ORDID = tOrdIDNow;
                    objCBOW02010s[j].SelectData();

                    if (tOrdStatus != "1" && objCBOW02030.IsExecFinish(tOrdIDNow, tOrdRowNos) == false)
                    {
                        tOrdStatus = "1";
                    }
                    objCBOW02010s[j].ORDSTATUSID_EXEC = tOrdStatus;
                }
            }
            catch (Exception exp)
            {
                Global.ErrHandle.SetErr("FrmOutExec.FillClsExec" + exp.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Mirrors FillClsExec for the cancel tab. Each non-deleted row with a positive
        /// ExecingQuan4 lowers its line's executed quantity, adds one step record with DIRECT -1
        /// and joins the order grouping, and IsCancFinish settles each order's status. Medical rows
        /// take their device from GetFaciIDCanc for their bill; drug rows take it from the cancel
        /// combo.
        /// </summary>
        private bool FillClsCanc()
        {
            int i = 0;//待退药药品的序列号
            int j = 0;//待退药医嘱的序列号

            int numOrder = 0;
            string tOrdCount = "",//可能存在多次退同一按单医嘱的情况，所以需要计数，判断是否最后一次退药
                tOrdIDNow = "",//当前处理中的医嘱号，
                tBillRoot = "",//正在处理的记费单
                tBillNow = "",
                tFaciID = "",
                tOrdStatus = "",
                tOrdRowNos = "";

            //默认一步完成
            String tExecDate = Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");

            // Unlike execution, the cancel date always uses the seconds format, whatever the
            // database type.
            try
            {
                for (int i1 = 0; i1 < bGridOrdItemCanc.RowCount; i1++)
                {
                    // Deleted rows are skipped before any cell is read, and rows without an item
                    // ID, such as the blue order headers from FillbGridOrdItemCanc, are skipped
                    // next.
                    if (!bGridOrdItemCanc.GetRowDeleteFlag(i1))
                    {
                        string tItem = Convert.ToString(bGridOrdItemCanc["ItemID4", i1].Value);
                        if (!string.IsNullOrEmpty(tItem))
                        {
                            string tExecQuan = Convert.ToString(bGridOrdItemCanc["ExecQuantity4", i1].Value);
                            if (string.IsNullOrEmpty(tExecQuan))
                            {
                                tExecQuan = "0.00";
                            }
                            string tExecingQuan = Convert.ToString(bGridOrdItemCanc["ExecingQuan4", i1].Value);
                            if (string.IsNullOrEmpty(tExecingQuan))
                            {
                                tExecingQuan = "0.00";
                            }
                            decimal tExecQuant = Convert.ToDecimal(tExecQuan),
                                tExecingQuant = Convert.ToDecimal(tExecingQuan);
                            if (tExecingQuant > 0)
                            {
                                //医嘱状态改变
                                String tOrdID = Convert.ToString(bGridOrdItemCanc["OrdID4", i1].Value);
                                if (!string.IsNullOrEmpty(tOrdID))
                                {
                                    tOrdCount = tOrdID;
                                    if (!string.Equals(tOrdCount, tOrdIDNow))
                                    {
                                        if (!string.IsNullOrEmpty(tOrdIDNow))
                                        {
                                            objCBOW02010s[j].ORDID = tOrdIDNow;
                                            objCBOW02010s[j].SelectData();

                                            if (tOrdStatus != "1" && objCBOW02030.IsCancFinish(tOrdIDNow, tOrdRowNos) == false)
                                            {
                                                tOrdStatus = "1";
                                            }
                                            objCBOW02010s[j].ORDSTATUSID_EXEC = tOrdStatus;
                                            j++;
                                            tOrdStatus = "";
                                            tOrdRowNos = "";
                                        }
                                        objCBOW02010s.Add();
                                        tOrdIDNow = tOrdCount;
                                    }

                                    if (string.IsNullOrEmpty(tOrdRowNos))
                                    {
                                        tOrdRowNos = Convert.ToString(bGridOrdItemCanc["OrdRowNo4", i1].Value);
                                    }
                                    else
                                    {
                                        tOrdRowNos = tOrdRowNos + "," + Convert.ToString(bGridOrdItemCanc["OrdRowNo4", i1].Value);
                                    }

                                    // Status "3" holds while every row cancels exactly its
                                    // executed quantity, e.g. executed 6 and cancel 6; cancelling
                                    // 4 of 6 gives "1", which then sticks for the order.
                                    if (tOrdStatus != "1")
                                    {
                                        if (tExecingQuant == tExecQuant)
                                        {
                                            tOrdStatus = "3";
                                        }
                                        else
                                        {
                                            tOrdStatus = "1";
                                        }
                                    }

                                }

                                tBillRoot = Convert.ToString(bGridOrdItemCanc["BillID4", i1].Value);
                                if (enumDrugOrMedi == EnumExecType.Medical)
                                {
                                    // GetFaciIDCanc runs only when the bill changes, so adjacent
                                    // rows of one bill share one lookup; tBillNow remembers the
                                    // last bill looked up.
                                    if (!string.Equals(tBillRoot, tBillNow))
                                    {
                                        tFaciID = objCBOW02030.GetFaciIDCanc(tBillRoot);
                                        tBillNow = tBillRoot;
                                    }
                                }
                                //退药处理
                                objCBOW04041s.Add();

                                ((EnBOW04041)objCBOW04041s[i]).BILLID = tBillRoot;
                                ((EnBOW04041)objCBOW04041s[i]).ROWNO = Convert.ToInt32(bGridOrdItemCanc["RowNo4", i1].Value);
                                ((EnBOW04041)objCBOW04041s[i]).SelectData();
                                //实执数量处理
                                objCBOW04041s[i].EXECQUANTITY -= tExecingQuant;
                                // The executed quantity after SelectData, minus the cancel amount,
                                // may not go below zero: 6 minus 7 fails and stops the save.
                                if (((EnBOW04041)objCBOW04041s[i]).EXECQUANTITY < 0)
                                {
                                    Global.ErrHandle.SetErr("退数量不能大于执行数量！");
                                    return false;
                                }
                                // A line with any quantity cancelled is no longer marked finished.
                                if (tExecingQuant > 0)
                                {
                                    ((EnBOW04041)objCBOW04041s[i]).FINISHFLAG = 0;
                                }
                                // At zero executed quantity the line gives up its real exec org,
                                // so the ORGID_EXECREAL check in FillClsExec no longer ties it to
                                // this org.
                                if (((EnBOW04041)objCBOW04041s[i]).EXECQUANTITY == 0)
                                {
                                    ((EnBOW04041)objCBOW04041s[i]).ORGID_EXECREAL = null;
                                }
                                i++;

                                //记录表
                                objCBOW02030s.Add();
                                objCBOW02030s[numOrder].BILLID = tBillRoot;
                                objCBOW02030s[numOrder].ROWNO = Convert.ToInt32(bGridOrdItemCanc["RowNo4", i1].Value);
                                // Each cancelled row gets exactly one step, numbered one past
                                // GetMaxStepNo for its bill line.
                                objCBOW02030s[numOrder].STEPNO = objCBOW02030.GetMaxStepNo(objCBOW02030s[numOrder].BILLID, objCBOW02030s[numOrder].ROWNO) + 1;

                                objCBOW02030s[numOrder].ORDID = Convert.ToString(bGridOrdItemCanc["OrdID4", i1].Value);
                                if (!string.IsNullOrEmpty(objCBOW02030s[numOrder].ORDID))
                                {
                                    objCBOW02030s[numOrder].ORDROWNO = Convert.ToInt32(bGridOrdItemCanc["OrdRowNo4", i1].Value);
                                }
                                objCBOW02030s[numOrder].ORGID_EXEC = pLocalOrgID;
                                objCBOW02030s[numOrder].DIRECT = -1;
                                objCBOW02030s[numOrder].EXECDATE = tExecDate;
                                // Drug cancels take the device from the cancel combo; medical
                                // cancels use the device found for the row's bill above.
                                if (enumDrugOrMedi == EnumExecType.Drug)
                                {
                                    objCBOW02030s[numOrder].ACTIONID = "030002";
                                    objCBOW02030s[numOrder].FACIID = bCboFaciIDCanc.ReturnKey;
                                }
                                else
                                {
                                    objCBOW02030s[numOrder].ACTIONID = "0501";
                                    objCBOW02030s[numOrder].FACIID = tFaciID;
                                }
                                objCBOW02030s[numOrder].EMPID_EXEC = Global.gOperID;
                                objCBOW02030s[numOrder].EXECQUANTITY = Convert.ToDecimal(bGridOrdItemCanc["ExecingQuan4", i1].Value);
                                objCBOW02030s[numOrder].UNITNAME = Convert.ToString(bGridOrdItemCanc["UnitName4", i1].Value);
                                objCBOW02030s[numOrder].FACTOR = Convert.ToDecimal(bGridOrdItemCanc["Factor4", i1].Value);
                                objCBOW02030s[numOrder].NOTE = "";
                                // The reason used below (the row's own one on a drug window not
                                // in overall mode, otherwise the shared box) is checked row by
                                // row, so a blank reason fails at the first row with a quantity,
                                // after earlier entities are already built but before anything is
                                // saved.
                                if (string.IsNullOrEmpty((enumDrugOrMedi == EnumExecType.Drug && !blnEcecOverall ? Convert.ToString(bGridOrdItemCanc["RefundReason4", i1].Value) : bCboRefundReason_All.Text).Trim()))
                                {
                                    Global.ErrHandle.SetErr("退原因不能为空！");
                                    return false;
                                }
                                // The stored reason follows the same choice as the check above:
                                // the row's RefundReason4 on drug windows outside overall mode,
                                // otherwise the shared combo text. The stored value is not
                                // trimmed.
                                if (enumDrugOrMedi == EnumExecType.Drug && !blnEcecOverall)
                                {
                                    objCBOW02030s[numOrder].REFUNDREASON = Convert.ToString(bGridOrdItemCanc["RefundReason4", i1].Value);
                                }
                                else
                                {
                                    objCBOW02030s[numOrder].REFUNDREASON = (bCboRefundReason_All).Text;
                                }
                                numOrder++;
                            }
                        }
                    }
                }
                // Settles the last order group, as FillClsExec does.
                if (!string.IsNullOrEmpty(tOrdIDNow))
                {
                    objCBOW02010s[j].ORDID = tOrdIDNow;
                    objCBOW02010s[j].SelectData();
                    if (tOrdStatus != "1" && objCBOW02030.IsCancFinish(tOrdIDNow, tOrdRowNos) == false)
                    {
                        tOrdStatus = "1";
                    }
                    objCBOW02010s[j].ORDSTATUSID_EXEC = tOrdStatus;
                }
            }
            catch (Exception exp)
            {
                Global.ErrHandle.SetErr("FrmOutExec.FillClsCanc" + exp.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills the entity lists, then writes line entities, step records and order entities, in
        /// that order, inside one transaction named OutExec. The first failed save or failed commit
        /// rolls back and copies the database error into ErrHandle. After a commit, drug windows
        /// print, the controls are cleared and the patient grid is refilled.
        /// </summary>
        private bool Save()
        {
            // Clearing first makes the ErrDes shown by the F2 handler belong to this attempt only.
            Global.ErrHandle.ClearErr();
            if (!FillCls())
            {
                return false;
            }

            // Step records are the test for an empty save: a fill that accepted no rows ends here,
            // before any transaction is opened.
            if (objCBOW02030s.Count <= 0)
            {
                Global.ErrHandle.SetErr("没有选择项目！");
                return false;
            }


            // The same name is passed to begin, commit and rollback.
            DBPub.DataObj.BeginTrans("OutExec");

            if (!objCBOW04041s.Save())
            {
                Global.ErrHandle.SetErr(DBPub.DataObj.ErrDes);
                DBPub.DataObj.RollBack("OutExec");
                return false;
            }

            if (!objCBOW02030s.Save())
            {
                Global.ErrHandle.SetErr(DBPub.DataObj.ErrDes);
                DBPub.DataObj.RollBack("OutExec");
                return false;
            }

            if (!objCBOW02010s.Save())
            {
                Global.ErrHandle.SetErr(DBPub.DataObj.ErrDes);
                DBPub.DataObj.RollBack("OutExec");
                return false;
            }
            if (!DBPub.DataObj.CommitTrans("OutExec"))
            {
                Global.ErrHandle.SetErr(DBPub.DataObj.ErrDes);
                DBPub.DataObj.RollBack("OutExec");
                return false;
            }
            // Printing runs only after a successful commit, so the saved data does not depend on
            // it.
            if (enumDrugOrMedi == EnumExecType.Drug)
            {
                OrdPrint();
            }


            // Clearing and refilling happen only after a committed save; every failure path above
            // leaves the grids as they were, so the user can correct them and retry.
            ClearCtr(true);

            FillbGridPati();

            return true;
        }
        #endregion


        #region 打印处方
        /// <summary>
        /// Shows the prescription print form for the order entities just saved. On the exec tab it
        /// asks whether to print, then repeats printing until the user confirms it worked. Nothing
        /// is shown when there are no order entities, e.g. when every saved row lacked an order ID.
        /// </summary>
        private void OrdPrint()
        {
            if (this.objCBOW02010s.Count <= 0)
            {
                return;
            }

            try
            {
                ObjDrugPrint = new FrmOutExec_DrugPrint();
                ObjDrugPrint.Show();
                ObjDrugPrint.objCBOW02010s = this.objCBOW02010s;
                switch (tabControl1.SelectedIndex)
                {
                    case 0:
                        if (BrightMessageBox.Show("是否打印处方？") == DialogResult.No)
                        {
                            ObjDrugPrint.Close();
                            return;
                        }
                        //可能会出现这种情况，第一次点击打印，没有出现打印界面，但打印机显示打印成功，但点击打印出来的记录仍然不一样,
                        //第一次点击打印，出现打印结果与用户预期不一致
                        do
                        {
                            // Each pass prints once with the merge-print setting, and DoEvents
                            // lets pending window messages run before the user is asked whether
                            // the print succeeded.
                            ObjDrugPrint.Print(1, this.blnOutDrugMergePrt);
                            Application.DoEvents();
                        }
                        while (BrightMessageBox.Show("处方打印是否成功？") == DialogResult.No);
                        break;
                    // On the cancel tab the form is shown and then closed without printing.
                    case 1:
                        break;
                }
            }
            finally
            {
                // The finally block closes the form on every path, including after the No answer
                // and after an exception from Print.
                ObjDrugPrint.Close();
            }
        }

        #endregion

        #region "事件"

        /// <summary>
        /// F2 saves and shows the collected ErrDes on failure, F5 calls Rfb, F6 calls InitFrm and
        /// Alt+Q closes the form; F3 and F4 do nothing.
        /// </summary>
        private void FrmOutExec_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    Rfb();
                    break;
                case Keys.F2:

                    if (!Save())
                    {
                        Global.MsgInfo("存盘失败，" + Global.ErrHandle.ErrDes, Global.EnumMsgType.Error);
                    }
                    break;
                case Keys.F6:
                    InitFrm();
                    break;
                case Keys.Q:
                    if (e.Alt == true)
                    {
                        this.Close();
                    }
                    break;
                case Keys.F3:
                    break;
                case Keys.F4:
                    break;
            }
        }

        /// <summary>
        /// The form closes itself once shown when CanShowFrm is false.
        /// </summary>
        private void FrmOutExec_Shown(object sender, EventArgs e)
        {
            if (CanShowFrm == false)
            {
                this.Close();
            }
        }

        /// <summary>
        /// The refresh button is hidden on the cancel tab and shown on the exec tab, and focus
        /// moves to that tab's navigator.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
            {
                this.toolBtnRfb.Visible = false;
                bNavCanc.Focus();
            }
            else if (tabControl1.SelectedIndex == 0)
            {
                this.toolBtnRfb.Visible = true;
                bNavExec.Focus();
            }
        }

        /// <summary>
        /// Opens the query form modally; nothing from it is read back here.
        /// </summary>
        private void tsBtnQry_Click(object sender, EventArgs e)
        {
            FrmOutExec_Qry ObjForm = new FrmOutExec_Qry();
            ObjForm.ShowDialog();
        }

        private void SysStock()
        {

        }

        private void toolBtnRfb_Click(object sender, EventArgs e)
        {

        }

        private void toolBtnSave_Click(object sender, EventArgs e)
        {

        }
        #endregion

    }
}
