/*
 * Adds a patient, identified by visit card number, to the current date's and current shift's extra
 * appointments for one resource, and lists or deletes those additions. The caller sets the
 * resource type, resource and department through the public fields before the form loads. On load,
 * the form shows those values, works out the shift from the server clock, shows the limit, used
 * and remaining counts from BHD03080, and lists today's BHD03090 rows in the grid. Saving fills
 * the shared EnBHD03090 record in FillClass, checks it in CheckRule and saves it inside a named
 * transaction. Deleting reloads the record behind the last clicked grid row and saves it marked as
 * deleted.
 */
using System;
using System.Windows.Forms;
using Bright.Library.UI.Controls;
using Bright.Library.UI.InputHelp;
using Bright.Library.BO;
using ElnoTor.Log;
using ElnoTor.Global;
using ElnoTor.Control.Doctor;
using Bright.Data;
using Bright.Library.BO.Pub;
using Bright.Library.UI;
using ElnoTor.TRAN.BHD.ENT;
using ElnoTor.TRAN.BOC.CTL;
using ElnoTor.TRAN.BPI.CTL;

namespace ElnoTor.TRAN.BOW.UI
{
    using Global = ElnoTor.Global.Global;
    public partial class FrmAddVisitNum : BaseFormDocking
    {
        public FrmAddVisitNum()
        {
            InitializeComponent();
            // This handler is attached here rather than in InitializeComponent. It rewrites the
            // card text and sets the help query and column layout for the card lookup.
            bhTextNote.HelpBefor += new EventHandler(bhTextNote_HelpBefor);
        }

        #region ***变量

        //资源
        public string ResourceTypeID = "";
        /// <summary>
        /// Load copies these public fields into the read-only boxes, so they must be set before the
        /// form is shown. ResourceTypeID and ResourceID are also read later by FillClass and
        /// FillDataGrid.
        /// </summary>
        public string ResourceTypeName = "";
        public string ResourceID = "";
        public string ResourceName = "";
        public string OrgID_Used = "";
        public string OrgID_UsedName = "";
               
        /// <summary>
        /// Set once in FrmAddVisitNum_Load from the server time and used as a filter by
        /// FillDataGrid. FillClass and ShowToDoctor_Emp each work out the shift again from the
        /// server clock when they run.
        /// </summary>
        private string DateTypeID = "";//班次类型

        /// <summary>
        /// Row index of the last grid cell click, written by bDataGrid1_CellClick and read by
        /// ToolStripDelete_Click. It is -1 until a cell has been clicked.
        /// </summary>
        private int DataGridIndex = -1;
        /// <summary>
        /// One record object serves both saving and deleting. FillClass clears it before a save.
        /// Deletion overwrites only its five key fields before SelectData.
        /// </summary>
        private EnBHD03090 Resource_TempObj = new EnBHD03090();

        #endregion

        #region ***基础事件

        /// <summary>
        /// 窗口加载
        /// </summary>
        private void FrmAddVisitNum_Load(object sender, EventArgs e)
        {
            // Each lookup box gets the display name as Text and the code through SetKey, both
            // taken from the public fields.
            bhTextResourceTypeID.Text = ResourceTypeName;
            bhTextResourceTypeID.SetKey = ResourceTypeID;
            bhTextResourceID.Text = ResourceName;
            bhTextResourceID.SetKey = ResourceID;
            bhTextOrgID_Used.Text = OrgID_UsedName;
            bhTextOrgID_Used.SetKey = OrgID_Used;

            // The server date is formatted as yyyy-MM-dd, so the parsed value has a zero time
            // part.
            this.bDateCurrDate.Value = Convert.ToDateTime(Global.GetServerDateTime("yyyy-MM-dd"));
            // The shift code comes from the full server timestamp. It is kept in the field so
            // FillDataGrid filters on the same shift that the combo shows.
            DateTypeID = Global.GetDateTypeID(Convert.ToDateTime(Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss")));
            this.bComboDateTypeID.InitList();
            // InitList fills the combo from its ListSQL first, so the shift code can then be
            // matched to an item.
            this.bComboDateTypeID.SetCboListIndex(DateTypeID, true);
            this.bComboPlanType.InitList();
            // Selects the item with ID "1" from the two designer-defined items. This matches the
            // PLANTYPE of 1 that FillClass writes.
            this.bComboPlanType.SetCboListIndex("1", true);
            ShowToDoctor_Emp(ResourceTypeID, ResourceID);
            
            FillDataGrid();

            //考虑code聚焦增加改事件
            this.bhTextNote.Focus();
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void toolStripBtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void toolStripBtnSave_Click(object sender, EventArgs e)
        {
            // SaveResource sets DBPub.PubErr on every failure path, including a CheckRule
            // rejection, so this message gives the reason.
            if (!SaveResource())
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Error);
                return;
            }
            //通知保存成功，并清屏
            Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Information);
            // Only the patient fields are cleared. The resource fields stay in place, so the
            // operator can add the next patient at once.
            ClearUI();
            FillDataGrid();
        }

        /// <summary>
        /// 清屏
        /// </summary>
        private void toolStripBtnClearUI_Click(object sender, EventArgs e)
        {
            ClearUI();//清空UI控件及类
        }

        #endregion

        #region ***Func

        /// <summary>
        /// 清空UI中的UI控件
        /// </summary>
        private void ClearUI()
        {
            bhTextNote.Clear();
            bTextPatiName.Clear();
            bTextAge.Clear();
            bTextSex.Clear();
        }

        /// <summary>
        /// SQL字符串值转义
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal. For
            // example, a'b becomes a''b, and null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 显示专家额度主表信息
        /// </summary>
        /// <param name="ResourceTypeID">资源类型</param>
        /// <param name="ResourceID">资源编码</param>
        private void ShowToDoctor_Emp(string ResourceTypeID, string ResourceID)
        {
            //根据当前日期和班次取专家排班额度设置信息
            string sqlstring = "";
            ResultDataSet rsResource = new ResultDataSet();
            string CurDate = Global.GetServerDateTime("yyyy-MM-dd");
            string DateTypeID = Global.GetDateTypeID(Convert.ToDateTime(Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss")));//获取当前的午别
                        
            sqlstring = "Select * From BHD03080 " +
                "  Where CurDate='" + SqlText(CurDate) + "'" +
                "  And DateTypeID='" + SqlText(DateTypeID) + "'" +
                "  And ResourceTypeID='" + SqlText(ResourceTypeID) + "'" +
                "  And ResourceID='" + SqlText(ResourceID) + "'";
            // The boxes are filled only when the query succeeds and returns at least one row.
            // Otherwise they keep their earlier values, which the designer sets to 0.
            if (DBPub.DataObj.GetRs(sqlstring, ref rsResource) && rsResource.RowCount > 0)
            {
                this.bTextLimitAmout.Text = "" + rsResource["LimitAmount_Temp"];//计划限额数量
                this.bTextUsedAmount.Text = "" + rsResource["UsedAmount"];//已用数量
                // Remaining is limit minus used; for example, a limit of 10 with 7 used shows 3.
                // An empty or non-numeric value in either box makes Convert.ToInt32 throw.
                this.bTextAmount.Text = (Convert.ToInt32(bTextLimitAmout.Text) - Convert.ToInt32(bTextUsedAmount.Text)).ToString();//剩余数量
            }
        }

        /// <summary>
        /// 保存并更新资源表：表BHD03090
        /// </summary>
        private Boolean SaveResource()
        {
            // FillClass returns true on every path, so its result is not checked.
            FillClass();
            if (!CheckRule())
            {
                return false;
            }
            // The same transaction name is passed to BeginTrans, CommitTrans and RollBack. On
            // success, PubErr holds the success text that the save button shows.
            DBPub.DataObj.BeginTrans("SaveTempAddResource");
            // If Save fails the transaction is rolled back. Otherwise success or failure is
            // decided by whether CommitTrans succeeds.
            if (!Resource_TempObj.Save())
            {
                DBPub.DataObj.RollBack("SaveTempAddResource");
                DBPub.SetErr("诊间加号失败！" + DBPub.DataObj.ErrDes);
                return false;
            }

            if (DBPub.DataObj.CommitTrans("SaveTempAddResource"))
            {
                DBPub.SetErr("诊间加号成功！");
            }
            else
            {
                DBPub.DataObj.RollBack("SaveTempAddResource");
                DBPub.SetErr("诊间加号失败！" + DBPub.DataObj.ErrDes);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 记录类赋值
        /// </summary>
        private Boolean FillClass()
        {
            #region
            this.Resource_TempObj.Clear();
            // Date and shift are read from the server here, not from the date and shift controls
            // on the form.
            Resource_TempObj.CURDATE = Global.GetServerDateTime("yyyy-MM-dd").ToString();//读取服务器上的当前日期
            Resource_TempObj.DATETYPEID = Global.GetDateTypeID(Convert.ToDateTime(Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss")));//获取当前的午别
            Resource_TempObj.RESOURCETYPEID = ResourceTypeID;//资源类型
            Resource_TempObj.RESOURCEID = ResourceID;//资源编码
            // The row number must be computed after the four key fields are set, because GetRowNo
            // filters on them.
            Resource_TempObj.ROWNO = GetRowNo(Resource_TempObj.CURDATE, Resource_TempObj.DATETYPEID, Resource_TempObj.RESOURCETYPEID, Resource_TempObj.RESOURCEID);
            Resource_TempObj.SelectData();
            Resource_TempObj.EMPID = Global.gOperID;//操作人编号
            Resource_TempObj.NOTE = bhTextNote.ReturnKey;//就诊卡号
            Resource_TempObj.ORGID_USED = bhTextOrgID_Used.ReturnKey;//出诊科室
            // The plan type is fixed at 1, and the read-only plan type combo is not read here.
            Resource_TempObj.PLANTYPE = 1;//计划类型
            #endregion

            return true;
        }

        /// <summary>
        /// 取得最大的序号+1
        /// </summary>
        private int GetRowNo(string CurDate, string DateTypeID, string ResourceTypeID, string ResourceID)
        {
            // Returns the largest RowNo for the date, shift, resource type and resource, plus one.
            // For example, existing rows 1 to 4 give 5.
            int RowNo = 1;
            string sqlstring = "";
            object objReturn;
            sqlstring = "Select Max(RowNo) RowNo From BHD03090 " +
                        " Where CurDate='" + SqlText(CurDate) + "'" +
                        " And  DateTypeID='" + SqlText(DateTypeID) + "'" +
                        " And ResourceTypeID='" + SqlText(ResourceTypeID) + "'" +
                        " And ResourceID='" + SqlText(ResourceID) + "' ";
            objReturn = DBPub.DataObj.GetSingleValue(sqlstring);
            // A missing row or a NULL maximum, meaning there are no rows for that key yet, gives
            // 1.
            if (objReturn is DBNull || objReturn == null)
                RowNo = 1;
            else
            {
                RowNo = Convert.ToInt32(objReturn) + 1;
            }
            return RowNo;
        }

        /// <summary>
        /// 保存数据前的规则检查
        /// </summary>
        /// <returns>成功返回True，失败返回False</returns>
        private Boolean CheckRule()
        {
            // The card number is the only field checked. Clearing PubErr afterwards makes sure an
            // earlier error text does not carry into the save result.
            if (string.IsNullOrEmpty(bhTextNote.ReturnKey))
            {
                DBPub.SetErr("就诊卡号不能为空！");
                return false;
            }
            DBPub.PubErr.Clear();
            return true;
        }

        /// <summary>
        /// 弹出就诊卡护照信息
        /// </summary>
        private void bhTextNote_HelpBefor(object sender, EventArgs e)
        {
            string str = bhTextNote.Text;
            // The typed text is passed through Global.GetCardID before the lookup. The query
            // matches only cards whose PauseFlag and FailFlag are both 0.
            bhTextNote.Text = Global.GetCardID(str);
            bhTextNote.HelpDispColsFormat = "|<就诊卡号    |<姓名   |<性别    |<出生日期    |";
            bhTextNote.HelpSQL = "Select BPI02010.CardID,PatiName ,SexName ,BirthDate ,BPI01010.PatiID  " +
                        " From BPI01010  Inner Join BPI02010 On BPI01010.PatiID=BPI02010.PatiID  " +
                        " where BPI02010.CardID='##' And PauseFlag=0 And FailFlag=0  ";
            bhTextNote.HelpDispRatio = 1.6;
        }

        /// <summary>
        /// 显示加号列表
        /// </summary>
        private void FillDataGrid()
        {
            // The grid lists only rows that match all the inner joins. A row with no matching
            // card, patient, department, type code or shift code does not appear.
            bDataGrid1.Clear();
            string CurDate = Global.GetServerDateTime("yyyy-MM-dd").ToString();
            bDataGrid1.FillDataSQL = "Select BHD03090.* ,ResourceType.CodeName ResourceTypeName " +
                   " ,DateType.CodeName DateTypeName, BHD03010.OrgName OrgID_UsedName" +
                   " ,BPI01010.PatiName  From BHD03090 " +
                   " Inner Join BHD01010 ResourceType On BHD03090.ResourceTypeID=ResourceType.CodeID " +
                   " And ResourceType.CodeTypeID='000113' " +
                   " Inner Join BHD01010 DateType On BHD03090.DateTypeID=DateType.CodeID " +
                   " And DateType.CodeTypeID='000117' " +
                   " Inner Join BHD03010  On BHD03090.OrgID_Used=BHD03010.OrgID " + 
                   " Inner Join BPI02010  On BHD03090.Note=BPI02010.CardID " +
                   " Inner Join BPI01010  On BPI02010.PatiID=BPI01010.PatiID " +
                   " Where BHD03090.CurDate='" + SqlText(CurDate) +
                   "' And DateTypeID='" + SqlText(DateTypeID) +
                   "' And ResourceTypeID='" + SqlText(ResourceTypeID) +
                   "' And ResourceID ='" + SqlText(ResourceID) + "'";
            bDataGrid1.FillDataFromSQL();
        }

        /// <summary>
        /// 患者IDHelpRet事件
        /// </summary>
        private void bhTextNote_SingleHelpRet(object sender, SingleSelectRetEventArgs e)
        {
            // The age is worked out against the server clock, not the local machine time.
            DateTime sysDate = DateTime.Parse(Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss"));
            // When the lookup returns nothing, all four patient boxes are cleared, including the
            // card number box itself.
            if (e.RetRow == null || ((MyArrayList)e.RetRow).Count == 0)
            {
                ClearUI();
                return;
            }
            bTextPatiName.Text = "" + ((MyArrayList)e.RetRow)["PatiName"];
            bTextSex.Text = "" + ((MyArrayList)e.RetRow)["SexName"];
            // Age text is derived from the returned birth date relative to sysDate.
            bTextAge.Text = BString.StrGetAgeFromBirthday(sysDate, "" + ((MyArrayList)e.RetRow)["BirthDate"]);
        }

        #endregion

        #region ***键盘事件的处理

        /// <summary>
        /// 键盘事件
        /// </summary>
        private void FrmAddVisitNum_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview to true, so these shortcuts work whichever control has
            // focus. Each one calls the same handler as its toolbar button.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    toolStripBtnSave_Click(this, new System.EventArgs());
                    break;
                case Keys.F6:
                    toolStripBtnClearUI_Click(this, new System.EventArgs());
                    break;
                case Keys.Escape:
                    toolStripBtnExit_Click(this, new System.EventArgs());
                    break;
            }
        }

        #endregion

        private void toolStripBtnDelete_Click(object sender, EventArgs e)
        {
            // The toolbar delete button and the context menu item share one handler.
            ToolStripDelete_Click(this, new System.EventArgs());
        }

        private void ToolStripDelete_Click(object sender, EventArgs e)
        {
            // This guard skips the case where no row has been clicked and the grid's placeholder
            // new row.
            if (DataGridIndex == -1 || bDataGrid1.Rows[DataGridIndex].IsNewRow)
            {
                return;
            }
            string PatiName = "" + bDataGrid1.Rows[DataGridIndex].Cells["PatiName"].Value;
            if (Global.MsgInfo("是否删除对患者:" + PatiName + "的加号信息?(Y/N)", Global.EnumMsgType.Question) == DialogResult.No)
                return;
                        
            // The record key is read from hidden grid columns by their column names. Renaming or
            // removing those columns breaks deletion.
            Resource_TempObj.CURDATE = "" + bDataGrid1.Rows[DataGridIndex].Cells["CurDate"].Value;
            Resource_TempObj.DATETYPEID = "" + bDataGrid1.Rows[DataGridIndex].Cells["DateTypeID1"].Value;
            Resource_TempObj.RESOURCETYPEID = "" + bDataGrid1.Rows[DataGridIndex].Cells["ResourceTypeID1"].Value;
            Resource_TempObj.RESOURCEID = "" + bDataGrid1.Rows[DataGridIndex].Cells["ResourceID1"].Value;
            // int.Parse throws if the RowNo cell is empty or not an integer.
            Resource_TempObj.ROWNO = int.Parse("" + bDataGrid1.Rows[DataGridIndex].Cells["RowNo"].Value);
            // Both a missing record and a failed save show the same error. Neither path refreshes
            // the grid.
            if (Resource_TempObj.SelectData())
            {
                Resource_TempObj.IsDeleted = true;
                if (!Resource_TempObj.Save())
                {
                    Global.MsgInfo("删除失败！", Global.EnumMsgType.Error);
                    return;
                }
            }
            else
            {
                Global.MsgInfo("删除失败！", Global.EnumMsgType.Error);
                return;
            }
            FillDataGrid();
        }

        private void bDataGrid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a column header also sets -1 here, so a later delete does nothing.
            DataGridIndex = e.RowIndex;
        }
    }
}
