/*
 * Looks up a patient by card number or invoice number, lists that patient's billed orders for one
 * execution type, and builds three printable sheets from the ticked orders: transfusion labels, a
 * check list and a patrol list. A lookup through SelectFromCard or SelectFromRecNum sets PatiID
 * and RecNum and resets the grids, sheets and tree. Choosing a tree leaf loads the control array
 * through GetDictCodeCtr, turns its template names into paths, and fills bGridOrdExec through
 * SelectOrd or SelectOrdNotDrug. Clicking an order row shows its items, and switching tabs
 * rebuilds the matching sheet from the current ticks. ArrDictCodeCtr, the three template paths,
 * PatiID and RecNum are shared state that the reset paths clear together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ElnoTor.Global;
using Bright.Data;
using FarPoint.Win.Spread;
using BH.WinForm;
using Bright.Library.UI;
using Bright.Library.BO.Pub;
using ElnoTor.TRAN.BOC.CTL;
using ElnoTor.TRAN.BHD.ENT;

namespace ElnoTor.TRAN.BOW.UI
{
	public partial class FrmTransfusion : BaseForm
	{
		/// <summary>
		/// Exclusive right edge of the last label block copied across the transfusion sheet.
		/// FillBHGridTransfusion resets it to 9 at the start of every label row, and ReadyData adds
		/// 7 for each further label in that row.
		/// </summary>
		private int toColumn;
		/// <summary>
		/// Ten control strings for the selected tree leaf, read from columns Ctr0 to Ctr9. Index 0
		/// is the order-type list and 1 the usage list, both pasted raw into SQL IN clauses.
		/// Indexes 2 to 4 are template file names, 5 is the sheet-title text, and 6 is the filter
		/// mode, "0" or "1". It is null until a leaf is chosen.
		/// </summary>
		private string[] ArrDictCodeCtr;

		private string CardID = "";
		/// <summary>
		/// Invoice number when the lookup was by invoice, and empty after a card lookup. SelectOrd
		/// replaces its patient-and-date filter with an invoice filter whenever this is non-empty.
		/// </summary>
		private string RecNum = "";
		/// <summary>
		/// An empty value makes bTreeViewExec_AfterSelect return at once, so no orders are queried
		/// until a lookup succeeds.
		/// </summary>
		private string PatiID = "";

		private string Age = "";

		/// <summary>
		/// Full template paths for the three sheet tabs. An empty path makes the matching Fill
		/// method load the empty template and stop.
		/// </summary>
		private string TempPathTransfusion = "";
		private string TempPathCheckList = "";
		private string TempPathPatrolList = "";
        /// <summary>
        /// Used only in SelectOrd to work out how many execution copies of an order to add for one
        /// tree code.
        /// </summary>
        private COrdExec t_ObjOrdExec = new COrdExec();
		public FrmTransfusion()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Up or Down flips the lookup mode between card number and invoice number. The label text
		/// itself is the mode flag that the query code compares against, so the two label strings
		/// must stay identical everywhere they are tested.
		/// </summary>
		private void txtCardID_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
			{
				if (lblNav.Text == "就诊卡号：")
				{
					lblNav.Text = "发 票 号：";
				}
				else
				{
					lblNav.Text = "就诊卡号：";
				}
			}
			// Enter or F3 runs the lookup for the current mode.
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F3)
			{
				if (lblNav.Text == "就诊卡号：")
				{
					// On a failed lookup the identity fields are emptied, so a later tree click
					// cannot query orders for the previous patient.
					if (!SelectFromCard())
					{
						PatiID = "";
						CardID = "";
						RecNum = "";
						Age = "";
						return;
					}
				}
				else
				{
					if (!SelectFromRecNum())
					{
						PatiID = "";
						CardID = "";
						RecNum = "";
						Age = "";
						return;
					}
				}

                // Each sheet goes back to the empty template and both grids are emptied. The
                // control array and template paths are also dropped, so the tabs stay blank until
                // a new tree leaf is chosen.
                bhGrid1.LoadFromFile(Global.Global.EmptyTemplateFilePath);
                bhGrid3.LoadFromFile(Global.Global.EmptyTemplateFilePath);
                bhGrid2.LoadFromFile(Global.Global.EmptyTemplateFilePath);
                bGridOrdExec.Clear();
				bGridOrdItemExec.Clear();

				ArrDictCodeCtr = null;
				TempPathCheckList = "";
				TempPathTransfusion = "";
				TempPathPatrolList = "";
				// The tree is reloaded and expanded. Selecting tab 0 raises SelectedIndexChanged,
				// but the order-list page has no case there, so no sheet is built.
				bTreeViewExec.RefreshAll(true);
				bTreeViewExec.ExpandAll();

				tabControl1.SelectedIndex = 0;
			}
		}

		private void tsBtnPutOut_Click(object sender, EventArgs e)
		{
			// The mode is again read from the label text, which Up and Down in the card box
			// toggle.
			if (lblNav.Text == "就诊卡号：")
			{
				if (!SelectFromCard())
				{
					PatiID = "";
					CardID = "";
					RecNum = "";
					return;
				}
			}
			else
			{
				if (!SelectFromRecNum())
				{
					PatiID = "";
					CardID = "";
					RecNum = "";
					return;
				}
			}
			// As after Enter in the card box, the previous patient's sheets, grids and
			// execution-type choice are reset.
			bhGrid1.LoadFromFile(Global.Global.EmptyTemplateFilePath);
			bhGrid3.LoadFromFile(Global.Global.EmptyTemplateFilePath);
			bhGrid2.LoadFromFile(Global.Global.EmptyTemplateFilePath);
			bGridOrdExec.Clear();
			bGridOrdItemExec.Clear();
			ArrDictCodeCtr = null;
			TempPathCheckList = "";
			TempPathTransfusion = "";
			TempPathPatrolList = "";
			bTreeViewExec.RefreshAll(true);
			bTreeViewExec.ExpandAll();
			tabControl1.SelectedIndex = 0;
		}

		/// <summary>
		/// Ticks every row except the last one, which the Count - 1 bound skips. That last row is
		/// the new-row placeholder, since bGridOrdExec allows adding rows. Hidden execution copies
		/// are ticked as well, and each assignment raises CellValueChanged.
		/// </summary>
		private void tBtnSelectAll_Click(object sender, EventArgs e)
		{
			if (bGridOrdExec.Rows.Count < 0)
				return;
			for (int i = 0; i < bGridOrdExec.Rows.Count - 1; i++)
			{
				bGridOrdExec["CheckBox", i].Value = 1;
			}
		}

		/// <summary>
		/// Same loop as select-all, writing 0 instead.
		/// </summary>
		private void tBtnSelectNo_Click(object sender, EventArgs e)
		{
			if (bGridOrdExec.Rows.Count < 0)
				return;
			for (int i = 0; i < bGridOrdExec.Rows.Count - 1; i++)
			{
				bGridOrdExec["CheckBox", i].Value = 0;
			}
		}

		private void tBtnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Tab index 1 prints bhGrid1 (labels), 2 prints bhGrid2 (check list) and 3 prints bhGrid3
		/// (patrol list), matching the order in which the designer adds the pages. The order-list
		/// tab prints nothing.
		/// </summary>
		private void tsBtnPrint_Click(object sender, EventArgs e)
		{
			switch (tabControl1.SelectedIndex)
			{
				case 0:
					break;
				case 1:
					bhGrid1.Print();
					break;
				case 2:
					bhGrid2.Print();
					break;
				case 3:
					bhGrid3.Print();
					break;
			}
		}

		private void tBtnClear_Click(object sender, EventArgs e)
		{
            ClearUI();
		}

		/// <summary>
		/// If either the local department code or the hospital code is missing from the bench
		/// configuration, an error is shown and ClearUI is skipped. The date, tree and sheets then
		/// stay as the designer left them.
		/// </summary>
		private void FrmTransfusion_Load(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(Global.Global.BentchConfigs["Org_Loc"].CfgValue))
			{
				Global.Global.MsgInfo("获取本地科室编码失败！", Global.Global.EnumMsgType.Error);
				return;
			}
			if (string.IsNullOrEmpty(Global.Global.BentchConfigs["HospID"].CfgValue))
			{
				Global.Global.MsgInfo("获取医院编码失败！", Global.Global.EnumMsgType.Error);
				return;
			}

			ClearUI();
		}

		/// <summary>
		/// Shortcuts: F3 runs the query, F5 clears, F9 prints, and Alt+Q closes.
		/// </summary>
		private void FrmTransfusion_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.F3:
					tsBtnPutOut_Click(this, new System.EventArgs());
					break;
				case Keys.F5:
					tBtnClear_Click(this, new System.EventArgs());
					break;
				case Keys.F9:
					tsBtnPrint_Click(this, new System.EventArgs());
					break;
				case Keys.Q:
					if (e.Alt)
						tBtnClose_Click(this, new System.EventArgs());
					break;
			}
			return;
		}

		/// <summary>
		/// The detail grid is emptied first, so a right click or a header click leaves it blank.
		/// </summary>
		private void bGridOrdExec_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			bGridOrdItemExec.Clear();
			if (e.Button == MouseButtons.Left)
			{
				int iRow = e.RowIndex;
				// A row index of -1 is the header row. The new-row placeholder has no order, so it
				// is skipped as well.
				if (iRow == -1 || bGridOrdExec.Rows[iRow].IsNewRow)
					return;

				// The CheckBox column is read-only, so the tick is toggled here by negating its
				// formatted bool. The new value then goes through CellValueChanged to the order's
				// hidden copies.
				if (e.ColumnIndex >= 0 && bGridOrdExec.Columns[e.ColumnIndex].Name.Equals("CheckBox"))   //选择
					bGridOrdExec["CheckBox", e.RowIndex].Value = !(bool)bGridOrdExec["CheckBox", e.RowIndex].FormattedValue;                  

				// GetOrdItems reads the order id from SelectedRows[0], relying on FullRowSelect
				// having made the clicked row the selected one. Only the usage code is passed in.
				string sUsageID = Convert.ToString(bGridOrdExec["UsageID", e.RowIndex].Value);
				GetOrdItems(sUsageID);
			}
		}

		/// <summary>
		/// Every time a sheet tab is shown, that sheet is rebuilt from scratch using the current
		/// ticks. Tick changes therefore appear on the next tab switch, not at once.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (tabControl1.SelectedTab.Name)
			{
				case "tPageCheckList":
					FillBHCheckList(ArrDictCodeCtr);
					break;
				case "tPagePatrolList":
					FillBHPatrolList();
					break;
				case "tPageTransfusion":
					FillBHGridTransfusion();
					break;
			}
		}

		private void bTreeViewExec_AfterSelect(object sender, TreeViewEventArgs e)
		{
			string tBillDate = "";
			// The date is taken as the control's text in yyyy-MM-dd form, and SelectOrd appends
			// the times of day to it.
			tBillDate = bDateExec.Text;
			if (string.IsNullOrEmpty(PatiID))
				return;
			if (bTreeViewExec.SelectedNode == null)
				return;
			// Nodes without a parent are the root, which has no control row, so only child nodes
			// trigger a query.
			if (bTreeViewExec.SelectedNode.Parent == null)
				return;
			string tCodeID = bTreeViewExec.SelectedNode.ItemID;

            if (string.IsNullOrEmpty(tCodeID))
                return;

			ArrDictCodeCtr = null;
			// A null or empty result leaves the grids and sheets as they were. The method returns
			// before anything is reset.
			ArrDictCodeCtr = GetDictCodeCtr(tCodeID);
			if (ArrDictCodeCtr == null || ArrDictCodeCtr.Length == 0)
				return;

			string tOrdTypeID = ArrDictCodeCtr[0];
			string tUsageID = ArrDictCodeCtr[1];
			string tTempPathTransfusion = ArrDictCodeCtr[2];
			string tTempPathCheckList = ArrDictCodeCtr[3];
			string tTempPathPatrolList = ArrDictCodeCtr[4];
			// Index 6 chooses the query in the switch below, and GetOrdItems and the sheet
			// builders later read the same index.
			string isOrdFilter = ArrDictCodeCtr[6];

			// Each configured template file name becomes a path in a fixed print-template folder.
			// An empty name leaves that tab blank.
			if (string.IsNullOrEmpty(tTempPathTransfusion))
				TempPathTransfusion = "";
			else
				TempPathTransfusion = "C:\\Program Files\\ElnoTor\\Template\\Print\\Out\\" + tTempPathTransfusion;

			if (string.IsNullOrEmpty(tTempPathCheckList))
				TempPathCheckList = "";
			else
				TempPathCheckList = "C:\\Program Files\\ElnoTor\\Template\\Print\\Out\\" + tTempPathCheckList;

			if (string.IsNullOrEmpty(tTempPathPatrolList))
				TempPathPatrolList = "";
			else
				TempPathPatrolList = "C:\\Program Files\\ElnoTor\\Template\\Print\\Out\\" + tTempPathPatrolList;

            // Old sheets and grids are cleared before the refill. Selecting tab 0 first means no
            // sheet is built until the user switches tabs again.
            bhGrid1.LoadFromFile(Global.Global.EmptyTemplateFilePath);
            bhGrid3.LoadFromFile(Global.Global.EmptyTemplateFilePath);
            bhGrid2.LoadFromFile(Global.Global.EmptyTemplateFilePath);
			tabControl1.SelectedIndex = 0;
			bGridOrdExec.Clear();
			bGridOrdItemExec.Clear();
			// Mode "0" filters orders by both usage and order type and may add execution copies.
			// Mode "1" filters by order type only. Any other value leaves the grid empty.
			switch (isOrdFilter)
			{
				case "0":
					SelectOrd(tBillDate, PatiID, RecNum, tOrdTypeID, tUsageID);
					break;
				case "1":
					SelectOrdNotDrug(tBillDate, PatiID, RecNum, tOrdTypeID);
					break;
			}
		}

		#region  组织数据

		private bool SelectFromCard()
		{
			ResultDataSet tmpResultDataSet = new ResultDataSet();
			// The raw text goes through GetCardID, and the result is both shown in the box and
			// stored in CardID.
			txtCardID.Text = Global.Global.GetCardID(txtCardID.Text.Trim().ToString());
			CardID = ElnoTor.Global.Global.GetCardID(txtCardID.Text.Trim());
			string strSql = "";
			// Reads name, sex, birth date and the default patient category for the card. The card
			// number is quoted with its single quotes doubled.
			strSql = "select BPI01010.PATINAME,BPI01010.SEXNAME,BPI01010.PATIID,BPI01010.BirthDate,BHD01010.CodeName PatiCateName "
				+ " from BPI01010 left join BPI02010 on BPI01010.PATIID=BPI02010.PATIID "
				+ " left join BPI01050 on BPI01050.PatiID= BPI01010.PATIID And BPI01050.DefaultFlag=1 "
				+ " Left Join BHD01010 On BHD01010.CodeID=BPI01050.PATICATEID And BHD01010.CodeTypeID='000007' "
				+ " where BPI02010.CARDID='" + CardID.Trim().Replace("'", "''") + "'";

			if (!DBPub.DataObj.GetRs(strSql, ref tmpResultDataSet) || tmpResultDataSet.RowCount < 1)
			{
				Global.Global.MsgInfo("不存在该就诊卡信息！", Global.Global.EnumMsgType.Error);
				return false;
			}
			PatiID = tmpResultDataSet["PATIID"].ToString() ?? "";
			btxtPatiName.Text = tmpResultDataSet["PATINAME"].ToString() ?? "";
			btxtSex.Text = tmpResultDataSet["SEXNAME"].ToString() ?? "";
			// Age is computed from the birth date against the server clock, not the local one.
			bTxtAge.Text = BString.StrGetAgeFromBirthday(Global.Global.GetServerDateTime(), tmpResultDataSet["BirthDate"].ToString());
			bTxtPatiCateName.Text = tmpResultDataSet["PatiCateName"].ToString() ?? "";
			// Clearing RecNum sends SelectOrd down the patient-and-bill-date path.
			RecNum = "";
			return true;
		}

		private bool SelectFromRecNum()
		{
			// The box text is treated as an invoice number and kept in RecNum, which later makes
			// SelectOrd filter by invoice.
			RecNum = txtCardID.Text.Trim();
			ResultDataSet tmpResultDataSet = new ResultDataSet();
			// Only a row that is not cancelled, on an invoice that is not cancelled, for a patient
			// with a default category, counts as found. Otherwise the message says the invoice may
			// have been refunded.
			string strSql = "Select distinct Y.InvoiceID,C.PatiName,C.SexName,C.BirthDate,C.PatiID,BHD01010.CodeName PatiCateName   From BOW04040 A  Inner Join BOW04041 B On A.BillID = B.BillID "
				+ " Inner Join BPI01010 C On A.PatiID = C.PatiID  Inner Join BOW04052 W On A.BillID = W.BillID  Inner Join BOW04080 X On W.SettleID = X.SettleID "
				+ " Inner Join BOW04070 Y On X.InvoiceID = Y.InvoiceID  Left join BPI01050 on BPI01050.PatiID= C.PatiID Left Join BHD01010 On BHD01010.CodeID=BPI01050.PATICATEID And BHD01010.CodeTypeID='000007' "
                + " Where B.CancFlag = 0 And Y.CancEmpID Is Null And BPI01050.DefaultFlag=1 And Y.CancDate Is Null "
				+ " And Y.InvoiceID = '" + RecNum.Replace("'", "''") + "' ";

			if (!DBPub.DataObj.GetRs(strSql, ref tmpResultDataSet) || tmpResultDataSet.RowCount < 1)
			{
				Global.Global.MsgInfo("不存在该发票信息，可能已经退票！", Global.Global.EnumMsgType.Error);
				return false;
			}
			PatiID = tmpResultDataSet["PATIID"].ToString() ?? "";
			btxtPatiName.Text = tmpResultDataSet["PATINAME"].ToString() ?? "";
			btxtSex.Text = tmpResultDataSet["SEXNAME"].ToString() ?? "";
			bTxtAge.Text = BString.StrGetAgeFromBirthday(Global.Global.GetServerDateTime(), tmpResultDataSet["BirthDate"].ToString());
			bTxtPatiCateName.Text = tmpResultDataSet["PatiCateName"].ToString() ?? "";
			return true;
		}

		private void OrdFromRecNum(string RecNum)
		{
			string tSql = "";
			ResultDataSet tmpResultDataSet = new ResultDataSet();
			tSql = "Select Distinct A.PatiID,A.BillID,B.OrdID,B.SerialNumber,C.OrdName,C.OrdDes,E.CodeName OrdTypeName,C.TimesQuantity,C.OrdDate,N.EmpName BillEmpName,F.EmpName EmpName_Input,"
				+ "G.EmpName EmpName_Doct,H.OrgName OrgName_Diag,I.CodeName PcsrptTypeName,K.CodeName OrdStatusName_Bill,L.CodeName OrdStatusName_Exec,M.CodeName PatiCateName,A.BillDate "
				+ "From BOW04040 A  Inner Join BOW04041 B On A.BillID = B.BillID  Left Join BOW02010 C On B.OrdID = C.OrdID  Left Join "
				+ "BOW02011 D On C.OrdID = D.OrdID  Left Join BHD01010 E On C.OrdTypeID = E.CodeID And E.CodeTypeID = '070001'  Left Join "
				+ "BHD03030 F On C.EmpID_Input = F.EmpID  Left Join BHD03030 G On C.EmpID_Doct = G.EmpID  Left Join "
				+ "BHD03010 H On C.OrgID_Diag = H.OrgID  Left Join BHD01010 I On C.PcsrptTypeID = I.CodeID And I.CodeTypeID = '020009'  "
				+ "Left Join BHD01010 K On C.OrdStatusID_Bill = K.CodeID And K.CodeTypeID = '070034'  Left Join BHD01010 L On C.OrdStatusID_Exec = L.CodeID And L.CodeTypeID = '070035'  "
				+ "Left Join BHD01010 M On A.PatiCateID = M.CodeID And M.CodeTypeID = '000007'  Left Join "
				+ "BHD03030 N On A.BillEmpID = N.EmpID  Inner Join BOW04052 W On A.BillID = W.BillID  Inner Join BOW04080 X On W.SettleID = X.SettleID  "
				+ "Inner Join BOW04070 Y On X.InvoiceID = Y.InvoiceID  Where Y.InvoiceID = '" + RecNum.Replace("'", "''") + "' "
				+ " And and C.ORDTYPEID= '01' "
				+ " B.CancFlag = 0  And B.BHSettleFlag =1 And Y.CancEmpID Is Null And Y.CancDate Is Null";
			if (DBPub.DataObj.GetRs(tSql, ref tmpResultDataSet))
			{
				if (tmpResultDataSet.RowCount > 0)
				{
				}
			}
		}

		/// <summary>
		/// Fills bGridOrdExec with the billed orders that match the order-type and usage lists. The
		/// caller has already emptied the grid. It returns early when both the patient id and the
		/// invoice number are empty.
		/// </summary>
		private void SelectOrd(string tBillDate, string tPatiID, string tInvoiceID, string strOrdTypeID, string strUsageID)
		{
			if (string.IsNullOrEmpty(tPatiID) && string.IsNullOrEmpty(tInvoiceID))
				return;
			string tBeginDate = "";
			string tEndDate = "";
			ResultDataSet tmpResultDataSet = new ResultDataSet();
			string tSql;
			string tWhere;
			string strOrderFialter;
			string strCheckID;
			int ExecNum;
			int cntTime;
			int rows;
			string OrdStr;
			tWhere = "";
			// Covers the whole chosen day. For example, "2024-03-05" becomes the range from
			// 00:00:00 to 23:59:59 on that date.
			tBeginDate = tBillDate + " 00:00:00";
			tEndDate = tBillDate + " 23:59:59";
			strOrderFialter = "Select Distinct A.PatiID,A.BillID,B.OrdID,C.PatiID,B.SerialNumber,C.OrdName,D.UsageID,C.OrdDes,E.CodeName OrdTypeName,C.TimesQuantity,C.OrdDate,C.SkinTestFlag,C.SkinTestResult,"
				+ "N.EmpName BillEmpName,F.EmpName EmpName_Input, G.EmpName EmpName_Doct,H.OrgName OrgName_Diag, I.CodeName PcsrptTypeName,J.CodeName OrdStatusName_Create,K.CodeName OrdStatusName_Bill,"
					+ "L.CodeName OrdStatusName_Exec,M.CodeName PatiCateName,A.BillDate,C.SkinTestFlag,P.CodeID SkinSign,P.CODENAME SkinResult,Q.CODENAME SkinType,C.PRINTTIMES  "
					+ "From BOW04040 A  "
					+ "Inner Join BOW04041 B On A.BillID = B.BillID  "
					+ "Left Join BOW02010 C On B.OrdID = C.OrdID  "
					+ "Left Join BOW02011 D On C.OrdID = D.OrdID  "
					+ "Left Join BHD01010 E On C.OrdTypeID = E.CodeID And E.CodeTypeID = '070001'  "
					+ "Left Join BHD03030 F On C.EmpID_Input = F.EmpID  "
					+ "Left Join BHD03030 G On C.EmpID_Doct = G.EmpID  "
					+ "Left Join BHD03010 H On C.OrgID_Diag = H.OrgID  "
					+ "Left Join BHD01010 I On C.PcsrptTypeID = I.CodeID And I.CodeTypeID = '020009'  "
					+ "Left Join BHD01010 J On C.OrdStatusID_Create = J.CodeID And J.CodeTypeID = '070033'  "
					+ "Left Join BHD01010 K On C.OrdStatusID_Bill = K.CodeID And K.CodeTypeID = '070034'  "
					+ "Left Join BHD01010 L On C.OrdStatusID_Exec = L.CodeID And L.CodeTypeID = '070035'  "
					+ "left join BHD01010 P on C.SkinTestResult=P.CODEID and P.CODETYPEID='070069'  "
					+ "left join BHD01010 Q on C.SkinType=Q.CODEID and Q.CODETYPEID='070070'  "
					+ "Left Join BHD01010 M On A.PatiCateID = M.CodeID And M.CodeTypeID = '000007'  "
					+ "Left Join BHD03030 N On A.BillEmpID = N.EmpID ";
			// The patient filter limits results to that patient's bills dated within the chosen
			// day, non-cancelled, settled, and with positive quantity.
			if (!string.IsNullOrEmpty(tPatiID))
				tWhere = tWhere + " Where A.BillDate Between '" + tBeginDate
						+ "' And '" + tEndDate
						+ "'  And A.PatiID = '" + tPatiID.Replace("'", "''")
						+ "' And B.CancFlag =0  And B.BHSettleFlag = 1  And B.Quantity >0 ";
			// This assigns rather than appends, so when an invoice number is present it replaces
			// the patient and date filter completely. The extra joins tie the bill to its
			// settlement and invoice.
			if (!string.IsNullOrEmpty(tInvoiceID))
				tWhere = "Inner Join BOW04052 W On A.BillID = W.BillID "
						+ " Inner Join BOW04080 X On W.SettleID = X.SettleID  "
						+ " Inner Join BOW04070 Y On X.InvoiceID = Y.InvoiceID  "
						+ " Where Y.InvoiceID = '" + tInvoiceID.Replace("'", "''")
						+ "' "
						+ "  And B.CancFlag = 0 And B.BHSettleFlag =1 "
						+ " And B.Quantity >0 "
						+ " And Y.CancEmpID Is Null And Y.CancDate Is Null ";
			// The usage and order-type lists are inserted unquoted, so the control values must
			// already be SQL-ready lists such as 'a','b'. Rows must also have an executed quantity
			// above zero.
			tWhere = tWhere
				+ " And B.ExecQuantity > 0 And D.UsageID in (" + strUsageID + ") "
				 + " And C.OrdTypeID  in (" + strOrdTypeID + ")";
			tSql = strOrderFialter + tWhere + " Order By A.BillID,B.OrdID ";
			if (!DBPub.DataObj.GetRs(tSql, ref tmpResultDataSet))
				return;
			if (tmpResultDataSet.RowCount < 1)
				return;
			tmpResultDataSet.MoveFirst();
			for (int i = 0; i < tmpResultDataSet.RowCount; i++)
			{
				strCheckID = Convert.ToString(tmpResultDataSet[i, "OrdID"]);
                // SkinTestFlag must parse as an integer. A value of 0 leaves the skin-test result
                // cell empty, and any other value shows the result or 未做 when the result is empty.
                int SkinFlag = int.Parse(tmpResultDataSet[i, "SkinTestFlag"].ToString());
				if (!string.IsNullOrEmpty(strCheckID))
				{
					// Each order gets one grid row, except under tree code "0100", where the count
					// comes from the order's frequency through getCurrCount.
					ExecNum = 1;
					if (bTreeViewExec.SelectedNode.ItemID.Equals("0100")) //取药单
					{
						// The date is requested with a fixed midnight time, and nowTime is taken
						// from that same string.
						string BillDate = Global.Global.GetServerDateTime("yyyy-MM-dd 00:00:00");
						string nowTime = DateTime.Parse(BillDate).ToString("HH:mm:ss");

						string strFreqID = Convert.ToString(DBPub.DataObj.GetSingleValue("Select FreqID From BOW02011 Where OrdID = '"
							+ strCheckID.Replace("'", "''") + "'"));
						ExecNum = t_ObjOrdExec.getCurrCount(t_ObjOrdExec.getExpr(strFreqID), BillDate, nowTime);
					}

					// When ExecNum is greater than 1, the extra rows are added hidden. The grid
					// shows one line per order, but the label builder counts hidden ticked rows
					// too. For example, ExecNum 3 gives one visible row, two hidden copies, and
					// three labels.
					for (cntTime = 0; cntTime < ExecNum; cntTime++)
					{
						rows = bGridOrdExec.Rows.Add();
						if (cntTime > 0)
						{
							bGridOrdExec.Rows[rows].Visible = false;
						}
						bGridOrdExec["BillID", rows].Value = tmpResultDataSet[i, "BillID"];
						bGridOrdExec["OrdSerialNumb", rows].Value = tmpResultDataSet[i, "SerialNumber"];
						bGridOrdExec["PatiID1", rows].Value = tmpResultDataSet[i, "PatiID"];
						bGridOrdExec["OrdID", rows].Value = strCheckID;
						bGridOrdExec["OrdName", rows].Value = tmpResultDataSet[i, "ORDDES"];

                        if (SkinFlag == 0)
                        {
                            bGridOrdExec["SkinResult", rows].Value = "";
                        }
                        else
                        {
                            bGridOrdExec["SkinResult", rows].Value = (string.IsNullOrEmpty(tmpResultDataSet[i, "SkinResult"].ToString()))
                                ? "未做" : tmpResultDataSet[i, "SkinResult"].ToString();
                        }

						bGridOrdExec["OrdDate", rows].Value = tmpResultDataSet[i, "OrdDate"];
                        bGridOrdExec["EmpName_Doct", rows].Value = tmpResultDataSet[i, "EmpName_Doct"].ToString();
						bGridOrdExec["OrgName_Diag", rows].Value = tmpResultDataSet[i, "OrgName_Diag"];
						bGridOrdExec["BillEmpName", rows].Value = tmpResultDataSet[i, "BillEmpName"];
						bGridOrdExec["BillDate", rows].Value = tmpResultDataSet[i, "BillDate"];
						bGridOrdExec["PatiCateName", rows].Value = tmpResultDataSet[i, "PatiCateName"];
						bGridOrdExec["PRINTTIMES", rows].Value = tmpResultDataSet[i, "PRINTTIMES"];
						bGridOrdExec["UsageID", rows].Value = tmpResultDataSet[i, "UsageID"];
						// Column-name lookup in a DataGridView ignores case, so "checkbox" and
						// "PRINTTIMES" find the CheckBox and PrintTimes columns. New rows start
						// ticked.
						bGridOrdExec["checkbox", rows].Value = 1;

						// Skin code "00" shows "+" and "01" shows "-". Any other non-empty code
						// leaves the SkinSign cell unset.
						OrdStr = string.Concat(tmpResultDataSet[i, "SkinSign"]);
						if (string.IsNullOrEmpty(OrdStr))
						{
							bGridOrdExec["SkinSign", rows].Value = "";
						}
                        if (OrdStr.Equals("00"))
                        {
                            bGridOrdExec["SkinSign", rows].Value = "+";
                        }
                        if (OrdStr.Equals("01"))
                        {
                            bGridOrdExec["SkinSign", rows].Value = "-";
                        }
						bGridOrdExec["SkinType", rows].Value = string.Concat(tmpResultDataSet[i, "SkinType"]);
					}
				}
			}
		}

		/// <summary>
		/// Same lookup as SelectOrd, but without the usage and executed-quantity filters, and it
		/// always adds exactly one grid row per result row.
		/// </summary>
		private void SelectOrdNotDrug(string tBillDate, string tPatiID, string tInvoiceID, string strOrdTypeID)
		{
			if (string.IsNullOrEmpty(tPatiID) && string.IsNullOrEmpty(tInvoiceID))
				return;
			string tBeginDate = "";
			string tEndDate = "";
			ResultDataSet tmpResultDataSet = new ResultDataSet();
			string tSql;
			string tWhere;
			string strOrderFialter;
			string strCheckID;
			tWhere = "";
			tBeginDate = tBillDate + " 00:00:00";
			tEndDate = tBillDate + " 23:59:59";
			strOrderFialter = "Select Distinct A.PatiID,A.BillID,B.OrdID,C.PatiID,B.SerialNumber,C.OrdName,D.UsageID,C.OrdDes,E.CodeName OrdTypeName,C.TimesQuantity,C.OrdDate,C.SkinTestFlag,C.SkinTestResult,"
				+ "N.EmpName BillEmpName,F.EmpName EmpName_Input,G.EmpName EmpName_Doct,H.OrgName OrgName_Diag, I.CodeName PcsrptTypeName, "
				+ "J.CodeName OrdStatusName_Create,K.CodeName OrdStatusName_Bill,L.CodeName OrdStatusName_Exec,M.CodeName PatiCateName,A.BillDate,C.SkinTestFlag,P.CodeID SkinSign,P.CODENAME SkinResult,Q.CODENAME SkinType,C.PRINTTIMES  "
				+ "From BOW04040 A "
				+ " Inner Join BOW04041 B On A.BillID = B.BillID  "
				+ "Left Join BOW02010 C On B.OrdID = C.OrdID "
				+ "Left Join BOW02011 D On C.OrdID = D.OrdID  "
				+ "Left Join BHD01010 E On C.OrdTypeID = E.CodeID And E.CodeTypeID = '070001'  "
				+ "Left Join BHD03030 F On C.EmpID_Input = F.EmpID  "
				+ "Left Join BHD03030 G On C.EmpID_Doct = G.EmpID  "
				+ "Left Join BHD03010 H On C.OrgID_Diag = H.OrgID  "
				+ "Left Join BHD01010 I On C.PcsrptTypeID = I.CodeID And I.CodeTypeID = '020009'  "
				+ "Left Join BHD01010 J On C.OrdStatusID_Create = J.CodeID And J.CodeTypeID = '070033'  "
				+ "Left Join BHD01010 K On C.OrdStatusID_Bill = K.CodeID And K.CodeTypeID = '070034' "
				+ " Left Join BHD01010 L On C.OrdStatusID_Exec = L.CodeID And L.CodeTypeID = '070035'  "
				+ "left join BHD01010 P on C.SkinTestResult=P.CODEID and P.CODETYPEID='070069'  "
				+ "left join BHD01010 Q on C.SkinType=Q.CODEID and Q.CODETYPEID='070070' "
				+ " Left Join BHD01010 M On A.PatiCateID = M.CodeID And M.CodeTypeID = '000007'  "
				+ " Left Join BHD03030 N On A.BillEmpID = N.EmpID ";

			if (!string.IsNullOrEmpty(tPatiID))
				tWhere = tWhere + " Where A.BillDate Between '" + tBeginDate
						+ "' And '" + tEndDate
						+ "'  And A.PatiID = '" + tPatiID.Replace("'", "''")
						+ "' And B.CancFlag =0  And B.BHSettleFlag = 1  And B.Quantity >0 ";

			if (!string.IsNullOrEmpty(tInvoiceID))
				tWhere = "Inner Join BOW04052 W On A.BillID = W.BillID "
						+ " Inner Join BOW04080 X On W.SettleID = X.SettleID "
						+ " Inner Join BOW04070 Y On X.InvoiceID = Y.InvoiceID  "
						+ " Where Y.InvoiceID = '" + tInvoiceID.Replace("'", "''")
						+ "' "
						+ "  And B.CancFlag = 0 And B.BHSettleFlag =1 "
						+ " And B.Quantity >0 "
						+ " And Y.CancEmpID Is Null And Y.CancDate Is Null ";
			// Only the order-type list narrows the results here, inserted raw like in SelectOrd.
			tWhere = tWhere + " And C.OrdTypeID  in (" + strOrdTypeID + ")";

			tSql = strOrderFialter + tWhere + " Order By A.BillID,B.OrdID ";
			if (!DBPub.DataObj.GetRs(tSql, ref tmpResultDataSet))
				return;
			if (tmpResultDataSet.RowCount < 1)
				return;
			tmpResultDataSet.MoveFirst();
			for (int i = 0; i < tmpResultDataSet.RowCount; i++)
			{
				// The grid was emptied by the caller, so grid row i lines up with result row i. A
				// result with an empty OrdID still adds a blank row.
				bGridOrdExec.Rows.Add();
				strCheckID = Convert.ToString(tmpResultDataSet[i, "OrdID"]);
                int SkinFlag = int.Parse(tmpResultDataSet[i, "SkinTestFlag"].ToString());
				if (!string.IsNullOrEmpty(strCheckID))
				{
					bGridOrdExec["BillID", i].Value = tmpResultDataSet[i, "BillID"];
					bGridOrdExec["OrdSerialNumb", i].Value = tmpResultDataSet[i, "SerialNumber"];
					bGridOrdExec["PatiID1", i].Value = tmpResultDataSet[i, "PatiID"];
					bGridOrdExec["OrdID", i].Value = strCheckID;
					bGridOrdExec["OrdName", i].Value = tmpResultDataSet[i, "ORDDES"];

                    if (SkinFlag == 0)
                    {
                        bGridOrdExec["SkinResult", i].Value = "";
                    }
                    else
                    {
                        bGridOrdExec["SkinResult", i].Value = (string.IsNullOrEmpty(tmpResultDataSet[i, "SkinResult"].ToString()))
                            ? "未做" : tmpResultDataSet[i, "SkinResult"].ToString();
                    }

					bGridOrdExec["OrdDate", i].Value = tmpResultDataSet[i, "OrdDate"];
					bGridOrdExec["EmpName_Doct", i].Value = tmpResultDataSet[i, "EmpName_Doct"].ToString();
					bGridOrdExec["OrgName_Diag", i].Value = tmpResultDataSet[i, "OrgName_Diag"];
					bGridOrdExec["BillEmpName", i].Value = tmpResultDataSet[i, "BillEmpName"];
					bGridOrdExec["BillDate", i].Value = tmpResultDataSet[i, "BillDate"];
					bGridOrdExec["PatiCateName", i].Value = tmpResultDataSet[i, "PatiCateName"];
					bGridOrdExec["PRINTTIMES", i].Value = tmpResultDataSet[i, "PRINTTIMES"];
					bGridOrdExec["checkbox", i].Value = 1;

					string OrdStr = string.Concat(tmpResultDataSet[i, "SkinSign"]);
					if (string.IsNullOrEmpty(OrdStr))
					{
						bGridOrdExec["SkinSign", i].Value = "";
					}
					if (OrdStr.Equals("00"))
					{
						bGridOrdExec["SkinSign", i].Value = "+";
					}
					if (OrdStr.Equals("01"))
					{
						bGridOrdExec["SkinSign", i].Value = "-";
					}
					bGridOrdExec["SkinType", i].Value = string.Concat(tmpResultDataSet[i, "SkinType"]);
				}
			}
		}

		/// <summary>
		/// Writes one transfusion label into bhGrid1. Each label is a 14-row by 7-column block, and
		/// Row and Col are its 1-based position. Block (Row, Col) covers sheet rows 14*Row-13 to
		/// 14*Row and columns 7*Col-5 to 7*Col+1. For example, Row 1, Col 2 covers rows 1 to 14 and
		/// columns 9 to 15.
		/// </summary>
		private void ReadyData(int Index, int Row, int Col, bool NewLineFlag, bool NewColumnFlag, string[] tArrDictCodeCtr, string OrdNo)
		{
			if (bGridOrdExec.Rows[Index].IsNewRow)
				return;
			ResultDataSet Tmp = new ResultDataSet();
			string PatiName = btxtPatiName.Text.Trim();
			string OrdDate = string.Concat(bGridOrdExec.Rows[Index].Cells["OrdDate"].Value);
			string OrdUsage = string.Concat(bGridOrdExec.Rows[Index].Cells["UsageID"].Value);
			string OrdSkin = string.Concat(bGridOrdExec.Rows[Index].Cells["SkinSign"].Value);
			string OrdSign = string.Concat(bGridOrdExec.Rows[Index].Cells["SkinType"].Value);
			string OrdID = string.Concat(bGridOrdExec.Rows[Index].Cells["OrdID"].Value);
			int rows;
			string OrderItemStr = "";
			if (string.IsNullOrEmpty(OrdID))
				return;
			// Reads the order's billed items joined to their execution records of one action code,
			// limited to the usage list in index 1.
			OrderItemStr = "Select A.BillID,A.RowNo,C.StepNo,A.OrdID,A.OrdRowNo,A.ItemID,B.ItemName,B.ItemSpec,A.UnitName,A.Price,A.UnitQuantity,A.TotAmount,"
				 + "C.Direct * C.ExecQuantity ExecQuantity,A.FreqID,A.UsageID,A.FreqQuantity,A.PerDosageQuantity,A.DosageUnit,D.EmpName EmpName_Exec,E.OrgName OrgName_Exec,C.ExecDate "
				 + "From BOW04041 A  Inner Join BOW02030 C On A.BillID = C.BillID And A.RowNo = C.RowNo "
				 + "Left Join BHD04010 B On A.ItemID = B.ItemID  "
				 + "Left Join BHD03030 D On C.EmpID_Exec = D.EmpID"
				 + " Left Join BHD03010 E On C.OrgID_Exec = E.OrgID  "
				 + "Where A.CancFlag =0 and A.BHSettleFlag = 1  And C.ActionID = '030001'"
				 + " And A.OrdID = '" + OrdID.Replace("'", "''")
				 + "' And A.UsageID in (" + tArrDictCodeCtr[1]
				 + ")  Order By A.BillID,C.StepNo,A.RowNo ";
			if (!DBPub.DataObj.GetRs(OrderItemStr, ref Tmp) || Tmp.RowCount < 1)
				return;
			// Starting a new label row grows the sheet by 14 rows. The 14 rows above, columns 2 to
			// 8, are copied into the new bottom block, and row heights 1 to 14 are repeated there.
			// Label Row r then sits at MaxRows - 14, so the sheet must keep MaxRows equal to 14*r
			// + 1.
			if (NewLineFlag)
			{
				bhGrid1.MaxRows = bhGrid1.MaxRows + 14;

				bhGrid1.ActiveSheet.CopyRange(bhGrid1.MaxRows - 28, 2, bhGrid1.MaxRows - 14, 2, 14, 7, false);
				bhGrid1.ActiveSheet.Rows[bhGrid1.MaxRows - 14].Height = bhGrid1.ActiveSheet.Rows[1].Height;
				bhGrid1.ActiveSheet.Rows[bhGrid1.MaxRows - 13].Height = bhGrid1.ActiveSheet.Rows[2].Height;
				bhGrid1.ActiveSheet.Rows[bhGrid1.MaxRows - 12].Height = bhGrid1.ActiveSheet.Rows[3].Height;
				bhGrid1.ActiveSheet.Rows[bhGrid1.MaxRows - 11].Height = bhGrid1.ActiveSheet.Rows[4].Height;
				bhGrid1.ActiveSheet.Rows[bhGrid1.MaxRows - 10].Height = bhGrid1.ActiveSheet.Rows[5].Height;
				bhGrid1.ActiveSheet.Rows[bhGrid1.MaxRows - 9].Height = bhGrid1.ActiveSheet.Rows[6].Height;
				bhGrid1.ActiveSheet.Rows[bhGrid1.MaxRows - 8].Height = bhGrid1.ActiveSheet.Rows[7].Height;
				bhGrid1.ActiveSheet.Rows[bhGrid1.MaxRows - 7].Height = bhGrid1.ActiveSheet.Rows[8].Height;
				bhGrid1.ActiveSheet.Rows[bhGrid1.MaxRows - 6].Height = bhGrid1.ActiveSheet.Rows[9].Height;
				bhGrid1.ActiveSheet.Rows[bhGrid1.MaxRows - 5].Height = bhGrid1.ActiveSheet.Rows[10].Height;
				bhGrid1.ActiveSheet.Rows[bhGrid1.MaxRows - 4].Height = bhGrid1.ActiveSheet.Rows[11].Height;
				bhGrid1.ActiveSheet.Rows[bhGrid1.MaxRows - 3].Height = bhGrid1.ActiveSheet.Rows[12].Height;
				bhGrid1.ActiveSheet.Rows[bhGrid1.MaxRows - 2].Height = bhGrid1.ActiveSheet.Rows[13].Height;
				bhGrid1.ActiveSheet.Rows[bhGrid1.MaxRows - 1].Height = bhGrid1.ActiveSheet.Rows[14].Height;
			}
			// Each further label in a row copies the template block at rows 1 to 14, columns 2 to
			// 8, to column toColumn - 7 of the current bottom block, and repeats the column
			// widths. For example, the second label moves toColumn from 9 to 16 and copies into
			// columns 9 to 15.
			if (NewColumnFlag)
			{
				toColumn = toColumn + 7;
				bhGrid1.ActiveSheet.CopyRange(1, 2, bhGrid1.MaxRows - 14, toColumn - 7, 14, 7, false);
				bhGrid1.ActiveSheet.Columns[toColumn - 7].Width = bhGrid1.ActiveSheet.Columns[2].Width;
				bhGrid1.ActiveSheet.Columns[toColumn - 6].Width = bhGrid1.ActiveSheet.Columns[3].Width;
				bhGrid1.ActiveSheet.Columns[toColumn - 5].Width = bhGrid1.ActiveSheet.Columns[4].Width;
				bhGrid1.ActiveSheet.Columns[toColumn - 4].Width = bhGrid1.ActiveSheet.Columns[5].Width;
				bhGrid1.ActiveSheet.Columns[toColumn - 3].Width = bhGrid1.ActiveSheet.Columns[6].Width;
				bhGrid1.ActiveSheet.Columns[toColumn - 2].Width = bhGrid1.ActiveSheet.Columns[7].Width;
				bhGrid1.ActiveSheet.Columns[toColumn - 1].Width = bhGrid1.ActiveSheet.Columns[8].Width;
			}
			// Within a block, row 1 holds the skin sign, skin type and label number, and row 2
			// holds the patient name and order date. The usage goes on row 12.
			bhGrid1.Cell(7 * Col - 5, 14 * Row - 13).Text = OrdSkin;
			bhGrid1.Cell(7 * Col - 4, 14 * Row - 13).Text = OrdSign;
			bhGrid1.Cell(7 * Col, 14 * Row - 13).Text = OrdNo;
			bhGrid1.Cell(7 * Col - 3, 14 * Row - 12).Text = PatiName;

			bhGrid1.Cell(7 * Col - 1, 14 * Row - 12).Text = OrdDate;
			//添加药品信息
			bhGrid1.Cell(7 * Col, 14 * Row - 2).Text = OrdUsage;
			Tmp.MoveFirst();
			// Eight item lines, rows 14*Row-10 to 14*Row-3, are blanked first so a reused block
			// keeps no text from an earlier order.
			for (rows = 0; rows < 8; rows++)
			{
				bhGrid1.Cell(7 * Col - 5, 14 * Row - 10 + rows).Text = "";
				bhGrid1.Cell(7 * Col, 14 * Row - 10 + rows).Text = "";
			}
			for (rows = 0; rows < Tmp.RowCount; rows++)
			{
				bhGrid1.Cell(7 * Col - 5, 14 * Row - 10 + rows).Text =
					Tmp[rows, "ItemName"] + " " + Tmp[rows, "ItemSpec"] + " " + Tmp[rows, "UsageID"];
				// The dose is the per-dosage quantity passed through RemoveTailZero, then "/",
				// then the dosage unit.
				bhGrid1.Cell(7 * Col, 14 * Row - 10 + rows).Text = Global.Global.RemoveTailZero(Convert.ToDecimal(Tmp[rows, "PerDosageQuantity"])) + "/" + Tmp[rows, "DosageUnit"];
			}
		}

		private void UpPrintTimes(string sOrdID)
		{
			string tOrdIDStr = sOrdID.Substring(0, sOrdID.Length - 1);
			string tSql = "update BOW02010 set PrintTimes=PrintTimes+1 where OrdID in (" + tOrdIDStr + ")";
			DBPub.DataObj.Exec(tSql);
		}

		/// <summary>
		/// Loads the items of the selected order into the detail grid. Mode "0" joins the order
		/// detail lines to their first execution step and keeps only the clicked usage. Mode "1"
		/// reads the settled, non-cancelled bill lines of the order.
		/// </summary>
		private void GetOrdItems(string sUsageID)
		{
			string tOrderItem = "";
			string tOrdID = "";
			ResultDataSet tmpResultDataSet = new ResultDataSet();
			// Reads the id from the selected row rather than the clicked row index.
			tOrdID = string.Concat(bGridOrdExec.SelectedRows[0].Cells["OrdID"].Value);
			bGridOrdItemExec.Clear();
			switch (ArrDictCodeCtr[6])
			{
				case "0":
					tOrderItem = "select c.BillID,B.RowNo,A.OrdID,B.ItemID,D.ItemName,D.ItemSpec,B.UnitName,B.Price,B.UnitQuantity,B.TotAmount,B.FreqID,B.UsageID,B.PERQUANTITY,B.PERQUANTITYUNIT ,B.PerDosageQuantity,B.DosageUnit,C.ExecDate  "
									  + "from BOW02010 A left join BOW02011 B on A.ORDID=B.ORDID "
									  + " left join BOW02030 C on C.ORDID=B.ORDID and C.ORDROWNO=B.ROWNO and C.StepNo=1 "
									  + "left join BHD04010 D on D.ITEMID=B.ITEMID where A.ORDID='" + tOrdID.Replace("'", "''")
									  + "' And B.UsageID in ('" + sUsageID.Replace("'", "''") + "') Order By C.BillID,B.RowNo";
					break;
				case "1":
					tOrderItem = "Select A.BillID,A.RowNo,A.OrdID,A.OrdRowNo,A.ItemID,B.ItemName,B.ItemSpec,A.UnitName,A.Price,A.UnitQuantity,"
					+ "A.TotAmount,A.FreqID,A.UsageID,A.FreqQuantity,A.PerDosageQuantity,A.DosageUnit From BOW04041 A  Left Join BHD04010 B On A.ItemID = B.ItemID  "
					+ "Where A.CancFlag =0 and A.BHSettleFlag = 1  And A.OrdID in( '" + tOrdID.Replace("'", "''") + "') Order By A.OrdID,A.RowNo";
					break;
			}
			if (!DBPub.DataObj.GetRs(tOrderItem, ref tmpResultDataSet) || tmpResultDataSet.RowCount < 1)
				return;
			tmpResultDataSet.MoveFirst();
			for (int i = 0; i < tmpResultDataSet.RowCount; i++)
			{
				bGridOrdItemExec.Rows.Add();
				bGridOrdItemExec["OrdID2", i].Value = tmpResultDataSet[i, "OrdID"];
				bGridOrdItemExec["OrdRowNo2", i].Value = tmpResultDataSet[i, "ROWNO"];
				bGridOrdItemExec["ItemID2", i].Value = tmpResultDataSet[i, "ItemID"];
				bGridOrdItemExec["ItemName2", i].Value = tmpResultDataSet[i, "ITEMNAME"];
				bGridOrdItemExec["ItemSpec2", i].Value = tmpResultDataSet[i, "ITEMSPEC"];
				bGridOrdItemExec["UnitName2", i].Value = tmpResultDataSet[i, "UnitName"];
				bGridOrdItemExec["Price2", i].Value = tmpResultDataSet[i, "Price"];
				bGridOrdItemExec["Quantity2", i].Value = tmpResultDataSet[i, "UnitQuantity"];
				bGridOrdItemExec["ExecQuantity2", i].Value = tmpResultDataSet[i, "ExecQuantity"];
				bGridOrdItemExec["TotAmount2", i].Value = tmpResultDataSet[i, "TotAmount"];
				bGridOrdItemExec["UsageID2", i].Value = tmpResultDataSet[i, "UsageID"];
                bGridOrdItemExec["FreqID2", i].Value = tmpResultDataSet[i, "FreqID"];
                bGridOrdItemExec["FreqQuantity2", i].Value = Global.Global.RemoveTailZero(Convert.ToDecimal(tmpResultDataSet[i, "PERQUANTITY"]))
								+ tmpResultDataSet[i, "PERQUANTITYUNIT"];
				// The per-dosage quantity is rounded to two places with decimal.Round, which
				// rounds halves to even. For example, 0.125 shows as 0.12, followed by the dosage
				// unit.
				bGridOrdItemExec["PerDosageQuantity2", i].Value = Convert.ToString(decimal.Round(decimal.Parse(tmpResultDataSet[i, "PerDosageQuantity"] + ""), 2))
								+ tmpResultDataSet[i, "DosageUnit"];
                bGridOrdItemExec["ExecDate", i].Value = tmpResultDataSet[i, "ExecDate"];
			}
		}

		/// <summary>
		/// Returns Ctr0 to Ctr9 of the code row for this id as ten strings. Convert.ToString turns
		/// database nulls into empty strings. The result is null when the query fails, finds no
		/// row, or any column read throws.
		/// </summary>
		public string[] GetDictCodeCtr(string tCodeID)
		{
			ResultDataSet tmpResultDataSet = new ResultDataSet();
			string strSql = "Select * From BHD01010 Where CodeTypeID = '070071' And CodeID = '" + tCodeID.Replace("'", "''") + "'";
			if (!DBPub.DataObj.GetRs(strSql, ref tmpResultDataSet))
				return null;
			if (tmpResultDataSet.RowCount == 0)
				return null;
			string[] reStrValue;
			try
			{
				reStrValue = new string[10]{ Convert.ToString(tmpResultDataSet[0, "Ctr0"]),
                    Convert.ToString(tmpResultDataSet[0, "Ctr1"]),
                    Convert.ToString(tmpResultDataSet[0, "Ctr2"]),
                    Convert.ToString(tmpResultDataSet[0, "Ctr3"]),
                    Convert.ToString(tmpResultDataSet[0, "Ctr4"]),
                    Convert.ToString(tmpResultDataSet[0, "Ctr5"]),
                    Convert.ToString(tmpResultDataSet[0, "Ctr6"]),
                    Convert.ToString(tmpResultDataSet[0, "Ctr7"]),
                    Convert.ToString(tmpResultDataSet[0, "Ctr8"]),
                    Convert.ToString(tmpResultDataSet[0, "Ctr9"])};
			}
			catch
			{
				return null;
			}
			return reStrValue;
		}

        /// <summary>
        /// 清空界面数据
        /// </summary>
        private void ClearUI()
        {
            txtCardID.Text = "";
            btxtPatiName.Text = "";
            btxtSex.Text = "";
            bDateExec.Value = Convert.ToDateTime(Global.Global.GetServerDateTime("yyyy-MM-dd"));
            bTxtPatiCateName.Text = "";
            bGridOrdExec.Clear();
            bGridOrdItemExec.Clear();
            bhGrid1.LoadFromFile(Global.Global.EmptyTemplateFilePath);
            bhGrid3.LoadFromFile(Global.Global.EmptyTemplateFilePath);
            bhGrid2.LoadFromFile(Global.Global.EmptyTemplateFilePath);
            ArrDictCodeCtr = null;
            TempPathCheckList = "";
            TempPathTransfusion = "";
            TempPathPatrolList = "";
            tabControl1.SelectedIndex = 0;
            bTreeViewExec.RefreshAll(true);
            bTreeViewExec.ExpandAll();
            CardID = "";
            RecNum = "";
            PatiID = "";
            toColumn = 0;
            txtCardID.Focus();
        }

		/// <summary>
		/// Opens the form without blocking the caller.
		/// </summary>
		public void ShowForm()
		{
			this.Show();
		}
		#endregion

		#region 输液贴
		/// <summary>
		/// Builds the transfusion labels from the ticked rows of bGridOrdExec. It loads the
		/// configured template or, with no template path, the empty one and stops.
		/// </summary>
		private void FillBHGridTransfusion()
		{
			if (!string.IsNullOrEmpty(TempPathTransfusion))
				bhGrid1.LoadFromFile(TempPathTransfusion);
			else
			{
                bhGrid1.LoadFromFile(Global.Global.EmptyTemplateFilePath);
				return;
			}

			int tPerCount;
			int tCount = 0;
			// The number of labels per sheet row comes from bench configuration and is 1 when that
			// value is null. A value that is present but not a number makes Int32.Parse throw.
			if (Global.Global.BentchConfigs["OutTransfusionPerCount"].CfgValue == null)
				tPerCount = 1;
			else
				tPerCount = Int32.Parse(Global.Global.BentchConfigs["OutTransfusionPerCount"].CfgValue.ToString());

			int tRow = 0;
			int tCol = 0;
			toColumn = 9;
			// Two leading columns plus 7 per label. For example, 3 labels per row gives 23
			// columns, and the third label ends at column 22.
			bhGrid1.MaxCols = 2 + 7 * tPerCount;
			bool tNewLineFlag = false;
			bool tNewColumnFlag = false;

			#region 统计处方张数

			int cntCheck = 0;
			int OrdTotal = 0;
            int DrugNum = 0;
			// First pass: cntCheck counts all ticked rows, including hidden copies. OrdTotal
			// counts the ticked rows whose usage is not "IVP", and it becomes the denominator of
			// the label numbers.
			for (int i = 0; i < bGridOrdExec.Rows.Count - 1; i++)
			{
				if ((bool)bGridOrdExec["CheckBox", i].FormattedValue == true)
				{
					if (Convert.ToString(bGridOrdExec["UsageID", i].Value) != "IVP")
					{
						OrdTotal++;
					}
					cntCheck++;
				}
			}
			if (cntCheck < 1)
				return;
			#endregion

			// Second pass: each ticked row becomes one label, numbered in tick order through
			// tCount, which starts at 1.
			for (int i = 0; i < bGridOrdExec.Rows.Count - 1; i++)
			{
				if ((bool)bGridOrdExec["CheckBox", i].FormattedValue == true)
				{
					tCount++;
					// Converts the count to a 1-based label position. With 3 per row, tCount 3
					// gives 3/3+1 = 2 and 3%3 = 0, which moves back to row 1, column 3. tCount 4
					// gives row 2, column 1.
					tRow = tCount / tPerCount + 1;
					tCol = tCount % tPerCount;
					if (tCol == 0)
					{
						tRow--;
						tCol = tPerCount;

					}
					// The first label of every row after the first starts a new 14-row band. Every
					// label but the first in a row copies a new column block. Label 1 at row 1,
					// column 1 uses the template as loaded.
					if (tCol == 1 && tRow > 1)
					{
						tNewLineFlag = true;
						toColumn = 9;
					}
					else
						tNewLineFlag = false;
					if (tCol == 1)
						tNewColumnFlag = false;
					else
						tNewColumnFlag = true;

                    string OrderNo = "";
                    // Rows with usage "IVP" get an empty number. Others are numbered k/N. For
                    // example, ticked rows with usages IV, IVP, IV are labelled "1/2", "", "2/2".
                    if (Convert.ToString(bGridOrdExec["UsageID", i].Value) != "IVP")
                    {
                        DrugNum += 1;
                        OrderNo = Convert.ToString(DrugNum) + "/" + Convert.ToString(OrdTotal);
                    }

					ReadyData(i, tRow, tCol, tNewLineFlag, tNewColumnFlag, ArrDictCodeCtr, OrderNo);

					bhGrid1.MaxCols = 2 + 7 * tPerCount;
				}
			}
		}
		#endregion

		#region 核对单
		/// <summary>
		/// Builds the check list on bhGrid2 from a template with named cells for patient, print
		/// time, title and the first data row. The title is 门诊, then control value 5, then 核对单.
		/// </summary>
		private void FillBHCheckList(string[] tArrDictCodeCtr)
		{
			if (!string.IsNullOrEmpty(TempPathCheckList))
				bhGrid2.LoadFromFile(TempPathCheckList);
			else
			{
                bhGrid2.LoadFromFile(Global.Global.EmptyTemplateFilePath);
				return;
			}

			bhGrid2.Cell("PatiName").Text = btxtPatiName.Text.Trim();
			bhGrid2.Cell("PrtDate").Text = Global.Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
			bhGrid2.FillCellByID("Title", "门诊" + tArrDictCodeCtr[5] + "核对单");
			string sOrdID = "";
			// Collects the ticked order ids as a quoted, comma-separated list, then drops the
			// trailing comma, so 'A1','A2', becomes 'A1','A2'. Hidden copies repeat their order's
			// id, which the IN clause simply matches again.
			for (int i = 0; i < bGridOrdExec.Rows.Count - 1; i++)
			{
				if ((bool)bGridOrdExec["CheckBox", i].FormattedValue == true && !bGridOrdExec.Rows[i].IsNewRow)
				{
					string OrdID = string.Concat(bGridOrdExec.Rows[i].Cells["OrdID"].Value);
					if (!string.IsNullOrEmpty(OrdID))
						sOrdID = sOrdID + "'" + OrdID.Replace("'", "''") + "',";
				}
			}
			if (string.IsNullOrEmpty(sOrdID))
				return;
			sOrdID = sOrdID.Substring(0, sOrdID.Length - 1);

			ReadyDataCheckLis(sOrdID, tArrDictCodeCtr);
		}


		/// <summary>
		/// Queries the item lines of the listed orders and writes one sheet row per item, starting
		/// at the template's BegRow. Mode "0" keeps only items with the configured usages that have
		/// an execution record of one action code. Mode "1" takes every settled, non-cancelled
		/// line.
		/// </summary>
		private void ReadyDataCheckLis(string sOrdID, string[] tArrDictCodeCtr)
		{
			ResultDataSet Tmp = new ResultDataSet();
			string OrderItemStr = "";
			if (string.IsNullOrEmpty(sOrdID))
				return;
			switch (tArrDictCodeCtr[6])
			{
				case "0":
					OrderItemStr = "Select A.BillID,A.RowNo,C.StepNo,A.OrdID,A.OrdRowNo,A.ItemID,B.ItemName,B.ItemSpec,A.UnitName,A.Price,A.UnitQuantity,"
					 + "A.TotAmount,C.Direct * C.ExecQuantity ExecQuantity,A.FreqID,A.UsageID,A.FreqQuantity,A.PerDosageQuantity,A.DosageUnit,D.EmpName EmpName_Exec,"
					 + "E.OrgName OrgName_Exec,C.ExecDate  "
					 + "From BOW04041 A  Inner Join BOW02030 C On A.BillID = C.BillID And A.RowNo = C.RowNo Left Join BHD04010 B On A.ItemID = B.ItemID  "
					 + "Left Join BHD03030 D On C.EmpID_Exec = D.EmpID Left Join BHD03010 E On C.OrgID_Exec = E.OrgID  Where A.CancFlag =0 and A.BHSettleFlag = 1  "
					 + "And C.ActionID = '030001' And A.OrdID in( " + sOrdID + ") And A.UsageID in (" + tArrDictCodeCtr[1] + ") Order By A.OrdID,C.StepNo,A.RowNo ";
					break;
				case "1":
					OrderItemStr = "Select A.BillID,A.RowNo,A.OrdID,A.OrdRowNo,A.ItemID,B.ItemName,B.ItemSpec,A.UnitName,A.Price,A.UnitQuantity,"
					+ "A.TotAmount,A.FreqID,A.UsageID,A.FreqQuantity,A.PerDosageQuantity,A.DosageUnit From BOW04041 A  Left Join BHD04010 B On A.ItemID = B.ItemID  "
					+ "Where A.CancFlag =0 and A.BHSettleFlag = 1 And A.OrdID in( " + sOrdID + ") Order By A.OrdID,A.RowNo";
					break;
			}
            if (!DBPub.DataObj.GetRs(OrderItemStr, ref Tmp) || Tmp.RowCount < 1)
				return;
			int tRow = bhGrid2.Cell("BegRow").Row1;
			string CheckOrdID = "";
			string CheckOrdID2 = "";
			for (int rows = 0; rows < Tmp.RowCount; rows++)
			{
				CheckOrdID = string.Concat(Tmp[rows, "OrdID"]);

				// The row at tRow is inserted and copied before it is filled, so each item keeps
				// the template row's format.
				bhGrid2.get_Row(tRow).InsertAndCopyRange(1);

				// The query sorts by OrdID, so each order's items are contiguous. An outline is
				// drawn on the first row of each order after the first to mark where the order
				// changes.
				if (!string.IsNullOrEmpty(CheckOrdID2) && !CheckOrdID.Equals(CheckOrdID2))
				{
					bhGrid2.SetOutLine(tRow, 1, 1, 9, true, false, Color.Black, 3);
				}

				bhGrid2.Cell("ItemName", tRow).Text = string.Concat(Tmp[rows, "ItemName"]);
                bhGrid2.Cell("ItemSpec", tRow).Text = string.Concat(Tmp[rows, "ItemSpec"]);
				// In mode "0" the quantity column shows the per-dose quantity with its dosage
				// unit. In mode "1" it shows the billed unit quantity with its unit name.
				switch (ArrDictCodeCtr[6])
				{
					case "0":
						bhGrid2.Cell("PerDosageQuantity", tRow).Text =
							Global.Global.RemoveTailZero(Convert.ToDecimal(Tmp[rows, "PerDosageQuantity"]))
									+ string.Concat(Tmp[rows, "DosageUnit"]);
						break;
					case "1":
						bhGrid2.Cell("PerDosageQuantity", tRow).Text =
							Global.Global.RemoveTailZero(Convert.ToDecimal(Tmp[rows, "UnitQuantity"]))
									+ string.Concat(Tmp[rows, "UnitName"]);
						break;
				}
				bhGrid2.Cell("UsageID", tRow).Text = string.Concat(Tmp[rows, "UsageID"]);
				bhGrid2.Cell("FreqID", tRow).Text = string.Concat(Tmp[rows, "FreqID"]);

				CheckOrdID2 = CheckOrdID;
				tRow++;
			}
		}
		#endregion

		#region 巡回单
		/// <summary>
		/// Builds the patrol list on bhGrid3 in the same way as the check list, except that the
		/// title ends in 巡回单 and it reads the shared control array directly.
		/// </summary>
		private void FillBHPatrolList()
		{
			if (!string.IsNullOrEmpty(TempPathPatrolList))
				bhGrid3.LoadFromFile(TempPathPatrolList);
			else
			{
                bhGrid3.LoadFromFile(Global.Global.EmptyTemplateFilePath);
				return;
			}

			bhGrid3.Cell("PatiName").Text = btxtPatiName.Text.Trim();
			bhGrid3.Cell("PrtDate").Text = Global.Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
			bhGrid3.FillCellByID("Title", "门诊" + ArrDictCodeCtr[5] + "巡回单");
			string sOrdID = "";
			for (int i = 0; i < bGridOrdExec.Rows.Count - 1; i++)
			{
				if ((bool)bGridOrdExec["CheckBox", i].FormattedValue == true && !bGridOrdExec.Rows[i].IsNewRow)
				{
					string OrdID = string.Concat(bGridOrdExec.Rows[i].Cells["OrdID"].Value);
					if (!string.IsNullOrEmpty(OrdID))
						sOrdID = sOrdID + "'" + OrdID.Replace("'", "''") + "',";
				}
			}
			if (string.IsNullOrEmpty(sOrdID))
				return;
			sOrdID = sOrdID.Substring(0, sOrdID.Length - 1);

			ReadyDataPatrolList(sOrdID);
		}

		/// <summary>
		/// Same item query as ReadyDataCheckLis, keyed on the shared control array, filling bhGrid3
		/// from BegRow.
		/// </summary>
		private void ReadyDataPatrolList(string sOrdID)
		{
			ResultDataSet Tmp = new ResultDataSet();
			string OrderItemStr = "";
			if (string.IsNullOrEmpty(sOrdID))
				return;
			switch (ArrDictCodeCtr[6])
			{
				case "0":
					OrderItemStr = "Select A.BillID,A.RowNo,C.StepNo,A.OrdID,A.OrdRowNo,A.ItemID,B.ItemName,B.ItemSpec,A.UnitName,A.Price,A.UnitQuantity,"
					 + "A.TotAmount,C.Direct * C.ExecQuantity ExecQuantity,A.FreqID,A.UsageID,A.FreqQuantity,A.PerDosageQuantity,A.DosageUnit,D.EmpName EmpName_Exec,"
					 + "E.OrgName OrgName_Exec,C.ExecDate  "
					 + "From BOW04041 A  Inner Join BOW02030 C On A.BillID = C.BillID And A.RowNo = C.RowNo Left Join BHD04010 B On A.ItemID = B.ItemID  "
					 + "Left Join BHD03030 D On C.EmpID_Exec = D.EmpID Left Join BHD03010 E On C.OrgID_Exec = E.OrgID  Where A.CancFlag =0 and A.BHSettleFlag = 1  "
					 + "And C.ActionID = '030001' And A.OrdID in( " + sOrdID + ") And A.UsageID in (" + ArrDictCodeCtr[1] + ") Order By A.OrdID,C.StepNo,A.RowNo ";
					break;
				case "1":
					OrderItemStr = "Select A.BillID,A.RowNo,A.OrdID,A.OrdRowNo,A.ItemID,B.ItemName,B.ItemSpec,A.UnitName,A.Price,A.UnitQuantity,"
					+ "A.TotAmount,A.FreqID,A.UsageID,A.FreqQuantity,A.PerDosageQuantity,A.DosageUnit From BOW04041 A  Left Join BHD04010 B On A.ItemID = B.ItemID  "
					+ "Where A.CancFlag =0 and A.BHSettleFlag = 1 And A.OrdID in( " + sOrdID + ") Order By A.OrdID,A.RowNo";
					break;
			}
            if (!DBPub.DataObj.GetRs(OrderItemStr, ref Tmp) || Tmp.RowCount < 1)
				return;
			int tRow = bhGrid3.Cell("BegRow").Row1;
			string CheckOrdID = "";
			string CheckOrdID2 = "";
			for (int rows = 0; rows < Tmp.RowCount; rows++)
			{
				CheckOrdID = string.Concat(Tmp[rows, "OrdID"]);

				bhGrid3.get_Row(tRow).InsertAndCopyRange(1);

				// On a change of order, one extra row is inserted and the outline is drawn there
				// across 11 columns. The new order's first item is then written onto that row.
				if (!string.IsNullOrEmpty(CheckOrdID2) && !CheckOrdID.Equals(CheckOrdID2))
				{
					tRow = tRow + 1;
					bhGrid3.get_Row(tRow).InsertAndCopyRange(1);
					bhGrid3.SetOutLine(tRow, 1, 1, 11, true, false, Color.Black, 3);
				}

				bhGrid3.Cell("ItemName", tRow).Text = string.Concat(Tmp[rows, "ItemName"]);
                bhGrid3.Cell("ItemSpec", tRow).Text = Convert.ToString(Tmp[rows, "ItemSpec"]);
				switch (ArrDictCodeCtr[6])
				{
					case "0":
						bhGrid3.Cell("PerDosageQuantity", tRow).Text =
							Global.Global.RemoveTailZero(Convert.ToDecimal(Tmp[rows, "PerDosageQuantity"]))
									+ string.Concat(Tmp[rows, "DosageUnit"]);
						break;
                    case "1":
                        bhGrid3.Cell("PerDosageQuantity", tRow).Text =
                            Global.Global.RemoveTailZero(Convert.ToDecimal(Tmp[rows, "UnitQuantity"]))
                                    + string.Concat(Tmp[rows, "UnitName"]);
						break;
				}
				// Usage and frequency share one cell, written as usage/frequency.
				bhGrid3.Cell("UsageID", tRow).Text = string.Concat(Tmp[rows, "UsageID"], "/", Tmp[rows, "FreqID"]);

				CheckOrdID2 = CheckOrdID;
				tRow++;
			}
		}
		#endregion

		/// <summary>
		/// When a tick changes, every other row with the same OrdID gets the same formatted value.
		/// This keeps SelectOrd's hidden execution copies in step with their visible row.
		/// </summary>
		private void bGridOrdExec_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// A negative row index is the header row, which has no order.
			if (e.RowIndex < 0)
				return;

            if (bGridOrdExec.Columns[e.ColumnIndex].Name == "CheckBox")
            {
                string OrdID = Convert.ToString(bGridOrdExec["OrdID", e.RowIndex].Value);
                if (!string.IsNullOrEmpty(OrdID))
                {
                    for (int j = 0; j < bGridOrdExec.Rows.Count - 1; j++)
                    {
                        string OrdID2 = bGridOrdExec["OrdID", j].Value+"";

                        if (j != e.RowIndex && OrdID.Equals(OrdID2))
                        {
                            bGridOrdExec["CheckBox", j].Value = bGridOrdExec["CheckBox", e.RowIndex].FormattedValue;
                        }
                    }
                }
            }
		}

		/// <summary>
		/// Commits the edit as soon as the cell turns dirty, so a checkbox change raises
		/// CellValueChanged at once instead of when the cell loses focus.
		/// </summary>
		private void bGridOrdExec_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			if (bGridOrdExec.IsCurrentCellDirty)
			{
				bGridOrdExec.CommitEdit(DataGridViewDataErrorContexts.Commit);
			}
		}
	}
}
