/*
 * Lets a user pick one examination record, review its item results by group, and edit the
 * department summary and overall notes, then save them together in one transaction. The fields
 * Serialnumber, Org_Loc and CardID hold the current selection and are shared by every handler.
 * Load reads Org_Loc and calls ClearAll. A card lookup or a grid click then sets Serialnumber and
 * fills the history grid, the group combo and the overall notes. Choosing a group resets Org_Loc
 * to that group's OrgID and fills the item grid and summary, and Save writes with those values. A
 * separate button copies results from a second database connection, set up from an INI file, into
 * BPE05020.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Bright.Data;
using Bright.Data.DBOper;
using BH.WinForm;
using ElnoTor.TRAN.BPE.ENT;
using ElnoTor.TRAN.BPE.CTL;
using ElnoTor;
using Bright.Windows.Forms;
using Bright.Library.BO.Pub;
using FarPoint.Win.Spread;
using Bright.Library.UI;
using ElnoTor.Data.Connection;
namespace ElnoTor.TRAN.BPE.UI
{
    using Global = ElnoTor.Global.Global;
    public partial class frmTechnicianInPut : BaseFormDocking
    {

        #region 成员变量
        #region 模版路径
        /// <summary>
        /// Grid templates that reset the grids' column layouts; each path is built from
        /// Global.AppPath, so the files must sit under Template\Tran\BPE in the application folder.
        /// </summary>
        private string PersonTemp = Global.AppPath + @"\Template\Tran\BPE\PersonList.xml";
        private string PersonHistory = Global.AppPath + @"\Template\Tran\BPE\PersonHistory.xml";
        private string ItemInfo = Global.AppPath + @"\Template\Tran\BPE\ItemInfo.xml";

        #endregion
        /// <summary>
        /// 个人体检号
        /// </summary>
        string Serialnumber = "";
        /// <summary>
        /// 操作科室
        /// </summary>
        string Org_Loc = "";

        /// <summary>
        /// Card number found for the current record and used to filter the list grid; when it is ""
        /// FillGridList lists every record from the last seven days instead.
        /// </summary>
        string CardID = "";
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmTechnicianInPut()
        {
            InitializeComponent();
            
        }
        #endregion

        #region 按钮相关

        #region 退出按钮
        /// <summary>
        /// 退出按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 保存按钮
        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            // Named transaction "SaveR" wraps Save() and both note updates. Every failure path
            // rolls back that same name and returns, so CommitTrans runs only after all three
            // steps succeed.
            DBPub.DataObj.BeginTrans("SaveR");
            if (!Save())
            {
                DBPub.DataObj.RollBack("SaveR");
                MsgBox.Show("保存失败！");
                return;
            }
            //保存小结
            byte[] Image = this.getStringToByte(txtNote.Text);
            // The department summary is stored as UTF-8 bytes through the @image parameter. The
            // row is matched on Serialnumber and Org_Loc, and Org_Loc is the OrgID taken from the
            // group chosen in cmbGroupID_SelectedIndexChanged.
            string sql = "UPDATE BPE05030 set NOTES = @image where SERIALNUMBER = '" + SqlStr(Serialnumber) + "' AND ORGID_DIAG = '" + SqlStr(Org_Loc) + "'";
            if (!DBPub.DataObj.ExecInsertImg(sql, Image))
            {
                DBPub.DataObj.RollBack("SaveR");
                MsgBox.Show("保存失败！"+DBPub.DataObj.ErrDes, System.Windows.Forms.MessageBoxIcon.Error);
                return ;
            }
            // The overall notes row in BPE05040 is keyed by Serialnumber alone, so there is one
            // text per record whatever group is selected.
            Image = this.getStringToByte(txtAllNote.Text);
            sql = "UPDATE BPE05040 set NOTES = @image where SERIALNUMBER = '" + SqlStr(Serialnumber) + "'";
            if (!DBPub.DataObj.ExecInsertImg(sql, Image))
            {
                DBPub.DataObj.RollBack("SaveR");
                MsgBox.Show("保存失败！" + DBPub.DataObj.ErrDes, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            DBPub.DataObj.CommitTrans("SaveR");
        }
        /// <summary>
        /// 将Byte类型数据转换为String
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        public string getByteToString(byte[] b)
        {
            // A null byte array, such as a NOTES column with no value, maps to "" so the text
            // boxes never receive null; decoding uses UTF-8 to match getStringToByte.
            if (b != null)
            {
                string s = System.Text.Encoding.UTF8.GetString(b);
                return s;
            }
            return "";

        }
        /// <summary>
        /// 将String转换为Byte[]
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public byte[] getStringToByte(string s)
        {
            // Encoding.UTF8.GetBytes throws on a null string; the callers pass TextBox.Text.
            byte[] b = System.Text.Encoding.UTF8.GetBytes(s);
            return b;
        }
        #endregion

        #region 刷新按钮
        /// <summary>
        /// 刷新按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnRefursh_Click(object sender, EventArgs e)
        {
             // ClearAll also empties CardID, so after a refresh the list is unfiltered.
             ClearAll();
        }
        #endregion
        #endregion

        #region 控件相关
        #region 卡号录入
        /// <summary>
        /// 卡号录入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCardID_SingleHelpRet(object sender, Bright.Library.UI.InputHelp.SingleSelectRetEventArgs e)
        {
            // Cleared first so that a lookup returning no row leaves no record selected.
            Serialnumber = "";
            if (e.RetRow != null)
            {
                this.txtSex.Text = e.RetRow["SexName"].ToString();
                // Age is computed against server time rather than the client clock, using the
                // BirthDate column as text.
                this.txtAge.Text = BString.StrGetAgeFromBirthday(Global.GetServerDateTime(), e.RetRow["BirthDate"].ToString());
                Serialnumber = e.RetRow["Serialnumber"].ToString();
                FillGridHostiry();
                // The card number is found through the record's patient ID (BPE02020 to BPI02010).
                // A null result becomes "" through Convert.ToString, which makes FillGridList show
                // the unfiltered seven-day list.
                CardID = Convert.ToString(DBPub.DataObj.GetSingleValue("Select CARDID FROM BPI02010 WHERE PatiID IN (Select PatiID FROM BPE02020 WHERE SERIALNUMBER = '" + SqlStr(Serialnumber) + "')"));
                FillGridList(CardID);
            }
        }
        /// <summary>
        /// 填充可操作病历列表
        /// </summary>
        private void FillGridList(string CardID)
        {
            // Both queries keep records whose BILLDATE is after midnight seven days back by server
            // time. For example, day D at 15:00 gives a cutoff of D-7 at 00:00:00.
            string sql = "";
            if (CardID.Equals(""))
            {
                sql = "select BPE02020.SERIALNUMBER,BPI01010.PATINAME ,BPE03010.BILLDATE   from BPE03010  INNER JOIN BPE02020 ON BPE02020.SERIALNUMBER = BPE03010.SERIALNUMBER INNER JOIN BPI01010 ON BPI01010.PATIID = BPE02020.PATIID  " +
              " Where BILLDATE > '" + Global.GetServerDateTime().AddDays(-7).ToString("yyyy-MM-dd 00:00:00") + "' ORDER BY BPE03010.BILLDATE";
            }
            else
            {
                // The card branch joins BPI02010 on the given CardID and requires PauseFlag = 0
                // and FailFlag = 0, so a card with either flag set matches no rows.
                sql = "select BPE02020.SERIALNUMBER,BPI01010.PATINAME ,BPE03010.BILLDATE   from BPE03010  INNER JOIN BPE02020 ON BPE02020.SERIALNUMBER = BPE03010.SERIALNUMBER INNER JOIN BPI01010 ON BPI01010.PATIID = BPE02020.PATIID  INNER JOIN BPI02010 ON BPI01010.PATIID = BPI02010.PATIID AND BPI02010.CardID = '" + SqlStr(CardID) + "' AND PauseFlag = 0 AND FailFlag = 0 " +
              " Where BILLDATE > '" + Global.GetServerDateTime().AddDays(-7).ToString("yyyy-MM-dd 00:00:00") + "' ORDER BY BPE03010.BILLDATE";
            }
            
            ResultDataSet ds = new ResultDataSet();
            // If the query fails the grid is not refilled and keeps its previous rows.
            if (DBPub.DataObj.GetRs(sql, ref ds))
            {
                this.bhGridListPerson.FillDataCol(ds);
            
            }
        }
        /// <summary>
        /// 填充体检历史列表
        /// </summary>
        private void FillGridHostiry()
        {
            // Shows only the current Serialnumber; DISTINCT collapses duplicate rows produced by
            // the joins.
            string sql = "SELECT DISTINCT BPE02020.SERIALNUMBER,BPI01010.PATINAME ,BPE03010.BILLDATE  FROM BPE03010  INNER JOIN BPE02020 ON BPE02020.SERIALNUMBER = BPE03010.SERIALNUMBER  INNER JOIN BPI01010 ON BPI01010.PATIID = BPE02020.PATIID  WHERE BPE02020.SERIALNUMBER = '" + SqlStr(Serialnumber) + "'";
            ResultDataSet ds = new ResultDataSet();
            if (DBPub.DataObj.GetRs(sql, ref ds))
            {
                this.bhGridPersonItem.FillDataCol(ds);

            }
        }
        /// <summary>
        /// 根据组套类型填充想用体检列表 
        /// </summary>
        private void FillGridItem(string DictID)
        {
            // The template is reloaded before querying, so the grid has its columns even when both
            // queries return nothing.
            this.bhGridItemInfo.LoadFromFile(ItemInfo);
            string sql = "SELECT BPE05020.ITEMID ,BPE01040.ITEMNAME ,BPE05020.DiagValue ,BPE05020.NormalValue,BPE05020.UNITNAME " +
               "FROM BPE05020 " +
         "INNER JOIN BPE01040 ON BPE01040.ITEMID = BPE05020.ITEMID " +
          " WHERE SERIALNUMBER = '" + SqlStr(Serialnumber) + "' and DICTORDID  = '" + SqlStr(DictID) + "'";
            ResultDataSet ds = new ResultDataSet();
            if (DBPub.DataObj.GetRs(sql, ref ds))
            {
                // No saved results exist yet for this group, so the item list comes from BPE03011
                // with DiagValue as an empty literal for the user to fill in, and the date is set
                // to server time.
                if (ds.RowCount == 0)
                {
                    //如果不存在则从BPE03011表里面取数据
                    sql = "SELECT BPE03011.ITEMID ,BPE01040.ITEMNAME ,'' DiagValue ,NormalValue,BPE01040.UNITNAME " +
                        "FROM BPE03011  " +
               "INNER JOIN BPE01040 ON BPE01040.ITEMID = BPE03011.ITEMID " +
                "WHERE SERIALNUMBER = '" + SqlStr(Serialnumber) + "' and DICTID  = '" + SqlStr(DictID) + "'";
                    if (DBPub.DataObj.GetRs(sql, ref ds))
                    {
                        this.bhGridItemInfo.FillDataCol(ds);
                        this.dtDate.Value = Global.GetServerDateTime();
                        return;
                    }

                }
                else
                {
                    this.bhGridItemInfo.FillDataCol(ds);
                    // For existing results, the saved doctor and diagnosis date replace the
                    // defaults that ClearItem set; ds is reused for this second query.
                    sql = "SELECT EMPID_DOCT ,DIAG_DATE FROM BPE05020 WHERE SERIALNUMBER = '" + SqlStr(Serialnumber) + "' and DICTORDID  = '" + SqlStr(DictID) + "'";
                    if (DBPub.DataObj.GetRs(sql, ref ds))
                    {
                        this.txtDocEmpID.Text = Global.GetEmpName(Convert.ToString(ds["EMPID_DOCT"]));
                        this.txtDocEmpID.SetKey = Convert.ToString(ds["EMPID_DOCT"]);
                        this.dtDate.Text = Convert.ToString(ds["DIAG_DATE"]);

                    }
                }
            }
        }
        #endregion
        #endregion
        #region 方法
        /// <summary>
        /// 初始化界面上所有信息
        /// </summary>
        private void ClearAll()
        {
            // ClearPerson runs before FillGridList and empties CardID, so the list is always
            // reloaded unfiltered.
            this.bhGridListPerson.LoadFromFile(this.PersonTemp);

            ClearPerson();
            FillGridList(CardID);
        }
        /// <summary>
        /// 清除个人综合信息界面
        /// </summary>
        private void ClearPerson()
        {
            CardID = "";
            Serialnumber = "";
            bhGridPersonItem.LoadFromFile(this.PersonHistory);
            this.txtCardID.Clear();
            this.txtAge.Clear();
            this.txtSex.Clear();

            ClearItem();
        }
        /// <summary>
        /// 清除组套及结果录入信息
        /// </summary>
        private void ClearItem()
        {
            // The doctor is set to the logged-in operator and made read-only, and the date is set
            // to server time. txtAllNote is not cleared here; the click handlers reload it through
            // ShowAllNotes.
            this.bhGridItemInfo.LoadFromFile(ItemInfo);
            this.cmbGroupID.Clear();
            //屏蔽医师录入
            this.txtDocEmpID.Text = Global.gOperName;
            this.txtDocEmpID.SetKey = Global.gOperID;
            this.txtDocEmpID.ReadOnly = true;
            this.dtDate.Value= Global.GetServerDateTime();
            this.txtNote.Clear();

        }
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private static string SqlStr(string s)
        {
            // Doubles single quotes so a value such as O'Neil becomes O''Neil inside the '...'
            // literals built above; null becomes "".
            return s == null ? "" : s.Replace("'", "''");
        }
        #endregion
        /// <summary>
        /// 录入界面加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmTechnicianInPut_Load(object sender, EventArgs e)
        {
            // Org_Loc must be set before ClearAll; cmbGroupID_SelectedIndexChanged later
            // overwrites it with the chosen group's OrgID.
            this.Org_Loc = Global.GetBenchConfigValue("Org_Loc");
            this.ClearAll();
            
        }

        /// <summary>
        /// 体检列表单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bhGridListPerson_CellClick(object sender, CellClickEventArgs e)
        {
            // Records picked from the list can be saved; a click in the history grid hides this
            // button again.
            this.tsBtnSave.Visible = true;
            this.ClearItem();
            Serialnumber = "";
            // The handler checks that the clicked row yields a SERIALNUMBER cell before reading
            // it; an empty value leaves the history grid, combo and notes untouched.
            if (bhGridListPerson.Cell("SERIALNUMBER", e.Row) != null)
            {
                Serialnumber = bhGridListPerson.Cell("SERIALNUMBER", e.Row).Text;
                if (!string.IsNullOrEmpty(Serialnumber))
                {
                    //个人信息
                    FillGridHostiry();
                    //加载 体检组合类型                
                    FillCmbItem();
                    ShowAllNotes();
                }
            }
            
        }
        /// <summary>
        /// 显示总建议
        /// </summary>
        private void ShowAllNotes()
        {
            // Loads the BPE05040 row for this record; a NOTES value with no data displays as "".
            EnBPE05040 Ent = new EnBPE05040();
            Ent.SERIALNUMBER = Serialnumber;
            Ent.SelectData();
            this.txtAllNote.Text = this.getByteToString(Ent.NOTES);
        }
        /// <summary>
        /// 填充体检组合
        /// </summary>
        private void FillCmbItem()
        {
            this.cmbGroupID.ClearAll();
            // Lists only groups in BPE01080 whose PoseID appears in BPE03011 for this record. The
            // same SQL is assigned to all four dialect properties before InitList builds the list.
            string sql = "select PoseID,PoseName from BPE01080 where PoseID IN (select  DICTID from BPE03011 where SERIALNUMBER = '" + SqlStr(Serialnumber) + "') Order BY PoseID ";
            cmbGroupID.ListSQL = sql;
            cmbGroupID.ListDB2SQL = sql;
            cmbGroupID.ListMSSQL = sql;
            cmbGroupID.ListOracleSQL = sql;
            cmbGroupID.InitList();
        }
        /// <summary>
        /// 体检历史记录单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bhGridPersonItem_CellClick(object sender, CellClickEventArgs e)
        {
            // Hides Save for history rows, then loads the combo and notes from the clicked record
            // in the same way as the list handler.
            this.tsBtnSave.Visible = false;
            this.ClearItem();
            Serialnumber = "";
            if (bhGridPersonItem.Cell("SERIALNUMBER", e.Row) != null)
            {
                Serialnumber = bhGridPersonItem.Cell("SERIALNUMBER", e.Row).Text;
                //加载 体检组合类型                
                FillCmbItem();
                ShowAllNotes();
            }
            
        }
        /// <summary>
        /// 组套类别改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbGroupID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Org_Loc is replaced by the group's OrgID before FillGridItem and the summary lookup.
            // Save and the BPE05030 update then use this value for ORGID_DIAG.
            string sql = "SELECT OrgID  FROM BPE01080 WHERE PoseID = '" + SqlStr(this.cmbGroupID.ReturnKey) + "'";
            Org_Loc = Convert.ToString(DBPub.DataObj.GetSingleValue(sql));
            FillGridItem(this.cmbGroupID.ReturnKey);

            EnBPE05030 EntNote = new EnBPE05030();
            EntNote.SERIALNUMBER = Serialnumber;
            EntNote.ORGID_DIAG = Org_Loc;
            EntNote.SelectData();
            this.txtNote.Text = this.getByteToString(EntNote.NOTES);
        }
        #region 数据操作方法
        /// <summary>
        /// Returns false at the first failed save, and tsBtnSave_Click then rolls back "SaveR". In
        /// the loop, SelectData is called after the key fields are set and before the remaining
        /// fields are written, so those writes take precedence over anything it loaded.
        /// </summary>
        private bool Save()
        {
            //个人体检检查情况明细表 保存
            CBPE05020s cBpe05020 = new CBPE05020s();
            EnBPE05020 EntLocData = new EnBPE05020();
            for (int i = 0; i < bhGridItemInfo.MaxRows - 1;i++ )
            {
                EntLocData = cBpe05020.Add();
                
                EntLocData.SERIALNUMBER = Serialnumber;
                EntLocData.ITEMID = bhGridItemInfo.Cell("ITEMID", i).Text;
                EntLocData.SelectData();
                EntLocData.DIAGVALUE = bhGridItemInfo.Cell("DIAGVALUE", i).Text;
                EntLocData.EMPID_DOCT = this.txtDocEmpID.ReturnKey;
                EntLocData.ORGID_DIAG = Org_Loc;
                EntLocData.DIAG_DATE = dtDate.Text;
                EntLocData.NORMALVALUE = bhGridItemInfo.Cell("NORMALVALUE", i).Text;
                EntLocData.UNITNAME = bhGridItemInfo.Cell("UNITNAME", i).Text;
                EntLocData.DICTORDID = this.cmbGroupID.ReturnKey;
                if (!EntLocData.Save())
                {
                    return false;
                }
            }
            // Each entity is saved on its own, and then the collection is saved as well; either
            // returning false aborts the save.
            if (!cBpe05020.Save())
            {
                return false;
            }

            //个人体检检查科室小结表 保存         
            EnBPE05030 Ent05030 = new EnBPE05030();
            Ent05030.SERIALNUMBER = Serialnumber;
            Ent05030.ORGID_DIAG = Org_Loc;
            
            Ent05030.SelectData();

            if (!Ent05030.Save())
            {
                return false;
            }
            //个人体检检查汇总小结表 保存
            EnBPE05040 EntAllNote = new EnBPE05040();
            EntAllNote.SERIALNUMBER = Serialnumber;
          
            EntAllNote.SelectData();
            if (!EntAllNote.Save())
            {
                return false;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// 合并检验结果按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnGetRes_Click(object sender, EventArgs e)
        {
            // A second connection is built from LISConfig.INI in the startup folder using the key
            // "NJCLDEP"; if it cannot be created the user is told and nothing changes.
            string initFile = Application.StartupPath + "\\LISConfig.INI";
            EnBPE05020 ent = new EnBPE05020();

            ClsData cls = ElnoTor.Data.BrightConnection.InitClsData(initFile, "NJCLDEP");
            if (cls == null)
            {
                MsgBox.Show("初始化检验数据连接失败！", System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            // Fetches rows whose lczd equals the current Serialnumber; with no record selected
            // Serialnumber is "", so the filter compares against an empty string.
            string Sql = "SELECT lczd,byh,ecode,xmckz,xmcdz,gdbj FROM lisdb.dbo.v_lis_cdjg WHERE lczd = '" + SqlStr(Serialnumber) + "' ";
            ResultDataSet rds = new ResultDataSet();
            if (cls.GetRs(Sql, ref rds))
            {
                // The transaction is opened on DBPub.DataObj only. Each fetched row becomes a
                // BPE05020 entity keyed by lczd and ecode. Any failed save rolls everything back
                // and returns without a message, and a failed fetch does nothing.
                DBPub.DataObj.BeginTrans("EnBPE05020");
                for (int i = 0; i < rds.RowCount; i++)
                {
                    ent = new EnBPE05020();

                    ent.SERIALNUMBER = rds[i, "lczd"].ToString();
                    ent.ITEMID = rds[i, "ecode"].ToString();
                    ent.SelectData();
                    ent.DICTORDID = GetDICTORDID(ent.SERIALNUMBER, ent.ITEMID);
                    ent.NORMALVALUE = rds[i, "xmckz"].ToString();
                    ent.DIAGVALUE = rds[i, "xmcdz"].ToString();
                    // The diagnosis date is stamped with server time at the moment of import, not
                    // a time taken from the fetched row.
                    ent.DIAG_DATE = Global.GetServerDateTime("yyyy-MM-dd H:mm:ss");
                    ent.NOTIFY = rds[i, "gdbj"].ToString();
                    if (!ent.Save())
                    {
                        DBPub.DataObj.RollBack("EnBPE05020");
                        return ;
                        
                    }
                }
                DBPub.DataObj.CommitTrans("EnBPE05020");
            }
        }

        /// <summary>
        /// 获取组套类型
        /// </summary>
        /// <param name="serialnumber"></param>
        /// <param name="itemID"></param>
        /// <returns></returns>
        private string GetDICTORDID(string serialnumber, string itemID)
        {
            // Finds the group (DICTID) that this item belongs to in the record's BPE03011 rows;
            // when there is no match, Convert.ToString turns the null result into "".
            string Sql = "SELECT DICTID FROM BPE03011 WHERE ItemID = '" + SqlStr(itemID) + "' AND Serialnumber = '" + SqlStr(serialnumber) + "'";
            return Convert.ToString(DBPub.DataObj.GetSingleValue(Sql));
        }

    }
}
