/*
 * Lets a user pick an invoice through the navigator, list the billed orders settled on it, and
 * click an order to see each billed item's execution history, with optional printing of the listed
 * orders. Init runs from Load and must come first: it reads the local org, the executing-org list
 * and the merge-print flag from objCBOW02030, then builds the navigator's lookup SQL. The Query
 * button runs SelectOrd with the navigator's ReturnKey. All three SQL statements filter on the
 * same OutReceiveExecOrgIDs list, and each value spliced into them goes through SqlQuote. Hidden
 * bill, order and serial columns in the order grid are read back on a row click to drive
 * FillbGridOrdItem and the diagnosis lookup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Bright.Data;
using Bright.Library.UI;
using Bright.Library.UI.Controls;
using static BH.WinForm.BHGrid;

using ElnoTor.TRAN.BOW.CTL;
using ElnoTor.TRAN.BOW.ENT;
using Bright.Library.BO;
using Bright.Library.UI.InputHelp;
using ElnoTor.BurdenPort;
using ElnoTor.TRAN.BOW.CTR;
using ElnoTor.TRAN.BHD.ENT;

using FarPoint.Win.Spread;

namespace ElnoTor.TRAN.BOW.UI
{
    using Global = ElnoTor.Global.Global;
    using Pub = Bright.Library.BO.Pub;
    public partial class FrmOutExec_Qry : BaseForm
    {
        ///<summary>
        ///获取交费记录
        ///</summary>
        private CBOW02030 objCBOW02030 = new CBOW02030();
        /// <summary>
        /// Text shown in the order-name column for rows with no OrdID, which SelectOrd treats as
        /// bill-level entries.
        /// </summary>
        private string pBillNotes = "直接记账项目";

        /// <summary>
        /// 允许自动接收药品的机构,多个机构用逗号分开
        /// </summary>
        private string OutReceiveExecOrgIDs = "";
        //药嘱合并打印
        private bool blnOutDrugMergePrt;
        /// <summary>
        /// Filled in Init from the bench config and used only to look up the local org's type code.
        /// </summary>
        private string LocalOrgID = "";

        public FrmOutExec_Qry()
        {
            InitializeComponent();
        }

        #region 窗体级方法

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlQuote(string value)
        {
            // Doubles each single quote so a value can sit inside a quoted SQL literal, e.g.
            // O'Neil becomes O''Neil; null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Must run before any query, because it fills the fields the other methods read and sets
        /// up the navigator.
        /// </summary>
        private void Init()
        {
            LocalOrgID = Global.BentchConfigs.Org_Loc;
            OutReceiveExecOrgIDs = objCBOW02030.GetReceiveDrugExecOrgID();
            blnOutDrugMergePrt = objCBOW02030.GetOutDrugMergePrt();

            // The lookup returns one distinct row per invoice with the patient's name, sex, birth
            // date and ID; bNavQry_NavigationBack reads PatiName, SexName and BirthDate from the
            // chosen row.
            string SQLBase = "";
            SQLBase =
               " Select distinct Y.InvoiceID, " +
               " C.PatiName,C.SexName,C.BirthDate,C.PatiID " +
               " From BOW04040 A " +
               " Inner Join BOW04041 B On A.BillID = B.BillID " +
               " Inner Join BPI01010 C On A.PatiID = C.PatiID " +
               " Inner Join BOW04052 W On A.BillID = W.BillID " +
               " Inner Join BOW04080 X On W.SettleID = X.SettleID " +
               " Inner Join BOW04070 Y On X.InvoiceID = Y.InvoiceID " +
               " Where B.CancFlag = 0  " +
               "  And Y.CancEmpID Is Null And Y.CancDate Is Null  And Y.InvoiceID = '##' " +
               " And B.BHSettleFlag = 1 ";
            // Several IDs: starting the group with the always-false 1=2 lets every ID be added
            // with the same " Or " prefix, so "A,B" gives " And (1=2  Or B.OrgID_Exec = 'A' Or
            // B.OrgID_Exec = 'B') ". A list with no comma is compared as one value, and an empty
            // list compares against ''.
            if (OutReceiveExecOrgIDs.IndexOf(',') > 0)
            {
                SQLBase = SQLBase + " And (1=2 ";
                string[] str = OutReceiveExecOrgIDs.Split(',');
                for (int i = 0; i < str.Length; i++)
                {
                    SQLBase = SQLBase + " Or B.OrgID_Exec = '" + SqlQuote(str[i]) + "'";
                }
                SQLBase = SQLBase + ") ";
            }
            else
            {
                SQLBase = SQLBase + " And B.OrgID_Exec = '" + SqlQuote(OutReceiveExecOrgIDs) + "'";
            }
            // Column headers for the navigator's drop-down; each is a label after an alignment
            // mark, and they follow the SELECT's column order.
            bNavQry.NavItems[0].ColFormat = "|< 发票号    |< 姓   名 |< 性别 |< 出生日期 |  ";
            bNavQry.NavItems[0].NavSQL = SQLBase;
            // The bound ID and value columns are set to InvoiceID only when NavIndex is 0; the
            // code does not set them in any other case.
            if (bNavQry.NavIndex == 0)
            {
                bNavQry.DataBindingsID = "InvoiceID";
                bNavQry.DataBindingsValue = "InvoiceID";
            }
            // Called after ColFormat, NavSQL and the bindings are assigned, so the navigator
            // starts with the complete setup.
            bNavQry.Init();

            //由于在交费处创建标签比较费时,故设置只有在药房才显示,提高交费速度
            String OrgTypeID = Convert.ToString(DBPub.DataObj.GetSingleValue("Select OrgTypeID From BHD03010 Where OrgID = '" + SqlQuote(LocalOrgID) + "'"));
            // Guarded by IsNullOrEmpty, so an org that is missing from BHD03010 or has no type
            // code keeps the print button hidden, as the designer leaves it.
            if (!string.IsNullOrEmpty(OrgTypeID) && OrgTypeID.StartsWith("04"))
            {
                tsBtnPrt.Visible = true;
            }
        }

        #endregion

        #region 窗体事件

        private void FrmOutExec_Qry_Load(object sender, EventArgs e)
        {
            Init();
        }

        #endregion

        #region 窗体控件事件

        private void tsBtnQry_Click(object sender, EventArgs e)
        {
            SelectOrd();
        }

        /// <summary>
        /// Resets the navigator, the patient fields, and both grids, so the screen shows no
        /// invoice.
        /// </summary>
        private void tsBtnClear_Click(object sender, EventArgs e)
        {
            bNavQry.Clear();
            bTxtPatiNameExec.Text = "";
            bTxtAgeExec.Text = "";
            bTxtSexExec.Text = "";
            bTxtDiagNameExec.Text = "";
            bGridOrdExec.Rows.Clear();
            bGridOrdItemExec.Clear();
        }

        private void tsBtnPrt_Click(object sender, EventArgs e)
        {
            OrdPrint();
        }

        private void tsBtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A null RetRow means nothing was chosen, and the current screen is left unchanged.
        /// Otherwise the old patient fields and both grids are cleared before the new patient's
        /// name, age and sex are shown; orders are loaded only later, when Query is pressed.
        /// </summary>
        private void bNavQry_NavigationBack(object sender, SingleSelectRetEventArgs e)
        {
            if (e.RetRow == null)
            {
                return;
            }
            // Age is computed against the server clock, not the local one, from the row's
            // BirthDate text.
            DateTime dateNow = DateTime.Parse(Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss"));
            bTxtPatiNameExec.Text = "";
            bTxtAgeExec.Text = "";
            bTxtSexExec.Text = "";
            bTxtDiagNameExec.Text = "";
            bGridOrdExec.Rows.Clear();
            bGridOrdItemExec.Clear();
            bTxtPatiNameExec.Text = Convert.ToString(e.RetRow["PatiName"]);
            bTxtAgeExec.Text = Pub.BString.StrGetAgeFromBirthday(dateNow, (e.RetRow["BirthDate"]).ToString());
            bTxtSexExec.Text = Convert.ToString(e.RetRow["SexName"]);
        }

        /// <summary>
        /// Lists each billed order on the chosen invoice in bGridOrdExec, one grid row per result
        /// row, in BillID then OrdID order.
        /// </summary>
        private void SelectOrd()
        {
            bGridOrdExec.Rows.Clear();
            string InvoiceID = "";
            InvoiceID = bNavQry.ReturnKey;

            // With no invoice picked, the user is told to enter one and nothing is queried.
            if (string.IsNullOrEmpty(InvoiceID))
            {
                Global.MsgInfo("请输入发票号！", Global.EnumMsgType.Info);
                return;
            }
            string SQLBase = "";
            ResultDataSet dts = new ResultDataSet();
            SQLBase =
                " Select Distinct A.PatiID,A.BillID,B.OrdID,B.SerialNumber, " +
                " C.OrdName,C.OrdDes,E.CodeName OrdTypeName,C.TimesQuantity,C.OrdDate, " +
                " N.EmpName BillEmpName, " +
                " F.EmpName EmpName_Input,G.EmpName EmpName_Doct,H.OrgName OrgName_Diag, " +
                " I.CodeName PcsrptTypeName,K.CodeName OrdStatusName_Bill,L.CodeName OrdStatusName_Exec, " +
                " M.CodeName PatiCateName,A.BillDate  " +
                " From BOW04040 A  " +
                " Inner Join BOW04041 B On A.BillID = B.BillID  " +
                " Left Join BOW02010 C On B.OrdID = C.OrdID  " +
                " Left Join BOW02011 D On C.OrdID = D.OrdID  " +
                " Left Join BHD01010 E On C.OrdTypeID = E.CodeID And E.CodeTypeID = '070001'  " +
                " Left Join BHD03030 F On C.EmpID_Input = F.EmpID  " +
                " Left Join BHD03030 G On C.EmpID_Doct = G.EmpID " +
                " Left Join BHD03010 H On C.OrgID_Diag = H.OrgID" +
                " Left Join BHD01010 I On C.PcsrptTypeID = I.CodeID And I.CodeTypeID = '020009'" +
                " Left Join BHD01010 K On C.OrdStatusID_Bill = K.CodeID And K.CodeTypeID = '070034'" +
                " Left Join BHD01010 L On C.OrdStatusID_Exec = L.CodeID And L.CodeTypeID = '070035'" +
                " Left Join BHD01010 M On A.PatiCateID = M.CodeID And M.CodeTypeID = '000007'" +
                " Left Join BHD03030 N On A.BillEmpID = N.EmpID ";
            // Restricts the rows to those linked through settlement to the chosen invoice, with
            // B.CancFlag 0, B.BHSettleFlag 1 and a null cancel employee and date on the invoice,
            // plus the same executing-org filter that Init builds.
            string tag =
                "Inner Join BOW04052 W On A.BillID = W.BillID " +
                "Inner Join BOW04080 X On W.SettleID = X.SettleID " +
                "Inner Join BOW04070 Y On X.InvoiceID = Y.InvoiceID " +
                " Where Y.InvoiceID = '" + SqlQuote(InvoiceID) + "'" +
                "  And B.CancFlag = 0 And B.BHSettleFlag = 1 " +
                " And Y.CancEmpID Is Null And Y.CancDate Is Null ";

            if (OutReceiveExecOrgIDs.IndexOf(',') > 0)
            {
                tag = tag + " And (1=2 ";
                string[] str = OutReceiveExecOrgIDs.Split(',');
                for (int i = 0; i < str.Length; i++)
                {
                    tag = tag + " Or B.OrgID_Exec = '" + SqlQuote(str[i]) + "'";
                }
                tag = tag + ") ";
            }
            else
            {
                tag = tag + " And B.OrgID_Exec = '" + SqlQuote(OutReceiveExecOrgIDs) + "'";
            }
            SQLBase = SQLBase + tag + " Order By A.BillID,B.OrdID ";
            // A failed query and an empty result both end here; the message shows
            // DBPub.DataObj.ErrDes, and the order grid stays empty because it was cleared at the
            // top.
            if (!DBPub.DataObj.GetRs(SQLBase, ref dts) || dts.RowCount == 0)
            {
                Global.MsgInfo(DBPub.DataObj.ErrDes, Global.EnumMsgType.Info);
                return;
            }
            dts.MoveFirst();
            for (int i = 0; i < dts.RowCount; i++)
            {
                // The grid was cleared at the start and rows are only appended, so the new row's
                // index equals i.
                bGridOrdExec.Rows.Add();
                string OrdID = Convert.ToString(dts[i, "OrdID"]);
                // Rows without an OrdID take the input employee and date from the bill itself and
                // are labelled with pBillNotes; rows with an OrdID use the order's input employee,
                // date and description.
                if (string.IsNullOrEmpty(OrdID))
                {
                    bGridOrdExec["EmpName_Input1", i].Value = dts[i, "BillEmpName"];
                    bGridOrdExec["OrdDate1", i].Value = dts[i, "BillDate"];
                    bGridOrdExec["OrdName1", i].Value = pBillNotes;
                }
                else
                {
                    bGridOrdExec["EmpName_Input1", i].Value = dts[i, "EmpName_Input"];
                    bGridOrdExec["OrdDate1", i].Value = dts[i, "OrdDate"];
                    bGridOrdExec["OrdName1", i].Value = dts[i, "OrdDes"];
                }
                string BillID1 = Convert.ToString(dts[i, "BillID"]);
                bGridOrdExec["BillID1", i].Value = BillID1;
                bGridOrdExec["OrdID1", i].Value = OrdID;
                bGridOrdExec["PatiID1", i].Value = dts[i, "PatiID"];
                bGridOrdExec["SerialNumber1", i].Value = dts[i, "SerialNumber"];
                bGridOrdExec["OrdTypeName1", i].Value = dts[i, "OrdTypeName"];
                bGridOrdExec["TimesQuantity1", i].Value = dts[i, "TimesQuantity"];
                bGridOrdExec["EmpName_Doct1", i].Value = dts[i, "EmpName_Doct"];
                bGridOrdExec["OrgName_Diag1", i].Value = dts[i, "OrgName_Diag"];
                bGridOrdExec["OrdStatusName_Bill1", i].Value = dts[i, "OrdStatusName_Bill"];
                bGridOrdExec["OrdStatusName_Exec1", i].Value = dts[i, "OrdStatusName_Exec"];
                bGridOrdExec["PcsrptTypeName1", i].Value = dts[i, "PcsrptTypeName"];
                bGridOrdExec["PatiCateName1", i].Value = dts[i, "PatiCateName"];
                bGridOrdExec["BillEmpName1", i].Value = dts[i, "BillEmpName"];
                // The amount comes from a separate objCBOW02030 call per row using this row's
                // BillID and OrdID, not from the SELECT, so a list of n orders makes n more calls.
                decimal TotAmount = objCBOW02030.TotAmount(BillID1,OrdID);
                bGridOrdExec["TotAmount1", i].Value = TotAmount;
            }
        }

        /// <summary>
        /// 按医嘱查询,显示项目记账,执行信息
        /// </summary>
        /// <param name="tBillID"></param>
        /// <param name="tOrdID"></param>
        private void FillbGridOrdItem(string tBillID, string tOrdID)
        {
            // Loads the item rows of one bill and order, one per joined BOW02030 row, in step then
            // row order, so items sharing a StepNo are adjacent.
            bGridOrdItemExec.Rows.Clear();
            string SQLBase = "";
            SQLBase =
                   " Select    A.BillID, A.RowNo, C.StepNo," +
                   "           A.OrdID, A.OrdRowNo," +
                   "           A.ItemID, B.ItemName, B.ItemSpec," +
                   "           A.UnitName, A.Price, A.UnitQuantity , A.TotAmount," +
                   "           C.Direct * C.ExecQuantity ExecQuantity," +
                   "           A.FreqID,A.UsageID,A.FreqQuantity,A.PerDosageQuantity,DosageUnit," +
                   "           D.EmpName EmpName_Exec,E.OrgName OrgName_Exec,C.ExecDate " +
                   " From      BOW04041 A " +
                   " Inner Join BOW02030 C On A.BillID = C.BillID And A.RowNo = C.RowNo " +
                   " Left Join BHD04010 B On A.ItemID = B.ItemID " +
                   " Left Join BHD03030 D On C.EmpID_Exec = D.EmpID   " +
                   " Left Join BHD03010 E On C.OrgID_Exec = E.OrgID " +
                   " Where A.BillID = '" + SqlQuote(tBillID) + "' And A.CancFlag = 0 And A.BHSettleFlag = 1 " +
                   " And C.ActionID <> '030000' ";

            if (OutReceiveExecOrgIDs.IndexOf(',') > 0)
            {
                SQLBase = SQLBase + " And (1=2 ";
                string[] str = OutReceiveExecOrgIDs.Split(',');
                for (int i = 0; i < str.Length; i++)
                {
                    SQLBase = SQLBase + " Or A.OrgID_Exec = '" + SqlQuote(str[i]) + "'";
                }
                SQLBase = SQLBase + ") ";
            }
            else
            {
                SQLBase = SQLBase + " And A.OrgID_Exec = '" + SqlQuote(OutReceiveExecOrgIDs) + "'";
            }
            // An empty tOrdID matches items whose OrdID is null or '', which pairs with the
            // pBillNotes rows that SelectOrd adds for bill-level entries.
            if (string.IsNullOrEmpty(tOrdID))
            {
                SQLBase = SQLBase + " And (A.OrdID is null Or A.OrdID = '') ";
            }
            else
            {
                SQLBase = SQLBase + " And A.OrdID = '" + SqlQuote(tOrdID) + "' ";
            }
            SQLBase = SQLBase + " Order By A.BillID,C.StepNo,A.RowNo ";

            ResultDataSet dts = new ResultDataSet();
            // No rows, or a failed query, shows a warning with the ErrDes text and leaves the item
            // grid empty.
            if (!DBPub.DataObj.GetRs(SQLBase, ref dts) || dts.RowCount == 0)
            {
                Global.MsgInfo("无发放历史！" + DBPub.DataObj.ErrDes, Global.EnumMsgType.Warn);
                return;
            }
            // StepNoTmp holds the last StepNo seen and blnTmp counts how many times it changed, so
            // row colour alternates by step group, not by row.
            int StepNoTmp = 0, blnTmp = 0;
            for (int i = 0; i < dts.RowCount; i++)
            {
                int row = bGridOrdItemExec.Rows.Add();
                bGridOrdItemExec["BillID2", row].Value = dts[i, "BillID"];
                bGridOrdItemExec["RowNo2", row].Value = dts[i, "RowNo"];
                bGridOrdItemExec["OrdID2", row].Value = dts[i, "OrdID"];
                bGridOrdItemExec["OrdRowNo2", row].Value = dts[i, "OrdRowNo"];
                bGridOrdItemExec["ItemID2", row].Value = dts[i, "ItemID"];
                bGridOrdItemExec["ItemName2", row].Value = dts[i, "ItemName"];
                bGridOrdItemExec["ItemSpec2", row].Value = dts[i, "ItemSpec"];
                bGridOrdItemExec["UnitName2", row].Value = dts[i, "UnitName"];
                bGridOrdItemExec["Price2", row].Value = dts[i, "Price"];
                bGridOrdItemExec["Quantity2", row].Value = dts[i, "UnitQuantity"];

                bGridOrdItemExec["ExecQuantity2", row].Value = dts[i, "ExecQuantity"];
                bGridOrdItemExec["TotAmount2", row].Value = dts[i, "TotAmount"];
                bGridOrdItemExec["UsageID2", row].Value = dts[i, "UsageID"];
                bGridOrdItemExec["FreqID2", row].Value = dts[i, "FreqID"];
                bGridOrdItemExec["FreqQuantity2", row].Value = dts[i, "FreqQuantity"];
                bGridOrdItemExec["DosageUnit2", row].Value = dts[i, "DosageUnit"];
                bGridOrdItemExec["PerDosageQuantity2", row].Value = dts[i, "PerDosageQuantity"];
                bGridOrdItemExec["ExecDate", row].Value = dts[i, "ExecDate"];
                bGridOrdItemExec["EmpName_Exec", row].Value = dts[i, "EmpName_Exec"];
                bGridOrdItemExec["OrgName_Exec", row].Value = dts[i, "OrgName_Exec"];

                // Walkthrough: StepNos 1,1,2,3 make blnTmp 1,1,2,3, so the rows are White, White,
                // Beige, White. A first StepNo of 0 leaves blnTmp at 0, which gives Beige.
                int StepNo = Convert.ToInt16(dts[i, "StepNo"]);
                if (StepNoTmp != StepNo)
                {
                    StepNoTmp = StepNo;
                    blnTmp = blnTmp + 1;
                }
                if (blnTmp % 2 == 0)
                {
                    bGridOrdItemExec[row].DefaultCellStyle.BackColor = Color.Beige;
                }
                else
                {
                    bGridOrdItemExec[row].DefaultCellStyle.BackColor = Color.White;
                }
            }
            // Clears the selection on the first row so no item shows as selected after loading;
            // this line is reached only when at least one row was added.
            bGridOrdItemExec[0].Selected = false;
        }

        private void bGridOrdExec_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header give RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            string BillID = Convert.ToString(bGridOrdExec["BillID1", e.RowIndex].Value);
            string OrdID = Convert.ToString(bGridOrdExec["OrdID1", e.RowIndex].Value);
            // Item rows load first; then the diagnosis box is filled from the row's serial number
            // through objCBOW02030.
            FillbGridOrdItem(BillID, OrdID);
            string SerialNumber = Convert.ToString(bGridOrdExec["SerialNumber1", e.RowIndex].Value);
            bTxtDiagNameExec.Text = objCBOW02030.GetDiagName(SerialNumber);
        }

        /// <summary>
        /// Gathers the non-empty OrdIDs in the order grid into a CBOW02010s collection, shows them
        /// in FrmOutExec_DrugPrint and prints after the user confirms.
        /// </summary>
        private void OrdPrint()
        {
            CBOW02010s objCBOW02010s = new CBOW02010s();
            for (int i = 0; i < bGridOrdExec.RowCount; i++)
            {
                string OrdID = Convert.ToString(bGridOrdExec["OrdID1", i].Value);
                if (!string.IsNullOrEmpty(OrdID))
                {
                    // The indexer is checked for null before Add, so each OrdID gets one entry. A
                    // repeated OrdID calls SelectData on that entry again.
                    if (objCBOW02010s[OrdID] == null)
                    {
                        objCBOW02010s.Add(OrdID);
                    }
                    objCBOW02010s[OrdID].ORDID = OrdID;
                    objCBOW02010s[OrdID].SelectData();
                }
            }
            // With no order IDs, for example when only bill-level rows are listed, nothing is
            // shown or printed.
            if (objCBOW02010s.Count <= 0)
            {
                return;
            }
            FrmOutExec_DrugPrint frmDrugPrint = new FrmOutExec_DrugPrint();
            try
            {
                // The print form is shown before its collection is assigned, and every exit path,
                // including the No answer, goes through the finally block that closes it.
                frmDrugPrint.Show();
                frmDrugPrint.objCBOW02010s = objCBOW02010s;
                if (Global.MsgInfo("是否打印处方？", Global.EnumMsgType.Confirm) == DialogResult.No)
                {
                    frmDrugPrint.Close();
                    return;
                }
                // Printing repeats until the user answers Yes to the success question, so each No
                // sends another copy.
                do
                {
                    frmDrugPrint.Print(1, blnOutDrugMergePrt);
                } while (Global.MsgInfo("处方打印是否成功？", Global.EnumMsgType.Confirm) == DialogResult.No);
            }
            finally
            {
                frmDrugPrint.Close();
            }
        }
        #endregion
    }
}
