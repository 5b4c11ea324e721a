/*
 * Runs the outpatient registration and reservation screen. A card lookup loads the patient, their
 * identity and account balance; the registration type, department and doctor lookups then narrow
 * each other until FillItem loads the fee items for the chosen resource. Saving runs Cheak, then
 * Save, which opens the "Save_Reg" transaction and runs SaveInterface, UpdateResource, SaveMain
 * and the visit-counter update in that order; tsbtnOK_Click then commits or rolls back, prints the
 * bill and clears. Lock and UnLock keep the registration inputs disabled until a patient is
 * chosen, and the IsReseReg and isEmergency flags, which Clear leaves untouched, decide the mode
 * and the status written.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Bright.Library;
using Bright.Library.UI;
using Bright.Library.UI.Controls;
using Bright.Library.UI.InputHelp;
using Bright.Library.BO.Pub;
using Bright.Library.BO;
using static Bright.Data.DBPub;
using ElnoTor.TRAN.BOW.CTL;
using ElnoTor.TRAN.BOW.ENT;
using ElnoTor.TRAN.BPI.CTL;
using ElnoTor.TRAN.BPI.ENT;
using ElnoTor.TRAN.BHD.CTL;
using ElnoTor.TRAN.BHD.ENT;
using Bright.Data;
using ElnoTor.BurdenPort;
using BH.WinForm;
using BH.Data;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
using ElnoTor.TRAN.BOC.CTL;
using ElnoTor.Global;

namespace ElnoTor.TRAN.BOW.UI
{
    using Global = ElnoTor.Global.Global;
    public partial class frmOutVisit : Bright.Library.UI.BaseForm
    {
        #region 成员

        /// <summary>
        /// Set from the card lookup's PatiID column, and keys every patient query, the registration
        /// record and the visit counter.
        /// </summary>
        private string patiID;//病人ID

        /// <summary>
        /// OutSerialnumber, SettleID and BurdenSettleID are regenerated by each Save and reset to
        /// empty by Clear.
        /// </summary>
        private string OutSerialnumber = "";//流水号

        private string SettleID = "";//结算ID

        private string BurdenSettleID = "";//收费结算ID

        private bool IsReseReg;//是否预约挂号

        private bool isEmergency;//就诊方式：急诊

        /// <summary>
        /// Captured once per Save, so the registration date and the invoice date share one server
        /// timestamp.
        /// </summary>
        private string datatime = "";//服务器时间

        private CBOW01010 MainObj = new CBOW01010();//挂号信息表对象

        private CBOW01040 TranObj6 = new CBOW01040();//发票表对象

        private CBOW01050 TranObj7 = new CBOW01050();//结算表对象

        private CBOW01060 TranObj8 = new CBOW01060();//诊疗项目表对象

        private CBOW01061 TranObj9 = new CBOW01061();//处方表对象

        /// <summary>
        /// FillItem fills AllDs and OnlineDs as two separate DataSets from the same query result.
        /// </summary>
        private DataSet AllDs = new DataSet();//所有项目

        private DataSet OnlineDs = new DataSet();//联机productflag的项目

        private CMainBurden mainBurObj = new CMainBurden();

        #endregion

        #region FORM LOAD
        public frmOutVisit()
        {

            InitializeComponent();
            // Runs after InitializeComponent, so the grid template and server dates override the
            // designer defaults.
            init();
        }

        public void ShowReg(string Emergency)
        {
           
            // The argument is upper-cased before comparing, so "true" and "True" both select
            // emergency.
            if (Emergency.ToUpper().Equals("TRUE"))
            {
                this.isEmergency = true;
            }
            else
            {
                this.isEmergency = false;
            }
            txtInvoiceID.Text = Global.GetNextInvoiceID(Global.gOperID, getInviceTypeID());//获取发票号
            // Without an invoice number the form is never shown, so nothing can be saved without
            // one.
            if (txtInvoiceID.Text.Equals(""))
            {
                Global.MsgInfo("对不起！你没有发票号，不能进入此模块！", Global.EnumMsgType.Info);
                return;
            }
            this.Show();
        }
        private string getInviceTypeID()
        {
            return Global.SysConfigs["OutRegInv"].CfgValue;
        }


        private void init()
        {
            // Reloading the template from the application path replaces the grid layout built in
            // the designer.
            bhGrid1.LoadFromFile(Global.AppPath + "\\Template\\Qry\\Out\\Register\\门诊挂号列表.xml");
            dtResReg.Value = DateTime.Parse(DBPub.DataObj.GetServerTime("yyyy-MM-dd"));//设置门诊挂号日期
            // The day type is chosen from the registration date combined with the current server
            // clock time.
            cmbDayType.SetCboListIndex(Global.GetDateTypeID(DateTime.Parse(dtResReg.Value.ToString("yyyy-MM-dd") + " " + DBPub.DataObj.GetServerTime("HH:mm:ss"))), true);//设置门诊挂号时段
            Lock();
            // The date picker accepts only the server's current day through 60 days later.
            dtResReg.MinDate = DateTime.Parse(Global.GetServerDateTime("yyyy-MM-dd 00:00:00"));
            dtResReg.MaxDate = DateTime.Parse(Global.GetServerDateTime("yyyy-MM-dd 00:00:00")).AddDays(60);

        }
        /// <summary>
        /// Resets the per-registration state and every input, then refills the derived fields
        /// (week, next invoice number, day type) and disables the inputs again until the next card
        /// lookup.
        /// </summary>
        private void Clear()
        {
            patiID = "";
            OutSerialnumber = "";
            SettleID = "";
            //isEmergency = false;
            BurdenSettleID = "";
            datatime = "";
            txtCardID.Clear();
            txtName.Clear();
            cmbSex.Clear();
            txtAge.Clear();
            lblAccountBalance.Text = "";
            txtIdentityType.Clear();
            txtIdentityID.Clear();
            txtInvoiceID.Clear();

            dtResReg.Clear();
            txtWeek.Clear();
            cmbDayType.Clear();
            txtDisType.Clear();
            txtOrg.Clear();
            txtDoctor.Clear();
            txtOutVisitDiag.Clear();

            // Reloading the template drops any fee rows that FillItem added for the previous
            // patient.
            bhGrid1.LoadFromFile(Global.AppPath + "\\Template\\Qry\\Out\\Register\\门诊挂号列表.xml");


            txtWeek.Text = Global.GetWeek(dtResReg.Value, true);//设置门诊挂号周别
            txtInvoiceID.Text = Global.GetNextInvoiceID(Global.gOperID, getInviceTypeID());//获取发票号
            cmbDayType.SetCboListIndex(Global.GetDateTypeID(DateTime.Parse(dtResReg.Value.ToString("yyyy-MM-dd") + " " + DBPub.DataObj.GetServerTime("HH:mm:ss"))), true);//设置门诊挂号时段

            Lock();
            txtCardID.Focus();//就诊卡号
        }


        /// <summary>
        /// Disables only the inputs that depend on a chosen patient; the card field stays enabled
        /// so a lookup can start.
        /// </summary>
        private void Lock()
        {
            txtIdentityType.Enabled = false;

            dtResReg.Enabled = false;
            cmbDayType.Enabled = false;
            txtDisType.Enabled = false;
            txtOrg.Enabled = false;
            txtDoctor.Enabled = false;
            txtOutVisitDiag.Enabled = false;

        }

        private void UnLock()
        {
            txtIdentityType.Enabled = true;
            dtResReg.Enabled = true;
            cmbDayType.Enabled = true;
            txtDisType.Enabled = true;
            txtOrg.Enabled = true;
            txtDoctor.Enabled = true;
            txtOutVisitDiag.Enabled = true;

        }


        #endregion







        #region 

        private void txtCardID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter replaces the typed text with the value Global.GetCardID returns for it.
                txtCardID.Text = Global.GetCardID(txtCardID.Text);
            }
        }

        /// <summary>
        /// Loads the chosen patient. A null row clears the form. If IsCheckOut rejects the patient,
        /// the form is cleared before anything else is filled. Otherwise the method fills the
        /// demographics, restricts the identity lookup to this patient and unlocks the inputs.
        /// </summary>
        private void txtCardID_SingleHelpRet(object sender, SingleSelectRetEventArgs e)
        {

            if (e.RetRow != null)
            {
                this.patiID = ((MyArrayList)e.RetRow)["PatiID"].ToString();
                if (!IsCheckOut())
                {
                    Clear();
                    return;
                }
                txtName.Text = ((MyArrayList)e.RetRow)["PatiName"].ToString();
                cmbSex.SetCboListIndex(((MyArrayList)e.RetRow)["SexID"].ToString(), true);
                txtAge.Text = BString.StrGetAgeFromBirthday(DateTime.Parse(DataObj.GetServerTime("yyyy-MM-dd")), ((MyArrayList)e.RetRow)["BirthDate"].ToString());
                //填入身份
                Fill(patiID);
                UnLock();//解锁
            }
            else
            {
                Clear();
                return;
            }






            // Only unlocked identity records are read, and DefaultFlag desc puts the default
            // record first, so its category and card number prefill the identity fields.
            string sql_a = "select * from BPI01050 where PatiID = '" + SqlValue(patiID) + "'  AND LockFlag = 0  Order by  DefaultFlag desc";
            ResultDataSet rs_a = new ResultDataSet();
            if (DataObj.GetRs(sql_a, ref rs_a))
            {
                if (rs_a.RowCount > 0)
                {
                    // Shows the category name from code type '000007', then opens the identity
                    // help so the operator can confirm the choice.
                    txtIdentityType.Text = DataObj.GetSingleValue("select CodeName from BHD01010 where CodeTypeID = '000007' AND  CodeID = '" + SqlValue(rs_a["PatiCateID"].ToString()) + "'").ToString();
                    txtIdentityType.ShowHelp();
                    txtIdentityID.Text = rs_a["CardID"].ToString();
                }
            }

            try
            {
                // Sums AMOUNT minus UNUSEAMOUNT over the patient's active, non-failed accounts at
                // this hospital, for account types '00' and '01' only.
                sql_a = "SELECT SUM(AMOUNT-UNUSEAMOUNT) AMOUNT  FROM BPI02031 INNER JOIN BPI02030 ON BPI02031.ACCOUNTID = BPI02030.ACCOUNTID AND  BPI02030.PatiID = '" + SqlValue(patiID) + "'  AND BPI02030.HospID = '" + SqlValue(Global.BentchConfigs["HospID"].CfgValue) + "' AND BPI02030.PauseFlag = 0 AND FailFlag = 0 WHERE BPI02031.ACCOUNTTYPEID IN ('00','01')";
                lblAccountBalance.Text = Decimal.Parse(DataObj.GetSingleValue(sql_a).ToString()).ToString("0.00");
            }
            catch
            {
                sql_a = "";
                // Any exception from the query or the decimal parse shows a balance of 0.00 rather
                // than an error.
                lblAccountBalance.Text = "0.00";
            }
        }

        /// <summary>
        /// Returns false, after a message, only when the IsCanOutBill config is exactly "TRUE" and
        /// BPI01080 has InHospFlag "1" for the patient. Any other config value skips the check. An
        /// exception during the lookup lets the patient through.
        /// </summary>
        public bool IsCheckOut()
        {
            if (Global.SysConfigs["IsCanOutBill"].CfgValue == "True".ToUpper())
            {
                try
                {
                    string InStatus = DataObj.GetSingleValue("SELECT InHospFlag FROM BPI01080 WHERE PatiID = '" + SqlValue(patiID) + "'").ToString();
                    if (InStatus=="1")
                    {
                        Global.MsgInfo("该病人已经在院，不可以在门诊就诊！");
                        return false;
                    }

                }
                catch
                {
                    return true;
                }
            }
            return true;
        }

        private void tsbtnClear_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Cheak runs before any transaction exists. Save opens the transaction itself, so each
        /// failure path here must call RollBack("Save_Reg"). The bill prints only after a
        /// successful commit.
        /// </summary>
        private void tsbtnOK_Click(object sender, EventArgs e)
        {
            if (!Cheak())
            {
                return;
            }
            if (!Save())
            {
                DataObj.RollBack("Save_Reg");
                Global.MsgInfo("保存失败！");
                return;
            }
            if (!DataObj.CommitTrans("Save_Reg"))
            {
                DataObj.RollBack("Save_Reg");
                Global.MsgInfo("保存失败！");
                return;
            }

            // SettleID still holds the value Save generated, because Clear runs only after
            // printing.
            mainBurObj.PrintBill(SettleID, "10", 1);

            Clear();
        }

        /// <summary>
        /// Registration mode: the date and day type stay read-only at their server-derived values,
        /// and Clear resets the patient and inputs.
        /// </summary>
        private void tsbtnOutVisit_Click(object sender, EventArgs e)
        {
            this.IsReseReg = false;
            tsbtnOutVisit.Checked = true;
            tsbtnOutVisitReserve.Checked = false;
            dtResReg.ReadOnly = true;
            cmbDayType.ReadOnly = true;
            lblfrmName.Text = "门  诊  挂  号";
            this.Text = "门诊挂号";
            Clear();
        }

        /// <summary>
        /// Reservation mode: the date and day type become editable, so an operator can book within
        /// the picker's 60-day window.
        /// </summary>
        private void tsbtnOutVisitReserve_Click(object sender, EventArgs e)
        {
            this.IsReseReg = true;
            tsbtnOutVisit.Checked = false;
            tsbtnOutVisitReserve.Checked = true;
            dtResReg.ReadOnly = false;
            cmbDayType.ReadOnly = false;
            lblfrmName.Text = "门  诊  预  约";
            this.Text = "门诊预约";

            Clear();
        }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        public void Fill(string PatiID)
        {
            // The '##' placeholders are left for the help control to fill in; only PatiID is
            // inserted here, so the lookup lists just this patient's unlocked identities.
            txtIdentityType.HelpSQL = "SELECT CodeID,CodeName,BPI01050.PatiCateID,BPI01050.CardID FROM BHD01010  inner join BPI01050 on BHD01010.CodeID = BPI01050.PatiCateID  AND  BPI01050.PatiID = '" + SqlValue(PatiID) + "' AND BPI01050.LockFlag = 0  WHERE CodeTypeID = '000007'  AND (CodeName = '##' OR InputStr LIKE '##%' OR CodeID LIKE '##%') ORDER BY CodeID";
        }

        private static string SqlValue(string value)
        {
            // Doubles single quotes so a value can sit inside a quoted SQL literal, for example
            // O'Neil becomes O''Neil; null stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        private void dtResReg_DateChanged(object sender, EventArgs e)
        {
            txtWeek.Text = Global.GetWeek(dtResReg.Value, true);//重新设置周别

            //重新设置时段
            string[] str = Global.getWeekstrArray(dtResReg.Value);
            cmbDayType.ClearAll();
            // The loop stops one short of the array length, so the last element of the array is
            // never added. Each element is split on ';' into key and text, for example "a;b" gives
            // key "a" and text "b".
            for (int i = 0; i < str.Length - 1; i++)
            {
                cmbDayType.ListItems.Add(new BCombo.eListItem(str[i].Split(System.Convert.ToChar(";"))[0], str[i].Split(System.Convert.ToChar(";"))[1]));
            }
            cmbDayType.ComboListSource = EnumComboBoxListSource.OnlyList;
            cmbDayType.InitList();
            // After the list is rebuilt, the day type is selected again from the new date and the
            // current server time.
            cmbDayType.SetCboListIndex(Global.GetDateTypeID(DateTime.Parse(dtResReg.Value.ToString("yyyy-MM-dd") + " " + DBPub.DataObj.GetServerTime("HH:mm:ss"))), true);

        }

        private void txtDisType_SingleHelpRet(object sender, SingleSelectRetEventArgs e)
        {
            if (e.RetRow != null)
            {
                // Only the first three characters of the code are compared. With the "001" prefix
                // the department list comes from resource rows whose ResourceID is the department,
                // hides full ones (used plus temporary used not below the temporary limit) and
                // disables the doctor field.
                if (((MyArrayList)e.RetRow)["CodeID"].ToString().Substring(0, 3).Equals("001"))
                {
                    txtOrg.HelpSQL = "SELECT DISTINCT BHD03010.OrgID ID ,BHD03010.OrgName Name  FROM BHD03080  INNER JOIN BHD03010 on BHD03010.OrgID = BHD03080.ResourceID WHERE Curdate  = '" + dtResReg.Value.ToString("yyyy-MM-dd") + "' AND ResourceTypeID = '" + SqlValue(((MyArrayList)e.RetRow)["CodeID"].ToString()) + "' AND DateTypeID = '" + SqlValue(cmbDayType.ReturnKey) + "' AND UsedAmount + USEDAMOUNT_TEMP  < LimitAmount_Temp  AND BHD03010.InPutStr LIKE '##%' ORDER BY BHD03010.OrgID ";
                    txtDoctor.Enabled = false;

                }
                else if (((MyArrayList)e.RetRow)["CodeID"].ToString().Substring(0, 3).Equals("002"))
                {
                    // With the "002" prefix departments are matched through OrgID_Used without a
                    // capacity filter, and the doctor field is enabled because capacity is checked
                    // per doctor. Any other prefix leaves the previous department query in place.
                    txtOrg.HelpSQL = "SELECT DISTINCT BHD03010.OrgID ID ,BHD03010.OrgName Name  FROM BHD03080  INNER JOIN BHD03010 on BHD03010.OrgID = BHD03080.OrgID_Used WHERE Curdate  = '" + dtResReg.Value.ToString("yyyy-MM-dd") + "' AND ResourceTypeID = '" + SqlValue(((MyArrayList)e.RetRow)["CodeID"].ToString()) + "' AND DateTypeID = '" + SqlValue(cmbDayType.ReturnKey) + "' AND BHD03010.InPutStr LIKE '##%'  ORDER BY BHD03010.OrgID ";
                    txtDoctor.Enabled = true;

                }
            }

            // Department and doctor are cleared for any result, including a null row, so a stale
            // choice cannot outlive a type change.
            txtOrg.Clear();
            txtDoctor.Clear();
        }

        private void txtOrg_SingleHelpRet(object sender, SingleSelectRetEventArgs e)
        {
            // When the doctor field is enabled, items wait for a doctor choice; otherwise the
            // department alone identifies the resource and items load at once.
            if (txtDoctor.Enabled)
            {
                txtDoctor.HelpSQL = "SELECT DISTINCT BHD03030.EmpID ID ,BHD03030.EmpName Name  FROM BHD03080  INNER JOIN BHD03030 on BHD03030.EmpID = BHD03080.ResourceID WHERE Curdate  = '" + dtResReg.Value.ToString("yyyy-MM-dd") + "' AND ResourceTypeID = '" + SqlValue(txtDisType.ReturnKey) + "' AND BHD03080.OrgID_Used  = '" + SqlValue(txtOrg.ReturnKey) + "' AND UsedAmount + USEDAMOUNT_TEMP  < LimitAmount_Temp  AND DateTypeID = '" + SqlValue(cmbDayType.ReturnKey) + "' AND (BHD03030.InPutStr LIKE '##%' OR BHD03030.EmpName = '##') ORDER BY BHD03030.EmpID ";
            }
            else
            {
                FillItem();
            }
        }

        private void txtDoctor_SingleHelpRet(object sender, SingleSelectRetEventArgs e)
        {
            FillItem();
        }

        /// <summary>
        /// Loads the fee items for the chosen type, resource and day type. The resource is the
        /// doctor when one is set, otherwise the department.
        /// </summary>
        private void FillItem()
        {
            CBHD03070 obj = new CBHD03070();
            obj.RESOURCETYPEID = txtDisType.ReturnKey;
            if (string.IsNullOrEmpty(txtDoctor.ReturnKey))
            {
                obj.RESOURCEID = txtOrg.ReturnKey;
            }
            else
            {
                obj.RESOURCEID = txtDoctor.ReturnKey;
            }
            obj.DATETYPEID = cmbDayType.ReturnKey;
            ResultDataSet rs = new ResultDataSet();
            DataObj.GetRs(obj.SelectDataString(), ref rs);
            // Each DataSet is built by its own XML round trip of the same result, so the two hold
            // independent copies.
            AllDs = ElnoTor.BurdenPort.Global.GetXMLToDataSet(ElnoTor.BurdenPort.Global.GetDataSetToXML(rs));
            OnlineDs = ElnoTor.BurdenPort.Global.GetXMLToDataSet(ElnoTor.BurdenPort.Global.GetDataSetToXML(rs));
            bhGrid1.FillDataCol(rs);
            CalcItemFee();
        }

        private void CalcItemFee()
        {
            decimal TotAmount = 0;
            decimal RCVAmount = 0;
            // Rows 0 through MaxRows - 2 are visited; with MaxRows 4, rows 0, 1 and 2 are summed
            // and the last row is skipped.
            for (int i = 0; i < bhGrid1.MaxRows - 1; i++)
            {
                if (bool.Parse(bhGrid1.Cell("ChooseableFlag", i).Text))
                {
                    TotAmount = TotAmount + ElnoTor.BurdenPort.Global.getTotAmount(bhGrid1.Cell("ItemID", i).Text);
                    RCVAmount = RCVAmount + ElnoTor.BurdenPort.Global.getRcvAmount(txtIdentityType.ReturnKey, bhGrid1.Cell("ItemID", i).Text);

                }
            }
        }

        private void txtCardID_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns the stored outpatient visit count, or 0 when the patient has no BPI01080 record
        /// for this hospital.
        /// </summary>
        private int GetOutTimes(string HospID, string PatiID)
        {
            EnBPI01080 obj = new EnBPI01080();
            obj.HOSPID = HospID;
            obj.PATIID = PatiID;
            if (obj.SelectData())
            {
                return obj.OUTHOSPTIMES;
            }
            return 0;
        }

        /// <summary>
        /// Reads column CTR0 of the code '000007' entry that matches the chosen identity.
        /// </summary>
        private string GetPATIPAYTYPEID()
        {
            EnBHD01010 obj = new EnBHD01010();
            obj.CODETYPEID = "000007";
            obj.CODEID = txtIdentityType.ReturnKey;
            obj.SelectData();
            return obj.CTR0;
        }

        /// <summary>
        /// 保存挂号信息
        /// </summary>
        /// <returns></returns>
        private bool SaveMain()
        {
            // The non-short-circuit | evaluates both keys; an empty registration type or day type
            // fails the save.
            if (txtDisType.ReturnKey == "" | cmbDayType.ReturnKey == "")
            {
                return false;
            }

            MainObj = new CBOW01010();
            MainObj.SERIALNUMBER = OutSerialnumber;
            MainObj.HOSPID = Global.BentchConfigs["HospID"].CfgValue;
            MainObj.OUTPATIID = "";
            // The visit number is the stored count plus one. Save then raises that count by one,
            // so the two stay in step: a stored count of 3 gives OUTNO 4 and leaves 4 stored.
            MainObj.OUTNO = this.GetOutTimes(Global.BentchConfigs["HospID"].CfgValue, this.patiID) + 1;
            MainObj.CODEBAR = "";
            if (txtDoctor.ReturnKey.Equals(""))
            {
                // The serial number comes from the doctor when one is chosen, otherwise from the
                // department, matching the resource FillItem used.
                MainObj.SERIALNO = ElnoTor.BurdenPort.Global.getMinOutSerialNo(txtDisType.ReturnKey, txtOrg.ReturnKey, dtResReg.Text, cmbDayType.ReturnKey);
            }
            else
            {
                MainObj.SERIALNO = ElnoTor.BurdenPort.Global.getMinOutSerialNo(txtDisType.ReturnKey, txtDoctor.ReturnKey, dtResReg.Text, cmbDayType.ReturnKey);
            }
            MainObj.PATIID = this.patiID;
            MainObj.PATICATEID = txtIdentityType.ReturnKey;
            MainObj.PATINOTE = txtName.Text;
            MainObj.PATIPAYTYPEID = GetPATIPAYTYPEID();
            MainObj.PATIDISTYPEID = "";
            MainObj.REGDATE = datatime;
            MainObj.RSRCTYPEID = txtDisType.ReturnKey;
            MainObj.DATETYPEID = cmbDayType.ReturnKey;
            // Only a non-reservation emergency visit gets status "02"; reservations and normal
            // visits get "00".
            if (!IsReseReg)
            {
                if (isEmergency)
                {
                    MainObj.OUTSTATUSID = "02";
                }
                else
                {
                    MainObj.OUTSTATUSID = "00";
                }
            }
            else
            {
                MainObj.OUTSTATUSID = "00";
            }

            MainObj.DIAGORGID = txtOrg.ReturnKey;
            MainObj.DOCTOREMPID = txtDoctor.ReturnKey;
            MainObj.CANCEMPID = "";
            MainObj.CANCDATE = "";
            MainObj.EMPID = Global.gOperID;
            MainObj.EMTBEDID = "";
            MainObj.PRINTTIMES = 1;
            MainObj.SENDORGID = "";
            MainObj.SENDDOCTORID = "";
            MainObj.SENDEMPID = "";
            MainObj.CARDID = txtCardID.ReturnKey;
            // The validity window starts and ends at times derived from the registration date and
            // the day type.
            MainObj.RVALIDDATE1 = Global.getStrTime(dtResReg.Value, cmbDayType.ReturnKey);
            MainObj.RVALIDDATE2 = Global.getStrTimeEnd(dtResReg.Value, cmbDayType.ReturnKey);
            MainObj.SENDDIAGDOCTORID = "";
            MainObj.DIAGID_VISIT = txtOutVisitDiag.ReturnKey;
            MainObj.VISITUSEMODE = 1;
            MainObj.CARDID_PAY = "";
            if (!MainObj.Save())
            {
                return false;
            }


            return true;

        }


        /// <summary>
        /// Builds the invoice record from the displayed invoice number and the configured invoice
        /// type, validates and saves it, then marks that number as used for the operator; any
        /// failing step returns false.
        /// </summary>
        private bool SaveInv()
        {

            TranObj6 = new CBOW01040();
            TranObj6.INVOICEID = txtInvoiceID.Text;
            TranObj6.InvType = getInviceTypeID();
            TranObj6.INVDATE = datatime;
            TranObj6.INVCONTENT = "";
            TranObj6.EMPID = Global.gOperID;
            TranObj6.CANCEMPID = "";
            TranObj6.CANCDATE = "";
            TranObj6.CANCREASON = "";

            if (!TranObj6.CheckRule())
            {
                return false;
            }

            if (!TranObj6.Save())
            {
                return false;
            }

            if (!Global.UseInvoiceID(Global.gOperID, getInviceTypeID(), txtInvoiceID.Text))
            {
                return false;
            }

            return true;

        }

        /// <summary>
        /// Links the invoice number to the current SettleID with a role value of 0, after the same
        /// CheckRule-then-Save sequence.
        /// </summary>
        private bool SaveRole()
        {
            TranObj7 = new CBOW01050();
            TranObj7.INVOICEID = txtInvoiceID.Text;
            TranObj7.InvType = getInviceTypeID();
            TranObj7.SETTLEID = this.SettleID;
            TranObj7.ROLEVALUE = 0;

            if (!TranObj7.CheckRule())
            {
                return false;
            }

            if (!TranObj7.Save())
            {
                return false;
            }

            return true;
        }

        private bool SaveDiag()
        {
            TranObj8 = new CBOW01060();
            return true;
        }

        private bool SaveRec()
        {
            TranObj9 = new CBOW01061();
            return true;
        }

        private void Print()
        {

        }



        /// <summary>
        /// 更新挂号表
        /// </summary>
        /// <returns></returns>
        public bool UpdateResource()
        {
            ElnoTor.TRAN.BOW.CTL.CBHD03080 RESOURCEobj = new ElnoTor.TRAN.BOW.CTL.CBHD03080();

            //只对专科，专家资源更新
            if (txtDisType.ReturnKey.IndexOf("001") != -1)
            {
                RESOURCEobj.CURDATE = dtResReg.Value.ToString("yyyy-MM-dd 00:00:00");
                RESOURCEobj.DATETYPEID = cmbDayType.ReturnKey;
                RESOURCEobj.RESOURCETYPEID = txtDisType.ReturnKey;
                RESOURCEobj.RESOURCEID = txtOrg.ReturnKey;
                if (!RESOURCEobj.UseResoure())
                {
                    return false;
                }

            }
            else if (txtDisType.ReturnKey.IndexOf("002") != -1)
            {
                // For this branch the doctor is the consumed resource. A type containing neither
                // code consumes nothing and returns true.
                RESOURCEobj.CURDATE = dtResReg.Value.ToString("yyyy-MM-dd 00:00:00");
                RESOURCEobj.DATETYPEID = cmbDayType.ReturnKey;
                RESOURCEobj.RESOURCETYPEID = txtDisType.ReturnKey;
                RESOURCEobj.RESOURCEID = txtDoctor.ReturnKey;
                if (!RESOURCEobj.UseResoure())
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 数据验证
        /// </summary>
        /// <returns></returns>
        private bool Cheak()
        {
            if (txtCardID.ReturnKey.Equals(""))
            {
                Global.MsgInfo("请选择病人！");
                txtCardID.Focus();
                return false;
            }

            if (txtDisType.ReturnKey.Equals(""))
            {
                Global.MsgInfo("挂号类型不能为空！");
                txtDisType.Focus();
                return false;
            }
            if (txtOrg.ReturnKey.Equals(""))
            {
                Global.MsgInfo("科室编码不能为空！");
                txtOrg.Focus();
                return false;
            }
            if (txtDisType.ReturnKey.IndexOf("002") != -1 && txtDoctor.ReturnKey.Equals(""))
            {
                Global.MsgInfo("医师编码不能为空！");
                // Focus goes back to the registration type field rather than the doctor field.
                txtDisType.Focus();
                return false;
            }
            return true;
        }

        #region 医保接口
        /// <summary>
        /// Packs the patient, registration and item data into one struct and passes it by reference
        /// through the prepare, calculate and commit steps in that order; the first step that
        /// returns false ends the method with false.
        /// </summary>
        public bool SaveInterface()
        {
            bool ret = false;
            ElnoTor.BurdenPort.Global.strDaten dt;
            dt = default(ElnoTor.BurdenPort.Global.strDaten);

            dt.patiInfo.CardNo = txtCardID.ReturnKey;
            dt.patiInfo.SerialNumber = this.OutSerialnumber;//流水号
            dt.patiInfo.PatiTypeID = txtIdentityType.ReturnKey;
            dt.patiInfo.RegDate = dtResReg.Value.ToString("yyyy-MM-dd");
            dt.patiInfo.RegType = txtDisType.ReturnKey;
            dt.patiInfo.OrgID = txtOrg.ReturnKey;
            dt.patiInfo.DocID = txtDoctor.ReturnKey;
            dt.patiInfo.DisID = txtOutVisitDiag.ReturnKey;
            dt.patiInfo.InvoiceID = txtInvoiceID.Text;
            dt.patiInfo.SettleID = this.SettleID;
            // One item slot per grid row except the last, matching the range CalcItemFee visits.
            dt.itemInfo = new ElnoTor.BurdenPort.Global.strItemInfo[bhGrid1.MaxRows - 1];

            for (int i = 0; i < bhGrid1.MaxRows - 1; i++)
            {
                dt.itemInfo[i].ItemID = bhGrid1.Cell("ItemID", i).Text;
                // An empty quantity cell counts as 1. Any other text that is not a decimal fails
                // the save, and the caller rolls the transaction back.
                if (!decimal.TryParse(bhGrid1.Cell("QUANTITY", i).Text == "" ? "1" : bhGrid1.Cell("QUANTITY", i).Text, out dt.itemInfo[i].Quanty))
                {
                    return false;
                }
            }

            ret = mainBurObj.DataPrepareForPati_Out_Visit(ref dt);
            if (!ret)
            {
                return false;
            }
            ret = mainBurObj.CalcForPati_Out_Visit(ref dt);
            if (!ret)
            {
                return false;
            }
            ret = mainBurObj.CommitForPati_Out_Visit(ref dt);
            if (!ret)
            {
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Runs inside the "Save_Reg" transaction that it opens. Every false return leaves that
        /// transaction open for tsbtnOK_Click to roll back.
        /// </summary>
        private bool Save()
        {
            // All three IDs are built as the operator ID, an underscore and a server timestamp
            // down to fractional seconds, each from its own server call.
            OutSerialnumber = Global.gOperID + "_" + Bright.Data.DBPub.DataObj.GetServerTime("yyyyMMddHHmmssfffff");
            SettleID = Global.gOperID + "_" + Bright.Data.DBPub.DataObj.GetServerTime("yyyyMMddHHmmssfffff");
            BurdenSettleID = Global.gOperID + "_" + Bright.Data.DBPub.DataObj.GetServerTime("yyyyMMddHHmmssfffff");
            datatime = Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
            DataObj.BeginTrans("Save_Reg");


            #region 医保接口
            if (!SaveInterface())
            {
                return false;
            }
            #endregion 医保接口

            if (!UpdateResource())
            {
                return false;
            }
            //保存挂号信息
            if (!SaveMain())
            {
                return false;
            }

            CBPI01080 obj = new CBPI01080();
            obj.PATIID = patiID;
            obj.HOSPID = Global.BentchConfigs["HospID"].CfgValue;
            // A patient with no counter record gets a new one that starts at one outpatient visit,
            // with the in-hospital flag 0 and the other counters 0; an existing record's
            // outpatient count rises by one.
            if (!obj.SelectData())
            {
                obj.OUTHOSPTIMES = 1;
                obj.INHOSPTIMES = 0;
                obj.EMTHOSPTIMES = 0;
                obj.INHOSPFLAG = 0;
                obj.SETTLEFLAG = 1;
                obj.SETTLERESULTFLAG = 1;
                obj.STOPFLAG = 0;
            }
            else
            {
                obj.OUTHOSPTIMES = obj.OUTHOSPTIMES + 1;
            }
            if (!obj.Save())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fees are recalculated after every cell edit.
        /// </summary>
        private void bhGrid1_BH_AfterEditCell(object sender, ref CustEditAndChangeEventArgs e)
        {
            CalcItemFee();
        }

        private void txtIdentityType_SingleHelpRet(object sender, SingleSelectRetEventArgs e)
        {
            if (e.RetRow != null)
            {
                txtIdentityID.Clear();
                txtIdentityID.Text = ((MyArrayList)e.RetRow)["CardID"].ToString();
                // The identity's CodeID is set as the key of the identity number field, and its
                // card number becomes the displayed text.
                txtIdentityID.SetKey = ((MyArrayList)e.RetRow)["CodeID"].ToString();
            }
        }

        private void frmOutVisit_KeyDown(object sender, KeyEventArgs e)
        {
            // The keyboard shortcuts call the toolbar handlers directly, so they follow the same
            // paths as the buttons.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    tsbtnOK_Click(this, new EventArgs());
                    break;
                case Keys.F6:
                    tsbtnClear_Click(this, new EventArgs());
                    break;
                case Keys.F11:
                    tsbtnOutVisit_Click(this, new EventArgs());
                    break;
                case Keys.F12:
                    tsbtnOutVisitReserve_Click(this, new EventArgs());
                    break;
                case Keys.Q:
                    if (e.Alt)
                    {
                        tsbtnExit_Click(this, new EventArgs());
                    }
                    break;
            }
        }

        private void txtCollectAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tsbtnOK_Click(this, new EventArgs());
            }
        }

        private void txtIdentityType_Leave(object sender, EventArgs e)
        {
            // In reservation mode focus moves on to the now-editable date; otherwise it goes to
            // the registration type field.
            if (IsReseReg)
            {
                dtResReg.Focus();
            }
            else
            {
                txtDisType.Focus();
            }
        }

        /// <summary>
        /// Shared by the type, department and doctor fields. Enter on the active field with no
        /// chosen key opens that field's help and consumes the key.
        /// </summary>
        private void txtHelp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtDisType.ReturnKey.Equals("") && this.ActiveControl.Name == txtDisType.Name)
                {
                    txtDisType.ShowHelp();
                    e.Handled = true;
                    return;
                }
                if (txtOrg.ReturnKey.Equals("") && this.ActiveControl.Name == txtOrg.Name)
                {
                    txtOrg.ShowHelp();
                    e.Handled = true;
                    return;
                }
                if (txtDoctor.ReturnKey.Equals("") && this.ActiveControl.Name == txtDoctor.Name)
                {
                    txtDoctor.ShowHelp();
                    e.Handled = true;
                    return;
                }
            }
        }

        private void txtOutVisitDiag_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Typed text without a chosen code opens the diagnosis help. An empty field, or
                // one with a code, saves instead, so the diagnosis is optional.
                if (!txtOutVisitDiag.Text.Equals("") & txtOutVisitDiag.ReturnKey.Equals(""))
                {
                    txtOutVisitDiag.ShowHelp();
                    e.Handled = true;
                    return;
                }
                // Focus returns to the card field after the save attempt, ready for the next
                // patient.
                tsbtnOK_Click(this, new EventArgs());
                txtCardID.Focus();
            }
        }
    }
}
