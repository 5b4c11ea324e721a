using System;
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
    public partial class frmOutBillItem : BaseForm
    {
        #region 设置变量
        /// <summary>
        /// 当前编辑行
        /// </summary>
        int currRow = 0;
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

            // Must follow InitializeComponent because Init attaches handlers to, and clears,
            // designer-created controls.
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
        }
        private void tsBtnSettle_Click(object sender, System.EventArgs e)
        {
        }
        #endregion
        #region 自定义方法
        private void fillCombox(string ItemID)
        {
            string[] value = null;
            string[] display = null;

            string Sql = string.Format("select UnitTypeID,UnitName,Factor from BHD04040 where ItemID = '{0}'", SqlText(ItemID));
            ResultDataSet rs = new ResultDataSet();
            if (DBPub.DataObj.GetRs(Sql, ref rs))
            {
                // More than one unit gives a combo to choose from; exactly one is filled in as
                // fixed key and text; none leaves a plain empty cell. If the query fails, the cell
                // is not touched.
                if (rs.RowCount > 1)
                {
                    rs.MoveFirst();
                    BHGridItem.Cell("Unit", currRow).CellType = new ComboBoxCellType();
                    for (int i = 0; i < rs.RowCount; i++)
                    {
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
        /// Returns a new array one longer with Item placed last; a null array starts a one-element
        /// array. For example, null plus "a" gives ["a"], then plus "b" gives ["a","b"].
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
            array[array.Length - 1] = Item;
            return array;
        }
        private void fillOrgID(string ItemID)
        {
            string[] value = null;
            string[] display = null;

            string Sql = @"Select distinct BHD04060.OrgID,BHD03010.OrgName   From BHD04060  left join BHD03010 On BHD04060.OrgID=BHD03010.OrgID Where BHD04060.ItemID='"+SqlText(ItemID)+"' ";
            ResultDataSet rs = new ResultDataSet();
            if (DBPub.DataObj.GetRs(Sql, ref rs))
            {
                // Same three-way rule as the unit column, applied to executing departments.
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
            // Doubles single quotes so the value can sit inside a quoted SQL literal;
            // Convert.ToString turns null into an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }
        #endregion
        /// <summary>
        /// 初始化界面
        /// </summary>
        public void Init()
        {
            bNavigator1.HelpBefor += new System.EventHandler(this.bNavigator1_HelpBefor);
            Clear();
        }
        /// <summary>
        /// 导航帮助弹出前处理
        /// </summary>
        public void bNavigator1_HelpBefor(System.Object sender, System.EventArgs e)
        {
            // Server time is used so the {Now} placeholder in the help query does not depend on
            // the workstation clock.
            string nowTime = DBPub.DataObj.GetServerTime("yyyy-MM-dd HH:mm:ss");
            // NavIndex 0 is the card-number search; only non-empty input is passed through
            // Global.GetCardID.
            if (this.bNavigator1.NavIndex == 0 && bNavigator1.Text.Length > 0)
            {
                bNavigator1.Text = Global.GetCardID(bNavigator1.Text);
            }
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

            // Reloading the template resets the grid rows and any per-cell combo or empty cell
            // types set by the fill methods.
            BHGridItem.ReLoadTemplateFile();
        }
        /// <summary>
        /// 保存
        /// </summary>
        public void Save()
        {
        }
        private void BHGridItem_ComboSelChange(object sender, EditorNotifyEventArgs e)
        {
            // Dispatches on the column header label text, so renaming a header in the designer or
            // template silently disables these branches.
            switch (this.BHGridItem.get_Col(e.Column).Label)
            {
                case "包装": //得到单位转换率 
                    {
                        try
                        {
                            // Rewrites the quantity in decimal form. If it does not parse, or the
                            // price or factor parse fails, the catch sets quantity to 1 and leaves
                            // the price as it was.
                            BHGridItem.Cell("Quanty", e.Row).Text = decimal.Parse(BHGridItem.Cell("Quanty", e.Row).Text).ToString();
                            string sql = "select Factor from BHD04040 where ItemID = '" + SqlText(this.BHGridItem.Cell("ItemID", e.Row).Text) + "' AND UnitTypeID = '" + SqlText(this.BHGridItem.Cell("Unit", e.Row).Value) + "' ";
                            object objValue = DBPub.DataObj.GetSingleValue(sql);
                            // DBNull means no unit row matches this item and unit, so the price
                            // stays unchanged.
                            if (!(objValue is DBNull))
                            {
                                // The Price cell's Key holds the base sales price set when the
                                // item was picked, while its Text holds the price for the chosen
                                // unit. Scaling from Key stops repeated unit changes from
                                // compounding. For example, base 2.50 with factor 10 gives 25.00,
                                // and switching back to factor 1 gives 2.50 again.
                                string SalesPrice = (decimal.Parse(BHGridItem.Cell("Price", e.Row).Key.ToString()) * decimal.Parse(objValue.ToString())).ToString();

                                BHGridItem.Cell("Price", e.Row).Text = SalesPrice;
                            }
                        }
                        catch
                        {
                            BHGridItem.Cell("Quanty", e.Row).Text = "1";
                        }
                        //自动计算总金额
                        string amount = ((decimal.Parse(BHGridItem.Cell("Price", e.Row).Text)) * (decimal.Parse(BHGridItem.Cell("Quanty", e.Row).Text))).ToString();
                        BHGridItem.Cell("Amount", e.Row).Text = amount;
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
            // Recorded before ShowHelp because the help callback and the fill methods write to
            // currRow, not to the event's row.
            currRow = e.CurrentAddr.Row;
            // The item lookup runs only when the ItemID value actually changed, so re-leaving the
            // cell does not reopen the dialog.
            if (e.CurrentAddr.OldValue != e.CurrentAddr.Value && e.CurrentAddr.ColID == "ItemID")
            {
                ShowHelp(e.CurrentAddr.Value.ToString());
            }
            // Case-insensitive match on the column ID. Amount is recalculated from the current
            // price text, which already reflects the chosen unit.
            if (e.CurrentAddr.ColID.ToLower() == ("Quanty").ToLower())
            {
                string amount = ((decimal.Parse(BHGridItem.Cell("Price", e.CurrentAddr.Row).Text)) * (decimal.Parse(BHGridItem.Cell("Quanty", e.CurrentAddr.Row).Text))).ToString();
                BHGridItem.Cell("Amount", e.CurrentAddr.Row).Text = amount;
            }
        }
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
            if (e.RetRow != null)
            {
                BHGridItem.Cell("ItemID", currRow).Text = ((MyArrayList)e.RetRow)["ItemID"].ToString();                
                BHGridItem.Cell("ItemName", currRow).Text = ((MyArrayList)e.RetRow)["ITEMNAME"].ToString();
                BHGridItem.Cell("Spec", currRow).Text = ((MyArrayList)e.RetRow)["ITEMSPEC"].ToString();
                BHGridItem.Cell("Price", currRow).Text = ((MyArrayList)e.RetRow)["SALESPRICE"].ToString();
                // Keeps the base price in Key for later unit-factor scaling.
                BHGridItem.Cell("Price", currRow).Key = ((MyArrayList)e.RetRow)["SALESPRICE"].ToString();
                // Units and departments are looked up by the selected ItemID, which may differ
                // from what was typed.
                fillCombox(((MyArrayList)e.RetRow)["ItemID"].ToString());
                fillOrgID(((MyArrayList)e.RetRow)["ItemID"].ToString());
            }
            else
            {
                // Cancelling the help dialog clears the typed item code from the row.
                BHGridItem.Cell("ItemID", currRow).Clear(BH.WinForm.EnumClearState.ALL);
            }
        }

        #region 病人信息导航栏
        private void bNavigator1_NavigationBack(object sender, SingleSelectRetEventArgs e)
        {
        }
        #endregion
    }
}
