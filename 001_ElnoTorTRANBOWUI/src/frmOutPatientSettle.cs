/*
 * Runs outpatient charging and refunding in one form, switched by IsSettleTran. In charge mode the
 * card navigator's result fills the patient header and opens a visit picker. Its callback stores
 * the visit serial number and loads that visit's orders into bhGridSettle, grouped by order date
 * with a new bill ID per group, then prices each row. Save then calls Settle, which opens the
 * "RcvSettle" transaction, lets SaveInterface build the item list from the grid (or from
 * ucBillItem1 on the 记帐 tab) and run the four burden steps, saves the invoice, commits and prints.
 * In refund mode an invoice number is validated by isUnChecked and loaded by QrySettleInfo, and
 * Save calls UnSettle inside an "UnRegSettle" transaction. The flags IsSettleTran, isBill,
 * isRefund and isReturn, together with settleID and Serialnumber, carry the state between these
 * handlers, and Clear resets them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Bright.Library.UI;
using Bright.Data;
using Bright.Library.BO;
using Bright.Library.UI.Controls;
using Bright.Library.BO.Pub;
using Bright.Library.UI.InputHelp;
using ElnoTor.BurdenPort;
using ElnoTor.TRAN.BOW.CTL;
using BH.WinForm;
namespace ElnoTor.TRAN.BOW.UI
{
    using Global = ElnoTor.Global.Global;
    /// <summary>
    /// 门诊结算系统
    /// </summary>
    public partial class frmOutPatientSettle : BaseFormDocking
    {
        /// <summary>
        /// Business object for the charge tables; NavigationBack and Clear replace it with a fresh
        /// instance, and NavigationBack asks it for the next invoice number.
        /// </summary>
        TRAN.BOW.CTL.CBOW04050 TranObj; // 门诊收费

        /// <summary>
        /// Mode flag: true for charging, false for refunding. The toolbar handlers set it before
        /// calling SetSettleTranStatus, because that method and Clear branch on it.
        /// </summary>
        private bool IsSettleTran = true;
        /// <summary>
        /// In charge mode Settle builds it from the operator ID and a server timestamp. In refund
        /// mode QrySettleInfo takes it from the loaded invoice, and UnSettle reads it.
        /// </summary>
        private string settleID = "";
        /// <summary>
        /// Grows by one for each grid row CalcFirstAmout visits, including rows whose price lookup
        /// failed.
        /// </summary>
        private int itemCount = 0; //项目条数
        /// <summary>
        /// Visit serial number chosen in the visit picker. isChecked refuses to charge while it is
        /// empty, and SaveInterface passes it on.
        /// </summary>
        private string Serialnumber = ""; //门诊登记流水号
        private string patiID = "";
        /// <summary>
        /// Set by Settle to the same operator-plus-timestamp form as settleID and passed on in
        /// SettleInfo.
        /// </summary>
        private string BurdenTranID = "";
        /// <summary>
        /// Read from the OutRefundWhole system setting when Clear runs in refund mode. When true,
        /// QrySettleInfo refuses invoices with any executed quantity.
        /// </summary>
        private bool OutRefundWhole = true;

        /// <summary>
        /// Becomes true only after QrySettleInfo has loaded a refundable invoice. tsBtnSave_Click
        /// runs UnSettle only while it is set, and Clear resets it.
        /// </summary>
        private bool isRefund = false; //退费状态 
        /// <summary>
        /// True while the 记帐 tab (index 1) is selected. In that case the items come from
        /// ucBillItem1 instead of bhGridSettle, and the visit callback does not fill the settle
        /// grid.
        /// </summary>
        private bool isBill = false; //记帐状态 
        //私有变量
        private int CanUnSettleDay = 1; // 门诊发票有效天数
        /// <summary>
        /// Set by the visit picker callback. NavigationBack clears the whole form when it is still
        /// false after the picker returns.
        /// </summary>
        private bool isReturn = false; //是否已经点击返回
        private string DocID = ""; //出处处医师代码
        private string OrgID = ""; //出处科室代码
        /// <summary>
        /// Burden engine used by Settle. Settle replaces it with a new instance before each charge,
        /// and SaveInterface calls its prepare, calculate, commit and save steps on that instance.
        /// </summary>
        ElnoTor.BurdenPort.CMainBurden mainBurObj = new CMainBurden(); //门诊结算

        /// <summary>
        /// Created and docked on the 记帐 tab by InitializeComponent. When isBill is set,
        /// SaveInterface reads its bhGrid1, department and doctor pickers.
        /// </summary>
        ElnoTor.TRAN.BOW.CTR.UCBillItem ucBillItem1;
        /// <summary>
        /// Limits fillSettleDataToGrid to one nested re-run; the finally block resets it even if
        /// the re-run throws.
        /// </summary>
        private bool fillRetrying = false; // 表格重新填充中
        public frmOutPatientSettle()
        {
            // Clear uses the controls, so it must run after InitializeComponent has created them.
            InitializeComponent();
            Clear();
        }

        private static string SqlQuote(string value)
        {
            // Doubles each single quote so a value can sit inside a SQL string literal, for
            // example a'b becomes a''b. Null passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Switches to refund mode: it hides the charge header, shows the refund header and loads
        /// the refund template. It also hides select all/none and removes the 记帐 tab, since refunds
        /// only work on bhGridSettle.
        /// </summary>
        private void tsBtnUnSettle_Click(object sender, EventArgs e)
        {
            this.IsSettleTran = false;
            this.panel2.Visible = false;
            this.panel3.Visible = true;
            this.SetSettleTranStatus();
            this.tsBtnBackAll.Visible = false;
            this.tsBtnBackNone.Visible = false;
            this.toolStripSeparator4.Visible = false;
            if (tabControl1.TabPages.Count > 1)
                tabControl1.TabPages.Remove(tabPage2);
        }
        /// <summary>
        /// Switches back to charge mode and restores the toolbar items. The 记帐 tab is re-added only
        /// when a single page is left, so repeated clicks do not add it twice.
        /// </summary>
        private void tsBtnSettle_Click(object sender, EventArgs e)
        {
            this.IsSettleTran = true;
            this.panel2.Visible = true;
            this.panel3.Visible = false;
            this.SetSettleTranStatus();
            this.tsBtnBackAll.Visible = true;
            this.tsBtnBackNone.Visible = true;
            this.toolStripSeparator4.Visible = true;
            if (tabControl1.TabPages.Count == 1)
                tabControl1.TabPages.Add(tabPage2);

        }
        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            // In charge mode it always attempts a charge. In refund mode nothing happens until an
            // invoice has been loaded and isRefund is set.
            if (this.IsSettleTran)
                this.Settle();
            else
            {
                if (isRefund)
                    this.UnSettle();
            }
        }
        private void tsBtnClear_Click(object sender, EventArgs e)
        {
            this.Clear();
        }
        private void tsBtnBackAll_Click(object sender, EventArgs e)
        {
            // The settle grid holds the data rows plus two trailing rows (a hidden row and the
            // total row), so only rows 0 to MaxRows-3 are flagged. For example, MaxRows 5 marks
            // rows 0, 1 and 2.
            for (int i = 0; i < bhGridSettle.MaxRows - 2; i++)
            {
                bhGridSettle.Cell("BillFlag", i).Text = "True";
            }
        }

        private void tsBtnBackNone_Click(object sender, EventArgs e)
        {
            // Same bounds as select-all, so the two trailing rows keep their BillFlag.
            for (int i = 0; i < bhGridSettle.MaxRows - 2; i++)
            {
                bhGridSettle.Cell("BillFlag", i).Text = "False";
            }
        }
        private void tsBtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Event Proc on Change

        /// <summary>
        /// Runs when the card or name navigator returns a patient. It first wipes the screen and
        /// exits if nothing was selected. It then needs a next invoice number before it fills name,
        /// age, sex, patient categories and account balance.
        /// </summary>
        private void bNavigator1_NavigationBack(object sender, SingleSelectRetEventArgs e)
        {
            ClearUI();
            TranObj = new CBOW04050();
            if (e == null || e.RetRow.Count < 1)
                return;
            // An empty result means the operator has no invoice of this type, and the patient is
            // not loaded.
            this.txtInvoiceID.Text = TranObj.GetNextInvoiceID();
            if (this.txtInvoiceID.Text.Equals(""))
            {
                Global.MsgInfo("你没有该类型发票号！");
                return;
            }
            patiID = e.RetRow["PatiID"].ToString();
            this.txtPatiName.Text = e.RetRow["PatiName"].ToString();
            // Age is computed against the server clock, not the local one, from the BirthDate
            // column of the navigator row.
            this.txtAge.Text = BString.StrGetAgeFromBirthday(Global.GetServerDateTime(), DateTime.Parse(e.RetRow["BirthDate"].ToString()));
            this.txtSex.Text = e.RetRow["SexName"].ToString();

            ///病人类别
            string mSQLPati = CBOW04050.PatiCateIDListSQL(patiID);
            // The category list is rebuilt from a SQL statement specific to this patient, and the
            // first entry is preselected when any exist.
            cmbPatiCateID.ClearAll();
            cmbPatiCateID.ListSQL = mSQLPati;
            cmbPatiCateID.InitList();
            if (cmbPatiCateID.ItemCount > 0)
                cmbPatiCateID.SelectedIndex = 0;

            // This value is replaced just below by the BPI02030 balance query whenever that query
            // succeeds.
            this.txtAccount.Value = Global.GetPatiAccount(patiID, Global.EnumAccountTypeID.MPatiAccount);


            try
            {
                // Reads the active account balance for this patient at the configured hospital and
                // formats it with two decimals. Any failure (no row, null, parse error) shows 0.00
                // instead.
                string sqlAccount = "select AmountAccount from BPI02030 where PatiID = '" + SqlQuote(patiID) + "' AND HospID = '" + SqlQuote(Global.BentchConfigs["HospID"].CfgValue) + "' AND PauseFlag = 0 AND FailFlag = 0";
                this.txtAccount.Text = decimal.Parse(DBPub.DataObj.GetSingleValue(sqlAccount).ToString()).ToString("0.00");
            }
            catch
            {
                this.txtAccount.Text = "0.00";
            }
            // Lets the header repaint before the visit picker opens.
            Application.DoEvents();
            // Only charge mode opens the visit picker. Its HelpSingle event calls
            // frmhelp_HelpSingle with the chosen serial number, and isBill tells it which tab is
            // active.
            if (this.IsSettleTran)
            {
                frmOutVisitHelp frmhelp = new frmOutVisitHelp();
                frmhelp.HelpSingle += new frmOutVisitHelp.HelpSingleEventHandle(frmhelp_HelpSingle);
                frmhelp.Show(patiID, isBill);
            }
            // If the picker has not reported a visit by the time Show returns, the form is reset
            // so that no half-loaded patient remains.
            if (!isReturn)
                Clear();

        }

        /// <summary>
        /// Callback from the visit picker. It records the serial number and reads the visit's
        /// doctor and diagnosing department, which SaveInterface later sends as DocID and OrgID.
        /// </summary>
        void frmhelp_HelpSingle(string serialnumber)
        {
            this.Serialnumber = serialnumber;
            DocID = DBPub.DataObj.GetSingleValue("select DoctorEmpID from BOW01010 where Serialnumber = '" + SqlQuote(serialnumber) + "'").ToString();
            OrgID = DBPub.DataObj.GetSingleValue("select DiagOrgID from BOW01010 where Serialnumber = '" + SqlQuote(serialnumber) + "'").ToString();
            // On the 记帐 tab items are typed into ucBillItem1, so the order grid is not filled.
            if (!isBill)
                this.fillSettleDataToGrid(serialnumber);
            string patiCate = DBPub.DataObj.GetSingleValue("select PatiCateID from BOW01010 where Serialnumber = '" + SqlQuote(serialnumber) + "'").ToString();
            // Selects the visit's patient category in the combo. CalcFirstAmout, run earlier by
            // fillSettleDataToGrid, has already read the category that was selected before.
            this.cmbPatiCateID.SetCboListIndex(patiCate, true);
            // Marks that a visit was chosen, so NavigationBack does not clear the form afterwards.
            isReturn = true;


        }

        /// <summary>
        /// Hides the base Show. It refuses to open the form when the operator has no current
        /// outpatient invoice of type 0300. Only calls made through a frmOutPatientSettle-typed
        /// reference reach this check.
        /// </summary>
        public new void Show()
        {
            if (BurdenPort.Global.getOutInvNow("0300", Global.gOperID).Equals(""))
            {
                Global.MsgInfo("对不起！你没有发票号，不能进入此模块！", Global.EnumMsgType.FailResult);
                return;
            }
            base.Show();
        }
        /// <summary>
        /// 清除界面
        /// </summary>
        private void ClearUI()
        {
            // Resets every header field and the per-patient IDs in both modes, zeroes the refund
            // totals, and reloads the grid template and bill items. Unlike Clear, it leaves the
            // card navigator, TranObj, focus and the isRefund/isReturn flags alone.
            this.txtPatiName.Clear();
            this.txtSex.Clear();
            this.txtInvoiceID.Clear();

            this.txtYBCardID.Clear();
            this.cmbPatiCateID.Clear();
            this.txtAge.Clear();
            txtAccount.Clear();
            this.chkFZ.Checked = false;
            this.txtOutVositICD.Clear();
            settleID = "";
            Serialnumber = "";
            patiID = "";
            BurdenTranID = "";
            DocID = "";
            OrgID = "";
            this.txtUnInvoiceID.Clear();
            this.txtUnPatiName.Clear();
            this.txtUnSexName.Clear();
            this.cmbUnPatiCateID.Clear();
            this.txtUnAge.Clear();
            this.txtUnYBCardID.Clear();
            this.txtUnICD.Clear();
            this.txtSettleAmount.Text = "0.00";
            this.txtSelfAmount.Text = "0.00";
            this.txtAmount.Text = "0.00";
            // Reloading the template empties bhGridSettle back to its layout rows.
            bhGridSettle.ReLoadTemplateFile();
            this.ucBillItem1.Clear();
        }

        /// <summary>
        /// 清除所有数据
        /// </summary>
        private void Clear()
        {
            // Full reset. It builds a new TranObj, reinitialises the card navigator, runs ClearUI
            // and clears isRefund and isReturn. Focus then goes to the card field or the refund
            // invoice field, depending on the mode.
            TranObj = new CBOW04050();
            txtHelpCardID.Clear();
            txtHelpCardID.Init();
            ClearUI();
            if (this.IsSettleTran)
                txtHelpCardID.Focus();
            else
            {
                // The refund settings are read only here, so they take effect each time refund
                // mode is entered (SetSettleTranStatus calls Clear) or the screen is cleared in
                // that mode.
                OutRefundWhole = bool.Parse(Global.GetSysConfigValue("OutRefundWhole"));
                CanUnSettleDay = int.Parse(Global.GetSysConfigValue("CanUnSettleDay"));
                txtUnInvoiceID.Focus();
            }
            // Clearing isRefund means Save cannot refund again until a new invoice is loaded.
            this.isRefund = false;
            this.isReturn = false;
        }

        /// <summary>
        /// 设置结算状态
        /// </summary>
        private void SetSettleTranStatus()
        {
            // Loads the grid layout for the current mode and syncs the two checked toolbar
            // buttons. The template files live under the application path.
            if (this.IsSettleTran)
            {
                tsBtnSettle.Checked = true;
                tsBtnUnSettle.Checked = false;
                // Only the charge branch clears the grid before loading, and the closing Clear
                // reloads the template in both branches.
                bhGridSettle.ClearMe();

                bhGridSettle.LoadFromFile(Global.AppPath + "\\Template\\Settle\\Out\\门诊结算.xml");
            }
            else
            {
                tsBtnSettle.Checked = false;
                tsBtnUnSettle.Checked = true;
                bhGridSettle.LoadFromFile(Global.AppPath + "\\Template\\Settle\\Out\\门诊结算取消.xml");
            }
            // Clear runs after the template switch, so the reset and the focus target match the
            // new mode.
            Clear();
        }


        /// <summary>
        /// 填充结算数据到表格中
        /// </summary>
        private void fillSettleDataToGrid(string serialnumber)
        {
            // Starts from an empty template, so rows from a previous visit do not remain.
            bhGridSettle.ReLoadTemplateFile();
           ElnoTor.TRAN.BOW.CTL. CBOW04040 mChildTranObj = new ElnoTor.TRAN.BOW.CTL.CBOW04040();
            // The order query for the visit comes from CBOW04040. When GetRs fails the grid stays
            // empty and only the trailing rows are processed below.
            string sql = mChildTranObj.getOrdStrSQl(serialnumber);
            Bright.Data.ResultDataSet tab = new ResultDataSet();
            if (Bright.Data.DBPub.DataObj.GetRs(sql, ref tab))
                this.bhGridSettle.FillDataCol(tab, true);
            //循环
            for (int j = 0; j < bhGridSettle.MaxRows - 1; j++)
            {
                // Searches from row j for the first row i whose OrdDate differs from the next row.
                // Rows j to i then form one order-date group.
                for (int i = j; i < bhGridSettle.MaxRows - 2; i++)
                {
                    if (bhGridSettle.Cell("OrdDate", i).Text != bhGridSettle.Cell("OrdDate", i + 1).Text)
                    {
                        // Merges the flag, date and description cells over the group's i-j+1 rows.
                        // For example, when rows 0 and 1 share a date and row 2 differs, j=0 finds
                        // i=1 and spans two rows starting at row 0.
                        bhGridSettle.ActiveSheet.AddSpanCell(j, bhGridSettle.Cell("BillFlag", i).Col1, i - j + 1, 1);
                        bhGridSettle.ActiveSheet.AddSpanCell(j, bhGridSettle.Cell("OrdDate", i).Col1, i - j + 1, 1);
                        bhGridSettle.ActiveSheet.AddSpanCell(j, bhGridSettle.Cell("OrdDes", i).Col1, i - j + 1, 1);
                        //将收费交易号写上
                        if (bhGridSettle.Cell("BillID", j).Text != "")
                            break;
                        // Every row of a new group gets the same 16-character bill number. A group
                        // whose first row already has a BillID keeps it, because the check just
                        // above leaves the loop first.
                        string strBillID = Global.GetNewNumber(16, true);
                        for (int k = j; k <= i; k++)
                        {
                            bhGridSettle.Cell("BillID", k).Text = strBillID;
                        }
                        break;
                    }
                }
            }
            // If the grid holds more than the data rows plus the two trailing rows, the method
            // runs once more from a reloaded template.
            if (bhGridSettle.MaxRows > tab.RowCount + 2 && !fillRetrying)
            {
                // The flag limits the re-run to a single level of recursion. The outer call
                // returns right after it, so the remaining steps run once, inside the re-run.
                fillRetrying = true;
                try
                {
                    fillSettleDataToGrid(serialnumber);
                }
                finally
                {
                    fillRetrying = false;
                }
                return;
            }
            this.bhGridSettle.RecalculateAll();
            // Hides the row before the total row and makes the total row's TotAmount cell active.
            // Prices are computed only when MaxRows is above 2, which means there is at least one
            // data row.
            this.bhGridSettle.ActiveSheet.Rows[bhGridSettle.MaxRows - 2].Visible = false;
            //总数行
            this.bhGridSettle.Cell("TotAmount", this.bhGridSettle.MaxRows - 1).Active();
            //计算费用
            if (this.bhGridSettle.MaxRows > 2)
                CalcFirstAmout();
        }

        /// <summary>
        /// Prices each data row for the selected patient category. TotAmount is the item's total
        /// price times QUANTITY, and RcvAmount is the amount payable for that pay type times
        /// QUANTITY. For example, a total price of 12.50 with quantity 2 gives 25.00.
        /// </summary>
        private void CalcFirstAmout()
        {
            for (int i = 0; i < this.bhGridSettle.MaxRows - 2; i++)
            {
                try
                {
                    string itemid = this.bhGridSettle.Cell("ItemID", i).Text;
                    // The pay type comes from the patient category that is selected in the combo
                    // at this moment.
                    decimal iPrice = BurdenPort.Global.getRcvAmount(Global.getPayTypeID(this.cmbPatiCateID.ReturnKey), itemid);
                    decimal iTot = Global.getTotAmount(itemid);
                    decimal qty = decimal.Parse(this.bhGridSettle.Cell("QUANTITY", i).Text);
                    this.bhGridSettle.Cell("TotAmount", i).Text = (iTot * qty).ToString();
                    this.bhGridSettle.Cell("RcvAmount", i).Text = (iPrice * qty).ToString();
                }
                catch (Exception byqerr)
                {
                    // A row that fails is logged through DBPub.SetErr and keeps its old amounts,
                    // and the loop goes on with the next row.
                    DBPub.SetErr(byqerr.Message);
                }
                itemCount++;
            }
            // The grid's own formulas (AutoCalculation is off) are re-evaluated, so totals pick up
            // the new amounts.
            this.bhGridSettle.RecalculateAll();
        }


        #endregion

        private void fillUnSettleDataToGrid(string SettleID)
        {
        }
        /// <summary>
        /// In charge mode, ticking or unticking a group's first flag cell copies that state to
        /// every row the cell spans, so a merged order-date group is charged all or nothing. In
        /// refund mode it limits the typed refund quantity. Any exception is swallowed.
        /// </summary>
        private void bhGridSettle_BH_AfterEditCell(object sender, ref CustEditAndChangeEventArgs e)
        {
            try
            {
                if (this.IsSettleTran)
                {
                    // RowSpan is greater than 1 only on a group's first row; an edit on a single
                    // row just rewrites its own flag.
                    for (int i = 0; i < bhGridSettle.Cell("BillFlag", e.CurrentAddr.Row).RowSpan; i++)
                    {
                        if (bhGridSettle.Cell("BillFlag", e.CurrentAddr.Row).Text == "False")
                            bhGridSettle.Cell("BillFlag", e.CurrentAddr.Row + i).Text = "False";
                        else
                            bhGridSettle.Cell("BillFlag", e.CurrentAddr.Row + i).Text = "True";
                    }
                }
                else
                {
                    // The last row is the total row, so edits there are not checked.
                    if (e.CurrentAddr.Row < bhGridSettle.MaxRows - 1)
                    {
                        decimal refundQty = decimal.Parse(bhGridSettle.Cell("RefundQuantity", e.CurrentAddr.Row).Text);
                        decimal unitQty = decimal.Parse(bhGridSettle.Cell("UnitQuantity", e.CurrentAddr.Row).Text);//包装数量
                        decimal execQty = decimal.Parse(bhGridSettle.Cell("ExecQuantity", e.CurrentAddr.Row).Text);//已执行数量
                        // The refund cannot exceed the packs not yet executed. For example,
                        // UnitQuantity 10 and ExecQuantity 3 with 8 typed resets the cell to 7
                        // after a message.
                        if (refundQty > (unitQty - execQty))
                        {
                            Global.MsgInfo("退数量不能大于可执行数量");
                            this.bhGridSettle.Cell("RefundQuantity", e.CurrentAddr.Row).Text = (unitQty - execQty).ToString();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter triggers the same save as the toolbar.
        /// </summary>
        private void bTextChange_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                tsBtnSave_Click(this, new EventArgs());
        }
        /// <summary>
        /// 接口
        /// </summary>
        /// <param name="returnXML"></param>
        /// <returns></returns>
        public bool SaveInterface(ref BurdenPort.Global.strDaten returnXML)
        {
            // Fills returnXML for the burden engine and runs its four steps. It expects the caller
            // to have begun the "RcvSettle" transaction, since every failure path here rolls that
            // transaction back and returns false.
            bool blnReturn = false;
            returnXML.patiInfo.CardNo = txtHelpCardID.Text;
            returnXML.patiInfo.InvoiceID = this.txtInvoiceID.Text;
            returnXML.patiInfo.IsOut = true;
            returnXML.patiInfo.PatiTypeID = cmbPatiCateID.ReturnKey;
            returnXML.patiInfo.RegDate = Bright.Data.DBPub.DataObj.GetServerTime("yyyy-MM-dd HH:mm:ss");
            returnXML.patiInfo.SerialNumber = Serialnumber;
            returnXML.patiInfo.SettleID = settleID;
            returnXML.patiInfo.DisID = this.txtOutVositICD.ReturnKey;
            returnXML.patiInfo.HospID = Global.BentchConfigs["HospID"].CfgValue;
            returnXML.patiInfo.DocID = DocID;
            returnXML.patiInfo.OrgID = OrgID;
            // BurdenTranID and settleID must be set by the caller (Settle) before this runs.
            returnXML.SettleInfo.BurdenTranID = BurdenTranID;
            decimal Quanty = 0;
            // Settle-grid path: only rows whose BillFlag is True are sent, and each row's
            // quantities are checked against the stored order.
            if (!isBill)
            {
                int i = 0;

                // The first pass counts the flagged rows so that the array is sized exactly. The
                // second pass fills it with a separate index i.
                for (int j = 0; j < bhGridSettle.MaxRows - 2; j++)
                {
                    if (bool.Parse(bhGridSettle.Cell("BillFlag", j).Text))
                        i++;
                }
                returnXML.itemInfo = new BurdenPort.Global.strItemInfo[i];
                i = 0;
                for (int j = 0; j < bhGridSettle.MaxRows - 2; j++)
                {
                    if (bool.Parse(bhGridSettle.Cell("BillFlag", j).Text))
                    {
                        try
                        {
                            returnXML.itemInfo[i].OrdID = bhGridSettle.Cell("ORDID", j).Text;
                            returnXML.itemInfo[i].OrdRowNo = int.Parse(bhGridSettle.Cell("RowNo", j).Text);
                            returnXML.itemInfo[i].ItemID = bhGridSettle.Cell("ITEMID", j).Text;
                            returnXML.itemInfo[i].UnitName = bhGridSettle.Cell("UNITNAME", j).Text;
                            // Both quantities are multiplied by TimesQuantity. For example,
                            // UNITQUANTITY 1, QUANTITY 2 and TimesQuantity 3 send 3 and 6.
                            returnXML.itemInfo[i].UnitQuantity = decimal.Parse(bhGridSettle.Cell("UNITQUANTITY", j).Text)
                                * decimal.Parse(bhGridSettle.Cell("TimesQuantity", j).Text);
                            returnXML.itemInfo[i].Quanty = decimal.Parse(bhGridSettle.Cell("QUANTITY", j).Text)
                                * decimal.Parse(bhGridSettle.Cell("TimesQuantity", j).Text);
                            returnXML.itemInfo[i].Factor = decimal.Parse(bhGridSettle.Cell("Factor", j).Text);
                            returnXML.itemInfo[i].PriceFactor = decimal.Parse(bhGridSettle.Cell("PriceFactor", j).Text);
                            returnXML.itemInfo[i].OrgID_Diag = bhGridSettle.Cell("ORGID_DIAG", j).Text;
                            returnXML.itemInfo[i].OrgID_Loc = bhGridSettle.Cell("ORGID_LOC", j).Text;
                            returnXML.itemInfo[i].OrgID_Exec = bhGridSettle.Cell("ORGID_EXEC", j).Text;
                            // An empty charge department falls back to the workstation's Org_Loc
                            // setting.
                            returnXML.itemInfo[i].OrgID_Chg = bhGridSettle.Cell("ORGID_CHG", j).Text.Equals("") ? Global.GetBenchConfigValue("Org_Loc") : bhGridSettle.Cell("ORGID_CHG", j).Text;
                            returnXML.itemInfo[i].EmpID_Doct = bhGridSettle.Cell("EMPID_DOCT", j).Text;
                            returnXML.itemInfo[i].DosageUnit = bhGridSettle.Cell("DOSAGEUNIT", j).Text;
                            returnXML.itemInfo[i].DosageQuantity = decimal.Parse(bhGridSettle.Cell("DOSAGEQUANTITY", j).Text);
                            returnXML.itemInfo[i].FreqID = bhGridSettle.Cell("FREQID", j).Text;
                            returnXML.itemInfo[i].FreqQuantity = int.Parse(bhGridSettle.Cell("FREQQUANTITY", j).Text);
                            returnXML.itemInfo[i].PerDosageQuantity = decimal.Parse(bhGridSettle.Cell("PERDOSAGEQUANTITY", j).Text);
                            returnXML.itemInfo[i].PerQuantity = int.Parse(bhGridSettle.Cell("FREQQUANTITY", j).Text);
                            returnXML.itemInfo[i].UsageID = bhGridSettle.Cell("USAGEID", j).Text;
                            returnXML.itemInfo[i].DictOrdID = bhGridSettle.Cell("DICTORDID", j).Text;
                            //数据检查：1.修改医嘱   2.删除医嘱 3.冻结医嘱
                            try
                            {
                                // Reads the stored quantity for this order row again, so that a
                                // doctor's change after the grid was filled is detected.
                                Quanty = decimal.Parse(Bright.Data.DBPub.DataObj.GetSingleValue("SELECT Quantity FROM BOW02011 where ORDID = '" + SqlQuote(bhGridSettle.Cell("ORDID", j).Text) + "' AND RowNO = " + bhGridSettle.Cell("RowNo", j).Text + " ").ToString());
                                // The grid quantity (QUANTITY × TimesQuantity) must equal the
                                // stored quantity times TimesQuantity. Any difference, a changed
                                // ItemID, or a failed lookup (a deleted order row) aborts with the
                                // same message.
                                if (returnXML.itemInfo[i].Quanty != Quanty * decimal.Parse(bhGridSettle.Cell("TimesQuantity", j).Text))
                                {
                                    Bright.Data.DBPub.DataObj.RollBack("RcvSettle");
                                    Global.MsgInfo("医师已经修改医嘱，请重新刷卡收费！，或者咨询医师 " + Global.GetEmpName(returnXML.itemInfo[i].EmpID_Doct) + " ！");
                                    return false;
                                }

                                if (!returnXML.itemInfo[i].ItemID.Equals(Bright.Data.DBPub.DataObj.GetSingleValue("SELECT ItemID FROM BOW02011 where ORDID = '" + SqlQuote(bhGridSettle.Cell("ORDID", j).Text) + "' AND RowNO = " + bhGridSettle.Cell("RowNo", j).Text + " ").ToString()))
                                {
                                    Bright.Data.DBPub.DataObj.RollBack("RcvSettle");
                                    Global.MsgInfo("医师已经修改医嘱，请重新刷卡收费！，或者咨询医师 " + Global.GetEmpName(returnXML.itemInfo[i].EmpID_Doct) + " ！");
                                    return false;
                                }
                            }
                            catch
                            {
                                Bright.Data.DBPub.DataObj.RollBack("RcvSettle");
                                Global.MsgInfo("医师已经修改医嘱，请重新刷卡收费！，或者咨询医师 " + Global.GetEmpName(returnXML.itemInfo[i].EmpID_Doct) + " ！");
                                return false;
                            }
                            // A row without a pack unit or an executing department stops the whole
                            // charge.
                            if (returnXML.itemInfo[i].UnitName.Equals(""))
                            {
                                Bright.Data.DBPub.DataObj.RollBack("RcvSettle");
                                Global.MsgInfo("包装单位不能为空！");
                                return false;
                            }

                            if (returnXML.itemInfo[i].OrgID_Exec.Equals(""))
                            {
                                Bright.Data.DBPub.DataObj.RollBack("RcvSettle");
                                Global.MsgInfo("执行科室不能为空！");
                                return false;
                            }
                            i++;
                        }
                        catch
                        {
                            // A parse failure on any numeric cell ends the charge without a
                            // message of its own; Settle then shows the DB error text.
                            Bright.Data.DBPub.DataObj.RollBack("RcvSettle");
                            return false;
                        }
                    }
                }
            }
            else
            {
                // Bill-item path: the array has one slot for each row of ucBillItem1.bhGrid1
                // except the last. Order ID and row number are blank and -1, because these items
                // have no order.
                returnXML.itemInfo = new BurdenPort.Global.strItemInfo[ucBillItem1.bhGrid1.MaxRows - 1];
                for (int j = 0; j < ucBillItem1.bhGrid1.MaxRows - 1; j++)
                {
                    try
                    {
                        // A row with an empty ITEMID among those rows aborts the charge, so all of
                        // them must hold an item.
                        if (!ucBillItem1.bhGrid1.Cell("ITEMID", j).Text.Equals(""))
                        {
                            returnXML.itemInfo[j].OrdID = "";
                            returnXML.itemInfo[j].OrdRowNo = -1;
                            returnXML.itemInfo[j].ItemID = ucBillItem1.bhGrid1.Cell("ITEMID", j).Text;
                            returnXML.itemInfo[j].UnitName = ucBillItem1.bhGrid1.Cell("UNITNAME", j).Text;
                            returnXML.itemInfo[j].UnitQuantity = decimal.Parse(ucBillItem1.bhGrid1.Cell("Quantity", j).Text);
                            // A blank Factor counts as 1. Quanty = UnitQuantity × Factor, so 3
                            // packs with factor 10 send 30.
                            decimal jl = string.IsNullOrEmpty(ucBillItem1.bhGrid1.Cell("Factor", j).Text) ? 1 : decimal.Parse(ucBillItem1.bhGrid1.Cell("Factor", j).Text);
                            returnXML.itemInfo[j].Factor = jl;
                            returnXML.itemInfo[j].Quanty = returnXML.itemInfo[j].UnitQuantity * returnXML.itemInfo[j].Factor;
                            returnXML.itemInfo[j].OrgID_Diag = ucBillItem1.txtOrgID_Diag.ReturnKey;
                            returnXML.itemInfo[j].OrgID_Loc = Global.GetBenchConfigValue("Org_Loc");
                            returnXML.itemInfo[j].OrgID_Exec = ucBillItem1.bhGrid1.Cell("OrgID_Exec", j).Value.ToString();
                            returnXML.itemInfo[j].OrgID_Chg = ucBillItem1.txtOrgID_Diag.ReturnKey;
                            returnXML.itemInfo[j].EmpID_Doct = ucBillItem1.txtEmpID_Diag.ReturnKey;
                            returnXML.itemInfo[j].FreqID = ucBillItem1.bhGrid1.Cell("FreqID", j).Key;
                            returnXML.itemInfo[j].UsageID = ucBillItem1.bhGrid1.Cell("UsageID", j).Key;
                            returnXML.itemInfo[j].DictOrdID = "";
                            if (returnXML.itemInfo[j].UnitName.Equals(""))
                            {
                                Bright.Data.DBPub.DataObj.RollBack("RcvSettle");
                                Global.MsgInfo("包装单位不能为空！");
                                return false;
                            }

                            if (returnXML.itemInfo[j].OrgID_Exec.Equals(""))
                            {
                                Bright.Data.DBPub.DataObj.RollBack("RcvSettle");
                                Global.MsgInfo("执行科室不能为空！");
                                return false;
                            }
                        }
                        else
                        {
                            Bright.Data.DBPub.DataObj.RollBack("RcvSettle");
                            return false;
                        }
                    }
                    catch
                    {
                        Bright.Data.DBPub.DataObj.RollBack("RcvSettle");
                        return false;
                    }
                }
            }

            // The burden steps must run in this order: prepare, calculate, commit, save. The first
            // step that fails rolls back "RcvSettle" and its false is returned.
            blnReturn = mainBurObj.DataPrepareForPati_Out_Settle(ref returnXML);
            if (!blnReturn)
            {
                Bright.Data.DBPub.DataObj.RollBack("RcvSettle");
                return blnReturn;
            }
            blnReturn = mainBurObj.CalcForPati_Out_Settle(ref returnXML);
            if (!blnReturn)
            {
                Bright.Data.DBPub.DataObj.RollBack("RcvSettle");
                return blnReturn;
            }
            // After this commit step has run, a failure on the caller's side needs
            // CommitForPati_Out_Settle_Cancel, as Settle does.
            blnReturn = mainBurObj.CommitForPati_Out_Settle(ref returnXML);
            if (!blnReturn)
            {
                Bright.Data.DBPub.DataObj.RollBack("RcvSettle");
                return blnReturn;
            }
            blnReturn = mainBurObj.SaveForPati_Out_Settle(ref returnXML);
            if (!blnReturn)
            {
                Bright.Data.DBPub.DataObj.RollBack("RcvSettle");
                return blnReturn;
            }
            return true;
        }

        ///<summary>
        /// 门诊结算
        /// </summary>
        private void Settle()
        {
            // Validation messages and focus are handled inside isChecked.
            if (!isChecked()) return;
            // settleID and BurdenTranID are built the same way, as operator ID, underscore, server
            // timestamp down to fractions of a second.
            settleID = Global.gOperID + "_" + Global.GetServerDateTime("yyyyMMddHHmmssfffff");
            BurdenTranID = Global.gOperID + "_" + Global.GetServerDateTime("yyyyMMddHHmmssfffff");
            Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
            // Opens the transaction that SaveInterface and the failure paths below roll back by
            // name.
            Bright.Data.DBPub.DataObj.BeginTrans("RcvSettle");
            // A fresh burden instance per charge, so nothing from an earlier attempt carries over.
            mainBurObj = new CMainBurden();
            ElnoTor.BurdenPort.Global.strDaten returnXML = new ElnoTor.BurdenPort.Global.strDaten();
            // SaveInterface has already rolled back on failure, so only the message is needed
            // here.
            if (!SaveInterface(ref returnXML))
            {
                Global.MsgInfo(Bright.Data.DBPub.DataObj.ErrDes + "结算存盘失败！", Global.EnumMsgType.FailResult);
                return;
            }
            bool blnOut = false;
            // The invoice is saved after the burden steps. If that fails, the committed burden
            // part is cancelled first, and the local transaction is then rolled back.
            blnOut = mainBurObj.SaveOutRecInvoice(settleID);
            if (!blnOut)
            {
                // If the cancel itself fails, the message reports the insurance refund failure and
                // the invoice message is not shown.
                if (!mainBurObj.CommitForPati_Out_Settle_Cancel(ref returnXML))
                {
                    Bright.Data.DBPub.DataObj.RollBack("RcvSettle");
                    Global.MsgInfo("医保退费失败！" + Bright.Data.DBPub.DataObj.ErrDes, Global.EnumMsgType.FailResult);
                    return;
                }
                Global.MsgInfo("门诊发票存盘失败！");
                Bright.Data.DBPub.DataObj.RollBack("RcvSettle");
                return;
            }
            // A failed database commit is handled like a failed invoice save: burden cancel,
            // rollback, message.
            if (!Bright.Data.DBPub.DataObj.CommitTrans("RcvSettle"))
            {
                if (!mainBurObj.CommitForPati_Out_Settle_Cancel(ref returnXML))
                {
                    Bright.Data.DBPub.DataObj.RollBack("RcvSettle");
                    Global.MsgInfo("医保退费失败！" + Bright.Data.DBPub.DataObj.ErrDes, Global.EnumMsgType.FailResult);
                    return;
                }
                Bright.Data.DBPub.DataObj.RollBack("RcvSettle");
                Global.MsgInfo(Bright.Data.DBPub.DataObj.ErrDes + "门诊发票存盘失败！", Global.EnumMsgType.FailResult);
                return;
            }
            // Printing and the reset happen only after a successful commit.
            mainBurObj.PrintBill(settleID, "11", 0);
            Clear();
        }

        /// <summary>
        /// 输入是否合法
        /// </summary>
        /// <returns></returns>
        private bool isChecked()
        {
            // A visit must have been chosen in the picker; the card field alone is not enough.
            if (Serialnumber.Equals(""))
            {
                Global.MsgInfo("请选择病人！", Global.EnumMsgType.FailResult);
                txtHelpCardID.Focus();
                return false;
            }
            // An empty navigator key fails without a message and only moves focus.
            if (this.txtHelpCardID.ReturnKey.Equals(""))
            {
                this.txtHelpCardID.Focus();
                return false;
            }
            if (!isBill)
            {
                // An empty ITEMID in the first row means the visit produced no chargeable rows.
                if (bhGridSettle.Cell("ITEMID", 0).Text.Equals(""))
                {
                    Global.MsgInfo("该病人没有费用");
                    txtHelpCardID.Focus();
                    return false;
                }
            }
            else
            {
                // The bill grid needs at least one row besides its last one.
                if (ucBillItem1.bhGrid1.MaxRows < 2)
                {
                    Global.MsgInfo("该病人没有费用");
                    txtHelpCardID.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Refunds the invoice loaded by QrySettleInfo. It rebuilds the original settlement from
        /// settleID, sends each row's refund quantity, and runs the burden cancel steps inside the
        /// "UnRegSettle" transaction. This method uses its own local CMainBurden, so the mainBurObj
        /// field keeps its instance.
        /// </summary>
        private void UnSettle()
        {
            ElnoTor.BurdenPort.Global.strDaten returnXML = new BurdenPort.Global.strDaten();
            CMainBurden mainBurObj = new CMainBurden();
            CBOW04050 chMainTran = new CBOW04050();
            // settleID was set by QrySettleInfo from the invoice rows.
            chMainTran.SETTLEID = settleID;
            if (!chMainTran.SelectData())
            {
                Global.MsgInfo("查询退费票据号失败！" + Bright.Data.DBPub.DataObj.ErrDes, Global.EnumMsgType.FailResult);
                return;
            }
            returnXML = new BurdenPort.Global.strDaten();
            // Patient category and burden transaction come from the stored settlement, not from
            // the screen.
            returnXML.patiInfo.PatiTypeID = chMainTran.PATICATEID;
            returnXML.UnSettleInfo.SettleID = settleID;
            returnXML.UnSettleInfo.InvType = "0300";
            returnXML.SettleInfo.BurdenTranID = chMainTran.BURDENTRANID;
            // Each line's typed refund quantity goes with it; what is not refunded is charged
            // again on a new invoice.
            returnXML.itemInfo = new BurdenPort.Global.strItemInfo[bhGridSettle.MaxRows - 1];
            for (int i = 0; i < bhGridSettle.MaxRows - 1; i++)
            {
                returnXML.itemInfo[i].BillID = bhGridSettle.Cell("Billid", i).Text;
                returnXML.itemInfo[i].RowNo = int.Parse(bhGridSettle.Cell("Rowno", i).Text);
                decimal refundQty;
                // A non-numeric refund quantity stops the refund before any transaction is opened.
                if (!decimal.TryParse(bhGridSettle.Cell("RefundQuantity", i).Text, out refundQty))
                {
                    Global.MsgInfo("退数量格式不正确！", Global.EnumMsgType.FailResult);
                    return;
                }
                returnXML.itemInfo[i].UnitQuantity = refundQty;
            }
            // Looks up the burden record by the original burden transaction ID to get RETID for
            // the cancel.
            ElnoTor.BurdenPort.CTL.CBOW04060 burdTab = new BurdenPort.CTL.CBOW04060();
            burdTab.BURDENSERIAL = chMainTran.BURDENTRANID;
            if (!burdTab.SelectData())
            {
                Global.MsgInfo("查询退费票据号失败！" + Bright.Data.DBPub.DataObj.ErrDes, Global.EnumMsgType.FailResult);
                return;
            }
            returnXML.SettleInfo.RetID = burdTab.RETID;
            // Cancel-commit and then cancel-save must both succeed before the commit; either
            // failure rolls back "UnRegSettle".
            Bright.Data.DBPub.DataObj.BeginTrans("UnRegSettle");
            mainBurObj = new CMainBurden();

            if (!mainBurObj.CommitForPati_Out_Settle_Cancel(ref returnXML))
            {
                Bright.Data.DBPub.DataObj.RollBack("UnRegSettle");
                Global.MsgInfo("退费失败！" + Bright.Data.DBPub.DataObj.ErrDes, Global.EnumMsgType.FailResult);
                return;
            }
            if (!mainBurObj.SaveForPati_Out_Settle_Cancel(ref returnXML))
            {
                Bright.Data.DBPub.DataObj.RollBack("UnRegSettle");
                Global.MsgInfo("退费失败！" + Bright.Data.DBPub.DataObj.ErrDes, Global.EnumMsgType.FailResult);
                return;
            }
            // A failed commit only reports the error; no rollback call follows here.
            if (!Bright.Data.DBPub.DataObj.CommitTrans("UnRegSettle"))
            {
                Global.MsgInfo("退费失败！" + Bright.Data.DBPub.DataObj.ErrDes, Global.EnumMsgType.FailResult);
                return;
            }
            // The new invoice for what was not refunded is printed after the commit.
            if (!string.IsNullOrEmpty(returnXML.patiInfo.SettleID))
                mainBurObj.PrintBill(returnXML.patiInfo.SettleID, "11", 0);
            Clear();
            return;
        }

        /// <summary>
        /// The form has KeyPreview on, so these shortcuts work whichever control has focus. Each
        /// recognised key returns without marking the event handled.
        /// </summary>
        private void frmOutPatientSettle_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+R settle mode, Ctrl+B refund mode, Ctrl+A/Ctrl+N select all/none (settle mode), Alt+Q exit,
            // F2 save, F6 clear.
            switch (e.KeyCode)
            {
                case Keys.R:
                    if (e.Control)
                    {
                        tsBtnSettle_Click(this, new EventArgs());
                    }
                    return;
                case Keys.B:
                    if (e.Control)
                    {
                        this.tsBtnUnSettle_Click(this, new EventArgs());
                    }
                    return;
                case Keys.A:
                    if (e.Control && IsSettleTran)
                        this.tsBtnBackAll_Click(this, new EventArgs());
                    return;
                case Keys.N:
                    if (e.Control && IsSettleTran)
                        this.tsBtnBackNone_Click(this, new EventArgs());
                    return;
                case Keys.Q:
                    if (e.Alt)
                        this.tsBtnExit_Click(this, new EventArgs());
                    return;
                case Keys.F2:
                    this.tsBtnSave_Click(this, new EventArgs());
                    return;
                case Keys.F6:
                    this.tsBtnClear_Click(this, new EventArgs());
                    return;
            }
        }

        private void groupBox7_Enter(object sender, EventArgs e)
        {

        }

        private void bNavigator2_NavigationBack(object sender, SingleSelectRetEventArgs e)
        {
            if (e != null)
            {
                int i = e.RetRow.Count;
            }
        }

        /// <summary>
        /// In card-number mode (NavIndex 0), Enter replaces the typed text with the value
        /// Global.GetCardID returns for it.
        /// </summary>
        private void bNavigator1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtHelpCardID.NavIndex == 0)
                {
                    txtHelpCardID.Text = Global.GetCardID(txtHelpCardID.Text);
                }
            }
        }

        private void txtOutVositICD_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Enter saves, unless text was typed but no diagnosis was picked from the help
                    // list. An empty diagnosis still saves.
                    if ((!this.txtOutVositICD.Text.Equals("")) && (this.txtOutVositICD.ReturnKey.Equals("")))
                        break;
                    tsBtnSave_Click(this, new EventArgs());
                    break;
            }
        }

        private void txtUnInvoiceID_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Enter on the invoice field first runs the validity checks in isUnChecked,
                    // which also fill the refund header. A failed check resets the form; a passing
                    // one loads the rows.
                    if (this.txtUnInvoiceID.Text.Equals(""))
                    {
                        Global.MsgInfo("输入发票号！");
                        return;
                    }
                    if (!isUnChecked())
                    {
                        Clear();
                        break;
                    }
                    QrySettleInfo();
                    break;
            }
        }

        private void QrySettleInfo()
        {
            // Loads every charged row of the invoice with item, quantity, price and department
            // names joined in.
            string sql = "Select Bow04041.Ordid,Bow04041.Ordrowno,Bow04041.Billid, Bow04041.Rowno, Bow04040.Settleid,Bow04041.Itemid,Bhd04010.Itemname,Bow04041.Unitname,Bow04041.Unitquantity,Bow04041.Factor,Bow04041.Quantity,Bow04041.Totamount,Bow04041.Price UnitPrice,Bow04041.Execquantity,Org_Diag.Orgname Orgid_Diag,Org_Loc.Orgname Orgid_Loc,Org_Exec.Orgname Orgid_Exec,Org_Chg.Orgname Orgid_Chg From Bow04041 Inner Join Bow04040 On Bow04040.Billid =Bow04041.Billid Inner Join Bow04080 On Bow04040.Settleid = Bow04080.Settleid Inner Join Bhd04010 On Bhd04010.Itemid = Bow04041.Itemid Left Join Bhd03010 Org_Diag On Org_Diag.Orgid = Bow04041.Orgid_Diag Left Join Bhd03010 Org_Loc On Org_Loc.Orgid = Bow04041.Orgid_Loc Left Join Bhd03010 Org_Exec On Org_Exec.Orgid = Bow04041.Orgid_Exec Left Join Bhd03010 Org_Chg On Org_Chg.Orgid = Bow04041.Orgid_Chg Where Invoiceid = '" + SqlQuote(txtUnInvoiceID.Text) + "'";
            ResultDataSet rsData = new ResultDataSet();
            if (DBPub.DataObj.GetRs(sql, ref rsData))
            {
                bhGridSettle.FillDataCol(rsData);
                // settleID is taken from the result set after filling; UnSettle relies on it.
                settleID = rsData["Settleid"].ToString();
            }
            // By default each row refunds everything not yet executed. For example, UnitQuantity
            // 10 with ExecQuantity 4 preloads 6.
            for (int i = 0; i < bhGridSettle.MaxRows - 1; i++)
            {
                decimal unitQty = decimal.Parse(bhGridSettle.Cell("UnitQuantity", i).Text);
                decimal execQty = decimal.Parse(bhGridSettle.Cell("ExecQuantity", i).Text);
                bhGridSettle.Cell("RefundQuantity", i).Text = (unitQty - execQty).ToString();
            }
            // With whole-refund required, any row with an executed quantity above zero rejects the
            // invoice and resets the form.
            if (OutRefundWhole)
            {
                for (int i = 0; i < bhGridSettle.MaxRows - 1; i++)
                {
                    decimal execQty = decimal.Parse(bhGridSettle.Cell("ExecQuantity", i).Text);
                    if (execQty > 0)
                    {
                        Global.MsgInfo("该发票已经部分或者全部执行，不可以退费！");
                        this.Clear();
                        return;
                    }
                }
            }

            // Only now does Save accept a refund.
            isRefund = true;
        }

        /// <summary>
        /// 退费检查
        /// </summary> 
        /// <returns></returns>
        public bool isUnChecked()
        {
            // Checks that the type 0300 invoice exists, is within CanUnSettleDay days and is not
            // voided. It then fills the refund header and returns true.
            object InvDate;
            InvDate = DBPub.DataObj.GetSingleValue("SELECT InvDate FROM BOW04070 WHERE InvoiceID = '" + SqlQuote(this.txtUnInvoiceID.Text) + "' AND InvType = '0300'");
            if (InvDate != null)
            {
                // The cutoff is today's midnight minus CanUnSettleDay days. With 1, an invoice
                // from any time yesterday passes, and one from two days ago is out of date.
                if (DateTime.Parse(InvDate.ToString()) < DateTime.Parse(DBPub.DataObj.GetServerTime("yyyy-MM-dd 00:00:00")).AddDays(-CanUnSettleDay))
                {
                    Global.MsgInfo("对不起！该发票不在有效期内！不能退费，请与管理员联系！");
                    return false;
                }
            }
            else
            {
                Global.MsgInfo("对不起！该发票不存在！请与管理员联系！");
                return false;
            }
            object CancEmpID;
            // A non-empty CancEmpID means the invoice has already been voided.
            CancEmpID = DBPub.DataObj.GetSingleValue("select CancEmpID from BOW04070 WHERE InvoiceID = '" + SqlQuote(this.txtUnInvoiceID.Text) + "' AND InvType = '0300'").ToString();
            if (CancEmpID != null)
            {
                if (!string.IsNullOrEmpty(CancEmpID.ToString()))
                {
                    Global.MsgInfo("对不起！该发票已经作费！不能退费！");
                    return false;
                }
            }
            else
            {
                Global.MsgInfo("对不起！该发票不存在！请与管理员联系！");
                return false;
            }
            Bright.Data.ResultDataSet mRsData = new ResultDataSet();
            // Reads the patient and the settlement totals for the invoice; a failed query or no
            // rows returns false without a message.
            string sql = "select BPI01010.PatiName,BPI01010.SexName,BPI01010.BirthDate,BOW04040.PatiCateID,BOW04050.SettleAmount,BOW04050.PatiAmount from BOW04080 INNER JOIN BOW04040  ON BOW04040.SettleID =  BOW04080.SettleID INNER JOIN BPI01010 ON BPI01010.PatiID = BOW04040.PatiID INNER JOIN BOW04050 ON BOW04050.SettleID =  BOW04080.SettleID where InvoiceID = '" + SqlQuote(this.txtUnInvoiceID.Text) + "'";
            if (!Bright.Data.DBPub.DataObj.GetRs(sql, ref mRsData))
                return false;
            if (mRsData.RowCount == 0)
                return false;
            this.txtUnPatiName.Text = mRsData["PatiName"].ToString();
            this.txtUnSexName.Text = mRsData["SexName"].ToString();
            this.txtUnAge.Text = Bright.Library.BO.Pub.BString.StrGetAgeFromBirthday(DateTime.Parse(Bright.Data.DBPub.DataObj.GetServerTime("yyyy-MM-dd")), mRsData["BirthDate"].ToString());
            this.txtSettleAmount.Text = mRsData["SettleAmount"].ToString();
            this.txtSelfAmount.Text = mRsData["PatiAmount"].ToString();
            // The third box shows SettleAmount minus PatiAmount. For example, 100.00 settled with
            // 30.00 paid by the patient shows 70.00.
            this.txtAmount.Text = (decimal.Parse(mRsData["SettleAmount"].ToString()) - decimal.Parse(mRsData["PatiAmount"].ToString())).ToString();
            return true;
        }

        /// <summary>
        /// Changing tabs discards what was entered on both tabs. Tab 0 charges from bhGridSettle
        /// and tab 1 charges from ucBillItem1, via isBill.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.bhGridSettle.ReLoadTemplateFile();
            this.ucBillItem1.Clear();
            switch (this.tabControl1.SelectedIndex)
            {
                case 0:
                    this.isBill = false;
                    break;
                case 1:
                    this.isBill = true;
                    break;
                default:
                    break;
            }
        }
    }
}
