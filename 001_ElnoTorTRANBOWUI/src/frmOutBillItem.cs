/*
 * An outpatient billing screen: picking a visit in the navigator fills the patient fields and sets
 * serialNumber, which Save requires before it will post anything. Typing an item code in the grid
 * opens an item lookup, whose choice fills the row's name, price, unit choices and executing
 * department, and unit or quantity edits recompute price and amount. Save turns every row that has
 * an item into item records and posts them in one "SaveBill" transaction, then reloads the grid
 * template. Settle saves any rows still in the grid first, then runs the settlement chain in its
 * own "BillSettle" transaction and prints the bill. The grid edit event stores the edited row in
 * currRow, which the lookup callback and the fill methods later write to.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Bright.Library.UI;
using Bright.Library.UI.Controls;
using Bright.Data;
using Bright.Library.BO;
using BH.Data;

using Bright.Library.UI.InputHelp;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
using ElnoTor.TRAN.BOC.CTL;
using ElnoTor.Global;
using ElnoTor.Login;
using ElnoTor.Control.Doctor;

namespace ElnoTor.TRAN.BOW.UI
{ 
    using Global = ElnoTor.Global.Global;
    public partial class frmOutBillItem : BaseForm
    {
        #region 设置变量
        /// <summary>
        /// 当前编辑行
        /// </summary>
        int currRow = 0;
        /// <summary>
        /// 记帐的就诊流水号（导航选中的病人今天的一次就诊）
        /// </summary>
        string serialNumber = "";
        #endregion

        /// <summary>
        /// Default constructor
        /// </summary>
        public frmOutBillItem()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Init must run after InitializeComponent, because it hooks an event on the
            // designer-created navigator and Clear resets those controls.
            this.Init();
        }
        #region 界面事件

        private void tsBtnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void tsBtnClear_Click(object sender, System.EventArgs e)
        {
            this.Clear();
        }
        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            this.Save();
        }
        /// <summary>
        /// Row 0 works as the marker for unsaved items: a successful Save reloads the grid template
        /// and so empties it, while a failed Save leaves the items in place.
        /// </summary>
        private void tsBtnSettle_Click(object sender, System.EventArgs e)
        {
            // 表格中的项目先记帐；记帐没有成功（项目仍在表格中）时不结算
            if (!BHGridItem.Cell("ItemID", 0).Text.Equals(""))
                this.Save();
            // Still having an item here means the Save above failed or was refused, so settling
            // now would leave those rows out.
            if (!BHGridItem.Cell("ItemID", 0).Text.Equals(""))
                return;
            // 结算该就诊已记帐未结算的项目（不给项目），开操作员当前的门诊收费发票
            ElnoTor.BurdenPort.CMainBurden mainBurObj = new ElnoTor.BurdenPort.CMainBurden();
            ElnoTor.BurdenPort.Global.strDaten dt = new ElnoTor.BurdenPort.Global.strDaten();
            dt.patiInfo.SerialNumber = serialNumber;
            dt.patiInfo.PatiTypeID = bcmbPatiCateID.ReturnKey;
            // The settlement ID is the operator ID, "_" and the server time down to fractions of a
            // second, so it differs between two settles by the same operator.
            dt.patiInfo.SettleID = Global.gOperID + "_" + Global.GetServerDateTime("yyyyMMddHHmmssfffff");
            dt.patiInfo.InvoiceID = ElnoTor.BurdenPort.Global.getOutInvNow("0300", Global.gOperID);
            // The settlement ID also serves as the burden transaction ID, tying the two records
            // together.
            dt.SettleInfo.BurdenTranID = dt.patiInfo.SettleID;
            DBPub.DataObj.BeginTrans("BillSettle");
            // The && chain stops at the first step that returns false; the commit is part of the
            // chain, so a failed commit is rolled back like any failed step.
            if (!(mainBurObj.DataPrepareForPati_Out_Settle(ref dt) && mainBurObj.CalcForPati_Out_Settle(ref dt) && mainBurObj.CommitForPati_Out_Settle(ref dt)
                  && mainBurObj.SaveForPati_Out_Settle(ref dt) && mainBurObj.SaveOutRecInvoice(dt.patiInfo.SettleID) && DBPub.DataObj.CommitTrans("BillSettle")))
            {
                DBPub.DataObj.RollBack("BillSettle");
                // DBPub.PubErr holds the message left by whichever step failed.
                Global.MsgInfo("结算失败！" + DBPub.PubErr.Message, Global.EnumMsgType.FailResult);
                return;
            }
            // Printing happens only after the commit, and Clear afterwards drops the patient, so
            // the next settle needs a new navigator pick.
            mainBurObj.PrintBill(dt.patiInfo.SettleID, "11", 0);
            this.Clear();
        }
        #endregion
        #region 自定义方法
        /// <summary>
        /// Sets up the unit cell of currRow from the item's rows in BHD04040: several units become
        /// a combo list of UnitTypeID values shown as UnitName, a single unit is written straight
        /// into the cell's Key and Text, and none leaves a plain cell. If the query fails, the cell
        /// is left unchanged.
        /// </summary>
        private void fillCombox(string ItemID)
        {
            string[] value = null;
            string[] display = null;

            // SqlText doubles any quote in the item ID, since it is placed inside a quoted SQL
            // literal.
            string Sql = string.Format("select UnitTypeID,UnitName,Factor from BHD04040 where ItemID = '{0}'", SqlText(ItemID));
            ResultDataSet rs = new ResultDataSet();
            if (DBPub.DataObj.GetRs(Sql, ref rs))
            {
                if (rs.RowCount > 1)
                {
                    rs.MoveFirst();
                    BHGridItem.Cell("Unit", currRow).CellType = new ComboBoxCellType();
                    for (int i = 0; i < rs.RowCount; i++)
                    {
                        // value and display grow in step, so index i in each refers to the same
                        // unit row.
                        value = arrayAdd(value, rs["UnitTypeID"].ToString());
                        display = arrayAdd(display, rs["UnitName"].ToString());
                        rs.MoveNext();
                    }
                    BHGridItem.Cell("Unit", currRow).FillComBox(value, display);
                }
                else if (rs.RowCount == 1)
                {
                    BHGridItem.Cell("Unit", currRow).CellType = new EmptyCellType();
                    BHGridItem.Cell("Unit", currRow).Key = rs["UnitTypeID"].ToString();
                    BHGridItem.Cell("Unit", currRow).Text = rs["UnitName"].ToString();
                }
                else
                {
                    BHGridItem.Cell("Unit", currRow).CellType = new EmptyCellType();
                }
            }
        }
        /// <summary>
        /// Returns a new array one longer than the input with Item in the last slot; a null input
        /// gives a one-element array. Example: null with "A" gives ["A"], then ["A"] with "B" gives
        /// ["A","B"].
        /// </summary>
        private string[] arrayAdd(string[] array, string Item)
        {
            if (array == null)
            {
                array = new string[1];
            }
            else
            {
                string[] temparray = new string[array.Length + 1];
                Array.Copy(array, temparray, array.Length);
                array = new string[temparray.Length];
                Array.Copy(temparray, array, temparray.Length);
            }
            // After either branch the last slot is still empty, so this is where the new item
            // goes.
            array[array.Length - 1] = Item;
            return array;
        }
        /// <summary>
        /// Does for the executing-department cell what fillCombox does for the unit cell, using the
        /// departments listed for the item in BHD04060 joined to their names; distinct keeps a
        /// department from appearing twice.
        /// </summary>
        private void fillOrgID(string ItemID)
        {
            string[] value = null;
            string[] display = null;

            string Sql = @"Select distinct BHD04060.OrgID,BHD03010.OrgName   From BHD04060  left join BHD03010 On BHD04060.OrgID=BHD03010.OrgID Where BHD04060.ItemID='"+SqlText(ItemID)+"' ";
            ResultDataSet rs = new ResultDataSet();
            if (DBPub.DataObj.GetRs(Sql, ref rs))
            {
                if (rs.RowCount > 1)
                {
                    rs.MoveFirst();
                    BHGridItem.Cell("ExecOrgID", currRow).CellType = new ComboBoxCellType();
                    for (int i = 0; i < rs.RowCount; i++)
                    {
                        value = arrayAdd(value, rs["OrgID"].ToString());
                        display = arrayAdd(display, rs["OrgName"].ToString());
                        rs.MoveNext();
                    }
                    BHGridItem.Cell("ExecOrgID", currRow).FillComBox(value, display);
                }
                else if (rs.RowCount == 1)
                {
                    BHGridItem.Cell("ExecOrgID", currRow).CellType = new EmptyCellType();
                    BHGridItem.Cell("ExecOrgID", currRow).Key = rs["OrgID"].ToString();
                    BHGridItem.Cell("ExecOrgID", currRow).Text = rs["OrgName"].ToString();
                }
                else
                {
                    BHGridItem.Cell("ExecOrgID", currRow).CellType = new EmptyCellType();
                }
            }
        }
        /// <summary>
        /// SQL文本值转义
        /// </summary>
        private static string SqlText(object value)
        {
            // Convert.ToString turns null into an empty string; a value such as O'Neil becomes
            // O''Neil.
            return Convert.ToString(value).Replace("'", "''");
        }
        #endregion
        /// <summary>
        /// 初始化界面
        /// </summary>
        public void Init()
        {
            // Hooked in code, not in the designer, so it runs each time before the navigator's
            // lookup opens.
            bNavigator1.HelpBefor += new System.EventHandler(this.bNavigator1_HelpBefor);
            Clear();
        }
        /// <summary>
        /// 导航帮助弹出前处理
        /// </summary>
        public void bNavigator1_HelpBefor(System.Object sender, System.EventArgs e)
        {
            string nowTime = DBPub.DataObj.GetServerTime("yyyy-MM-dd HH:mm:ss");
            // NavIndex 0 is the first navigator item, the card-number search; typed text is first
            // converted by Global.GetCardID, and the name search is left as typed.
            if (this.bNavigator1.NavIndex == 0 && bNavigator1.Text.Length > 0)
            {
                bNavigator1.Text = Global.GetCardID(bNavigator1.Text);
            }
            // The {Now} token in the lookup SQL is filled with the database server's time, not the
            // local clock.
            bNavigator1.HelpSQL = bNavigator1.HelpSQL.Replace("{Now}", nowTime);
        }
        /// <summary>
        /// 清除界面信息
        /// </summary>
        public void Clear()
        {
            bNavigator1.Clear();
            btxtOrgID_Loc.Clear();
            btxtPatiName.Clear();
            btxtAge.Clear();
            btxtSex.Clear();
            btxtAccount.Clear();
            bcmbPatiCateID.Clear();
            btxtOrgID_Diag.Clear();
            btxtEmpID_Doct.Clear();
            btxtTimesQuantity.Clear();
            // An empty serialNumber is what makes Save refuse until a patient is picked again.
            serialNumber = "";

            // Reloading the template throws away every grid row, including any unsaved items.
            BHGridItem.ReLoadTemplateFile();
        }
        /// <summary>
        /// 保存
        /// </summary>
        public void Save()
        {
            if (serialNumber.Equals(""))
            {
                Global.MsgInfo("请选择病人！", Global.EnumMsgType.FailResult);
                bNavigator1.Focus();
                return;
            }
            // CheckRule puts its reason in DBPub.PubErr, which is shown here.
            if (!CheckRule(this))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.FailResult);
                return;
            }
            // 每个有项目的行一项：包装数量 × 换算系数为基本单位数量（隐藏列见 UCBillItem.SetBillCols）
            List<ElnoTor.BurdenPort.Global.strItemInfo> items = new List<ElnoTor.BurdenPort.Global.strItemInfo>();
            // Rows without an item code are skipped, so blank rows between items do no harm.
            for (int i = 0; i < BHGridItem.MaxRows; i++)
            {
                if (BHGridItem.Cell("ItemID", i).Text.Equals(""))
                    continue;
                ElnoTor.TRAN.BOW.CTR.UCBillItem.SetBillCols(BHGridItem, i);
                ElnoTor.BurdenPort.Global.strItemInfo item = new ElnoTor.BurdenPort.Global.strItemInfo();
                item.OrdID = "";
                item.OrdRowNo = -1;
                item.ItemID = BHGridItem.Cell("ItemID", i).Text;
                item.UnitName = BHGridItem.Cell("UNITNAME", i).Text;
                // One non-numeric quantity stops the whole save before anything is written.
                if (!decimal.TryParse(BHGridItem.Cell("Quantity", i).Text, out item.UnitQuantity))
                {
                    Global.MsgInfo("数量必须为数字！", Global.EnumMsgType.FailResult);
                    return;
                }
                item.Factor = decimal.Parse(BHGridItem.Cell("Factor", i).Text);
                // Converts package units to base units; for example 2 boxes with a factor of 10
                // give a quantity of 20.
                item.Quanty = item.UnitQuantity * item.Factor;
                item.OrgID_Diag = btxtOrgID_Diag.ReturnKey;
                // The charging department is always taken to be the ordering department.
                item.OrgID_Chg = btxtOrgID_Diag.ReturnKey;
                item.OrgID_Loc = btxtOrgID_Loc.ReturnKey;
                item.OrgID_Exec = BHGridItem.Cell("OrgID_Exec", i).Text;
                item.EmpID_Doct = btxtEmpID_Doct.ReturnKey;
                items.Add(item);
            }
            ElnoTor.BurdenPort.Global.strDaten dt = new ElnoTor.BurdenPort.Global.strDaten();
            dt.patiInfo.SerialNumber = serialNumber;
            dt.patiInfo.PatiTypeID = bcmbPatiCateID.ReturnKey;
            // If no row has an item, an empty array is still passed on to be saved.
            dt.itemInfo = items.ToArray();
            DBPub.DataObj.BeginTrans("SaveBill");
            if (!new ElnoTor.BurdenPort.CMainBurden().SaveForPati_Out_Bill(ref dt) || !DBPub.DataObj.CommitTrans("SaveBill"))
            {
                DBPub.DataObj.RollBack("SaveBill");
                Global.MsgInfo("记帐失败！" + DBPub.PubErr.Message, Global.EnumMsgType.FailResult);
                return;
            }
            BHGridItem.ReLoadTemplateFile();
        }
        /// <summary>
        /// Only the column labelled "包装" (package) is handled; the "执行科室" case does nothing.
        /// </summary>
        private void BHGridItem_ComboSelChange(object sender, EditorNotifyEventArgs e)
        {
            switch (this.BHGridItem.get_Col(e.Column).Label)
            {
                case "包装": //得到单位转换率 
                    {
                        try
                        {
                            string sql = "select Factor from BHD04040 where ItemID = '" + SqlText(this.BHGridItem.Cell("ItemID", e.Row).Text) + "' AND UnitTypeID = '" + SqlText(this.BHGridItem.Cell("Unit", e.Row).Value) + "' ";
                            object objValue = DBPub.DataObj.GetSingleValue(sql);
                            if (!(objValue is DBNull))
                            {
                                // The base price kept in the Price cell's Key is scaled, so
                                // switching units repeatedly never compounds; for example a Key of
                                // 2.50 and a factor of 10 give 25.00.
                                string SalesPrice = (decimal.Parse(BHGridItem.Cell("Price", e.Row).Key.ToString()) * decimal.Parse(objValue.ToString())).ToString();

                                BHGridItem.Cell("Price", e.Row).Text = SalesPrice;
                            }
                            // Rewrites the quantity in decimal form, after the price is scaled. If
                            // it does not parse, or the price or factor parse fails, the catch sets
                            // quantity to 1.
                            BHGridItem.Cell("Quanty", e.Row).Text = decimal.Parse(BHGridItem.Cell("Quanty", e.Row).Text).ToString();
                        }
                        catch
                        {
                            BHGridItem.Cell("Quanty", e.Row).Text = "1";
                        }
                        //自动计算总金额
                        try
                        {
                            // For example a price of 25.00 and a quantity of 3 give an amount of
                            // 75.00.
                            string amount = ((decimal.Parse(BHGridItem.Cell("Price", e.Row).Text)) * (decimal.Parse(BHGridItem.Cell("Quanty", e.Row).Text))).ToString();
                            BHGridItem.Cell("Amount", e.Row).Text = amount;
                        }
                        catch
                        {
                            // A row with no price yet has no amount.
                            BHGridItem.Cell("Amount", e.Row).Text = "";
                        }
                        break;
                    }
                case "执行科室":
                    {
                        break;
                    }
            }
        }

        private void BHGridItem_BH_AfterEditCell(object sender, ref BH.WinForm.CustEditAndChangeEventArgs e)
        {
            // Records the row on every edit, because the lookup callback has no row of its own and
            // writes into currRow.
            currRow = e.CurrentAddr.Row;
            // Only a changed item code opens the lookup; the value typed so far is passed on to
            // narrow the list.
            if (e.CurrentAddr.OldValue != e.CurrentAddr.Value && e.CurrentAddr.ColID == "ItemID")
            {
                ShowHelp(e.CurrentAddr.Value.ToString());
            }
            // The column ID is compared without regard to case.
            if (e.CurrentAddr.ColID.ToLower() == ("Quanty").ToLower())
            {
                try
                {
                    string amount = ((decimal.Parse(BHGridItem.Cell("Price", e.CurrentAddr.Row).Text)) * (decimal.Parse(BHGridItem.Cell("Quanty", e.CurrentAddr.Row).Text))).ToString();
                    BHGridItem.Cell("Amount", e.CurrentAddr.Row).Text = amount;
                }
                catch
                {
                    // A quantity that is not a number, or a row with no price yet, has no amount.
                    BHGridItem.Cell("Amount", e.CurrentAddr.Row).Text = "";
                }
            }
        }
        /// <summary>
        /// Opens a modal item lookup over active outpatient items; the chosen row comes back
        /// through InputHelp_SingleHelpRet.
        /// </summary>
        private void ShowHelp(string value)
        {
            Bright.Library.UI.InputHelp.cInputHelp help = new Bright.Library.UI.InputHelp.cInputHelp();
            help.SingleHelpRet += new cInputHelp.HelpSingleInputEventHandle(InputHelp_SingleHelpRet);
            help.DispColsFormat = "|^项目类型   |^项目编码      |^项目名称      |^规格         |^包装单位           |^单价         ";
            help.SQLSel = "SELECT  DISTINCT  BHD01010.CODENAME CATETYPENAME "
                                + ",BHD04010.ITEMID,BHD04010.ITEMNAME, ITEMSPEC,BHD04012.PRICEUNIT, BHD04012.SALESPRICE "
                                + ",BHD04010.CATETYPEID,BHD04010.CATEID FROM BHD04010 "
                                + "INNER JOIN BHD01010 ON BHD04010.CATETYPEID =BHD01010.CODEID AND CODETYPEID='000119' "
                                + "INNER JOIN BHD04011  ON BHD04010.ITEMID=BHD04011.ITEMID "
                                + "LEFT JOIN BHD04012  ON BHD04010.ITEMID=BHD04012.ITEMID WHERE "
                                + "STOPFLAG_OUT=0  AND BHD04010.STOPFLAG=0 AND  "
                                + "( BHD04011.INPUTSTR LIKE '##%' OR  BHD04010.ITEMNAME LIKE '##%') "
                                + "ORDER BY BHD04010.ITEMID";
            help.CondValue = value;
            help.VisibleRows = 10;
            help.DispRatio = 2;
            help.Init(DBPub.DataObj);
            help.ShowDialogHelp();
        }
        private void InputHelp_SingleHelpRet(object sender, SingleSelectRetEventArgs e)
        {
            // A null RetRow means nothing was chosen, so the typed item code is cleared.
            if (e.RetRow != null)
            {
                BHGridItem.Cell("ItemID", currRow).Text = ((MyArrayList)e.RetRow)["ItemID"].ToString();                
                BHGridItem.Cell("ItemName", currRow).Text = ((MyArrayList)e.RetRow)["ITEMNAME"].ToString();
                BHGridItem.Cell("Spec", currRow).Text = ((MyArrayList)e.RetRow)["ITEMSPEC"].ToString();
                BHGridItem.Cell("Price", currRow).Text = ((MyArrayList)e.RetRow)["SALESPRICE"].ToString();
                // The Key keeps the unscaled sales price, which the unit change later multiplies
                // by the unit factor.
                BHGridItem.Cell("Price", currRow).Key = ((MyArrayList)e.RetRow)["SALESPRICE"].ToString();
                // Both fill methods work on currRow, the row whose item code opened this lookup.
                fillCombox(((MyArrayList)e.RetRow)["ItemID"].ToString());
                fillOrgID(((MyArrayList)e.RetRow)["ItemID"].ToString());
            }
            else
            {
                BHGridItem.Cell("ItemID", currRow).Clear(BH.WinForm.EnumClearState.ALL);
            }
        }

        #region 病人信息导航栏
        /// <summary>
        /// A navigator row is one of the patient's visits today; its department and doctor become
        /// the defaults for the ordering department and doctor.
        /// </summary>
        private void bNavigator1_NavigationBack(object sender, SingleSelectRetEventArgs e)
        {
            // 导航的一行是病人今天的一次就诊：就诊科室与医生作为开立科室、医生的缺省值
            serialNumber = e.RetRow["SerialNumber"].ToString();
            btxtPatiName.Text = e.RetRow["PatiName"].ToString();
            btxtSex.Text = e.RetRow["SexName"].ToString();
            // Age is counted from the server date, not the local date.
            btxtAge.Text = Bright.Library.BO.Pub.BString.StrGetAgeFromBirthday(Global.GetServerDateTime(), DateTime.Parse(e.RetRow["BirthDate"].ToString()));
            btxtAccount.Value = Global.GetPatiAccount(e.RetRow["PatiID"].ToString(), Global.EnumAccountTypeID.MPatiAccount);
            bcmbPatiCateID.SetCboListIndex(e.RetRow["PatiCateID"].ToString(), true);
            btxtOrgID_Loc.Text = btxtOrgID_Diag.Text = e.RetRow["OrgName"].ToString();
            // The visit and ordering departments get the same key, and the ordering one stays
            // editable afterwards.
            btxtOrgID_Loc.SetKey = btxtOrgID_Diag.SetKey = e.RetRow["DiagOrgID"].ToString();
            btxtEmpID_Doct.Text = e.RetRow["DoctorName"].ToString();
            btxtEmpID_Doct.SetKey = e.RetRow["DoctorEmpID"].ToString();
        }
        #endregion
    }
}
