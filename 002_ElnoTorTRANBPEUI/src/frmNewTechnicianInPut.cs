/*
 * Lets a user pick an examinee and then view and enter that person's exam results, department
 * notes, summary diagnosis, medical history and extra exam information. A person is chosen in one
 * of three ways: from the card lookup, from the unit lookup, or by clicking a row in
 * bhGridListPerson. Each of these sets the shared Serialnumber, and nearly every query and save is
 * keyed on it. After a person is chosen, picking a group in cmbGroupID sets Org_Loc and loads that
 * group's items. Saving then either writes the result entities and the text notes in one
 * transaction, or writes the extra-info cells as a serialized blob, depending on which inner tab
 * is shown. Org_Loc and SelectNodeID carry state from the selection handlers to tsBtnSave_Click,
 * so the user must choose a group or tree leaf before saving.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Bright.Library.UI;
using ElnoTor.TRAN.BPE.ENT;
using ElnoTor.TRAN.BPE.CTL;
using ElnoTor.TRAN.BPE.CTR;
using Bright.Library.BO.Pub;
using Bright.Data; 
using Bright.Windows.Forms;
using FarPoint.Win.Spread;


namespace ElnoTor.TRAN.BPE.UI {
    using Global = ElnoTor.Global.Global;
    public partial class frmNewTechnicianInPut : BaseFormDocking {

        /// <summary>
        /// Grid layout that ClearAll loads into the person list; the path is built from the
        /// application folder.
        /// </summary>
        private string PersonTemp = Global.AppPath + @"\Template\Tran\BPE\PersonList.xml";

        private string PersonHistory = Global.AppPath + @"\Template\Tran\BPE\PersonHistory.xml";

        /// <summary>
        /// Layout reloaded into bhGridItemInfo before every item fill and on ClearItem, so the grid
        /// starts from the template each time.
        /// </summary>
        private string ItemInfo = Global.AppPath + @"\Template\Tran\BPE\ItemInfo.xml";

        /// <summary>
        /// Serial number of the selected exam visit. An empty value means no person is chosen,
        /// which btnDiag_Click and bTreeView1_AfterSelect check before doing anything.
        /// </summary>
        private string Serialnumber = "";

        /// <summary>
        /// ItemID of the leaf chosen in bTreeView1; together with Serialnumber it keys the BPE05021
        /// row that the tabPage4 save writes.
        /// </summary>
        private string SelectNodeID = "";

        /// <summary>
        /// Organization id. It comes from the bench config on load and is then replaced by the
        /// OrgID of each group picked in cmbGroupID; it keys BPE05030 reads and writes.
        /// </summary>
        private string Org_Loc = "";

        /// <summary>
        /// Card id of the looked-up patient. FillGridList filters by it only when it is non-empty,
        /// and ClearPerson resets it.
        /// </summary>
        private string CardID = "";

        public frmNewTechnicianInPut() {
            InitializeComponent();
        }

        #region 数据定义


        /// <summary>
        /// Serialnumber and SelectNodeID are reset before the null check, so a lookup that returns
        /// no row also leaves no person selected. With a row, the visit's card id is found by going
        /// from the serial number through BPE02020 to the patient's BPI02010 row. Appending ""
        /// turns a null lookup into an empty string, so FillGridList then falls back to its date or
        /// unit listing.
        /// </summary>
        private void txtCardID_SingleHelpRet(object sender, Bright.Library.UI.InputHelp.SingleSelectRetEventArgs e) {
            Serialnumber = "";
            SelectNodeID = "";
            if (e.RetRow != null) {
                txtSex.Text = e.RetRow["SexName"].ToString();
                // Age is computed against the server's clock, not the local machine's.
                txtAge.Text = BString.StrGetAgeFromBirthday(Global.GetServerDateTime(),e.RetRow["BirthDate"].ToString());
                Serialnumber = e.RetRow["Serialnumber"].ToString();
                FillGridHostiry();
                CardID = DBPub.DataObj.GetSingleValue("Select CARDID FROM BPI02010 WHERE PatiID IN (Select PatiID FROM BPE02020 WHERE SERIALNUMBER = '" + SqlValue(Serialnumber) + "')") + "";
                FillGridList(CardID);
            }
        }

        /// <summary>
        /// Builds one of four listing queries from two tests: whether a unit is chosen in
        /// bhTxtUnit, and whether CardID is empty. With neither, it lists bills dated after
        /// midnight fourteen days before the server's current day. With only a card, it lists every
        /// visit for that card. With a unit, it lists the unit's reservation, narrowed to the card
        /// when one is given.
        /// </summary>
        private void FillGridList(string CardID) {
            string sql = "";
            if (string.IsNullOrEmpty(bhTxtUnit.ReturnKey.Trim())) {
                if (CardID.Equals("")) {
                    sql = "select distinct BPE02020.PatiID,BPE02020.SERIALNUMBER,BPI01010.PATINAME ,BPE03010.BILLDATE   " +
                          "from BPE03010  INNER JOIN BPE02020 ON BPE02020.SERIALNUMBER = BPE03010.SERIALNUMBER " +
                          "INNER JOIN BPI01010 ON BPI01010.PATIID = BPE02020.PATIID  " +
                          "Inner Join BPE03011 On BPE02020.SERIALNUMBER=BPE03011.SERIALNUMBER  " +
                          "Where BILLDATE > '" + Global.GetServerDateTime().AddDays(-14).ToString("yyyy-MM-dd 00:00:00") + "' ORDER BY BPE03010.BILLDATE";
                } else {
                    // In the card-only form, the PauseFlag and FailFlag conditions sit in the
                    // BPE03011 join rather than in WHERE; for these inner joins the effect is the
                    // same.
                    sql = "select distinct BPE02020.PatiID,BPE02020.SERIALNUMBER,BPI01010.PATINAME ,BPE03010.BILLDATE   " +
                        "from BPE03010  INNER JOIN BPE02020 ON BPE02020.SERIALNUMBER = BPE03010.SERIALNUMBER " +
                        "INNER JOIN BPI01010 ON BPI01010.PATIID = BPE02020.PATIID  INNER JOIN BPI02010 ON BPI01010.PATIID = BPI02010.PATIID " +
                        "Inner Join BPE03011 On BPE02020.SERIALNUMBER=BPE03011.SERIALNUMBER " +
                        " AND PauseFlag = 0 AND FailFlag = 0  Where " +
                        "BPI02010.CardID = '" + SqlValue(CardID) + "' ORDER BY BPE03010.BILLDATE";
                }
            } else {
                //如果填写了单位，不管有没有填写体检卡号，条件都是选择单位，如果填写了体检卡号，则加上体检卡号查询条件

                if (CardID.Equals("")) {
                    // Unit-only form: the unit help returns RESID as its key, so the visit list is
                    // matched on BPE02020.ResID.
                    sql = "select distinct BPE02020.PatiID,BPE02020.SERIALNUMBER,BPI01010.PATINAME ,BPE03010.BILLDATE   " +
                          "from BPE03010  INNER JOIN BPE02020 ON BPE02020.SERIALNUMBER = BPE03010.SERIALNUMBER " +
                          "INNER JOIN BPI01010 ON BPI01010.PATIID = BPE02020.PATIID  " +
                          "Inner Join BPE03011 On BPE02020.SERIALNUMBER=BPE03011.SERIALNUMBER  " +
                          "Where BPE02020.ResID ='" + SqlValue(bhTxtUnit.ReturnKey.Trim()) + "' ORDER BY BPE03010.BILLDATE";
                } else {
                    sql = "select distinct BPE02020.PatiID,BPE02020.SERIALNUMBER,BPI01010.PATINAME ,BPE03010.BILLDATE   " +
                        "from BPE03010  INNER JOIN BPE02020 ON BPE02020.SERIALNUMBER = BPE03010.SERIALNUMBER " +
                        "INNER JOIN BPI01010 ON BPI01010.PATIID = BPE02020.PATIID  INNER JOIN BPI02010 ON BPI01010.PATIID = BPI02010.PATIID AND BPI02010.CardID = '" + SqlValue(CardID) + "' " +
                        "Inner Join BPE03011 On BPE02020.SERIALNUMBER=BPE03011.SERIALNUMBER " +
                        " AND PauseFlag = 0 AND FailFlag = 0  Where " +
                        " BPE02020.ResID ='" + SqlValue(bhTxtUnit.ReturnKey.Trim()) + "' ORDER BY BPE03010.BILLDATE";
                }
            }

            ResultDataSet mRs1 = new ResultDataSet();

            // The grid is refilled only when the query succeeds; on failure it keeps its previous
            // rows.
            if (DBPub.DataObj.GetRs(sql, ref mRs1)) {
                bhGridListPerson.FillDataCol(mRs1);
            }
        }

        /// <summary>
        /// Reads the serial number, patient name and bill date of the current visit into a local
        /// result set.
        /// </summary>
        private void FillGridHostiry() {
            string sql = "SELECT DISTINCT BPE02020.SERIALNUMBER,BPI01010.PATINAME ,BPE03010.BILLDATE  "+
                              "FROM BPE03010  INNER JOIN BPE02020 ON BPE02020.SERIALNUMBER = BPE03010.SERIALNUMBER "+
                              " INNER JOIN BPI01010 ON BPI01010.PATIID = BPE02020.PATIID  "+
                              "WHERE BPE02020.SERIALNUMBER = '"+SqlValue(Serialnumber)+"'";
            ResultDataSet mRs1 = new ResultDataSet();

            DBPub.DataObj.GetRs(sql, ref mRs1);
        }

        /// <summary>
        /// Reloads the item layout, then first looks for results already saved in BPE05020 for this
        /// visit and group. If there are none, it shows the ordered items from BPE03011 with an
        /// empty DiagValue and sets the check date to now. Otherwise it shows the saved values and
        /// restores the doctor and check date from the same table.
        /// </summary>
        private void FillGridItem(string DictID) {
            bhGridItemInfo.LoadFromFile(ItemInfo);
            string SQl = "SELECT BPE05020.ITEMID ,BPE01040.ITEMNAME ,BPE05020.DiagValue "+
                         ",BPE05020.NormalValue,BPE05020.UNITNAME FROM BPE05020 "+
                         "INNER JOIN BPE01040 ON BPE01040.ITEMID = BPE05020.ITEMID  "+
                         "WHERE SERIALNUMBER = '" + SqlValue(Serialnumber) + "' and BPE05020.DICTORDID  = '" + SqlValue(DictID) + "'";

            ResultDataSet mRs1 = new ResultDataSet();

            if (DBPub.DataObj.GetRs(SQl, ref mRs1)) {
                // Zero rows means nothing has been saved yet for this group, so the ordered item
                // list is used as the starting point.
                if (mRs1.RowCount == 0) {
                    SQl = "SELECT BPE03011.ITEMID ,BPE01040.ITEMNAME ,'' DiagValue "+
                          ",NormalValue,BPE01040.UNITNAME FROM BPE03011  "+
                          "INNER JOIN BPE01040 ON BPE01040.ITEMID = BPE03011.ITEMID "+
                          "WHERE SERIALNUMBER = '" + SqlValue(Serialnumber) + "' and DICTID  = '" + SqlValue(DictID) + "'";
                    if (DBPub.DataObj.GetRs(SQl,ref mRs1)) {
                        bhGridItemInfo.FillDataCol(mRs1);
                        dtDate.Value = Global.GetServerDateTime();
                    }
                } else {
                    bhGridItemInfo.FillDataCol(mRs1);
                    // mRs1 is reused for this query. Column indexing yields one value, so a single
                    // doctor and date are shown for the whole group.
                    SQl = "SELECT EMPID_DOCT ,DIAG_DATE FROM BPE05020 WHERE SERIALNUMBER = '" + SqlValue(Serialnumber) + "' and DICTORDID  = '" + SqlValue(DictID) + "'";
                    if (DBPub.DataObj.GetRs(SQl, ref mRs1)) {
                        
                            txtDocEmpID.Text = Global.GetEmpName(mRs1["EMPID_DOCT"] + "");
                            txtDocEmpID.SetKey = mRs1["EMPID_DOCT"] + "";
                            dtDate.Text = mRs1["DIAG_DATE"] + "";
                    }
                }
            }
        }

        /// <summary>
        /// Runs on load and on refresh. ClearPerson runs before FillGridList, so CardID is already
        /// empty there, and the list shows either the last fourteen days or the chosen unit's
        /// people. The tree is reloaded and both tab controls return to their first data-entry
        /// pages.
        /// </summary>
        private void ClearAll() {           
            bhGridListPerson.LoadFromFile(PersonTemp);
            ClearPerson();           
            FillGridList(CardID);
            bTreeView1.RefreshAll(true);
            bTreeView1.ExpandAll();
            bhGrid3.ClearMe();
            tabControl1.SelectTab(tabPage1);
            tabControl2.SelectTab(tabPage3);
            
        }

        /// <summary>
        /// Drops the selected visit and card, then clears the item area through ClearItem.
        /// </summary>
        private void ClearPerson() {
            CardID = "";
            Serialnumber = "";
            txtCardID.Clear();
            txtAge.Clear();
            txtSex.Clear();          
            ClearItem();
        }

        /// <summary>
        /// Resets every input on the result page and sets both date pickers to server time. It does
        /// not touch Serialnumber or CardID; ClearPerson does.
        /// </summary>
        private void ClearItem() {
            bhGridItemInfo.LoadFromFile(ItemInfo);
            bhGrid3.ClearMe();
            cmbGroupID.Clear();            
            txtNote.Clear();            
            btxtSummary_DOCTID.Clear();
            dtDate.Value = Global.GetServerDateTime();
            bDateSummary.Value = Global.GetServerDateTime();
            txtAllNote.Clear();
            txtFamilyHistory.Clear();
            txtHistoryIllness.Clear();
        }

        /// <summary>
        /// Loads the visit's summary row from BPE05040. The notes and history fields are stored as
        /// bytes and decoded as UTF-8, and a null field shows as empty text.
        /// </summary>
        private void ShowAllNotes() {
            EnBPE05040 mEn = new EnBPE05040();
            mEn.SERIALNUMBER = Serialnumber;
            mEn.SelectData();
            txtAllNote.Text = getByteToString(mEn.NOTES);
            txtHistoryIllness.Text = getByteToString(mEn.HISTORYILLNESS);
            txtFamilyHistory.Text = getByteToString(mEn.FAMILYHISTORY);
            btxtSummary_DOCTID.SetKey = mEn.EMPID_DOCT;
            btxtSummary_DOCTID.Text = Global.GetEmpName(mEn.EMPID_DOCT);
            bDateSummary.Text = mEn.SUMMARYTIME;
        }

        /// <summary>
        /// Lists only the groups ordered for this visit. The same SQL is assigned to all four
        /// dialect properties, so the list is the same whichever database is used. ClearAll runs
        /// first so the previous visit's groups do not remain.
        /// </summary>
        private void FillCmbItem() {
            cmbGroupID.ClearAll();
            string sql="select PoseID,PoseName from BPE01080 where PoseID IN "+
                       "(select  DICTID from BPE03011 where SERIALNUMBER = '"+SqlValue(Serialnumber)+"') Order BY PoseID ";
            cmbGroupID.ListSQL = sql;
            cmbGroupID.ListDB2SQL = sql;
            cmbGroupID.ListMSSQL = sql;
            cmbGroupID.ListOracleSQL = sql;
            cmbGroupID.InitList();
        }

        #endregion


        #region 自定义方法
        /// <summary>
        /// SQL字符串值转义
        /// </summary>
        /// <param name="s">字符串</param>
        /// <returns></returns>
        private static string SqlValue(string s) {
            // Doubles each single quote so the value can sit inside a quoted SQL literal; for
            // example, a'b becomes a''b. Appending "" turns null into an empty string.
            return (s + "").Replace("'", "''");
        }

        /// <summary>
        /// 填充人员信息
        /// </summary>
        /// <param name="PatiID"></param>
        private void FillPersonData(string PatiID) {
            // Looks up the patient by PatiID. The patient name is put into txtCardID's text,
            // matching that control's display column, PATINAME.
            string strSQl = "select A.CARDID,B.PATINAME,B.BIRTHDATE,B.SEXNAME From BPI02010 A "+
                            "Inner Join BPI01010 B On A.PATIID=B.PATIID "+
                            "Where A.PATIID='" + SqlValue(PatiID) + "'";
            ResultDataSet mRs = new ResultDataSet();
            if (DBPub.DataObj.GetRs(strSQl, ref mRs)) {
                txtCardID.Text = mRs["PATINAME"] + "";                
                txtSex.Text = mRs["SEXNAME"] + "";
                txtAge.Text = txtAge.Text = BString.StrGetAgeFromBirthday(Global.GetServerDateTime(), mRs["BIRTHDATE"] + "");
            }
        }

        /// <summary>
        /// byte转换为字符串
        /// </summary>
        /// <param name="b">字节数组</param>
        /// <returns></returns>
        public string getByteToString(byte[] b) {
            // Null maps to an empty string, so fields never saved still display as blank.
            if (b != null) {
                string s = System.Text.Encoding.UTF8.GetString(b);
                return s;
            } else {
                return "";
            }
        }

        /// <summary>
        /// 字符串转换为byte
        /// </summary>
        /// <param name="s">字符串</param>
        /// <returns></returns>
        public byte[] getStringToByte(string s) {
            // Encodes as UTF-8, the counterpart of getByteToString, so notes read back unchanged.
            // A null argument would throw from Encoding.GetBytes.
            byte[] b = System.Text.Encoding.UTF8.GetBytes(s);
            return b;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns>成功-true，不成功-false</returns>
        private bool Save() {
            // Must run inside the caller's transaction. For each item row it loads any existing
            // BPE05020 row by serial number and item, overwrites the diagnosis fields, and saves
            // at once. It then saves the collection, makes sure the BPE05030 and BPE05040 rows
            // exist, and returns false at the first failure so the caller can roll back.
            CBPE05020s mClis = new CBPE05020s();
            EnBPE05020 mCli = new EnBPE05020();
            // The bound is MaxRows - 1; for example, with MaxRows of 5, rows 0 to 3 are written.
            for (int i = 0; i < bhGridItemInfo.MaxRows - 1; i++) {
                mCli = mClis.Add();
                mCli.SERIALNUMBER = this.Serialnumber;
                mCli.ITEMID = bhGridItemInfo.Cell("ITEMID", i).Text;
                mCli.SelectData();
                mCli.DIAGVALUE = bhGridItemInfo.Cell("DIAGVALUE", i).Text;
                mCli.EMPID_DOCT = txtDocEmpID.ReturnKey;
                mCli.ORGID_DIAG = this.Org_Loc;
                mCli.DIAG_DATE = dtDate.Text;
                mCli.NORMALVALUE = bhGridItemInfo.Cell("NORMALVALUE", i).Text;
                mCli.UNITNAME = bhGridItemInfo.Cell("UNITNAME", i).Text;
                mCli.DICTORDID = cmbGroupID.ReturnKey;
                // Only this failure shows the database error text; later failures just return
                // false, and the caller shows a generic message.
                if (!mCli.Save()) {
                    Global.MsgInfo(DBPub.DataObj.ErrDes);
                    return false;
                }
            }

            if (!mClis.Save()) {
                return false;
            }

            // The BPE05030 row for this visit and organization is selected and saved so that
            // tsBtnSave_Click's NOTES update with the same keys has a row to match.
            EnBPE05030 mEn1 = new EnBPE05030();
            mEn1.SERIALNUMBER = Serialnumber;
            mEn1.ORGID_DIAG = Org_Loc;
            mEn1.SelectData();

            if (!mEn1.Save()) {
                return false;
            }

            // Same for BPE05040, which the caller then updates with the history, family history
            // and summary notes.
            EnBPE05040 mEn2 = new EnBPE05040();
            mEn2.SERIALNUMBER = Serialnumber;
            mEn2.SelectData();
            mEn2.EMPID_DOCT = btxtSummary_DOCTID.ReturnKey.Trim();
            // The summary time is stored as the string form of the date picker's value.
            mEn2.SUMMARYTIME = bDateSummary.Value + "";

            if (!mEn2.Save()) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 检查模块的医师不能为空
        /// </summary>
        /// <returns></returns>
        private bool CheckSaveValue() {
            // A chosen group needs an examining doctor, and non-empty summary text needs a summary
            // doctor. An empty group with empty summary passes.
            if (!(cmbGroupID.ReturnKey.Trim().Equals(""))) {
                if (string.IsNullOrEmpty(txtDocEmpID.ReturnKey.Trim())) {
                    Global.MsgInfo("检查医师不能为空！");
                    return false;
                }
            }
            if (!(txtAllNote.Text.Trim().Equals(""))) {
                if (btxtSummary_DOCTID.ReturnKey.Trim().Equals("")) {
                    Global.MsgInfo("总检医师不能为空！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 生成其他体检信息获取值
        /// </summary>
        private ValueCells getValue() {          
            // Scans every cell of bhGrid3 column by column and records only cells with a non-empty
            // ID, keeping position, value and fore color. The result is what the tabPage4 save
            // serializes.
            ValueCells mSetCls = new ValueCells();
            ValueCell mSetCl = new ValueCell();

            for (int j = 0; j < bhGrid3.MaxCols; j++) {
                for (int i = 0; i < bhGrid3.MaxRows; i++) {
                    if (!bhGrid3.Cell(j, i).ID.Equals("")) {
                        mSetCl = mSetCls.Add();
                        mSetCl.Col = j;
                        mSetCl.Row = i; ;
                        mSetCl.CellID = bhGrid3.Cell(j, i).ID;
                        mSetCl.CellValue = bhGrid3.Cell(j, i).Value;
                        mSetCl.Color = bhGrid3.Cell(j, i).ForeColor;
                    }
                }
            }
            return mSetCls;
        }

        /// <summary>
        /// 加载其他体检信息
        /// </summary>
        /// <param name="valueCells"></param>
        private void LoadValueCells(ValueCells valueCells) {
            // A record at column 0, row 0 is restored by cell ID lookup, and every other record is
            // restored by position. Each assignment has its own try, so a cell missing from the
            // current layout skips only that value and the rest still load.
            for (int i = 0; i < valueCells.Count; i++) {
                if (valueCells[i].Col == 0 && valueCells[i].Row == 0) {
                    try {
                        bhGrid3.Cell(valueCells[i].CellID).Value = valueCells[i].CellValue;
                    } catch {
                    }
                    try {
                        bhGrid3.Cell(valueCells[i].CellID).ForeColor = valueCells[i].Color;                            
                    } catch {
                    }
                } else {
                    try {
                        bhGrid3.Cell(valueCells[i].Col, valueCells[i].Row).Value = valueCells[i].CellValue;
                    } catch {
                    }
                    try {
                        bhGrid3.Cell(valueCells[i].Col, valueCells[i].Row).ForeColor = valueCells[i].Color;
                    } catch {
                    }
                }

            }
        }

        /// <summary>
        /// 填充单位姓名
        /// </summary>
        private void FillHead() {
            // Fills the header cells of a freshly loaded extra-info layout from the visit, its
            // unit and its patient. The left joins still return a row when the patient or unit
            // lookup fails. Each cell is set in its own try, so a layout without a given cell ID
            // just skips that field.
            string strSql = "";
            strSql = @" select B.UNITNAME,B.SerialNo,B.PhyNo,B.RegDate,B.CardID,B.PhyID,D.TELENUM,C.PatiName,C.SEXNAME,
C.BirthDate,C.OccupationName,C.NationalityName,
C.NativePlaceName,C.IDCARD IdentityCard,E.CodeName MarriedStatus 
 from  BPE02020 B Left Join BPI01010 C On B.PATIID=C.PATIID and C.IDCardTypeID='0100'
	Left Join BPE01010 D On B.UNITID=D.UNITID Left Join BHD01010 E On C.MarriedID=E.CodeID and E.codetypeid='010007'
	where B.SERIALNUMBER='" + SqlValue(Serialnumber) + "'";

            ResultDataSet mRs = new ResultDataSet();
            if (DBPub.DataObj.GetRs(strSql, ref mRs)) {
                #region 单位信息
                try {
                    bhGrid3.Cell("UNITNAME").Text = mRs["UNITNAME"].ToString();
                } catch {
                }
                try {
                    bhGrid3.Cell("SerialNo").Text = mRs["SerialNo"].ToString();
                } catch {
                }
                try {
                    bhGrid3.Cell("PhyNo").Text = mRs["PhyNo"].ToString();
                } catch {
                }
                try {
                    bhGrid3.Cell("PhyID").Text = mRs["PhyID"].ToString();
                } catch {
                }
                try {
                    bhGrid3.Cell("RegDate").Text = mRs["RegDate"].ToString();
                } catch {
                }
                #endregion

                #region 单位人员信息
                try {
                    bhGrid3.Cell("TELENUM").Text = mRs["TELENUM"].ToString();
                } catch {
                }
                try {
                    bhGrid3.Cell("CardID").Text = mRs["CardID"].ToString();
                } catch {
                }
                try {
                    bhGrid3.Cell("PatiName").Text = mRs["PatiName"].ToString();
                } catch {
                }
                try {
                    bhGrid3.Cell("SEXNAME").Text = mRs["SEXNAME"].ToString();
                } catch {
                }
                try {
                    bhGrid3.Cell("BirthDate").Text = mRs["BirthDate"].ToString();
                } catch {
                }
                try {
                    bhGrid3.Cell("MarriedStatus").Text = mRs["MarriedStatus"].ToString();
                } catch {
                }

                try {
                    // Age is measured up to the end of the server's current day.
                    bhGrid3.Cell("Age").Text = BString.StrGetAgeFromBirthday(DateTime.Parse(Global.GetServerDateTime("yyyy-MM-dd 23:59:59")), mRs["BirthDate"].ToString());
                } catch {
                }
                try {
                    bhGrid3.Cell("OccupationName").Text = mRs["OccupationName"].ToString();
                } catch {
                }
                try {
                    bhGrid3.Cell("NationalityName").Text = mRs["NationalityName"].ToString();
                } catch {
                }
                try {
                    bhGrid3.Cell("NativePlaceName").Text = mRs["NativePlaceName"].ToString();
                } catch {
                }
                try {
                    bhGrid3.Cell("IdentityCard").Text = mRs["IdentityCard"].ToString();
                } catch {
                }
                #endregion
            }
        }
        #endregion

        #region 窗体事件
        /// <summary>
        /// Org_Loc must be read before any save; cmbGroupID_SelectedIndexChanged overwrites it
        /// later.
        /// </summary>
        private void frmNewTechnicianInPut_Load(object sender, EventArgs e) {
            Org_Loc = Global.GetBenchConfigValue("Org_Loc");
            ClearAll();
        }

        /// <summary>
        /// Clears the item area, the selected visit and the tree leaf first, so a click on a row
        /// without a serial number leaves nothing selected. The save button is made visible and the
        /// first tabs are shown again.
        /// </summary>
        private void bhGridListPerson_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e) {
            tsBtnSave.Visible = true;
            ClearItem();
            Serialnumber = "";
            SelectNodeID = "";
            tabControl1.SelectTab(tabPage1);
            tabControl2.SelectTab(tabPage3);
            
            bTreeView1.RefreshAll(true);
            bTreeView1.ExpandAll();
            if (bhGridListPerson.Cell("SERIALNUMBER", e.Row)!=null) {
                Serialnumber = bhGridListPerson.Cell("SERIALNUMBER", e.Row).Text;
                if (!string.IsNullOrEmpty(Serialnumber)) {
                    FillGridHostiry();                    
                    FillCmbItem();
                    ShowAllNotes();
                    // The patient id comes from the same grid row as the serial number, so the
                    // header always matches the visit.
                    FillPersonData(bhGridListPerson.Cell("PatiID", e.Row).Text);
                }
            }
        }

        /// <summary>
        /// Org_Loc is set from the group's OrgID before the BPE05030 lookup, because the department
        /// note is keyed by it and the next save writes it. The doctor set inside FillGridItem is
        /// then replaced by the distinct doctor saved for this visit and group; with no saved
        /// results both key and name are empty.
        /// </summary>
        private void cmbGroupID_SelectedIndexChanged(object sender, EventArgs e) {
            string sql = "SELECT OrgID  FROM BPE01080 WHERE PoseID = '" + SqlValue(cmbGroupID.ReturnKey) + "'";
            Org_Loc = DBPub.DataObj.GetSingleValue(sql) + "";
            FillGridItem(cmbGroupID.ReturnKey);
            EnBPE05030 mEn1 = new EnBPE05030();
            mEn1.SERIALNUMBER = Serialnumber;
            mEn1.ORGID_DIAG = Org_Loc;
            mEn1.SelectData();
            txtNote.Text = getByteToString(mEn1.NOTES);
            sql = "select distinct EMPID_DOCT from BPE05020 where SERIALNUMBER='" + SqlValue(Serialnumber) + "' and DICTORDID='" + SqlValue(cmbGroupID.ReturnKey.Trim()) + "'";
            string strDocEmpID = DBPub.DataObj.GetSingleValue(sql) + "";
            txtDocEmpID.SetKey = strDocEmpID;
            txtDocEmpID.Text = Global.GetEmpName(strDocEmpID);
        }

        /// <summary>
        /// Enables the save button when the data-entry tab is shown; other tab names leave it as it
        /// is.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
            switch (tabControl1.SelectedTab.Name) {
                case "tabPage1":
                    tsBtnSave.Enabled = true;
                    break;  
                case "tabPage2":
                    tsBtnSave.Enabled = false;
                    break;
            }
        }

        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// Branches on the inner tab. On tabPage3 it validates and then falls through to the
        /// transaction below. On tabPage4 it stores the extra-info cells and returns without that
        /// transaction.
        /// </summary>
        private void tsBtnSave_Click(object sender, EventArgs e) {

            byte[] b;
            string sql;

            switch (tabControl2.SelectedTab.Name) {
                case "tabPage3":
                    if (!CheckSaveValue()) {
                        return;
                    }
                    break;
                case "tabPage4":
                    EnBPE05021 p = new EnBPE05021();
                    p.SERIALNUMBER = Serialnumber;
                    p.TYPEID = SelectNodeID;
                    p.SelectData();
                    // Saving first makes sure the BPE05021 row exists, so the blob UPDATE below
                    // has a row to match.
                    p.Save();

                    MemoryStream ms = new MemoryStream();
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    // The cell list is serialized with BinaryFormatter; bTreeView1_AfterSelect
                    // reads it back with the same formatter, so both sides must use the ValueCells
                    // type.
                    bf.Serialize(ms,getValue());
                    byte[] bytes = ms.GetBuffer();
                    string ssql = "UPDATE BPE05021 set OTHERNOTES = @image where Serialnumber = '" + SqlValue(Serialnumber) + "' and TYPEID = '" + SqlValue(SelectNodeID) + "'";
                    if(!DBPub.DataObj.ExecInsertImg(ssql,bytes)){
                        MsgBox.Show("保存失败！"+DBPub.DataObj.ErrDes,MessageBoxIcon.Hand);
                        return;
                    }
                    Global.MsgInfo("保存成功！");
                    return;
                default:
                    Global.MsgInfo("保存成功！");
                    return;
            }

            // Save runs first so the BPE05030 and BPE05040 rows exist before their blob columns
            // are updated. Any failure rolls back the whole "SaveR" transaction, so results and
            // notes are stored together or not at all.
            DBPub.DataObj.BeginTrans("SaveR");
            if (!Save()) {
                DBPub.DataObj.RollBack("SaveR");
                MsgBox.Show("保存失败！");
                return;
            }
            // Text notes are written as UTF-8 bytes through the @image parameter and read back
            // with getByteToString.
            b = this.getStringToByte(txtNote.Text);
            sql = "UPDATE BPE05030 set NOTES = @image where SERIALNUMBER = '" + SqlValue(Serialnumber) + "' AND ORGID_DIAG = '" + SqlValue(Org_Loc) + "'";
            if (!DBPub.DataObj.ExecInsertImg(sql, b)) {
                DBPub.DataObj.RollBack("SaveR");
                MsgBox.Show("保存失败！" + DBPub.DataObj.ErrDes, MessageBoxIcon.Hand);
                return;
            }

            b = this.getStringToByte(txtHistoryIllness.Text);
            sql = "UPDATE BPE05040 set HistoryIllness = @image where SERIALNUMBER = '" + SqlValue(Serialnumber) + "'";
            if (!DBPub.DataObj.ExecInsertImg(sql, b)) {
                DBPub.DataObj.RollBack("SaveR");
                MsgBox.Show("保存失败！" + DBPub.DataObj.ErrDes, MessageBoxIcon.Hand);
                return;
            }

            b = this.getStringToByte(txtFamilyHistory.Text);
            sql = "UPDATE BPE05040 set FamilyHistory = @image where SERIALNUMBER = '" + SqlValue(Serialnumber) + "'";
            if (!DBPub.DataObj.ExecInsertImg(sql, b)) {
                DBPub.DataObj.RollBack("SaveR");
                MsgBox.Show("保存失败！" + DBPub.DataObj.ErrDes, MessageBoxIcon.Hand);
                return;
            }

            b = this.getStringToByte(txtAllNote.Text);
            sql = "UPDATE BPE05040 set NOTES = @image where SERIALNUMBER = '" + SqlValue(Serialnumber) + "'"; 
            if (!DBPub.DataObj.ExecInsertImg(sql, b)) {
                DBPub.DataObj.RollBack("SaveR");
                MsgBox.Show("保存失败！" + DBPub.DataObj.ErrDes, MessageBoxIcon.Hand);
                return;
            }
            DBPub.DataObj.CommitTrans("SaveR"); 
                      

            Global.MsgInfo("保存成功！");
        }

        private void tsBtnRefursh_Click(object sender, EventArgs e) {
            ClearAll();
        }

        /// <summary>
        /// The grid is cleared before the guards, so any early return leaves it empty. Only a leaf
        /// with a parent counts, and only when a visit is selected.
        /// </summary>
        private void bTreeView1_AfterSelect(object sender, TreeViewEventArgs e) {  
            bhGrid3.ClearMe();

            #region 判断
            if (string.IsNullOrEmpty(Serialnumber)) {
                return;
            }
            if (bTreeView1.SelectedNode == null) {
                return;
            }
            if (bTreeView1.SelectedNode.Parent == null) {
                return;
            }
            if (!bTreeView1.SelectedNode.Leaf) {
                return;
            }
            #endregion
            SelectNodeID = bTreeView1.SelectedNode.ItemID;

            #region 获取 路径
            // The layout file path for the leaf is kept in the Ctr0 column of its code row; an
            // empty path stops here with the grid cleared.
            string strSql = "Select Ctr0 From BHD01010 Where CodeTypeID='070311' And CodeID='" + SqlValue(SelectNodeID) + "'";
            string strPath = Convert.ToString(DBPub.DataObj.GetSingleValue(strSql));
            if (string.IsNullOrEmpty(strPath)) {
                return;
            }
            #endregion
            bhGrid3.LoadFromFile(strPath);

            EnBPE05021 mEn = new EnBPE05021();
            mEn.SERIALNUMBER = Serialnumber;
            mEn.TYPEID = SelectNodeID;
            // If a saved row exists, its blob is deserialized into the cells. Otherwise the header
            // is filled from the visit data.
            if (mEn.SelectData()) {
                MemoryStream ms = new MemoryStream();
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                ms = new MemoryStream(mEn.OTHERNOTES);
                LoadValueCells((ValueCells)bf.Deserialize(ms));
            } else {
                FillHead();
            }
        }

        private void tsBtnExit_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void toolStripBtnToPrint_Click(object sender, EventArgs e) {
            // An empty card id, which includes the case where no visit is selected, returns
            // without opening the report.
            string cardId = Convert.ToString(DBPub.DataObj.GetSingleValue("Select CardID from BPE02020 where SERIALNUMBER='" + SqlValue(Serialnumber) + "'"));
            if (string.IsNullOrEmpty(cardId)) {
                return;
            }

            frmInspectionReport f = new frmInspectionReport();

            f.ShowForm(cardId);
        }

        /// <summary>
        /// Needs a selected visit. When the diagnosis dialog closes with OK, only the summary text
        /// is reloaded from BPE05040; the other fields keep what the user typed.
        /// </summary>
        private void btnDiag_Click(object sender, EventArgs e) {

            if (string.IsNullOrEmpty(Serialnumber)) {
                Global.MsgInfo("请选择体检人员！");
                return;
            }

            FrmDiag frmDiag = new FrmDiag();
            frmDiag.tSerialNumber = Serialnumber;
            frmDiag.StartPosition = FormStartPosition.CenterScreen;
            if (frmDiag.ShowDialog() == DialogResult.OK) {
                EnBPE05040 mEn = new EnBPE05040();
                mEn.SERIALNUMBER = Serialnumber;
                mEn.SelectData();
                txtAllNote.Text = getByteToString(mEn.NOTES);
            }

        }

        /// <summary>
        /// Shows the reservation date, clears the card box, and lists the unit's people by passing
        /// an empty card id explicitly, so any earlier card filter is not applied.
        /// </summary>
        private void bhTxtUnit_SingleHelpRet(object sender, Bright.Library.UI.InputHelp.SingleSelectRetEventArgs e) {
            if (e.RetRow != null) {
                bTxtResDate.Text = e.RetRow["ResDate"].ToString();
                txtCardID.Clear();             
                FillGridList("");
            }
        }



        #endregion
    }
}
