/*
 * Handles the patient-binding and diagnosis parts of an outpatient service form. A pick in the
 * patient navigator either binds an existing visit (NavIndex 0) or creates a new visit (any other
 * index), shows it through ShowPatiInfo and reloads the waiting or continuing list. Clicking a
 * waiting-list row loads PatiOutInfo and TranDiagObj for that serial number. The diagnosis
 * handlers rely on PatiOutInfo.SERIALNUMBER being set and on TranDiagObj holding that visit's
 * diagnoses. Diagnoses come from the input fields or the tree, pass CheckPatiStatus and
 * CheckDiagRule, are stored by SaveDiag and are reloaded into the grid by FillDiagListBOToUI.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Bright.Data;
using ElnoTor.BurdenPort;
using ElnoTor.BurdenPort.CTL;
using ElnoTor.BurdenPort.ENT;
using ElnoTor.Control.Doctor;
using ElnoTor.Control.PayTypeCtr;
using ElnoTor.Global;
using ElnoTor.TRAN.BHD.ENT;
using ElnoTor.TRAN.BOW.CTL;
using ElnoTor.TRAN.BOW.ENT;
using Bright.Library.BO;
using Bright.Library.BO.Pub;
using Bright.Library.UI;
using Bright.Library.UI.Controls;
using Bright.Library.UI.InputHelp;
using BH.Data;
using static BH.WinForm.BHGrid;
using ElnoTor.Log;
using ElnoTor.TRAN.BHD.CTL;
using ElnoTor.TRAN.BIW.UI;
using ElnoTor.TRAN.BPI.CTL;
using ElnoTor.Login;

namespace ElnoTor.TRAN.BOW.UI
{
    using Global = ElnoTor.Global.Global;
    using Library = Bright.Library;
    /// <summary>
    /// FrmOutPatiSvrAdvise 的摘要说明。
    /// </summary>
    public partial class FrmOutPatiSvrAdvise : Bright.Library.UI.BaseForm
    {
        #region 绑定患者

        /// <summary>
        /// Handles a pick from the patient navigator. With NavIndex 0 the row is an existing visit:
        /// status 07 is handled as a visit already received by a doctor, and other statuses are
        /// bound as waiting patients. Any other NavIndex creates a new visit first and then binds
        /// it the same way.
        /// </summary>
        private void bNavigatorRegOrPati_NavigationBack(object sender, SingleSelectRetEventArgs e)
        {
            // A null row means nothing was picked, so no state changes.
            if (e.RetRow == null)
            {
                return;
            }
            // Filled by either branch; the shared tail at the end shows this serial number.
            string strSerialNumber = "";
            if (bNavigatorRegOrPati.NavIndex == 0)
            {
                strSerialNumber = ((Bright.Library.BO.MyArrayList)e.RetRow)["SerialNumber"].ToString();
                //给已经被医生接诊的患者做处理
                string strstatus = TransMainObj.CheckOutStatus(strSerialNumber);
                // Status 07 is the one the messages below treat as already received by a doctor;
                // any other status falls through to the waiting-list binding.
                if (strstatus.Equals("07"))
                {
                    // Looks up the receiving doctor's ID and name for this visit; single quotes in
                    // the serial number are doubled so the SQL literal stays well formed.
                    string strSql = "Select BOW01010.DoctorEmpID,BHD03030.EmpName From BOW01010  Inner Join BHD03030  On BOW01010.DoctorEmpID= BHD03030.EmpID Where  SerialNumber='" + strSerialNumber.Replace("'", "''") + "'";
                    Bright.Data.ResultDataSet rs = new ResultDataSet();
                    if (Bright.Data.DBPub.DataObj.GetRs(strSql, ref rs))
                    {
                        // If the query fails or finds no doctor, control drops out of this block
                        // and the visit is bound as a waiting patient like any other.
                        if (rs.RowCount > 0)
                        {
                            // Same doctor as the logged-in operator: nothing is written, the
                            // navigator is cleared and the continuing-patient list is selected.
                            if (rs["DoctorEmpID"].Equals(Global.gOperID))
                            {
                                Global.MsgInfo("该患者已经被你接诊！请不要重复接诊！", Global.EnumMsgType.Wrong);
                                bNavigatorRegOrPati.Clear();
                                this.RadBtnContinuePati.Checked = true;
                                return;
                            }
                            else 
                            {
                                // Answering No leaves the visit untouched; Yes reassigns it below
                                // to the current operator and organization.
                                if (Global.MsgInfo("该患者已经被 " + rs["EmpName"].ToString() + "  医生接诊，是否继续接诊该患者？", Global.EnumMsgType.YesOrNo) == DialogResult.No)
                                {
                                    return;
                                }

                                // Cleared before SelectData so no field from a previously shown
                                // visit is carried into the Save.
                                PatiOutInfo.Clear();
                                PatiOutInfo.SERIALNUMBER = strSerialNumber;
                                if (PatiOutInfo.SelectData())
                                {
                                    // The visit time comes from the server clock, and the status
                                    // is written as 07 again with the current operator as doctor.
                                    PatiOutInfo.VISITDATE1 = Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
                                    PatiOutInfo.OUTSTATUSID = "07";
                                    PatiOutInfo.DOCTOREMPID = Global.gOperID;
                                    PatiOutInfo.DIAGORGID = CurrOrgID;
                                    if (!PatiOutInfo.Save())
                                    {
                                        Global.MsgInfo(PatiOutInfo.ErrDes, Global.EnumMsgType.Wrong);
                                        return;
                                    }
                                }
                            }
                            // Reached after the takeover, or when SelectData found nothing. The
                            // visit goes to the continuing list and is not added to WatiPati.
                            ShowPatiInfo(strSerialNumber);
                            RadBtnContinuePati.Checked = true;
                            FillPatiContinueList();
                            return;
                        }
                    }
                

                }
                
                // Any exception from Add, such as for a serial number that is already bound, is
                // swallowed so the flow still shows the patient.
                try
                {
                    WatiPati.Add(strSerialNumber, ((Bright.Library.BO.MyArrayList)e.RetRow)["PatiID"].ToString());
                }
                catch   //重复绑定
                {
                }
            }
            else
            {
                //远程接诊如果扣费
                string patiCateID = "";
                string patiID = "";
                string cardID = "";

                // Resource ID for the quota check: the organization for AllOrg, the operator for
                // Doctor; any other resource type leaves it empty.
                string RsID="";             
                switch (mCurRsrcType)
                { 
                    case Global.EnumRsrcTypeCate.AllOrg:
                        RsID = CurrOrgID;
                        break;
                    case Global.EnumRsrcTypeCate.Doctor:
                        RsID=Global.gOperID;
                        break;
                }

                // When the quota check is on, a failed CheckResourceAmount at server time stops
                // before any visit is created and clears the navigator.
                if (IsCheckResure)
                {
                    if (!TransMainObj.CheckResourceAmount(DBPub.DataObj.GetServerTime("yyyy-MM-dd HH:mm:ss"), RsID))
                    {
                        Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Wrong);
                        bNavigatorRegOrPati.Clear();
                        return;
                    }
                }

                // Appending "" turns a null or DBNull cell into an empty string instead of
                // throwing.
                cardID = ((Bright.Library.BO.MyArrayList)e.RetRow)["CardID"] + "";
                patiCateID = ((Bright.Library.BO.MyArrayList)e.RetRow)["PatiCateID"] + "";
                patiID = ((Bright.Library.BO.MyArrayList)e.RetRow)["PatiID"] + "";
                // InsertNewOutVist creates the visit and returns its serial number; an empty
                // result means failure, with the reason in DBPub.PubErr.
                strSerialNumber = TransMainObj.InsertNewOutVist(cardID, patiCateID, patiID, CurrOrgID, mCurRsrcType);
                if (string.IsNullOrEmpty(strSerialNumber))
                {
                    Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Wrong);
                    return;
                }
                try
                {
                    WatiPati.Add(strSerialNumber, ((Bright.Library.BO.MyArrayList)e.RetRow)["PatiID"].ToString());
                }
                catch   //重复绑定
                {
                }
            }

            // Shared tail for both branches: show the bound patient, select the waiting list and
            // reload it, passing IsAutoLoadPati to the fill.
            ShowPatiInfo(strSerialNumber);
            RadBtnWatiPati.Checked = true;
            FillPatiWaitList(IsAutoLoadPati);
        }

        /// <summary>
        /// Clears the patient fields first, then fills them only if SelectData finds the visit, so
        /// an unknown serial number leaves them blank.
        /// </summary>
        private void ShowPatiInfo(string serialnumber)
        {
            ClearPatiUI();
            PatiOutInfo.SERIALNUMBER = serialnumber;
            if (PatiOutInfo.SelectData())
            {
                this.bTxtPatiName.Text = PatiOutInfo.PatiName;
                // Age is worked out from the birth date against the server's date only, so the
                // time of day plays no part.
                this.bTxtAge.Text = Bright.Library.BO.Pub.BString.StrGetAgeFromBirthday(Convert.ToDateTime(Global.GetServerDateTime("yyyy-MM-dd ")), PatiOutInfo.BirthDate);
                this.bTxtSex.Text = PatiOutInfo.SexName;
                this.bTxtPatiPayType.Text = PatiOutInfo.PatiCateName;
                this.bTextSerialnumber.Text = serialnumber;
            }
        }


        /// <summary>
        /// Enter behaves like a click followed by a double-click on the selected row. It does
        /// nothing when no row is selected.
        /// </summary>
        private void bDataGridWaitList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter) && this.bDataGridWaitList.SelectedRows.Count > 0)
            {
                int selectrowindex = (this.bDataGridWaitList.SelectedRows[0]).Index;
                // Column 0 is passed because CellClick reads only the row index.
                this.bDataGridWaitList_CellClick(sender, new DataGridViewCellEventArgs(0, selectrowindex));
                this.bDataGridWaitList_CellDoubleClick(sender, new DataGridViewCellEventArgs(0, selectrowindex));
            }

        }

        /// <summary>
        /// Keeps PatiIndex in step with the row under the mouse as soon as a button goes down.
        /// </summary>
        private void bDataGridWaitList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            PatiIndex = e.RowIndex;
        }

        private void bDataGridWaitList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row -1 is the header row; clicking it clears the patient fields.
            PatiIndex = e.RowIndex;
            if (e.RowIndex == -1)
            {
                ClearPatiUI();
                return;
            }

            // A row with a null or DBNull card ID is treated as empty and clears the fields.
            if (bDataGridWaitList.Rows[e.RowIndex].Cells["CardID"].Value == null || bDataGridWaitList.Rows[e.RowIndex].Cells["CardID"].Value == DBNull.Value)
            {
                ClearPatiUI();
                return;
            }

            // Fields are filled straight from the grid cells, where + "" turns a null cell into an
            // empty string; the patient ID is kept in SetKey on the name box.
            this.bTxtPatiName.Text = bDataGridWaitList.Rows[e.RowIndex].Cells["PatiName"].Value + "";
            this.bTxtPatiName.SetKey = bDataGridWaitList.Rows[e.RowIndex].Cells["PatiID"].Value + "";
            this.bTxtAge.Text = Bright.Library.BO.Pub.BString.StrGetAgeFromBirthday(Convert.ToDateTime(Global.GetServerDateTime("yyyy-MM-dd")), bDataGridWaitList.Rows[e.RowIndex].Cells["BirthDate"].Value.ToString());
            this.bTxtSex.Text = bDataGridWaitList.Rows[e.RowIndex].Cells["SexName"].Value + "";
            this.bTxtPatiPayType.Text = bDataGridWaitList.Rows[e.RowIndex].Cells["PatiCateName"].Value + "";


            this.bTextSerialnumber.Text = bDataGridWaitList.Rows[e.RowIndex].Cells["SerialNumber"].Value.ToString();
            // PatiOutInfo and TranDiagObj are reloaded for this serial number, so the diagnosis
            // handlers below act on the clicked patient.
            PatiOutInfo.Clear();
            PatiOutInfo.SERIALNUMBER = bDataGridWaitList.Rows[e.RowIndex].Cells["SerialNumber"].Value.ToString();
            PatiOutInfo.SelectData();

            //诊断赋值
            TranDiagObj.Clear();
            TranDiagObj.SerialNumber = PatiOutInfo.SERIALNUMBER;
            TranDiagObj.SelectData();
            // The summary text is refreshed from the TranDiagObj just loaded.
            UpdateDiagNameText();

        }

        #endregion

        #region 诊断
        /// <summary>
        /// Adds a diagnosis from the input fields. It checks that a patient is selected and allows
        /// diagnosis, checks the name and picks a row number. It then runs CheckDiagRule, writes
        /// the entry into TranDiagObj, saves it and reloads the grid.
        /// </summary>
        private void btnAddDiag_Click(object sender, EventArgs e)
        {
            int RowNo = -1;
            string Key="";
            if (string.IsNullOrEmpty(PatiOutInfo.SERIALNUMBER))
            {
                Global.MsgInfo("您还没有选择需要下诊断的患者！", Global.EnumMsgType.Wrong);
                return;
            }
            if (!CheckPatiStatus(PatiOutInfo.SERIALNUMBER, CheckType.checkaDiag))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Wrong);
                return;
            }
            // With blnDefinedDiag off, the name must come from the picker (ReturnKey). With it on,
            // any typed text is accepted, and DIAGID below may then be empty.
            if (!blnDefinedDiag)
            {
                if (string.IsNullOrEmpty(bhTxtDiagName.ReturnKey))
                {
                    Global.MsgInfo("诊断名称不能为空！", Global.EnumMsgType.Wrong);
                    return;
                }
            }
            else
            {
                if (string.IsNullOrEmpty(this.bhTxtDiagName.Text.Trim()))
                {
                    Global.MsgInfo("诊断名称不能为空！", Global.EnumMsgType.Wrong);
                    return;
                }
            }

            // An empty row-number box means a new row. A typed number is reused as is, so it
            // updates the entry that already has that key.
            if (string.IsNullOrEmpty(bTxtDiagRowNo.Text))
            {
                // The next row number is one past the highest row number in use (or count + 1),
                // so with rows 1, 2 and 4 it gives 5.
                RowNo = TranDiagObj.Count;
                for (int i = 0; i < TranDiagObj.Count; i++)
                {
                    if (TranDiagObj[i].ROWNO > RowNo)
                    {
                        RowNo = TranDiagObj[i].ROWNO;
                    }
                }
                RowNo = RowNo + 1;
            }
            else
            {
                RowNo = int.Parse(bTxtDiagRowNo.Text);
            }

            //保存诊断时，对数据进行检查判断

            string TmpDiagTypeID = "0100";

            // Rule checks use the class, Chinese type and role chosen in the combos and run before
            // anything is written to TranDiagObj, so a rejected entry leaves the collection
            // unchanged.
            if (!CheckDiagRule(bComboDiagClass.ReturnKey, bComboChinesDiag.ReturnKey, bComDiagRoleID.ReturnKey, RowNo.ToString()))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Wrong);
                return;
            }
            // Key joins serial number, type 0100 and row number with underscores, e.g. S1_0100_5
            // for serial S1 and row 5; every write below goes through this key.
            Key = ((ElnoTor.TRAN.BOW.ENT.EnBOW01010)PatiOutInfo).SERIALNUMBER + "_" + TmpDiagTypeID + "_" + RowNo;

            try
            {
                // A new key adds an entry and an existing key is updated in place; any exception
                // from the lookup or Add ends the handler silently.
                if (TranDiagObj[Key] == null)
                {
                    TranDiagObj.Add(Key);
                }
            }
            catch
            {
                return;
            }

            //诊断属性赋值

            TranDiagObj[Key].SERIALNUMBER = ((ElnoTor.TRAN.BOW.ENT.EnBOW01010)PatiOutInfo).SERIALNUMBER;
            TranDiagObj[Key].DIAGTYPEID = TmpDiagTypeID;
            TranDiagObj[Key].ROWNO = RowNo;
            TranDiagObj[Key].DIAGID = bhTxtDiagName.ReturnKey;
            TranDiagObj[Key].DIAGNAME = bhTxtDiagName.Text;
            TranDiagObj[Key].DIAGROLEID = bComDiagRoleID.ReturnKey;
            TranDiagObj[Key].DiagRoleName = bComDiagRoleID.Text;
            TranDiagObj[Key].DIAGSITE = bComboDiagSite.ReturnKey;
            TranDiagObj[Key].DiagSiteName = bComboDiagSite.Text;
            TranDiagObj[Key].DIAGRESULTID = bComboDiagResult.ReturnKey;
            TranDiagObj[Key].DiagResultName = bComboDiagResult.Text;
            TranDiagObj[Key].DIAGCLASSID = bComboDiagClass.ReturnKey;
            TranDiagObj[Key].DiagClassName = bComboDiagClass.Text;
            TranDiagObj[Key].CHINSEDIAGTYPEID = bComboChinesDiag.ReturnKey;
            TranDiagObj[Key].ChinseDiagType = bComboChinesDiag.Text;
            // The onset date is stored as a date-only string.
            TranDiagObj[Key].DiseaseDate = bDateDisease.Value.ToString("yyyy-MM-dd");            
            // The check box is stored as 1 or 0.
            TranDiagObj[Key].FirstVisit = Convert.ToInt16(this.bChkFirstVisit.Checked);
            // Fields that do not belong to the class are blanked: class 00 drops the role and
            // class 01 drops the Chinese type, so leftover combo values are not saved.
            switch (TranDiagObj[Key].DIAGCLASSID)
            {
                 case "00":           //中医
                    TranDiagObj[Key].DIAGROLEID = "";
                    TranDiagObj[Key].DiagRoleName = "";
                    break;
                case "01":           //西医
                     TranDiagObj[Key].CHINSEDIAGTYPEID = "";
                     TranDiagObj[Key].ChinseDiagType = "";
                     break;
            }
            

            // After a successful save the inputs are cleared, and FillDiagListBOToUI reloads both
            // TranDiagObj and the grid from the database.
            if (!SaveDiag())
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Wrong);
                return;
            }
            ClearDiagUI();
            FillDiagListBOToUI();

            UpdateDiagNameText();
        }

        /// <summary>
        /// 用来检查诊断类别与其他元素之间的关系是否符合业务
        /// </summary>
        /// <returns></returns>
        private bool CheckDiagRule(string DiagClassID, string ChinseDiagTypeID, string DiagRoleID, string RowNo)
        {
            string TmpDiagTypeID = "0100";
            ResultDataSet rs = new ResultDataSet();
            // Returns false with the reason set through DBPub.SetErr, which callers then show from
            // DBPub.PubErr; any class other than 00 or 01 fails.
            switch (DiagClassID)
            {
                case "00":
                    #region
                    if (string.IsNullOrEmpty(ChinseDiagTypeID))
                    {
                        Bright.Data.DBPub.SetErr("请选择中医类型！");
                        return false;
                    }
                    // Looks for a saved row with this row number, serial number, type 0100 and the
                    // same Chinese type. A match sets flag, so re-saving that row is not counted
                    // as a duplicate of itself.
                    string StrSqlNum = "Select  *  From BOW01060   Where RowNo=" + RowNo + " And Serialnumber='" + (PatiOutInfo.SERIALNUMBER + "").Replace("'", "''") + "'And DiagTypeID='" + TmpDiagTypeID + "' and ChinseDiagTypeID='" + ChinseDiagTypeID.Replace("'", "''") + "'";
                    int flag = 0;
                    if (Bright.Data.DBPub.DataObj.GetRs(StrSqlNum, ref rs))
                    {
                        if (rs.RowCount > 0)
                        {
                            flag = 1;
                        }
                    }

                    // The duplicate error is raised only when CheckOnlyMainDiag returns false and
                    // no saved row at this row number matched; the type's display name is read
                    // from BHD01010 for the message.
                    if (!TransMainObj.CheckOnlyMainDiag(PatiOutInfo.SERIALNUMBER, ChinseDiagTypeID, DiagClassID) && flag != 1)
                    {
                        string strex = Bright.Data.DBPub.DataObj.GetSingleValue("Select CodeName  From BHD01010 Where CodeTypeID='070059' And CodeID='" + ChinseDiagTypeID.Replace("'", "''") + "' ") + "";
                        Bright.Data.DBPub.SetErr("中医诊断中" + strex + "已经存在！");
                        return false;
                    }

                    //中医没有主要诊断
                    if (bDateDisease.Value.ToString("yyyy-MM-dd").Equals("3000-01-01"))
                    {
                        // An onset date of 3000-01-01 is treated as not chosen.
                        Bright.Data.DBPub.SetErr("没有选择发病日期，不能保存！");
                        return false;
                    }
                    break;
                #endregion
               
                case "01":
                    #region
                    
                    // Class 01 needs a role. The single-main check runs only for role 10, and for
                    // class 01 the onset date is checked only inside that role-10 block.
                    if (string.IsNullOrEmpty(DiagRoleID))
                    {
                        Bright.Data.DBPub.SetErr("请选择诊断角色！");
                        return false;
                    }

                    ///只能有一个主要诊断
                    if (DiagRoleID == "10")
                    {
                        // Reads the role of the saved row at this row number. If that row already
                        // has role 10, flag1 lets it keep role 10 when it is re-saved.
                        string StrSqlIdx0 = "Select  DiagRoleID  From BOW01060   Where RowNo=" + RowNo + " And Serialnumber='" + (PatiOutInfo.SERIALNUMBER + "").Replace("'", "''") + "'And DiagTypeID='" + TmpDiagTypeID + "'";
                    int flag1 = 0;
                    if (Bright.Data.DBPub.DataObj.GetRs(StrSqlIdx0, ref rs))
                    {
                        if (rs.RowCount > 0)
                        {
                            if(rs["DiagRoleID"].Equals("10"))
                            flag1 = 1;
                        }
                    }
                    // CheckOnlyMainDiag is called with 0100 and the chosen class. A false result
                    // blocks a second main diagnosis unless it is the same row.
                    if (!TransMainObj.CheckOnlyMainDiag(PatiOutInfo.SERIALNUMBER,TmpDiagTypeID , bComboDiagClass.ReturnKey) && flag1!=1)
                    {
                        Bright.Data.DBPub.SetErr("西医诊断中只能有一个主要诊断！");
                        return false;
                    }
                    if (bDateDisease.Value.ToString("yyyy-MM-dd").Equals("3000-01-01"))
                    {
                        Bright.Data.DBPub.SetErr("没有选择发病日期，不能保存！");
                        return false;
                    }
                    }
                    break;
                #endregion
                default:
                    Bright.Data.DBPub.SetErr("请选择诊断类别！");
                    return false;

            }

            return true;

        }

        /// <summary>
        /// Only flags the grid row and the matching TranDiagObj entry as deleted; nothing is saved
        /// here. The shared index assumes grid rows and TranDiagObj entries are in the same order,
        /// as FillDiagListBOToUI builds them.
        /// </summary>
        private void btnDeleteDiag_Click(object sender, EventArgs e)
        {

            if ((DiagListIndex == -1) || (DiagListIndex >= this.bDataGridDiagList.Rows.Count))
            {
                return;
            }
            this.bDataGridDiagList.SetDeleteFlag(DiagListIndex);
            // Grid rows beyond TranDiagObj's count have no entry to flag.
            if (DiagListIndex < TranDiagObj.Count)
            {
                TranDiagObj[DiagListIndex].IsDeleted = true;
            }
        }

        private void btnDiagClear_Click(object sender, EventArgs e)
        {
            ClearDiagUI();
        }

        /// <summary>
        /// Reloads TranDiagObj from the database for the current serial number and rebuilds the
        /// grid in the same order, so grid row i matches TranDiagObj[i]; entries flagged deleted
        /// are hidden. Returns true even when SelectData fails, leaving the grid empty.
        /// </summary>
        private bool FillDiagListBOToUI()
        {
            this.bDataGridDiagList.Clear();
            TranDiagObj.Clear();
            TranDiagObj.SerialNumber = PatiOutInfo.SERIALNUMBER;
            if (TranDiagObj.SelectData())
            {
                for (int i = 0; i < TranDiagObj.Count; i++)
                {
                    this.bDataGridDiagList.Rows.Add();

                    bDataGridDiagList.Rows[i].Cells["DiagClassName"].Value = TranDiagObj[i].DiagClassName;
                    bDataGridDiagList.Rows[i].Cells["DiagRole"].Value = TranDiagObj[i].DiagRoleName;
                    bDataGridDiagList.Rows[i].Cells["DiagID"].Value = TranDiagObj[i].DIAGID;
                    bDataGridDiagList.Rows[i].Cells["DiagName"].Value = TranDiagObj[i].DIAGNAME;
                    bDataGridDiagList.Rows[i].Cells["DiagSite"].Value = TranDiagObj[i].DiagSiteName;
                    bDataGridDiagList.Rows[i].Cells["DiagResultID"].Value = TranDiagObj[i].DiagResultName;
                    bDataGridDiagList.Rows[i].Cells["RowNo"].Value = TranDiagObj[i].ROWNO;
                    bDataGridDiagList.Rows[i].Cells["ChinseDiagType"].Value = TranDiagObj[i].ChinseDiagType;
                    bDataGridDiagList.Rows[i].Cells["DiseaseDate"].Value = TranDiagObj[i].DiseaseDate;
                    bDataGridDiagList.Rows[i].Cells["FirstVisit"].Value = TranDiagObj[i].FirstVisit;
                    if (TranDiagObj[i].IsDeleted)
                    {
                        bDataGridDiagList.Rows[i].Visible = false;
                    }

                }
            }
            return true;
        }

        private void bhTxtDiagName_SingleHelpRet(object sender, Library.UI.InputHelp.SingleSelectRetEventArgs e)
        {
            Bright.Library.BO.MyArrayList RetRow = e.RetRow;
        }

        /// <summary>
        /// DiagListIndex drives delete, undo and update; the header's -1 is rejected by each of
        /// those handlers.
        /// </summary>
        private void bDataGridDiagList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DiagListIndex = e.RowIndex;
        }

        /// <summary>
        /// Reverses btnDeleteDiag_Click for the same row, within the same bounds.
        /// </summary>
        private void btnDeleDiagCancle_Click(object sender, EventArgs e)
        {
            if ((DiagListIndex == -1) || (DiagListIndex >= this.bDataGridDiagList.Rows.Count))
            {
                return;
            }
            this.bDataGridDiagList.SetDeleteCancle(DiagListIndex);
            if (DiagListIndex < TranDiagObj.Count)
            {
                TranDiagObj[DiagListIndex].IsDeleted = false;
            }
        }

        /// <summary>
        /// Updates the entry at DiagListIndex from the inputs and saves it. Unlike adding, it keeps
        /// the row number, leaves the Chinese type, onset date and first-visit fields as they are,
        /// and writes the DiagTypeID field rather than 0100.
        /// </summary>
        private void btnUpdateOK_Click(object sender, EventArgs e)
        {
            if ((string.IsNullOrEmpty(PatiOutInfo.SERIALNUMBER)) || (DiagListIndex < 0) || (DiagListIndex > TranDiagObj.Count - 1))
            {
                Global.MsgInfo("当前诊断没有添加！ 请先添加当前诊断！", Global.EnumMsgType.Wrong);
                return;
            }
            if (!CheckPatiStatus(PatiOutInfo.SERIALNUMBER, CheckType.checkaDiag))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Wrong);
                return;
            }
            if (string.IsNullOrEmpty(bComDiagRoleID.ReturnKey))
            {
                Global.MsgInfo("请选择诊断类型！", Global.EnumMsgType.Wrong);
                return;
            }
            if (string.IsNullOrEmpty(bhTxtDiagName.ReturnKey))
            {
                Global.MsgInfo("诊断名称不能为空！", Global.EnumMsgType.Wrong);
                return;
            }
            // Role 10 may appear only once; the loop scans the in-memory entries, skipping the one
            // being edited.
            if (bComDiagRoleID.ReturnKey == "10")
            {
                for (int i = 0; i < TranDiagObj.Count; i++)
                {
                    if ((TranDiagObj[i].DIAGROLEID == "10") && (DiagListIndex != i))
                    {
                        Global.MsgInfo("主要诊断只能唯一，请重新选择", Global.EnumMsgType.Wrong);
                        return;
                    }
                }
            }

            TranDiagObj[DiagListIndex].SERIALNUMBER = PatiOutInfo.SERIALNUMBER;
            TranDiagObj[DiagListIndex].DIAGTYPEID = DiagTypeID;
            TranDiagObj[DiagListIndex].DIAGID = bhTxtDiagName.ReturnKey;
            TranDiagObj[DiagListIndex].DIAGNAME = bhTxtDiagName.Text;
            TranDiagObj[DiagListIndex].DIAGROLEID = bComDiagRoleID.ReturnKey;
            TranDiagObj[DiagListIndex].DiagRoleName = bComDiagRoleID.Text;

            TranDiagObj[DiagListIndex].DIAGSITE = bComboDiagSite.ReturnKey;
            TranDiagObj[DiagListIndex].DiagSiteName = bComboDiagSite.Text;
            TranDiagObj[DiagListIndex].DIAGRESULTID = bComboDiagResult.ReturnKey;
            TranDiagObj[DiagListIndex].DiagResultName = bComboDiagResult.Text;
            TranDiagObj[DiagListIndex].DIAGCLASSID = bComboDiagClass.ReturnKey;
            TranDiagObj[DiagListIndex].DiagClassName = bComboDiagClass.Text;

            // On success the inputs are cleared, and TranDiagObj and the grid are reloaded.
            if (!SaveDiag())
            {
                Global.MsgInfo("修改诊断失败！", Global.EnumMsgType.Wrong);
                return;
            }
            Global.MsgInfo("修改诊断成功！", Global.EnumMsgType.Right);
            ClearDiagUI();
            FillDiagListBOToUI();
        }

        /// <summary>
        /// Adds the double-clicked leaf of the diagnosis tree for the current patient. The row
        /// number follows the last grid row, and the class and role come from
        /// Global.GetDiagClassID. The entry is then checked and saved, and TranDiagObj and the grid
        /// are reloaded.
        /// </summary>
        private void bTreeViewDiag_DoubleClick(object sender, EventArgs e)
        {
            int RowNo;
            object colObjVal;
            string Key = "";
            if (bTreeViewDiag.SelectedNode == null)
            { return; }
            // Only leaf nodes are taken as diagnoses; other nodes are ignored.
            if (!bTreeViewDiag.SelectedNode.Leaf)
            { return; }
            if (string.IsNullOrEmpty(PatiOutInfo.SERIALNUMBER))
            {
                Global.MsgInfo("您还没有选择需要下诊断的患者！", Global.EnumMsgType.Wrong);
                // With no patient selected, the form switches to the first tab and the
                // continuing-patient list so one can be picked.
                this.tabCtrlPatiCare.SelectedIndex = 0;
                this.RadBtnContinuePati.Checked = true;
                return;
            }
            if (!CheckPatiStatus(PatiOutInfo.SERIALNUMBER, CheckType.checkaDiag))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Wrong);
                return;
            }
            // No rows, or an empty RowNo in the last row, starts at 1. Otherwise the last grid
            // row's value, hidden deleted rows included, goes through BString.StrGetNextID and the
            // result is parsed as an int.
            if ((this.bDataGridDiagList.Rows.Count < 1) || (this.bDataGridDiagList.Rows[this.bDataGridDiagList.Rows.Count - 1].Cells["RowNo"].Value == null))
            {
                RowNo = 1;
            }
            else
            {
                colObjVal = this.bDataGridDiagList.Rows[this.bDataGridDiagList.Rows.Count - 1].Cells["RowNo"].Value;
                RowNo = Convert.ToInt32(BString.StrGetNextID(colObjVal.ToString(), false));
            }
            string TmpDiagTypeID;
            // This key uses the DiagTypeID field, whereas btnAddDiag_Click uses 0100.
            Key = PatiOutInfo.SERIALNUMBER + "_" + DiagTypeID + "_" + Convert.ToInt32(RowNo);

            try
            {
                if (TranDiagObj[Key] == null)
                {
                    TranDiagObj.Add(Key);
                }
            }
            catch
            {
                Global.MsgInfo(TranDiagObj.ErrDes, Global.EnumMsgType.Wrong);
                return;
            }
            TranDiagObj[Key].SERIALNUMBER = PatiOutInfo.SERIALNUMBER;
            TranDiagObj[Key].DIAGTYPEID = DiagTypeID;
            TranDiagObj[Key].ROWNO = RowNo;
            TranDiagObj[Key].DIAGID = bTreeViewDiag.SelectedNode.ItemID;
            TranDiagObj[Key].DIAGNAME = bTreeViewDiag.SelectedNode.ItemText;
            // The onset date defaults to the server's current date at midnight.
            TranDiagObj[Key].DiseaseDate = Global.GetServerDateTime("yyyy-MM-dd 00:00:00");
            // Maps the code GetDiagClassID returns for the tree item: 1 and 201 give class 01,
            // while 1101 and 1001 give class 00 with Chinese type 01 and 00 respectively; any
            // other code sets no class here.
            switch (TmpDiagTypeID = TmpDiagTypeID = Global.GetDiagClassID(bTreeViewDiag.SelectedNode.ItemID))
            {
                case "1":
                case "201"://西医
                    TranDiagObj[Key].DIAGCLASSID = "01";
                    TranDiagObj[Key].DiagClassName = "西医";
                    // For class 01 the role is 10, marked as the single main diagnosis, when
                    // CheckOnlyMainDiag returns true, and 11 otherwise.
                    if (!TransMainObj.CheckOnlyMainDiag(PatiOutInfo.SERIALNUMBER, "0100", "01"))
                    {
                        TranDiagObj[Key].DIAGROLEID = "11";
                    }
                    else
                    {
                        TranDiagObj[Key].DIAGROLEID = "10";//一个主要诊断
                    }
                    break;
                case "1101"://中医
                    TranDiagObj[Key].DIAGCLASSID = "00";
                    TranDiagObj[Key].DiagClassName = "中医";
                    TranDiagObj[Key].CHINSEDIAGTYPEID = "01";
                    TranDiagObj[Key].DIAGROLEID = "";
                    break;
                case "1001"://中医
                    TranDiagObj[Key].DIAGCLASSID = "00";
                    TranDiagObj[Key].DiagClassName = "中医";
                    TranDiagObj[Key].CHINSEDIAGTYPEID = "00";
                    TranDiagObj[Key].DIAGROLEID = "";

                    break;
            }

            // Rule failures stop the add only for classes other than 01; a class 01 entry is saved
            // even if CheckDiagRule returns false. On rejection the key is removed from
            // TranDiagObj before returning.
            if (!CheckDiagRule(TranDiagObj[Key].DIAGCLASSID, TranDiagObj[Key].CHINSEDIAGTYPEID, TranDiagObj[Key].DIAGROLEID, RowNo.ToString()) && !TranDiagObj[Key].DIAGCLASSID.Equals("01"))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Wrong);
                TranDiagObj.Remove(Key);
                return;
            }

            if (!SaveDiag())
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Wrong);
                return;
            }
            ClearDiagUI();

            // TranDiagObj is reloaded before UpdateDiagNameText so the summary sees the saved
            // rows; FillDiagListBOToUI then reloads it again for the grid.
            TranDiagObj.SerialNumber = PatiOutInfo.SERIALNUMBER;
            TranDiagObj.SelectData();

            UpdateDiagNameText();
            FillDiagListBOToUI();
        }
        #endregion

    }
}
