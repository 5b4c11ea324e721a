/*
 * Records skin-test results for outpatient orders. A lookup by visit card or by invoice number
 * fills the patient fields and sets PatiID1 and RecNum, and SelectOrd uses those to pick its SQL
 * filter and fill bGridOrdExec with billed skin-test orders. The lookup mode is whatever label1
 * currently reads, and Up or Down in the card box switches it. Clicking an order row loads its
 * diagnosis, its item lines into bGridOrdItemExec and its stored result into the result controls.
 * Saving writes the chosen result, type and note to the order, appends a history row taken from
 * the same selected row, then repeats the lookup so the grid shows the new result.
 */
using System;
using System.Windows.Forms;
using Bright.Data;
using Bright.Library.BO.Pub;
using Bright.Library.UI;
using FarPoint.Win.Spread;
using Bright.Library.UI.Controls;
using ElnoTor.Global;

using ElnoTor.TRAN.BHD.ENT;
using ElnoTor.TRAN.BHD.CTL;
using ElnoTor.TRAN.BOC.CTL;
using ElnoTor.TRAN.BOW.ENT;
using ElnoTor.TRAN.BOW.CTL;
using ElnoTor.TRAN.BOW.CTR;

namespace ElnoTor.TRAN.BOW.UI
{
    public partial class FrmOutSkinTest : Bright.Library.UI.BaseForm
    {
        /// <summary>
        /// Set by SelectFromCard from the normalised card text; cleared together with RecNum and
        /// PatiID1 whenever a lookup fails.
        /// </summary>
        private string CardID = "";
        /// <summary>
        /// Non-empty only after an invoice lookup; SelectFromCard sets it to "", and that is what
        /// makes SelectOrd use the patient and date filter instead of the invoice filter.
        /// </summary>
        private string RecNum = "";
        /// <summary>
        /// Patient ID from the last successful lookup, set in both modes; SelectOrd filters on it
        /// by patient and bill date unless RecNum is also set.
        /// </summary>
        private string PatiID1 = "";

        public FrmOutSkinTest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Toolbar save and F2 both end here, so validation and the reload after saving run the
        /// same way for either.
        /// </summary>
        private void tbtnSave_Click(object sender, EventArgs e)
        {
            SaveReslut();
        }
        #region (Private Methods) 自定义方法

        private void tsBtnClear_Click(object sender, EventArgs e)
        {
            ClearAllUI();   
        }

        private void tsBtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }  

        /// <summary>
        /// The item grid is emptied before the button is checked, so a right click or a header
        /// click also leaves it blank.
        /// </summary>
        private void bGridOrdExec_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            bGridOrdItemExec.Clear();
            if (e.Button == MouseButtons.Left)
            {

                int nRow = e.RowIndex;
                // RowIndex is -1 for the column header, and there is no row to read there.
                if (nRow == -1 || bGridOrdExec.Rows[nRow].IsNewRow)
                {
                    return;
                }
                // GetDesease and GetOrdItems read SelectedRows[0] instead of nRow; with full-row
                // selection and MultiSelect off, a left click selects the clicked row, so the two
                // name the same order.
                GetDesease();
                GetOrdItems();
                GetSkinResult(nRow);
            }
        }
        #endregion
        /// <summary>
        /// Both bench settings are later written into every history row by SaveHistory. If either
        /// is empty the method returns before ClearAllUI, so the date pickers keep their
        /// design-time values.
        /// </summary>
        private void FrmOutSkinTest_Load(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Global.Global.BentchConfigs["Org_Loc"].CfgValue))
            {
                Global.Global.MsgInfo("获取本地科室编码失败！", Global.Global.EnumMsgType.Warning);
                return;
            }

            if (string.IsNullOrEmpty(Global.Global.BentchConfigs["HospID"].CfgValue))
            {
                Global.Global.MsgInfo("获取医院编码失败！", Global.Global.EnumMsgType.Warning);
                return;
            }

            ClearAllUI();
        }

        #region (QryMethods) 查询方法

        /// <summary>
        /// Same flow as Return in the card box, except the box text is first passed through
        /// GetCardID whichever mode label1 is in.
        /// </summary>
        private void tsBtnQry_Click(object sender, EventArgs e)
        {
            ClearPartUI();
            txtCard.Text = Global.Global.GetCardID(this.txtCard.Text.Trim().ToString());
            // label1's text is the only record of the lookup mode, so any change to these literals
            // must match in txtCard_KeyDown and SaveReslut.
            if (label1.Text == "就诊卡号：")
            {
                if (!SelectFromCard())
                {
                    // A failed lookup clears all three keys so that a later save or reload cannot
                    // reuse the previous patient.
                    PatiID1 = "";
                    CardID = "";
                    RecNum = "";
                    return;
                }
                SelectOrd();
            }
            else
            {
                if (!SelectFromRecNum())
                {
                    PatiID1 = "";
                    CardID = "";
                    RecNum = "";
                    return;
                }
                SelectOrd();
            }          
        }

        private void txtCard_KeyDown(object sender, KeyEventArgs e)
        {
            // Uses the non-short-circuit |, so both comparisons run; either arrow key switches
            // between card mode and invoice mode.
            if (e.KeyCode == Keys.Up | e.KeyCode == Keys.Down)
            {
                if (label1.Text == "就诊卡号：")
                {
                    label1.Text = "发 票 号：";
                }
                else
                {
                    label1.Text = "就诊卡号：";
                }
            }
            if (e.KeyCode == Keys.Return)
            {
                ClearPartUI();
                if (label1.Text == "就诊卡号：")
                {
                    if (!SelectFromCard())
                    {
                        PatiID1 = "";
                        CardID = "";
                        RecNum = "";
                        return;
                    }
                    SelectOrd();
                }
                else
                {
                    if (!SelectFromRecNum())
                    {
                        PatiID1 = "";
                        CardID = "";
                        RecNum = "";
                        return;
                    }
                    SelectOrd();
                }  
            }
        }

        /// <summary>
        /// F4 has a case that does nothing, and Q only closes the form when Alt is held.
        /// </summary>
        private void FrmOutSkinTest_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    tbtnSave_Click(this, new EventArgs());
                    break;
                case Keys.F3:
                    tsBtnQry_Click(this, new EventArgs());
                    break;
                case Keys.F5:
                    tsBtnClear_Click(this, new EventArgs());
                    break;
                case Keys.Q:
                    if (e.Alt)
                        tsBtnExit_Click(this, new EventArgs());
                    break;
                case Keys.F4:
                    break;
            }
        }
     //用卡号查询
        private bool SelectFromCard()
        {
            ResultDataSet rs = new ResultDataSet();

            #region
            // The card text is normalised through GetCardID twice, once into the box and once into
            // CardID, so the box shows the same value that is queried.
            txtCard.Text = Global.Global.GetCardID(this.txtCard.Text.Trim().ToString());
            CardID = Global.Global.GetCardID(txtCard.Text.Trim());
            string strSql = "";
            strSql = "select BPI01010.PATINAME,BPI01010.SEXNAME,BPI01010.PATIID,BirthDate from BPI01010 left join BPI02010  on BPI01010.PATIID=BPI02010.PATIID where BPI02010.CARDID='" + CardID.Trim().Replace("'", "''") + "'";
            if (!Bright.Data.DBPub.DataObj.GetRs(strSql, ref rs) || rs.RowCount < 1)
            {
                Global.Global.MsgInfo("不存在该就诊卡信息！", Global.Global.EnumMsgType.Warning);
                return false;
            }
            // ToString on a field value does not return null, so the ?? "" never takes effect; a
            // database null shows as whatever the library's ToString gives.
            PatiID1 = rs["PATIID"].ToString() ?? "";
            this.txtName.Text = rs["PATINAME"].ToString() ?? "";
            this.txtSex.Text = rs["SEXNAME"].ToString() ?? "";
            // Age is computed from the server's date, not the client clock, so every workstation
            // shows the same age for a given birthday.
            this.txtAge.Text = Bright.Library.BO.Pub.BString.StrGetAgeFromBirthday(Convert.ToDateTime(Global.Global.GetServerDateTime("yyyy-MM-dd ")), rs["BirthDate"].ToString());
            // Clearing RecNum here is what makes SelectOrd take the patient and date branch after
            // a card lookup.
            RecNum = "";
            return true;
            #endregion
       
   
        }

        //用发票号查询
        private bool SelectFromRecNum()
        {
            // The box text is used as the invoice ID as typed, with no GetCardID step.
            RecNum = this.txtCard.Text.Trim();
            ResultDataSet rs = new ResultDataSet();
            // Matches only invoices that are not cancelled and whose bill lines are not cancelled,
            // have ExecQuantity above zero, have BHSettleFlag = 1 and the given OrgID_ExecReal.
            // DISTINCT removes the repeats that the bill-to-invoice joins produce.
            string strSql = "Select distinct Y.InvoiceID,C.PatiName,C.SexName,C.BirthDate,C.PatiID"
            +" From BOW04040 A Inner Join BOW04041 B On A.BillID = B.BillID"
            +" Inner Join BPI01010 C On A.PatiID = C.PatiID"
            +" Inner Join BOW04052 W On A.BillID = W.BillID"
            +" Inner Join BOW04080 X On W.SettleID = X.SettleID"
            +" Inner Join BOW04070 Y On X.InvoiceID = Y.InvoiceID"
            +" Where B.CancFlag = 0 And B.ExecQuantity > 0 "
            +" And B.OrgID_ExecReal = '010103030103'"
            +" And Y.CancEmpID Is Null And Y.CancDate Is Null "
            +" And Y.InvoiceID = '"+RecNum.Replace("'", "''")+"'"
            +" And B.BHSettleFlag = 1 ";
            if (!Bright.Data.DBPub.DataObj.GetRs(strSql, ref rs) || rs.RowCount < 1)
            {
                Global.Global.MsgInfo("不存在该发票信息，可能已经退票！", Global.Global.EnumMsgType.Warning);
                return false;
            }

            PatiID1 = rs["PATIID"].ToString() ?? "";
            this.txtName.Text = rs["PATINAME"].ToString() ?? "";
            this.txtSex.Text = rs["SEXNAME"].ToString() ?? "";
            this.txtAge.Text = Bright.Library.BO.Pub.BString.StrGetAgeFromBirthday(Convert.ToDateTime(Global.Global.GetServerDateTime("yyyy-MM-dd ")), rs["BirthDate"].ToString());
            return true;
  
        }

        private void SelectOrd()
        {
            // The order grid is emptied before the input check, so an empty card box also leaves
            // the grid blank.
            this.bGridOrdExec.Rows.Clear();
            if (string.IsNullOrEmpty(this.txtCard.Text.Trim()))
            {
                Global.Global.MsgInfo("请输入卡号！", Global.Global.EnumMsgType.Warning);
                return;
            }

            string strSql = "";
            string strSql1 = "";
            ResultDataSet rs = new ResultDataSet();
            // The shared select and joins; strSql1 adds the mode-specific WHERE clause, or joins
            // plus WHERE, after the final join.
            strSql = "Select Distinct A.PatiID,A.BillID,B.OrdID,B.SerialNumber," +
                     "C.OrdDes,J.CODENAME SkinResult,C.TimesQuantity,C.OrdDate," +
                     "N.EmpName BillEmpName,G.EmpName EmpName_Doct,H.OrgName OrgName_Diag," +
                     "M.CodeName PatiCateName,A.BillDate" +
                     " From BOW04040 A Inner Join BOW04041 B On A.BillID = B.BillID" +
                     " Left Join BOW02010 C On B.OrdID = C.OrdID" +
                     " Left Join BOW02011 D On C.OrdID = D.OrdID" +
                     " Left Join BHD01010 E On C.OrdTypeID = E.CodeID And E.CodeTypeID = '070001'" +
                     " LEFT join BHD01010 J on J.CODEID=C.SkinTestResult and J.CODETYPEID='070069'" +
                     " Left Join BHD03030 G On C.EmpID_Doct = G.EmpID" +
                     " Left Join BHD03010 H On C.OrgID_Diag = H.OrgID" +
                     " Left Join BHD01010 M On A.PatiCateID = M.CodeID And M.CodeTypeID = '000007'" +
                     " Left Join BHD03030 N On A.BillEmpID = N.EmpID ";
            // Card mode: only skin-test orders (C.OrdTypeID '01', SkinTestFlag 1) billed between
            // the two pickers' values, converted with the current culture's date format. With the
            // defaults from ClearAllUI, a query at 14:05 covers midnight to 14:05 of that server
            // day.
            if (!string.IsNullOrEmpty(PatiID1))
            {
                strSql1 = "Where A.BillDate>='" + System.Convert.ToString(bBeginDate.Value) +
                          "' and A.BillDate<='" + System.Convert.ToString(bEndDate.Value) +
                          "'And C.OrdTypeID='01' and B.CancFlag = 0 And B.BHSettleFlag = 1 And C.SkinTestFlag=1 And A.PatiID = '" + PatiID1.Replace("'", "''") +
                          "' Order By A.BillID,B.OrdID";             
            }
            // Invoice mode sets PatiID1 as well, so both branches run and this later assignment
            // replaces the date clause. The pickers are then ignored, and orders must also have
            // ORDSTATUSID_EXEC '2'.
            if(!string.IsNullOrEmpty(RecNum))
            {
                strSql1 = "Inner Join BOW04052 W On A.BillID = W.BillID" +
                          " Inner Join BOW04080 X On W.SettleID = X.SettleID" +
                          " Inner Join BOW04070 Y On X.InvoiceID = Y.InvoiceID" +
                          " Where C.OrdTypeID='01' and B.CancFlag = 0 And B.BHSettleFlag = 1 And C.ORDSTATUSID_EXEC='2' And C.SkinTestFlag=1 And Y.InvoiceID = '" + RecNum.Replace("'", "''") +
                          "' Order By A.BillID,B.OrdID"; 
            }
                     strSql = strSql + strSql1;
            // A failed query and an empty result give different messages, so the error text from
            // DBPub is only shown for a real failure.
            if (!DBPub.DataObj.GetRs(strSql, ref rs))
            {
                Global.Global.MsgInfo("查询皮试医嘱失败！" + DBPub.DataObj.ErrDes, Global.Global.EnumMsgType.Warning);
                return;
            }
            if (rs.RowCount == 0)
            {
                Global.Global.MsgInfo("该病人没有已经执行的皮试医嘱！", Global.Global.EnumMsgType.Warning);
                return;
            }
            // A grid row is added for every record, but cells are filled only when OrdID is
            // present; a record without one leaves a blank row whose OrdID cell GetSkinResult and
            // SaveReslut treat as "no order".
            rs.MoveFirst();
            for (int i = 0; i < rs.RowCount; i++)
            {
                this.bGridOrdExec.Rows.Add();
                string orderid = Convert.ToString(rs[i, "OrdID"]);
                if (!string.IsNullOrEmpty(orderid))
                {
                    bGridOrdExec["BillID", i].Value = rs[i, "BillID"] ;
                    bGridOrdExec["OrdSerialNumb", i].Value = rs[i,"SerialNumber"];   
                    bGridOrdExec["PatiID", i].Value = rs[i,"PatiID"];  
                    bGridOrdExec["OrdID", i].Value = orderid;    
                    bGridOrdExec["OrdName", i].Value = rs[i,"ORDDES"];  
                    // A null SkinTestResult has no code name in the J join, so it is shown as a
                    // fixed placeholder text instead of an empty cell.
                    bGridOrdExec["SkinResult", i].Value = string.IsNullOrEmpty(rs[i,"SkinResult"].ToString())?"未做":rs[i,"SkinResult"].ToString();
                    bGridOrdExec["OrdDate", i].Value = rs[i, "OrdDate"];
                    bGridOrdExec["EmpName_Doct", i].Value = rs[i, "EmpName_Doct"].ToString();
                    bGridOrdExec["OrgName_Diag", i].Value = rs[i, "OrgName_Diag"];
                    bGridOrdExec["BillEmpName", i].Value = rs[i, "BillEmpName"];
                    bGridOrdExec["BillDate", i].Value = rs[i, "BillDate"];
                    bGridOrdExec["PatiCateName", i].Value = rs[i, "PatiCateName"];
                }
            }

        }

        /// <summary>
        /// Takes the row index from the click handler, not the selection. It returns quietly on a
        /// blank OrdID, a failed query or no record, and in those cases the result controls keep
        /// what they held.
        /// </summary>
        private void GetSkinResult(int RowIndex)
        {
            string strSql = "";
            ResultDataSet rs = new ResultDataSet();
            string ordid = Convert.ToString(this.bGridOrdExec.Rows[RowIndex].Cells["OrdID"].Value);
            if (string.IsNullOrEmpty(ordid))
            {
                return;
            }
            // Reads both code names in one query: code type '070070' for the skin type and
            // '070069' for the result, the same code types used by the two controls' own lookup
            // SQL in the designer.
            strSql = "select A.SkinType,C.CODENAME ,A.SkinTestResult,B.CODENAME CODENAME1,A.SkinNote from BOW02010 A left join BHD01010 B on A.SkinTestResult=B.CODEID  and B.CODETYPEID='070069' left join BHD01010 C on A.SkinType=C.CODEID and C.CODETYPEID='070070' where A.OrdID='" + ordid.Replace("'", "''") + "'";
            if (!Bright.Data.DBPub.DataObj.GetRs(strSql, ref rs))
            {
                return;
            }
            if (rs.RowCount < 1)
            {
                return;
            }
            btxtSkinHelp.Clear();
            btxtSkinInfo.Clear();
            bCombSkinTestList.Clear();
            // Each control gets both its key and its display text, so SaveReslut's ReturnKey
            // checks pass for a loaded result without the user choosing again. The + "" turns a
            // database null into an empty string.
            btxtSkinHelp.SetKey = rs["SkinType"] + "";
            btxtSkinHelp.Text = rs["CODENAME"] + "";
            bCombSkinTestList.SetKey = rs["SkinTestResult"] + "";
            bCombSkinTestList.Text = rs["CODENAME1"] + "";
            btxtSkinInfo.Text = rs["SkinNote"] + "";
        }
        private void GetDesease()
        {
            string strSql = "";
            // Reads the first selected row, so a row must be selected. A blank serial number
            // returns before any query.
            string orderserialnumber = Convert.ToString(this.bGridOrdExec.SelectedRows[0].Cells["OrdSerialNumb"].Value);

            ResultDataSet rs = new ResultDataSet();
            if (string.IsNullOrEmpty(orderserialnumber))
            {
                return;
            }
            // Only the diagnosis with DIAGROLEID 10 for the order's visit is used, and only the
            // first column of the first record is shown.
            strSql = "select BHD07010.ICDNAME  from BOW01060 left join BOW02010 on BOW01060.SERIALNUMBER=BOW02010.SERIALNUMBER " +
                     "left join BHD07010 on BOW01060.DiagID = BHD07010.ICD where BOW02010.SERIALNUMBER='" + orderserialnumber.Replace("'", "''") +
                     "' and BOW01060.DIAGROLEID=10";
            if (!DBPub.DataObj.GetRs(strSql, ref rs))
            {
                return;
            }
            if (rs.RowCount < 1)
            {
                return;
            }

            this.txtDesease.Text = rs[0] + "";
        }
        private void GetOrdItems()
        {
            string strSql = "";
            string orderID = "";
            ResultDataSet rs = new ResultDataSet();
            // The item query starts from the order and left-joins outward, so order lines with no
            // bill line still appear, with an empty ExecDate.
            orderID = Convert.ToString(this.bGridOrdExec.SelectedRows[0].Cells["OrdID"].Value);

            // Bill lines are matched on both order ID and row number. An order line billed more
            // than once gives one grid row per bill, ordered by bill then row.
            strSql = "select c.BillID,B.RowNo,A.OrdID,B.ItemID,D.ItemName,D.ItemSpec,B.UnitName,B.Price,B.UnitQuantity,B.TotAmount,"
                  + "B.FreqID,B.UsageID,B.PERQUANTITY,B.PERQUANTITYUNIT ,B.PerDosageQuantity,B.DosageUnit,C.BillDate ExecDate"
                  + " from BOW02010 A"
                  + " left join BOW02011 B on A.ORDID=B.ORDID"
                  + " left join BHD04010 D on D.ITEMID=B.ITEMID"
                  + " left join BOW04041  E on E.ORDID =B.ORDID and E.OrdRowNo=B.ROWNO"
                  + " left join BOW04040 C on C.BILLID =E.BILLID"
                  + " where A.ORDID='" + orderID.Replace("'", "''") + "'"
                  + " Order By C.BillID,B.RowNo";
            if (!DBPub.DataObj.GetRs(strSql, ref rs))
            {
                return;
            }
            if (rs.RowCount < 1)
            {
                return;
            }
            rs.MoveFirst();
            for (int i = 0; i < rs.RowCount; i++)
            {
                this.bGridOrdItemExec.Rows.Add();
                bGridOrdItemExec["OrdID2", i].Value = rs[i, "OrdID"];
                bGridOrdItemExec["OrdRowNo2", i].Value = rs[i, "ROWNO"];
                bGridOrdItemExec["ItemID2", i].Value = rs[i, "ItemID"];
                bGridOrdItemExec["ItemName2", i].Value = rs[i, "ITEMNAME"];
                bGridOrdItemExec["ItemSpec2", i].Value = rs[i, "ITEMSPEC"];
                bGridOrdItemExec["UnitName2", i].Value = rs[i, "UnitName"];
                bGridOrdItemExec["Price2", i].Value = rs[i, "Price"];
                bGridOrdItemExec["Quantity2", i].Value = rs[i, "UnitQuantity"];
                bGridOrdItemExec["ExecQuantity2", i].Value = rs[i, "ExecQuantity"];
                bGridOrdItemExec["TotAmount2", i].Value = rs[i, "TotAmount"];
                bGridOrdItemExec["UsageID2", i].Value = rs[i, "UsageID"];
                bGridOrdItemExec["FreqID2", i].Value = rs[i, "FreqID"];
                // A null PERQUANTITY or PerDosageQuantity leaves its cell empty. For example, 1.005
                // with unit ml is shown as "1ml", because decimal.Round rounds to even and 1.005
                // becomes 1.00; trailing zeros then drop depending on the stored scale.
                bGridOrdItemExec["FreqQuantity2", i].Value = (rs[i, "PERQUANTITY"] + "") == "" ? "" : Convert.ToString(decimal.Round(decimal.Parse(rs[i, "PERQUANTITY"] + ""), 2)) + rs[i, "PERQUANTITYUNIT"];
                bGridOrdItemExec["PerDosageQuantity2", i].Value = (rs[i, "PerDosageQuantity"] + "") == "" ? "" : Convert.ToString(decimal.Round(decimal.Parse(rs[i, "PerDosageQuantity"] + ""), 2)) + rs[i, "DosageUnit"];
                bGridOrdItemExec["ExecDate", i].Value = rs[i, "ExecDate"];  
            }
        }
         private void SaveReslut()
        {
            string strSql = "";
            string orderid = "";
            // Checks run in this order: result chosen, type chosen with key and text both set, the
            // grid has rows, and the selected row has an order. The first check that fails focuses
            // its control or stops with a message.
            if (string.IsNullOrEmpty(bCombSkinTestList.ReturnKey.ToString().Trim()))
            {
                Global.Global.MsgInfo("请选择皮试结果！！", Global.Global.EnumMsgType.Warning);
                bCombSkinTestList.Focus();
                return;
            }
            if (string.IsNullOrEmpty(btxtSkinHelp.ReturnKey.Trim())||string.IsNullOrEmpty(btxtSkinHelp.Text.Trim()))
            {
                Global.Global.MsgInfo("请选择皮试类型！！", Global.Global.EnumMsgType.Warning);
                btxtSkinHelp.Focus();
                return;
            }
            if (this.bGridOrdExec.Rows.Count < 1)
            {
                Global.Global.MsgInfo("没有需要皮试的处方！", Global.Global.EnumMsgType.Warning);
                return;
            }
                // As in GetDesease, this uses the first selected row, and the same row feeds
                // SaveHistory after the update.
                orderid = Convert.ToString(this.bGridOrdExec.SelectedRows[0].Cells["OrdID"].Value);
            if (string.IsNullOrEmpty(orderid))
            {
                Global.Global.MsgInfo("请选择皮试处方！", Global.Global.EnumMsgType.Warning);
                return;
            }

            // Updates only BOW02010 for this one order; the note is written to SkinNote here but
            // is not part of the history row.
            strSql = "UpDate BOW02010 Set SkinTestResult='" +
                        this.bCombSkinTestList.ReturnKey.ToString().Trim().Replace("'", "''") + "',SkinType='" + btxtSkinHelp.ReturnKey.Trim().Replace("'", "''") + "',SkinNote='" +
                        this.btxtSkinInfo.Text.Trim().Replace("'", "''") + "' where OrdID='" + orderid.Replace("'", "''") + "'";

            if (!DBPub.DataObj.Exec(strSql))
            {
                Global.Global.MsgInfo("保存失败！" + DBPub.DataObj.ErrDes, Global.Global.EnumMsgType.Warning);
                return;
            }
            // Called only after the update succeeds. Its own Exec result is ignored, so a failed
            // history insert still ends in the success message.
            SaveHistory();
            Global.Global.MsgInfo("保存成功！", Global.Global.EnumMsgType.Info);
            // After saving, the patient fields and grids are cleared and the lookup is repeated in
            // the current mode, so the order grid shows the stored result; the item grid and
            // result controls stay empty until a row is clicked again.
            ClearPartUI();
            if (label1.Text == "就诊卡号：")
            {
                if (!SelectFromCard())
                {
                    PatiID1 = "";
                    CardID = "";
                    RecNum = "";
                    return;
                }
                SelectOrd();
            }
            else
            {
                if (!SelectFromRecNum())
                {
                    PatiID1 = "";
                    CardID = "";
                    RecNum = "";
                    return;
                }
                SelectOrd();
            }  
        }
         private void SaveHistory()
         {
             string strSql="";
             ResultDataSet rs = new ResultDataSet();
             // The insert has no column list, so the nine values must stay in the table's column
             // order: serial number, order ID, patient ID, hospital ID, result key, type key,
             // operator ID, local department and server time.
             strSql = "Insert into BOW02050 Values('" +
                      Convert.ToString(this.bGridOrdExec.SelectedRows[0].Cells["OrdSerialNumb"].Value).Replace("'", "''") + "','" +
                      Convert.ToString(this.bGridOrdExec.SelectedRows[0].Cells["OrdID"].Value).Replace("'", "''") + "','" +
                      Convert.ToString(this.bGridOrdExec.SelectedRows[0].Cells["PatiID"].Value).Replace("'", "''") + "','" +
                      Convert.ToString(Global.Global.BentchConfigs["HospID"].CfgValue).Replace("'", "''") + "','" +
                      bCombSkinTestList.ReturnKey.ToString().Replace("'", "''") + "','" +
                      btxtSkinHelp.ReturnKey.ToString().Replace("'", "''") + "','" +
                      Convert.ToString(ElnoTor.Global.Global.gOperID).Replace("'", "''") + "','" +
                      Convert.ToString(Global.Global.BentchConfigs["Org_Loc"].CfgValue).Replace("'", "''") + "','" +
                      Global.Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss") +
                      "')";
             DBPub.DataObj.Exec(strSql);
         }
        #endregion

        #region UI相关

        /// <summary>
        /// Resets the date range to the server's current day, from 00:00:00 to the current time,
        /// and puts focus back in the card box for the next scan or entry.
        /// </summary>
        private void ClearAllUI()
        {
            this.txtCard.Text = "";
            this.txtName.Text = "";
            this.txtSex.Text = "";
            this.txtAge.Text = "";
            this.txtDesease.Text = "";
            bBeginDate.Value = Convert.ToDateTime(Global.Global.GetServerDateTime("yyyy-MM-dd 00:00:00"));
            bEndDate.Value = Convert.ToDateTime(Global.Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss"));
            this.btxtSkinHelp.Clear();
            this.bCombSkinTestList.Clear();
            this.bGridOrdExec.Clear();
            this.bGridOrdItemExec.Clear();
            this.txtCard.Focus();
        }
        /// <summary>
        /// Leaves the card text and the date range as they are, so the lookups that follow can
        /// reuse them.
        /// </summary>
        private void ClearPartUI()
        {
            this.txtName.Text = "";
            this.txtSex.Text = "";
            this.txtAge.Text = "";
            this.txtDesease.Text = "";
            this.btxtSkinInfo.Text = "";
            this.btxtSkinHelp.Clear();
            this.bCombSkinTestList.Clear();
            this.bGridOrdExec.Clear();
            this.bGridOrdItemExec.Clear();
           
        }
        /// <summary>
        /// Shows the form modelessly.
        /// </summary>
        public void ShowForm()
        {
            this.Show();
        }
        #endregion
    }
}
