/*
 * Lets the user build a list of order lines by picking either a group set (page 0 of a two-page
 * navigator) or a single item (page 1), then editing count, executing department and flags. Every
 * line lives in TransMainObj.TransItemObj under the key CurrOrdID + "_" + row number. The grid is
 * rebuilt from that collection by FillItem_ExamDataGrid after each change, so the collection, not
 * the grid, holds the data. The save buttons run a fixed chain: doctor check, CheckRule,
 * SaveBefore, CheckExecOrg, then SaveOrder, which may add a line through AddOrderByItem before
 * TempSaveOrder copies the controls into it. TransMainObj, CurrOrdID, RowNo, OrdTypeID and
 * CurrOrgID must be set before the form loads, because Load reads them at once.
 */
using Bright.Data;
using System;
using System.Windows.Forms;
using Bright.Library.BO.Pub;
using ElnoTor.Log;
using Bright.Library.UI;
using Bright.Library.UI.Controls;
using ElnoTor.TRAN.BOW.CTL;
using ElnoTor.TRAN.BOW.ENT;
using Bright.Library.UI.InputHelp;

namespace ElnoTor.TRAN.BOW.UI
{
    using Global = ElnoTor.Global.Global;
    public partial class FrmOutOrdExam : BaseForm
    {
        #region  属性  和字段
       
        /// <summary>
        /// Row number of the line to show on load. NewOrderBefore overwrites it with the next free
        /// row number.
        /// </summary>
        public int RowNo = 0;
        /// <summary>
        /// First half of every line key. When it is empty, AddOrderByItem takes a new ID from
        /// GetNewOrderID and clears the collection.
        /// </summary>
        public string CurrOrdID;
        /// <summary>
        /// InitUI reads it: true enables the navigator, false disables it.
        /// </summary>
        public bool IsNewOrder = false;
        /// <summary>
        /// True while the current lines are treated as one group set. The executing-department
        /// handler uses it to decide whether to push a department change to every line.
        /// </summary>
        public bool IsOrdGroup = false;
        /// <summary>
        /// Passed to InitNavigatorItem to build the navigator SQL. Item picks whose value equals
        /// "07" also pass through CheckOperCtr.
        /// </summary>
        public string OrdTypeID;
        public EnBOW02011 ItemObj { get; set; }
        /// <summary>
        /// Holds the order header (DICTORDID, DictOrdName, ORDDES, IsNew) and the keyed line
        /// collection TransItemObj, which nearly every method here reads or writes.
        /// </summary>
        public CBOW02010 TransMainObj { get; set; }
        public CBOW02011s TransObj { get; set; }
        public string CurItemID = "";
        /// <summary>
        /// AddOrderByGroup adds each line's rounded sales price to it. AddOrderByItem replaces it
        /// with the single item's price.
        /// </summary>
        private decimal Price = 0;
        /// <summary>
        /// Read once in Load. When true, CheckExecOrg requires one executing department across
        /// lines, and a department change on a group set is copied to all lines.
        /// </summary>
        private bool ExecOrgIsOnly;
        /// <summary>
        /// Grid row last clicked; -1 after a header click. It stays 0 until the first click, so the
        /// delete handlers then act on row 0.
        /// </summary>
        private int ItemIndex;
        /// <summary>
        /// Passed to GetOrgRelation to get the organisation filter used in the group-set navigator
        /// SQL.
        /// </summary>
        public string CurrOrgID = "";
        #endregion
        //*****************************此处是事件名称*******************************
        //委托修饰为公共建事件名为保存项目医嘱  用以修改简单医嘱中的诊间医嘱的开申请单
        public delegate void SaveItemOrder(object sender, EventArgs e);
        /// <summary>
        /// Raised by btnSaveAndExit_Click after the form has closed.
        /// </summary>
        public event SaveItemOrder EventSaveItemOrder;
        #region 自建函数
        /// <summary>
        /// 构造行
        /// </summary>
        public FrmOutOrdExam()
        {
            // Runs first so the navigator and grid exist before the next lines use them.
            InitializeComponent();
            // Subscribed in code rather than the designer; the handler clears the navigator text
            // before its help list opens.
            bNavigatorItemOrExam.HelpBefor += bNavigatorItemOrExam_HelpBefor;
            // Without this, the grid would add columns of its own; FillItem_ExamDataGrid fills
            // only the designer columns, by name.
            bDataGridItemExam.AutoGenerateColumns = false;
        }
        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void FrmOutOrdExam_Load(object sender, EventArgs e)
        {
            // Fails when the category type or the group-set flag lookup returns empty. The error
            // is shown and the form closes before any other setup.
            if (!InitNavigatorItem(OrdTypeID))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Mistake);
                Close();
                return;
            }
            // Cached here so the save checks and the department handler do not query it again.
            ExecOrgIsOnly = Global.CheckExecOrgIsOnly();  
            bNavigatorItemOrExam.Init();
            bTxtOrdID.Text = CurrOrdID;
            bTxtRowNo.Text = RowNo.ToString();

            // If the collection already has a line for this key, for example "A1_3" when CurrOrdID
            // is "A1" and RowNo is 3, that line is shown for editing. Otherwise an empty new line
            // is prepared.
            if (TransMainObj.TransItemObj[CurrOrdID + "_" + RowNo.ToString()] != null)
            {
                ShowUIFromTrans(RowNo.ToString());
            }
            else
            {
                // The grid is filled before NewOrderBefore because the next row number is read
                // from the grid's rows.
                FillItem_ExamDataGrid(); NewOrderBefore();
                ShowUIText();
            }
            // A non-empty DICTORDID means the lines came from a group set, so the group code is
            // shown and group mode is set.
            if (!String.IsNullOrEmpty(TransMainObj.DICTORDID))
            {
                bTxtOrdGrID.Text = TransMainObj.DICTORDID;
                IsOrdGroup = true;
            }
            // Refilled last so the grid shows the final state and reselects ItemIndex.
            FillItem_ExamDataGrid();
        }
        /// <summary>
        /// 初始化用户界面
        /// </summary>
        public void InitUI()
        {
            if (IsNewOrder)
            {
                bNavigatorItemOrExam.Enabled = true;
                return;
            }
            bNavigatorItemOrExam.Enabled = false;
        }
        /// <summary>
        /// 从业务层对象中读取相关信息显示在用户界面上
        /// </summary>
        ///<param name="tempRowNo">行号</param>
        private void ShowUIFromTrans(String tempRowNo)
        {
            // Same key format used by every lookup in this form.
            String strIndex = CurrOrdID + "_" + tempRowNo;
            bNavigatorItemOrExam.Clear();
            // Without a group ID the group field is cleared and group mode ends. With one, the
            // code is shown and group mode is set.
            if (String.IsNullOrEmpty(TransMainObj.DICTORDID))
            {
                bNavigatorItemOrExam.Clear();
                bTxtOrdGrID.Clear();
                IsOrdGroup = false;
            }
            else
            {
                bTxtOrdGrID.Text = TransMainObj.DICTORDID;
                IsOrdGroup = true;
            }
            // Item name and key come straight from the line, because the property binder below
            // maps only price, count, total and department.
            bTxtName.Text = TransMainObj.TransItemObj[strIndex].ItemName;
            bTxtName.SetKey = TransMainObj.TransItemObj[strIndex].ITEMID;
            bCboOrgID_Exec.ClearAll();
            // The department list is rebuilt before selecting, so SetCboListIndex searches a fresh
            // list for the line's ORGID_EXEC.
            bCboOrgID_Exec.InitList();
            bCboOrgID_Exec.SetCboListIndex(TransMainObj.TransItemObj[strIndex].ORGID_EXEC, true);
            // The binder maps fields named in the designer (Price, UnitQuantity, TotAmount,
            // OrgID_Exec|OrgID_ExecName) between this line and the controls. FillBOToUI copies
            // line to controls.
            bdPropertyGrdOrder.TranObj = TransMainObj.TransItemObj[strIndex];
            bdPropertyGrdOrder.FillBOToUI();
            // BILLFLAG 1 checks the billing box. NODISPFLAG is inverted: 0 checks the display box.
            // TempSaveOrder and AddOrderByItem use the same mapping when writing back.
            checkBoxBillFlag.Checked = TransMainObj.TransItemObj[strIndex].BILLFLAG == 1 ? true : false;
            checkBoxNpDispFlag.Checked = TransMainObj.TransItemObj[strIndex].NODISPFLAG == 0 ? true : false;
            ShowUIText();
        }
        /// <summary>
        /// 修改开立的快捷菜单信息
        /// </summary>
        private void ShowUIText()
        {
            // Appends rather than replaces, so each call adds ORDDES to the status text again.
            toolStripStatusLabel1.Text += TransMainObj.ORDDES;
        }
        private void bNZuTao_HelpAfter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 初始化组套导航
        /// </summary>
        /// <param name="OrdTypeID">医嘱类型</param>
        ///<returns>bool</returns>
        private bool InitNavigatorItem(String OrdTypeID)
        {
            // Organisation relation for CurrOrgID, fed into the group-set SQL below.
            string sqlRel           = TransMainObj.GetOrgRelation(CurrOrgID); 

            // An empty category type for the order type makes the caller close the form.
            String strCateType      = TransMainObj.GetCateTypeIDFromOrderType(OrdTypeID);
            if (String.IsNullOrEmpty(strCateType))
            {
                return false;
            }
            // The returned text is compared with "TRUE" below; empty counts as failure.
            string strIsNeedDictOrd = TransMainObj.IsNeedDictOrd();
            if (String.IsNullOrEmpty(strIsNeedDictOrd))
            {
                return false;
            }
            // With "TRUE", only the group-set page gets columns and SQL. Otherwise the item page
            // also gets a column layout. Its SQL is not set here.
            if (strIsNeedDictOrd.Equals("TRUE"))
            {
                bNavigatorItemOrExam.Clear();

                // Column layout in the navigator's format string, here type, name, package and
                // maintaining department. DispRatio sets the list's display ratio.
                bNavigatorItemOrExam.NavItems[0].ColFormat = "|<类型   |<组套名称                    |<包装  |<维护科室      |";
                bNavigatorItemOrExam.NavItems[0].NavSQL = TransMainObj.GetStackNavigatorSQL(OrdTypeID, sqlRel);
                bNavigatorItemOrExam.NavItems[0].DispRatio = 2.5;
            }
            else
            {
                bNavigatorItemOrExam.Clear();
                bNavigatorItemOrExam.NavItems[0].ColFormat = "|<类型   |<组套名称                    |<包装  |<维护科室    |";
                bNavigatorItemOrExam.NavItems[0].NavSQL = TransMainObj.GetStackNavigatorSQL(OrdTypeID, sqlRel);
                bNavigatorItemOrExam.NavItems[0].DispRatio = 2.5;

                bNavigatorItemOrExam.NavItems[1].ColFormat = "|<类型   |<项目名称              |<规格   |<单价   |<执行科室    |";
                bNavigatorItemOrExam.NavItems[1].DispRatio = 2.5;
            }
            return true;
        }
        /// <summary>
        /// 填充已开立项目医嘱列表
        /// </summary>
        private void FillItem_ExamDataGrid()
        {
            // Rows are added in collection order, so grid row i always matches TransItemObj[i].
            // The delete handlers rely on this when they read keys from the grid.
            bDataGridItemExam.Clear();
            for (int i = 0; i < TransMainObj.TransItemObj.Count; i++)
            {
                bDataGridItemExam.Rows.Add();
                bDataGridItemExam.Rows[i].Cells["Item_Exam"].Value = TransMainObj.TransItemObj[i].ItemName;
                bDataGridItemExam.Rows[i].Cells["ItemQuantity"].Value = TransMainObj.TransItemObj[i].UNITQUANTITY;
                bDataGridItemExam.Rows[i].Cells["ItemPrice"].Value = TransMainObj.TransItemObj[i].PRICE;
                bDataGridItemExam.Rows[i].Cells["ItemAmount"].Value = TransMainObj.TransItemObj[i].TOTAMOUNT;
                bDataGridItemExam.Rows[i].Cells["ItemOrgID_Exec"].Value = TransMainObj.TransItemObj[i].OrgID_ExecName;
                bDataGridItemExam.Rows[i].Cells["ItemRowNo"].Value = TransMainObj.TransItemObj[i].ROWNO;
                bDataGridItemExam.Rows[i].Cells["ItemOrdID"].Value = TransMainObj.TransItemObj[i].ORDID;
                bDataGridItemExam.Rows[i].Cells["BillFlag"].Value = TransMainObj.TransItemObj[i].BILLFLAG;

                // Deleted lines stay in the list and are only marked, so cancel-delete can restore
                // them.
                if (TransMainObj.TransItemObj[i].IsDeleted)
                {
                    bDataGridItemExam.SetDeleteFlag(i);
                }
            }
            // Reselects the last clicked row when it still exists. -1 (header click) and indexes
            // past the end are skipped.
            if (!ItemIndex.Equals(-1) && ItemIndex < bDataGridItemExam.Rows.Count)
            {
                bDataGridItemExam.Rows[ItemIndex].Selected = true;
            }
        } 
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        ///<param name="value">原始值</param>
        ///<returns>string</returns>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' SQL literal. For
            // example a'b becomes a''b; null stays null.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// 根据组套Id增加医嘱项目列表
        /// </summary>
        ///<param name="DictOrdID">医嘱组套id</param>
        private void AddOrderByGroup(String DictOrdID)
        {
            // An empty group ID leaves the collection untouched.
            if (String.IsNullOrEmpty(DictOrdID))
            {
                return;
            }
            String Sql = TransMainObj.GetInfoFromDictOrdID(DictOrdID);
            ResultDataSet rs = new ResultDataSet();
            // Only when the query returns rows is the existing collection replaced. An empty
            // result keeps the old lines.
            if (DBPub.DataObj.GetRs(Sql, ref rs) && rs.RowCount > 0)
            {
                // All lines are replaced and renumbered from 1. Three rows give keys CurrOrdID_1,
                // CurrOrdID_2 and CurrOrdID_3.
                TransMainObj.TransItemObj.Clear();
                for (int i = 0; i < rs.RowCount; i++)
                {
                    int rowNo = i + 1;
                    String index = CurrOrdID + "_" + rowNo.ToString();
                    TransMainObj.TransItemObj.Add(index);
                    TransMainObj.TransItemObj[index].ORDID = CurrOrdID;
                    TransMainObj.TransItemObj[index].ROWNO = rowNo;
                    TransMainObj.TransItemObj[index].ITEMID = rs[i, "ItemID"].ToString();
                    TransMainObj.TransItemObj[index].ItemName = rs[i, "ItemName"].ToString();
                    // Sales price passes through Global.MoneyRound with 8 as its second argument
                    // before it is stored.
                    TransMainObj.TransItemObj[index].PRICE = Global.MoneyRound(Convert.ToDecimal(rs[i, "SalesPrice"].ToString()), 8);
                    TransMainObj.TransItemObj[index].UNITQUANTITY = Convert.ToDecimal(rs[i, "UnitQuantity"].ToString());
                    TransMainObj.TransItemObj[index].UNITNAME = rs[i, "PackageUnit"].ToString();
                    // PRICEFACTOR and FACTOR both take the PriceFactor column.
                    TransMainObj.TransItemObj[index].PRICEFACTOR = Convert.ToDecimal(rs[i, "PriceFactor"].ToString());
                    TransMainObj.TransItemObj[index].FACTOR = Convert.ToDecimal(rs[i, "PriceFactor"].ToString());
                    TransMainObj.TransItemObj[index].QUANTITY = TransMainObj.TransItemObj[i].FACTOR * TransMainObj.TransItemObj[i].UNITQUANTITY;
                    TransMainObj.TransItemObj[index].TOTAMOUNT = TransMainObj.TransItemObj[i].PRICE * TransMainObj.TransItemObj[i].UNITQUANTITY;
                    TransMainObj.TransItemObj[index].RCVAMOUNT = ElnoTor.BurdenPort.Global.getRcvAmount(bTxtPatiPayType.ReturnKey, TransMainObj.TransItemObj[i].ITEMID, TransMainObj.TransItemObj[i].TOTAMOUNT);
                    // Every group line gets the department currently selected in the combo, not
                    // one from the query.
                    TransMainObj.TransItemObj[index].ORGID_EXEC = bCboOrgID_Exec.ReturnKey;
                    TransMainObj.TransItemObj[index].OrgID_ExecName = bCboOrgID_Exec.Text;    
                    // Billing, display and fix flags come from the group definition rather than
                    // the check boxes.
                    TransMainObj.TransItemObj[index].BILLFLAG = Convert.ToInt32(rs[i, "BillFlag"].ToString());
                    TransMainObj.TransItemObj[index].NODISPFLAG = Convert.ToInt32(rs[i, "NoDispFlag"].ToString());
                    TransMainObj.TransItemObj[index].FIXFLAG = Convert.ToInt32(rs[i, "FixFlag"].ToString());
                    // Accumulates the rounded prices of all group rows.
                    Price += Global.MoneyRound(Convert.ToDecimal(rs[i, "SalesPrice"].ToString()), 8);
                    TransMainObj.TransItemObj[index].PERQUANTITY = 1;
                }
                // Marks the order as coming from this group set and looks up its name in BHD06010,
                // so later saves take the group branch.
                TransMainObj.DICTORDID = DictOrdID;
                TransMainObj.DictOrdName = DBPub.DataObj.GetSingleValue("Select DictOrdName From BHD06010 Where DictOrdID='" + SqlText(TransMainObj.DICTORDID) + "' ").ToString();
            }
        }
        /// <summary>
        /// 根据医嘱Id增加医嘱项目
        /// </summary>
        ///<param name="strItemID">医嘱id</param>
        ///<returns>医嘱项目列表</returns>
        private bool AddOrderByItem(String strItemID)
        {
            // The query text comes from TransMainObj; a single row with ItemID, ItemName,
            // SalesPrice, PackageUnit and PriceFactor is read below.
            String Sql = TransMainObj.GetInfoFromItmID(strItemID);
            ResultDataSet rs = new ResultDataSet();
            if (DBPub.DataObj.GetRs(Sql, ref rs) && rs.RowCount > 0)
            {
                int rowNo;
                // With no order yet, a new order ID is created and the collection is emptied.
                if (String.IsNullOrEmpty(CurrOrdID))
                {
                    CurrOrdID = TransMainObj.GetNewOrderID();
                    TransMainObj.TransItemObj.Clear();
                }
                else
                {
                    rowNo = TransMainObj.TransItemObj.Count;
                    rowNo++;
                }
                // The row number is recomputed from the grid whichever branch ran above. The grid
                // keeps a trailing new-row placeholder, so Rows[rowNo - 2] is the last real row. A
                // count of 1 means only the placeholder exists, giving row 1.
                rowNo = bDataGridItemExam.Rows.Count;
                if (rowNo == 1 || bDataGridItemExam.Rows[rowNo - 2].Cells["ItemRowNo"].Value == null)
                {
                    bTxtRowNo.Text = "1";
                }
                else
                {
                    // StrGetNextID derives the next row number from the last row's number.
                    bTxtRowNo.Text = BString.StrGetNextID(bDataGridItemExam.Rows[rowNo - 2].Cells["ItemRowNo"].Value.ToString(), false);
                }
                rowNo = Convert.ToInt32(bTxtRowNo.Text);
                // Runs before the line is added, so a refused item leaves the collection
                // unchanged.
                if (!CheckIsCanMerge(strItemID))
                {
                    Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Mistake);
                    return false;
                }
                TransMainObj.ORDID = CurrOrdID;
                // Adds the entry first; the lines below fill it through the same key.
                TransMainObj.TransItemObj.Add(CurrOrdID + "_" + rowNo);
                String index = CurrOrdID + "_" + rowNo;
                TransMainObj.TransItemObj[index].ORDID = CurrOrdID;
                TransMainObj.TransItemObj[index].ROWNO = rowNo;
                TransMainObj.TransItemObj[index].ITEMID = (rs["ItemID"]).ToString();
                TransMainObj.TransItemObj[index].ItemName = (rs["ItemName"]).ToString();
                TransMainObj.TransItemObj[index].PRICE = Global.MoneyRound(Convert.ToDecimal(rs["SalesPrice"].ToString()), 8);
                // Count comes from the text box rather than the query, so it must already be
                // numeric; CheckIsLegal checks it before saving.
                TransMainObj.TransItemObj[index].UNITQUANTITY = Convert.ToDecimal(bTxtUnitQuantity.Text);
                TransMainObj.TransItemObj[index].UNITNAME = rs["PackageUnit"].ToString();
                TransMainObj.TransItemObj[index].PRICEFACTOR = Convert.ToDecimal(rs["PriceFactor"].ToString());
                TransMainObj.TransItemObj[index].FACTOR = Convert.ToDecimal(rs["PriceFactor"].ToString());
                TransMainObj.TransItemObj[index].QUANTITY = TransMainObj.TransItemObj[index].FACTOR * TransMainObj.TransItemObj[index].UNITQUANTITY;
                // Total is price times count, e.g. 12.5 × 2 = 25.
                TransMainObj.TransItemObj[index].TOTAMOUNT = TransMainObj.TransItemObj[index].PRICE * TransMainObj.TransItemObj[index].UNITQUANTITY;
                // The patient-paid amount comes from the BurdenPort helper, given the pay-type
                // key, item ID and total.
                TransMainObj.TransItemObj[index].RCVAMOUNT = ElnoTor.BurdenPort.Global.getRcvAmount(bTxtPatiPayType.ReturnKey, TransMainObj.TransItemObj[index].ITEMID, TransMainObj.TransItemObj[index].TOTAMOUNT);
                TransMainObj.TransItemObj[index].ORGID_EXEC = bCboOrgID_Exec.ReturnKey;
                TransMainObj.TransItemObj[index].OrgID_ExecName = bCboOrgID_Exec.Text;
                TransMainObj.TransItemObj[index].BILLFLAG = checkBoxBillFlag.Checked ? 1 : 0;
                // Unchecked display box stores 1, checked stores 0, matching the reading in
                // ShowUIFromTrans.
                TransMainObj.TransItemObj[index].NODISPFLAG = checkBoxNpDispFlag.Checked ? 0 : 1;
                Price = Global.MoneyRound(Convert.ToDecimal(rs["SalesPrice"].ToString()), 8);
                TransMainObj.TransItemObj[index].PERQUANTITY = 1;
            }
            // Clears the group fields on every call, even when no row was found, so the order is
            // no longer a group set.
            TransMainObj.DICTORDID = "";
            TransMainObj.DictOrdName = "";
            // Returns true also when the query found nothing; only a refused merge returns false.
            return true;
        }
        /// <summary>
        /// 检查是否可以修改
        /// </summary>
        ///<param name="strItemID">项目id</param>
        ///<returns>bool</returns>
        private bool CheckIsCanMerge(String strItemID)
        {
            // Category of the new item from BHD04010; an empty result skips the check.
            string Cate = Convert.ToString(DBPub.DataObj.GetSingleValue("Select CateTypeID From BHD04010  Where ItemID='" + SqlText(strItemID) + "'"));
            // Items whose category begins with "1000", or that have no category, skip the check.
            // Any other item is refused if another existing line has the same category. The line
            // at the current row number is not compared with itself.
            if (!String.IsNullOrEmpty(Cate) && !Cate.StartsWith("1000"))
            {
                // Line at the row now in bTxtRowNo. If that key does not exist yet this is null
                // and no line is skipped.
                EnBOW02011 current = TransMainObj.TransItemObj[CurrOrdID + "_" + bTxtRowNo.Text];
                for (int i = 0; i < TransMainObj.TransItemObj.Count; i++)
                {
                    if (TransMainObj.TransItemObj[i] == current)
                    {
                        continue;
                    }
                    // One lookup query per existing line, deleted lines included.
                    string strItem = Convert.ToString(DBPub.DataObj.GetSingleValue("Select CateTypeID From BHD04010  Where ItemID='" + SqlText(TransMainObj.TransItemObj[i].ITEMID) + "'"));
                    if (Cate.Equals(strItem))
                    {
                        DBPub.SetErr("当前项目与已有项目不能合并，请重新开立新医嘱！");
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 检查是否合法
        /// </summary>
        ///<returns>bool</returns>
        private bool CheckIsLegal()
        {
            // Checks run in this order: department, empty count, zero count. Each sets PubErr for
            // the caller to show and focuses the field at fault.
            if (bCboOrgID_Exec.ReturnKey.Length == 0)
            {
                DBPub.SetErr("执行科室不能为空！");
                bCboOrgID_Exec.Focus();
                return false;
            }
            if (bTxtUnitQuantity.Text.Length == 0)
            {
                DBPub.SetErr("例数不能为空！");
                bTxtUnitQuantity.Focus();
                return false;
            }
            // Convert.ToDecimal throws on non-numeric text; the KeyPress handler lets only digit
            // characters in.
            if (Convert.ToDecimal(bTxtUnitQuantity.Text) == 0)
            {
                DBPub.SetErr("例数不能为零！");
                bTxtUnitQuantity.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        ///  新医嘱前处理,包括数据的显示等。
        /// </summary>
        private void NewOrderBefore()
        {
            // Resets the bound fields, checks both boxes and clears the name before the new row
            // number is set.
            ClearUI();
            // Same next-row rule as AddOrderByItem: one less than the grid row count skips the
            // new-row placeholder.
            int rowNo = bDataGridItemExam.RowCount;
            if (rowNo == 1 || bDataGridItemExam.Rows[rowNo - 2].Cells["ItemRowNo"].Value == null)
            {
                bTxtRowNo.Text = "1";
            }
            else
            {
                bTxtRowNo.Text = BString.StrGetNextID(bDataGridItemExam.Rows[rowNo - 2].Cells["ItemRowNo"].Value.ToString(), false);
            }
            bTxtOrdID.Text = CurrOrdID;
            // Keeps RowNo in step with the text box.
            RowNo = int.Parse(bTxtRowNo.Text);
            // A new line starts with a count of 1.
            bTxtUnitQuantity.Text = "1";
        }
        /// <summary>
        /// 保存前条件检查
        /// </summary>
        ///<returns>bool</returns>
        private bool SaveBefore()
        {
            // Only an order that is not new must pass CheckOrderIsBill; its message is left in
            // PubErr.
            if (!TransMainObj.IsNew)
            {
                if (!TransMainObj.CheckOrderIsBill(CurrOrdID)) 
                {
                    return false; 
                }
            }
            if (!CheckIsLegal())
            {
                return false;
            }
            // Without a row number no line key can be built.
            if (bTxtRowNo.Text.Length == 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 保存前执行科室检查
        /// </summary>
        ///<returns>bool</returns>
        private bool CheckExecOrg()
        {
            //保存前执行科室检查
            string strIndex = CurrOrdID + "_" + bTxtRowNo.Text;
            // When a single department is required, any line for a different item with a different
            // department blocks saving. Lines for the item being saved are skipped, so changing
            // its own department is allowed. Example: lines A@D1 and B@D1, saving B at D2: line A
            // fails the test.
            if (ExecOrgIsOnly)
            {
                for (int i = 0; i < TransMainObj.TransItemObj.Count; i++)
                {
                    if (!TransMainObj.TransItemObj[i].ITEMID.Equals(bTxtName.ReturnKey) && !bCboOrgID_Exec.ReturnKey.Equals(TransMainObj.TransItemObj[i].ORGID_EXEC))
                    {
                        DBPub.SetErr("执行科室不统一，无法开立！请重新选择执行科室！");
                        bCboOrgID_Exec.Focus();
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 保存医嘱
        /// </summary>
        ///<returns>bool</returns>
        private bool SaveOrder()
        {
            string strIndex = "";
            strIndex = CurrOrdID + "_" + bTxtRowNo.Text;
            // Group-set branch: checks run against the group ID instead of the single item.
            if (!string.IsNullOrEmpty(TransMainObj.DICTORDID))
            {
                // With no key in the name box nothing is written, yet true is returned, so the
                // caller continues as after a save.
                if (string.IsNullOrEmpty(bTxtName.ReturnKey)) { return true; }
                // True from CheckItemOrgIsStop blocks saving with its message.
                if (TransMainObj.CheckItemOrgIsStop(TransMainObj.DICTORDID, bCboOrgID_Exec.ReturnKey))
                {
                    Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Error);
                    return false;
                }
                // A missing line or a changed count counts as editing the group. The group must
                // allow editing. If it has more than one line the user must confirm and the merge
                // check must pass, after which the order stops being a group set. A one-line group
                // keeps its group identity.
                if (TransMainObj.TransItemObj[strIndex] == null || TransMainObj.TransItemObj[strIndex].UNITQUANTITY != decimal.Parse(bTxtUnitQuantity.Text))
                {
                    if (!TransMainObj.CheckIsAllowEdit(TransMainObj.DICTORDID))
                    {
                        Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Mistake);
                        return false;
                    }
                    if (TransMainObj.TransItemObj.Count != 1)
                    {
                        if (Global.MsgInfo("当前组套修改其单个项目后将不再是组套，是否继续修改？", Global.EnumMsgType.Query) == DialogResult.No)
                        {
                            // Declining returns true, so the caller refreshes as if saved, with
                            // nothing written.
                            return true;
                        }
                        //修改后检查该项目是否能合并
                        if (!CheckIsCanMerge(bTxtName.ReturnKey))
                        {
                            Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Mistake);
                            return false;
                        }
                        bTxtOrdGrID.Clear();
                        TransMainObj.DICTORDID = "";
                        TransMainObj.DictOrdName = ""; 
                        IsOrdGroup = false;
                    }
                }
            }
            else
            {
                // Single-item branch: the item itself is checked against the selected department.
                if (TransMainObj.CheckItemOrgIsStop(bTxtName.ReturnKey, bCboOrgID_Exec.ReturnKey))
                {
                    Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Mistake);
                    return false;
                }
            }
            // A key not yet in the collection means a new line. AddOrderByItem creates it and runs
            // the merge check.
            if (TransMainObj.TransItemObj[strIndex]==null)
            {
                if (!AddOrderByItem(bTxtName.ReturnKey))
                {
                    return false;
                }
            }
            // Runs for both new and existing lines, so the controls' current values always
            // overwrite the line.
            TempSaveOrder();
            return true;
        }
        /// <summary>
        /// 临时保存医嘱
        /// </summary>
        private void TempSaveOrder()
        {
            string rowNo = bTxtRowNo.Text;
            string strIndex = CurrOrdID + "_" + rowNo;
            // An existing line is bound directly. Otherwise a new one is added, and an exception
            // there stops the save with an error set.
            if (TransMainObj.TransItemObj[strIndex] != null)
            {
                bdPropertyGrdOrder.TranObj = TransMainObj.TransItemObj[strIndex];
            }
            else
            {
                try
                {
                    bdPropertyGrdOrder.TranObj = TransMainObj.TransItemObj.Add(strIndex);
                }
                catch
                {
                    DBPub.SetErr("医嘱保存失败");
                    return;
                }
            }
            // Order ID and row number are set before FillUIToBO, which copies price, count, total
            // and department from the bound controls into the line.
            TransMainObj.TransItemObj[strIndex].ORDID = CurrOrdID;
            TransMainObj.TransItemObj[strIndex].ROWNO = Convert.ToInt32(rowNo);
            bdPropertyGrdOrder.FillUIToBO();
            // Item key and name come from the name box, since the binder does not map them.
            TransMainObj.TransItemObj[strIndex].ITEMID = bTxtName.ReturnKey;
            TransMainObj.TransItemObj[strIndex].ItemName = bTxtName.Text;
            // Same flag mapping as AddOrderByItem: billing checked is 1, display checked is 0.
            TransMainObj.TransItemObj[strIndex].BILLFLAG = checkBoxBillFlag.Checked == true ? 1 : 0;
            TransMainObj.TransItemObj[strIndex].NODISPFLAG = checkBoxNpDispFlag.Checked == true ? 0 : 1;
            // Recomputed after FillUIToBO so it uses the new count, e.g. factor 2 × count 3 = 6.
            TransMainObj.TransItemObj[strIndex].QUANTITY = TransMainObj.TransItemObj[strIndex].FACTOR * TransMainObj.TransItemObj[strIndex].UNITQUANTITY;
            // Recomputed from the TOTAMOUNT just copied in from the total field.
            TransMainObj.TransItemObj[strIndex].RCVAMOUNT = ElnoTor.BurdenPort.Global.getRcvAmount(bTxtPatiPayType.ReturnKey, TransMainObj.TransItemObj[strIndex].ITEMID, TransMainObj.TransItemObj[strIndex].TOTAMOUNT);
            TransMainObj.TransItemObj[strIndex].PERQUANTITY = 1;
        }
        /// <summary>
        /// 计算组套内项目单价合计
        /// </summary>
        ///<param name="DictOrdID">医嘱组套id</param>
        ///<returns>string</returns>
        private string GetMountByDictOrdID(string DictOrdID)
        {
            // Adds up the sales price of every item in the group, joining BHD06011 and BHD04012,
            // without weighting by count.
            String Sql = "Select Sum(BHD04012.SalesPrice)  TotMount  from  BHD06011 Inner Join  BHD04012  On BHD06011.ItemID=BHD04012.ItemID Where BHD06011.DictOrdID='" + SqlText(DictOrdID) + "'";
            ResultDataSet rs = new ResultDataSet();
            if (DBPub.DataObj.GetRs(Sql, ref rs) && rs.RowCount > 0)
            {
                return rs["TotMount"].ToString();
            }
            else
            {
                // An empty result is shown as empty text in the price and total fields.
                return "";
            }
        }
        #endregion
        /// <summary>
        /// 清除相关数据
        /// </summary>
        private void ClearUI()
        {
            bdPropertyGrdOrder.Clear();
            // A cleared form defaults to billed and displayed, i.e. BILLFLAG 1 and NODISPFLAG 0
            // when saved.
            checkBoxBillFlag.Checked = true;
            checkBoxNpDispFlag.Checked = true;
            bTxtName.Clear();
        }
        #region 事件
        /// <summary>
        /// 保存并新开一条医嘱
        /// </summary>
        private void btnSaveAndNew_Click(object sender, EventArgs e)
        {

            // The doctor check runs first; any failure in the chain below stops before anything is
            // written.
            if (TransMainObj.cDocCtl.CheckDocIsPosiFlag(Global.gOperID) == false)
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Mistake);
                return;
            }

            // CheckRule is a BaseForm method, so its failure message is not shown here.
            if (!CheckRule(this))
            {
                return;
            }
            if (!SaveBefore())
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Mistake);
                return;
            }

            if (!CheckExecOrg())
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Mistake);
                return;
            }
            
            if (!SaveOrder())
            {
                return;
            }
            // The grid is refreshed before NewOrderBefore, so the next row number follows the line
            // just saved.
            FillItem_ExamDataGrid();
            NewOrderBefore();
        }
        /// <summary>
        /// 保存并退出医嘱录入
        /// </summary>
        private void btnSaveAndExit_Click(object sender, EventArgs e)
        {
            if (TransMainObj.cDocCtl.CheckDocIsPosiFlag(Global.gOperID) == false)
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Mistake);
                return;
            }
            if (!CheckRule(this))
            {
                return;
            }
            if (!SaveBefore())
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Mistake);
                return;
            }

            if (!CheckExecOrg())
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Mistake);
                return;
            }
            if (!SaveOrder())
            {
                return;
            }
            // The form closes first, then the event tells the subscriber that lines were saved.
            Close();
            EventSaveItemOrder(this, e);
        }
        /// <summary>
        /// 退出医嘱录入
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closes with Cancel. Lines already saved stay in TransMainObj.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// 帮助界面返回之后的代码
        /// </summary>
        private void bNavigatorItemOrExam_NavigationBack(object sender, SingleSelectRetEventArgs e)
        {
            string strItemId = "";
            string strItemName = "";
            // A null row means nothing was chosen.
            if (e.RetRow == null)
            {
                return;
            }
            // Page 0 returns a group set and page 1 a single item; the returned row's columns
            // differ by page.
            if (bNavigatorItemOrExam.NavIndex == 0)
            {
                bNavigatorItemOrExam.Clear();
                // A group can only be picked for a new order or when no lines exist yet.
                if (!TransMainObj.IsNew && TransMainObj.TransItemObj.Count != 0)
                {
                    Global.MsgInfo("组套与当前医嘱无法合并，请重新开立新医嘱！");
                    return;
                }
                bCboOrgID_Exec.ClearAll();
                bCboOrgID_Exec.InitList();
                try
                {
                    // Throws when the rebuilt list is empty, which the catch reports as a group
                    // set with no executing department.
                    bCboOrgID_Exec.SelectedIndex = 0;
                }
                catch
                {
                    Global.MsgInfo("该组套没有维护执行科室！", Global.EnumMsgType.Mistake);
                    return;
                }

                // Checks the group's items against the first listed department. On failure the
                // form resets to an empty new line.
                if (!TransMainObj.CheckItemExist(e.RetRow["DictOrdID"].ToString(), bCboOrgID_Exec.ReturnKey, true))
                {
                    Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Error);
                    NewOrderBefore();
                    return;
                }
                bTxtName.Text = e.RetRow["DictOrdName"].ToString();
                bTxtOrdGrID.Text = e.RetRow["DictOrdID"].ToString();
                bTxtName.Text = e.RetRow["DictOrdName"].ToString();
                bTxtName.LabelText = "组套名称："; 
                bTxtOrdGrID.Text = e.RetRow["DictOrdID"].ToString();
                bTxtUnitQuantity.Text = "1";
                // A group set is entered once; the count is fixed at 1 and locked until a grid row
                // is clicked.
                bTxtUnitQuantity.Enabled = false;
                // Price and total both show the summed unit prices of the group.
                bTxtPrice.Text = GetMountByDictOrdID(e.RetRow["DictOrdID"].ToString());
                bTxtTotMount.Text = GetMountByDictOrdID(e.RetRow["DictOrdID"].ToString()); 
                IsOrdGroup = true;
                // The grid is cleared and the collection replaced from the group;
                // FillItem_ExamDataGrid at the end shows the new lines.
                bDataGridItemExam.Clear();
                AddOrderByGroup(e.RetRow["DictOrdID"].ToString());
                // Save-and-new is off after a group pick and back on after an item pick.
                btnSaveAndNew.Enabled = false;
                toolStripStatusLabel1.Text = "当前医嘱： " + bTxtName.Text;
            }
            else
            {
                bTxtOrdGrID.Clear();
                bNavigatorItemOrExam.Clear();
                // An item without a department in the navigator row is refused.
                if (string.IsNullOrEmpty(e.RetRow["OrgID"].ToString()))
                {
                    Global.MsgInfo("该项目没有流向科室！请与管理员联系！", Global.EnumMsgType.Mistake);
                    bNavigatorItemOrExam.Clear();
                    return;
                }
                strItemId = e.RetRow["ItemID"] + "";
                strItemName = e.RetRow["ItemName"] + "";

                // Only this order type runs CheckOperCtr for the item.
                if (OrdTypeID.Equals("07"))
                {
                    if (TransMainObj.cDocCtl.CheckOperCtr(strItemId, strItemName, Global.EnumVisitLoc.OutPatient) == false)
                    {
                        Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Mistake);
                        return;
                    }
                }

                IsOrdGroup = false;
                bTxtName.Text = strItemName;
                bTxtName.SetKey = strItemId;
                bTxtName.LabelText = "项目名称：";
                bCboOrgID_Exec.ClearAll();
                bCboOrgID_Exec.InitList();
                // The department list is rebuilt and the item's OrgID selected.
                bCboOrgID_Exec.SetCboListIndex(e.RetRow["OrgID"].ToString(), true);

                bTxtUnitQuantity.Text = "1";
                bTxtPrice.Text = e.RetRow["SalesPrice"].ToString();
                // Starting total equals the price at a count of 1, e.g. 15 × 1 = 15.
                bTxtTotMount.Text = (Convert.ToDecimal(bTxtUnitQuantity.Text) * Convert.ToDecimal(bTxtPrice.Text)).ToString();

                btnSaveAndNew.Enabled = true;
            }
            // Runs for both pages so the grid matches the collection.
            FillItem_ExamDataGrid();
        }

        private void bTxtUnitQuantity_TextChanged(object sender, EventArgs e)
        {
            // Empty count or price shows 0 instead of failing to convert.
            if (string.IsNullOrEmpty(bTxtUnitQuantity.Text) || string.IsNullOrEmpty(bTxtPrice.Text))
            {
                // An empty case count or price shows an amount of 0 instead of failing to convert.
                bTxtTotMount.Text = "0";
                return;
            }
            // E.g. count "3" and price "12.5" give 37.5.
            bTxtTotMount.Text = (Convert.ToDecimal(bTxtUnitQuantity.Text) * Convert.ToDecimal(bTxtPrice.Text)).ToString();
        }
      
        private void bDataGridItemExam_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Stored before the checks, so a header click records -1, which the delete handlers
            // test.
            ItemIndex = e.RowIndex;
            if (e.RowIndex == -1)
            {
                // Header and placeholder-row clicks reset the fields for a new line.
                NewOrderBefore();
                return;
            }
            if (bDataGridItemExam.Rows[e.RowIndex].IsNewRow)
            {
                NewOrderBefore();
                return;
            }
            if (!string.IsNullOrEmpty(TransMainObj.DICTORDID))
            {
                bTxtOrdGrID.Text = TransMainObj.DICTORDID;
                IsOrdGroup = true;
            }
            else
            {
                IsOrdGroup = false;
            }
            bTxtName.LabelText = "项目名称：";
            // The row number cell gives the key; the grid is built from the collection, so the
            // line exists.
            String strRowNo = bDataGridItemExam.Rows[e.RowIndex].Cells["ItemRowNo"].Value.ToString();
            String strIndex = CurrOrdID + "_" + strRowNo;
            bTxtRowNo.Text = strRowNo;
            bTxtUnitQuantity.Text = TransMainObj.TransItemObj[strIndex].UNITQUANTITY.ToString();
            // Price and total use UnitPrice rather than PRICE.
            bTxtPrice.Text = TransMainObj.TransItemObj[strIndex].UnitPrice.ToString();
            bTxtTotMount.Text = (TransMainObj.TransItemObj[strIndex].UnitPrice * TransMainObj.TransItemObj[strIndex].UNITQUANTITY).ToString();
            bTxtName.Text = TransMainObj.TransItemObj[strIndex].ItemName;
            bTxtName.SetKey = TransMainObj.TransItemObj[strIndex].ITEMID;
            bCboOrgID_Exec.ClearAll();
            bCboOrgID_Exec.InitList();
            bCboOrgID_Exec.SetCboListIndex(TransMainObj.TransItemObj[strIndex].ORGID_EXEC, true);
            checkBoxBillFlag.Checked = TransMainObj.TransItemObj[strIndex].BILLFLAG == 1 ? true : false;
            checkBoxNpDispFlag.Checked = TransMainObj.TransItemObj[strIndex].NODISPFLAG == 0 ? true : false;
            // Unlocks the count that a group pick disabled.
            bTxtUnitQuantity.Enabled = true;
            btnSave.Enabled = true;  
        }
        /// <summary>
        /// 退出医嘱维护
        /// </summary>
        private void toolStripBtnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        //执行科室发生改变触发的事件
       
        private void bCboOrgID_Exec_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only for group sets under the single-department rule: every line takes the new
            // department and the grid is refreshed.
            if (this.ExecOrgIsOnly && IsOrdGroup)
            {
                if (!string.IsNullOrEmpty(bCboOrgID_Exec.ReturnKey))
                {
                    for (int i = 0; i < TransMainObj.TransItemObj.Count; i++)
                    {
                        TransMainObj.TransItemObj[i].ORGID_EXEC = bCboOrgID_Exec.ReturnKey;
                        TransMainObj.TransItemObj[i].OrgID_ExecName = bCboOrgID_Exec.Text;
                    }
                }
                FillItem_ExamDataGrid();
            }
        }
        #endregion
        /// <summary>
        /// 下拉框刷新
        /// </summary>
        private void bNavigatorItemOrExam_HelpBefor(object sender, EventArgs e)
        {
            bNavigatorItemOrExam.Clear();
        }
        /// <summary>
        /// 确认修改
        /// </summary>
        private void btnModifyOK_Click(object sender, EventArgs e)
        {
            // An empty collection leaves nothing to change.
            if (TransMainObj.TransItemObj.Count == 0)
            {
                return;
            }
            if (!CheckRule(this))
            {
                return;
            }
            // Unlike the save buttons, this path runs neither the doctor check nor CheckExecOrg.
            if (!SaveBefore())
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Mistake);
                return;
            }
            if (!SaveOrder())
            {
                return;
            }
            FillItem_ExamDataGrid();
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void ToolStripDelete_Click(object sender, EventArgs e)
        {
            // No row selected or header clicked.
            if (ItemIndex == -1)
            {
                return;
            }
            if (bDataGridItemExam.Rows[ItemIndex].IsNewRow)
            {
                return;
            }
            // The key is read from hidden grid cells, not from the collection index.
            object objOrdID = bDataGridItemExam.Rows[ItemIndex].Cells["ItemOrdID"].Value;
            object objRowNo = bDataGridItemExam.Rows[ItemIndex].Cells["ItemRowNo"].Value;
            string ordID = "";
            string iRowNo = "";
            if (objOrdID == null || objRowNo == null)
            {
                return;
            }
            ordID = objOrdID.ToString();
            iRowNo = objRowNo.ToString();
            // The order must pass CheckOrderIsBill before a line is removed.
            if (!TransMainObj.CheckOrderIsBill(ordID))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Error);
                return;
            }
            // A RealCount of 1 blocks the delete, keeping at least one line.
            if (TransMainObj.TransItemObj.RealCount == 1)
            {
                Global.MsgInfo("医嘱条目不能为空！", Global.EnumMsgType.Error);
                return;
            }
            if (MessageBox.Show("是否删除条目    " + TransMainObj.TransItemObj[ordID + "_" + iRowNo].ItemName + "?", "", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            //修改
            string strIndex = ordID + "_" + iRowNo;
            // Deleting from a group goes through the same edit check, confirmation and merge check
            // as SaveOrder, then drops the group identity.
            if (!string.IsNullOrEmpty(TransMainObj.DICTORDID))
            {
                if (!TransMainObj.CheckIsAllowEdit(TransMainObj.DICTORDID))
                {
                    Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Mistake);
                    return;
                }
                if (Global.MsgInfo("当前组套修改其单个项目后将不再是组套，是否继续修改？", Global.EnumMsgType.Query) == DialogResult.No)
                {
                    return;
                }
                //修改后检查该项目是否能合并
                if (!CheckIsCanMerge(bTxtName.ReturnKey))
                {
                    Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Mistake);
                    return;
                }
                bTxtOrdGrID.Clear();
                TransMainObj.DICTORDID = "";
                TransMainObj.DictOrdName = "";
                IsOrdGroup = false;
            }
            // The line stays in the collection flagged as deleted; the grid only marks the row.
            TransMainObj.TransItemObj[strIndex].IsDeleted = true;
            bDataGridItemExam.SetDeleteFlag(ItemIndex);
        }
        /// <summary>
        /// 清空操作
        /// </summary>
        private void toolStripBtnClear_Click(object sender, EventArgs e)
        {
            NewOrderBefore();
        }

        /// <summary>
        /// F6 clears, F7 exits, F2 saves and adds, F3 saves and exits, F4 confirms a change; F5
        /// does nothing.
        /// </summary>
        private void FrmOutOrdExam_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F6:
                    toolStripBtnClear_Click(this, new EventArgs());
                    break;
                case Keys.F7:
                    toolStripBtnExit_Click(this, new EventArgs());
                    break;
                case Keys.F2:
                    btnSaveAndNew_Click(this, new EventArgs());
                    break;
                case Keys.F3:
                    btnSaveAndExit_Click(this, new EventArgs());
                    break;
                case Keys.F4:
                    btnModifyOK_Click(this, new EventArgs());
                    break;
                case Keys.F5: break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 取消删除
        /// </summary>
        private void ToolStripDelete_Cancle_Click(object sender, EventArgs e)
        {
            if (ItemIndex == -1)
            {
                return;
            }
            if (bDataGridItemExam.Rows[ItemIndex].IsNewRow)
            {
                return;
            }
            // Appending "" turns a null cell into empty text, caught by the test below.
            string ordId = bDataGridItemExam.Rows[ItemIndex].Cells["ItemOrdID"].Value + "";
            string rowNo = bDataGridItemExam.Rows[ItemIndex].Cells["ItemRowNo"].Value + "";
            if (String.IsNullOrEmpty(ordId) || String.IsNullOrEmpty(rowNo))
            {
                return;
            }
            //修改
            string strIndex = ordId + "_" + rowNo;
            // Clears the deleted flag and unmarks the row, reversing ToolStripDelete_Click.
            TransMainObj.TransItemObj[strIndex].IsDeleted = false;
            bDataGridItemExam.SetDeleteCancle(ItemIndex);
        }
        private void bTxtUnitQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Digit characters go through; every other key character is swallowed by setting
            // Handled.
            if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
    }
}
