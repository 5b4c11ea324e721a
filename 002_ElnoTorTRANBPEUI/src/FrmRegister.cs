/*
 * Runs the exam registration form. A booking, a unit, a card or a person lookup fills the controls
 * and the fields ResID and PatiID, and the person type (personal or team) is chosen with the radio
 * buttons. ClearPatiUI and ClearUI reset those fields. Saving first runs IsCheckSReg,
 * CheckSaveRule and FillRegClass in that order. FillRegClass builds the person, exam,
 * booking-header, registration and item objects from the controls. The FrmPrice dialog then sets
 * the payment type for the bill objects, and everything is written in one transaction named
 * "SaveRegister", which any failed step rolls back.
 */
using System;
using System.Windows.Forms;

using Bright.Library.BO;
using Bright.Library.BO.Pub;
using Bright.Library.UI;
using Bright.Library.UI.InputHelp;
using Bright.Data;
using ElnoTor;
using ElnoTor.Data.Connection;
using ElnoTor.Global;

using ElnoTor.BurdenPort.HospCardRet;
using ElnoTor.TRAN.BPE.ENT;
using ElnoTor.TRAN.BPE.CTL;
using ElnoTor.TRAN.BPE.CTR;
using ElnoTor.TRAN.BFD.ENT;
using ElnoTor.TRAN.BPI.ENT;

namespace ElnoTor.TRAN.BPE.UI
{
    using Global = ElnoTor.Global.Global;
    /// <summary>
    /// 体检登记
    /// </summary>
    public partial class FrmRegister : BaseForm
    {
        //个人基本信息
        private EnBPE01050 PatiInfoObj = new EnBPE01050();
        /// <summary>
        /// Per-person exam record that FillRegClass rebuilds on every save. The save step gives it
        /// a new PHYID when the form had no exam number.
        /// </summary>
        private EnBPE01051 PatiPhyObj = new EnBPE01051();

        // 体检挂号信息
        private EnBPE02010 RegMainObj = new EnBPE02010();
        /// <summary>
        /// Registration row for this visit, keyed by SERIALNUMBER. FillRegClass builds it, and
        /// tsBtnSave hands it to FrmPrice and copies its serial number and unit into the bill.
        /// </summary>
        private EnBPE02020 RegisterObj = new EnBPE02020();
        /// <summary>
        /// Registration item lines, keyed "&lt;serial&gt;_&lt;row&gt;" in FillRegClass and read
        /// back by position when the bill lines are made.
        /// </summary>
        private CBPE02021s Regist_ItemObj = new CBPE02021s();

        //缴费
        private EnBPE03010 BillObj = new EnBPE03010();
        /// <summary>
        /// Bill lines, one per registration item, keyed "&lt;billID&gt;_&lt;row&gt;".
        /// </summary>
        private CBPE03011s Bill_ItemObj = new CBPE03011s();

        /// <summary>
        /// ID of the loaded booking; empty means no booking. The booking query and the unit combo
        /// set it and ClearPatiUI empties it. CheckSaveRule requires it outside personal mode, and
        /// RegMainObj is saved only while it is set.
        /// </summary>
        private string ResID = "";
        private string PatiID = "";

        public FrmRegister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The form is cleared before the help SQL and the unit list are set up. Checking rBtnTeam
        /// last runs rBtnTeam_CheckedChanged, which shows the head-count fields and reloads the
        /// unit list, so the form opens in team mode.
        /// </summary>
        private void FrmRegister_Load(object sender, EventArgs e)
        {
            ClearPatiUI();
            Init_Help();
            Init_ResUnit();
            this.rBtnTeam.Checked = true;
        }

        /// <summary>
        /// Personal mode disables the unit combo and clears the booking, person fields and counts.
        /// Hiding the count fields is left to rBtnTeam_CheckedChanged, which also fires when
        /// rBtnTeam becomes unchecked.
        /// </summary>
        private void rBtnPersonal_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rBtnPersonal.Checked)
            {
                this.bComboResUnit.Enabled = false;
                ClearPatiUI();
                this.bComboResUnit.Clear();
            }
        }

        private void rBtnTeam_CheckedChanged(object sender, EventArgs e)
        {
            // Team mode enables the unit combo and shows the planned and registered counts. Both
            // branches clear the combo's selection, so a booking is chosen again after each
            // switch.
            if (this.rBtnTeam.Checked)
            {
                this.bComboResUnit.Enabled = true;
                this.TxtAllPersonNum.Visible = true;
                this.TxtReportPersonNum.Visible = true;
                this.txtLable.Visible = true;
                ClearPatiUI();
                this.bComboResUnit.Clear();
                // Refills the combo from the ListSQL that Init_ResUnit set.
                bComboResUnit.InitList();
            }
            else
            {
                this.TxtAllPersonNum.Visible = false;
                this.TxtReportPersonNum.Visible = false;
                this.txtLable.Visible = false;
                this.bComboResUnit.Clear();
            }
        }
  
        /// <summary>
        /// Fills the item grid for a set ("00") or for a comma list of combination IDs ("01"). The
        /// grid columns bind to DictOrdName, OrgName and Price, so both queries alias their columns
        /// to those names. Any other type leaves strSQL empty when it reaches the grid.
        /// </summary>
        private void ShowDataGrid(string t_SealID, string PhyTypeID)
        {
            string strSQL = "";

            switch (PhyTypeID)
            {
                case "00":
                    // For a set, the rows are the set's order IDs in BPE01061 with their name,
                    // department and price. DISTINCT merges the repeats that the join to the items
                    // table produces.
                    strSQL = " Select DISTINCT "
                             + " BPE01061.DictOrdID,PoseName DictOrdName ,BPE01030.ORGDes OrgName, Price"
                             + " From BPE01061 "
                             + " Inner Join BPE01080 On BPE01061.DictOrdID=BPE01080.PoseID "
                             + " Inner Join BPE01081 On BPE01080.PoseID=BPE01081.PoseID "
                             + " Inner Join BPE01040 On BPE01081.ItemID=BPE01040.ItemID "
                             + " Inner Join BPE01030 On BPE01080.OrgID=BPE01030.OrgID  "
                             + " Where BPE01061.SealID='" + SqlStr(t_SealID) + "' ";

                    break;
                case "01":
                    // Builds a quoted IN list, so "A,B" becomes 'A','B'. Empty pieces are skipped,
                    // and each ID goes through SqlStr.
                    string[] aryPoseID = t_SealID.Split(new char[] { ',' });
                    string strItemIDs = "";
                    for (int i = 0; i < aryPoseID.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(aryPoseID[i]))
                        {
                            if (i == aryPoseID.Length - 1)
                            {
                                strItemIDs += "'" + SqlStr(aryPoseID[i]) + "'";
                            }
                            else
                            {
                                strItemIDs += "'" + SqlStr(aryPoseID[i]) + "',";
                            }
                        }

                    }
                    // Neither grid query filters by sex, but FillRegClass does, so the saved items
                    // can be fewer than the grid shows.
                    strSQL = " Select  distinct "
                             + " BPE01080.PoseID DictOrdID,PoseName DictOrdName ,BPE01030.ORGDes OrgName, Price"
                             + " From BPE01080 "
                             + " Inner Join BPE01081 On BPE01080.PoseID=BPE01081.PoseID "
                             + " Inner Join BPE01040 On BPE01081.ItemID=BPE01040.ItemID "
                             + " Inner Join BPE01030 On BPE01080.OrgID=BPE01030.OrgID  "
                             + " Where BPE01080.PoseID in (" + strItemIDs + ") ";
                    break;
            }

            this.bDataGrid1.FillDataSQL = strSQL;
            this.bDataGrid1.FillDataFromSQL();
        }

        /// <summary>
        /// 根据输入界面数据并且获取数据库数据，生成登记的实体类、集合类
        /// </summary>
        /// <returns></returns>
        private bool FillRegClass()
        {
            string strSQL = "";

            #region 基础单类
            // An empty serial number means a new registration and is replaced further down.
            // PhyValue holds a set ID or a comma list of combination IDs, depending on the exam
            // type.
            string Serialnumber = bTextSerialnumber.Text; //流水号
            string PhyValue = bTextPhyValue.Text;         //体检编码

            // 个人信息表
            PatiInfoObj = new EnBPE01050();
            // This local hides the PatiID field, which is set only by card help.
            string PatiID = bTextPatiID.Text;

            // A person without a code gets a new "TJ_" code from GetPatiID.
            if (string.IsNullOrEmpty(PatiID))
            {
                PatiID = GetPatiID();
            }
            if (string.IsNullOrEmpty(PatiID))
            {
                DBPub.SetErr("获取病人编码{PatiID}错误！");
                return false;
            }
            // The key is set before SelectData, and the control values are assigned after it. Any
            // value SelectData brings back for these fields is therefore replaced by the form's
            // value.
            PatiInfoObj.PATIID = PatiID;
            PatiInfoObj.SelectData();
            PatiInfoObj.PATINAME = bTextPatiName.Text;
            PatiInfoObj.SEXID = bComboSex.ReturnKey;
            PatiInfoObj.SEXNAME = bComboSex.Text;
            PatiInfoObj.MARRIEDID = bComboMarriedID.ReturnKey;
            PatiInfoObj.MARRIEDNAME = bComboMarriedID.Text;
            PatiInfoObj.OCCUPATIONID = bComboOccupationID.ReturnKey;
            PatiInfoObj.OCCUPATIONNAME = bComboOccupationID.Text;
            PatiInfoObj.ENTID = bhTextUnitID.ReturnKey;
            PatiInfoObj.ENTNAME = bhTextUnitID.Text;
            PatiInfoObj.FAMILYADDR = bTextAddr.Text;
            PatiInfoObj.TELENUM = bTextTeleNum.Text;
            // Stored as the default string form of the DateTime.
            PatiInfoObj.BIRTHDATE = bDateBirthDate.Value.ToString();

            // 个人体检信息
            PatiPhyObj = new EnBPE01051();
            // The record is found by person and hospital. Each save raises PHYTIMES by one, so a
            // stored 3 becomes 4.
            PatiPhyObj.PATIID = PatiID;
            PatiPhyObj.HOSPID = Global.BentchConfigs["HospID"].CfgValue;
            PatiPhyObj.SelectData();
            PatiPhyObj.PHYTIMES += 1;

            // 登记表
            RegMainObj = new EnBPE02010();
            // The booking header is keyed by ResID, which is empty for a walk-in.
            RegMainObj.RESID = ResID;
            RegMainObj.SelectData();
            // Every save from a booking adds one to its registered count. A walk-in has no booking
            // (ResID empty), and its save writes no header.
            RegMainObj.REPORTNUM = RegMainObj.REPORTNUM + 1;
            RegMainObj.HOSPID = Global.GetBenchConfigValue("HospID");

            RegisterObj = new EnBPE02020();
            //流水号
            if (string.IsNullOrEmpty(Serialnumber))
            {
                // New registrations draw their serial number from the same GetNewNumber(99) source
                // that GetPatiID and the bill ID use.
                Serialnumber = Global.GetNewNumber(99);
            }
            if (string.IsNullOrEmpty(Serialnumber))
            {
                DBPub.SetErr("获取病人流水号{Serialnumber}错误！");
                return false;
            }
            RegisterObj.SERIALNUMBER = Serialnumber;
            // The IsNew check after SelectData limits the date, operator, daily row number and
            // exam ID to a first save. An existing registration keeps these four fields as
            // SelectData left them.
            RegisterObj.SelectData();
            RegisterObj.PATIID = PatiID;

            if (RegisterObj.IsNew)
            {
                RegisterObj.REGDATE = Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
                RegisterObj.EMPID = Global.gOperID;
                // GetRowNo gives today's highest SerialNo plus one, for example 42 when 41 is the
                // highest.
                RegisterObj.SERIALNO = GetRowNo();
                // The exam ID is the person's exam number. Without one it starts as the daily row
                // number and is replaced later in the save by the counter value.
                RegisterObj.PHYID = string.IsNullOrEmpty(bhTextPhyID.Text) ? RegisterObj.SERIALNO.ToString() : bhTextPhyID.Text;
            }
            RegisterObj.UNITID = bhTextUnitID.ReturnKey;
            RegisterObj.UNITNAME = bhTextUnitID.Text;
            // Team registrations store the booking ID in RESID, and personal ones store the person
            // code there.
            if (!rBtnPersonal.Checked)
            {
                RegisterObj.RESID = bTextResID.Text;
            }
            else
            {
                RegisterObj.RESID = PatiID;
            }
            RegisterObj.NOTE = bTextNote.Text;


            // 先给个人类型，预约里是单位类型
            // rBtnPersonal.Checked时为个人编码，否则为单位编码；预约的人员/单位编码（PERSONID）保持预约时的值

            if (rBtnPersonal.Checked) // 个人编码
            {
                // Personal: property "0" on the registration and ID type "00" on the booking
                // header. Team uses "1" and "01".
                RegisterObj.PHYPROPID = "0";
                RegMainObj.IDTYPE = "00";
            }
            else
            {
                RegisterObj.PHYPROPID = "1";
                RegMainObj.IDTYPE = "01";
            }
            RegisterObj.CARDID = bhTextCardID.ReturnKey; //卡号
            RegisterObj.PHYTYPEID = bComboPhyTypeID.ReturnKey;//体检方式
            RegisterObj.PHYVALUE = PhyValue;//体检编码
            // The amount is the price shown on the form, whether it came from a set, a combination
            // or a booking.
            RegisterObj.RCVAMOUNT = bTextPrice.DecimalValue;
            // The new row is marked recent. UpdateRecentFlag clears the flag on this person's
            // older rows before this row is saved.
            RegisterObj.RECENTFLAG = 1;
            #endregion

            #region 所有体检项目，从创体检套餐和组合项目生成，构造即用于登记，又用于计价


            // The item query depends on the exam type. A type other than "00" or "01" leaves
            // strSQL empty, and CheckSaveRule only requires that some type is chosen.
            string PhyTypeID = bComboPhyTypeID.ReturnKey;//体检方式
            // 体检套餐
            if (PhyTypeID == "00")
            {
                // One row per item of each order in the set, each with quantity 1 and the item's
                // Price as sales price. Only items whose Sex is the chosen sex or '2' are kept.
                strSQL = " Select distinct BPE01061.Sealid,BPE01061.DictOrdID,BPE01040.itemid,"
                         + "1 UnitQuantity, Price SalesPrice "
                         + "From BPE01061  "
                         + "Inner Join BPE01081 On BPE01061.DictOrdID=BPE01081.PoseID "
                         + "Inner Join BPE01080 On BPE01081.PoseID=BPE01080.PoseID "
                         + "Inner Join BPE01040 On BPE01081.ItemID=BPE01040.ItemID  "
                         + " Where BPE01061.SealID='" + SqlStr(PhyValue) + "' "
                         + " AND BPE01040.Sex in ('" + SqlStr(bComboSex.ReturnKey) + "','2')";

            }
            //组合体检
            if (PhyTypeID == "01")
            {
                // Same quoted IN list as in ShowDataGrid: "A,B" becomes 'A','B'.
                string[] aryPoseID = PhyValue.Split(new char[] { ',' });
                string strItemIDs = "";
                for (int i = 0; i < aryPoseID.Length; i++)
                {
                    if (!string.IsNullOrEmpty(aryPoseID[i]))
                    {
                        if (i == aryPoseID.Length - 1)
                        {
                            strItemIDs += "'" + SqlStr(aryPoseID[i]) + "'";
                        }
                        else
                        {
                            strItemIDs += "'" + SqlStr(aryPoseID[i]) + "',";
                        }
                    }

                }

                strSQL = " Select distinct "
                          + " BPE01081.PoseID DictOrdID,BPE01081.itemid,"
                          + "1 UnitQuantity, Price SalesPrice "
                          + "From BPE01081 "
                          + "Inner Join BPE01080 On BPE01081.PoseID=BPE01080.PoseID "
                          + "Inner Join BPE01040 On BPE01081.ItemID=BPE01040.ItemID  "
                          + " Where BPE01081.PoseID in (" + strItemIDs + ") "
                          + "  AND BPE01040.Sex in ('" + SqlStr(bComboSex.ReturnKey) + "','2')";
            }

            ResultDataSet ds = new ResultDataSet();
            Regist_ItemObj = new CBPE02021s();
            // A failed query, or one with no rows, stops the save with a message put into DBPub,
            // and tsBtnSave shows that message.
            if (DBPub.DataObj.GetRs(strSQL, ref ds))
            {
                if (ds.RowCount < 1)
                {
                    DBPub.SetErr("没有体检项目，请选择体检项目！");
                    return false;
                }
                for (int i = 0; i < ds.RowCount; i++)
                {
                    // Keys are "<serial>_<row>". For example, serial "S1" with three rows gives
                    // S1_0, S1_1 and S1_2. The collection was just created, so each key gets
                    // added.
                    string index = Bright.Library.BO.Pub.BString.ToStr(Serialnumber) + "_" + i;
                    if (Regist_ItemObj[index] == null)
                    {
                        Regist_ItemObj.Add(index);
                    }
                    Regist_ItemObj[index].SERIALNUMBER = Serialnumber;
                    Regist_ItemObj[index].ROWNO = i;
                    // SelectData runs after SERIALNUMBER and ROWNO are set. The item, quantity,
                    // price and order fields are assigned after it.
                    Regist_ItemObj[index].SelectData();
                    Regist_ItemObj[index].ITEMID = ds[i, "ItemID"].ToString();
                    Regist_ItemObj[index].QUANTITY = decimal.Parse(ds[i, "UnitQuantity"].ToString());
                    Regist_ItemObj[index].PRICE = decimal.Parse(ds[i, "SalesPrice"].ToString());
                    switch (bComboPhyTypeID.ReturnKey)
                    {
                        // Set items record the set ID, and combination items leave SEALID empty.
                        case "00": Regist_ItemObj[index].SEALID = PhyValue; break;
                        case "01": Regist_ItemObj[index].SEALID = ""; break;
                    }
                    Regist_ItemObj[index].DICTID = ds[i, "DictOrdID"].ToString();
                }

            }
            else
            {
                DBPub.SetErr("获取体检项目错误，请刷新重新登记！" + DBPub.DataObj.ErrDes);
                return false;
            }
            #endregion

            return true;
        }

        /// <summary>
        /// 生成新的人员编码
        /// </summary>
        /// <returns></returns>
        private string GetPatiID()
        {
            // The result always starts with "TJ_", so it is never empty.
            return "TJ_" + Global.GetNewNumber(99);
        }

        /// <summary> 获取体检号
        /// 个人身份编码规则(CodeTypeID='070309' And CodeID='00')
        /// </summary>
        /// <returns></returns>
        private string GetPhyID()
        {
            string t_PhyID = "";
            // Reads the counter in column Ctr1 of code row 070309/00 without changing it. The
            // result is empty when the query fails or finds no row.
            string strSQL = "Select * From BHD01010 Where CodeTypeID='070309' And CodeID='00' ";
            ResultDataSet rds = new ResultDataSet();
            if (DBPub.DataObj.GetRs(strSQL, ref rds))
            {
                if (rds.RowCount > 0)
                {
                    t_PhyID = rds["Ctr1"].ToString();
                }
            }

            return t_PhyID;
        }

        /// <summary> 更新体检号
        /// 个人身份编码规则(CodeTypeID='070309' And CodeID='00')
        /// </summary>
        /// <returns></returns>
        private bool SetUsePhyID()
        {

            // Moves that counter to the next ID given by BString.StrGetNextID and writes it back.
            // It returns true only when the update changes a row, and a failed query or missing
            // row gives false.
            string strSQL = "Select * From BHD01010 Where CodeTypeID='070309' And CodeID='00' ";
            ResultDataSet rds = new ResultDataSet();
            if (DBPub.DataObj.GetRs(strSQL, ref rds))
            {
                if (rds.RowCount > 0)
                {
                    string t_PhyID = rds["Ctr1"].ToString();
                    t_PhyID = BString.StrGetNextID(t_PhyID, false);
                    strSQL = "Update BHD01010 set Ctr1='" + SqlStr(t_PhyID)
                             + "' Where  CodeTypeID='070309' And CodeID='00'";

                    if (DBPub.DataObj.Exec(strSQL) && DBPub.DataObj.RowAffected > 0)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// 获取当天最大序号
        /// </summary>
        /// <returns></returns>
        private int GetRowNo()
        {
            // Bounds today by the server's date, from 00:00:00 to 23:59:59. A day with no
            // registrations yet gives 1.
            string StDate = Global.GetServerDateTime("yyyy-MM-dd 00:00:00");
            string EndDate = Global.GetServerDateTime("yyyy-MM-dd 23:59:59");
            string strSQL = "Select Max(SerialNo) From BPE02020 "
                            + " Where REGDATE between '" + StDate + "' And '" + EndDate + "'";
            string maxRowNo = DBPub.DataObj.GetSingleValue(strSQL) + "";
            if (string.IsNullOrEmpty(maxRowNo))
            {
                return 1;
            }
            return int.Parse(maxRowNo) + 1;
        }

        /// <summary>
        /// 检查保存规则
        /// </summary>
        /// <returns></returns>
        private bool CheckSaveRule()
        {
            // Each failed rule puts a message into DBPub and returns at once, so only the first
            // failure is reported.
            if (string.IsNullOrEmpty(this.bTextPatiName.Text))
            {
                DBPub.SetErr("姓名不能为空!");
                return false;
            }
            if (rBtnTeam.Checked && string.IsNullOrEmpty(this.bhTextUnitID.Text))
            {
                DBPub.SetErr("单位不能为空!");
                return false;
            }
            if (string.IsNullOrEmpty(this.bComboPhyTypeID.ReturnKey))
            {
                DBPub.SetErr("请选择体检方式!");
                return false;
            }
            // Outside personal mode a booking must be loaded. ResID comes from the booking query
            // or the unit combo.
            if (!rBtnPersonal.Checked && string.IsNullOrEmpty(ResID))
            {
                DBPub.SetErr("预约编号不能为空，请刷新界面！");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 清空界面
        /// </summary>
        private void ClearPatiUI()
        {
            // ResID is emptied before ClearUI runs, so ClearUI's booking-count check is skipped
            // here. That check runs only when ClearUI is called directly, as after a save.
            ResID = "";
            ClearUI();
            this.bTextResID.Clear();

            TxtAllPersonNum.Clear();
            TxtReportPersonNum.Clear();
        }

        /// <summary>
        /// Clears the person fields but keeps ResID, the booking ID box, the unit, the note and the
        /// exam panel.
        /// </summary>
        private void ClearUI()
        {
            this.bTextPatiID.Clear();
            // The name is cleared before the birth date is reset, so bDateBirthDate_DateChanged
            // computes no age during the reset.
            this.bTextPatiName.Clear();
            this.bTextAddr.Clear();
            this.bTextAge.Clear();
            this.bTextIDCard.Clear();
            this.bTextSerialnumber.Clear();
            this.bTextTeleNum.Clear();
            this.bComboMarriedID.Clear();
            this.bComboOccupationID.Clear();
            this.bComboSex.Clear();
            this.bDateBirthDate.Value = DateTime.Parse(Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss"));
            this.bDateRegister.Value = DateTime.Parse(Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss"));
            this.bhTextCardID.Clear();
            this.bhTextPhyID.Clear();
            this.bTextPhyTimes.Clear();
            // While a booking is still loaded, its planned and registered counts are reloaded.
            // When the registered count reaches the planned one (for example 20 of 20), the user
            // is asked whether to go on. Declining clears the booking and the exam panel.
            if (ResID.Length > 0)
            {
                string strSql = "SELECT PERSONNUMS,REPORTNUM From BPE02010  WHERE RESID = '" + SqlStr(this.ResID) + "'";
                ResultDataSet ds = new ResultDataSet();
                if (DBPub.DataObj.GetRs(strSql, ref ds) && ds.RowCount > 0)
                {
                    // An empty count is shown as "0".
                    this.TxtAllPersonNum.Text = string.IsNullOrEmpty(ds["PERSONNUMS"] + "") ? "0" : ds["PERSONNUMS"] + "";
                    this.TxtReportPersonNum.Text = string.IsNullOrEmpty(ds["REPORTNUM"] + "") ? "0" : ds["REPORTNUM"] + "";
                    if (int.Parse(TxtAllPersonNum.Text) <= int.Parse(TxtReportPersonNum.Text))
                    {
                        if (Bright.Windows.Forms.MsgBox.Show("登记人数已经超过预约人数,是否继续?", MessageBoxIcon.Question) != DialogResult.OK)
                        {
                            ClearPatiUI();
                            ClearPhy();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 清除体检
        /// </summary>
        private void ClearPhy()
        {
            // Empties the exam panel and the item grid. The exam type combo keeps its value.
            this.bTextPhyType.Clear();
            this.bTextPrice.Clear();
            this.bTextPhyValue.Clear();
            this.bDataGrid1.Clear();
        }

        /// <summary>
        /// 初始化帮助
        /// </summary>
        private void Init_Help()
        {
            // The unit help searches BPE01010 by input string or by unit name.
            this.bhTextUnitID.HelpDispColsFormat = "|<编码    |<名称              |<输入串   |";          //帮助的显示的信息列的宽度和对准格式信息 
            this.bhTextUnitID.HelpSQL = " Select UnitID, UnitName,InputStr ,UnitNature,HeadOfUnit ,Addr,TeleNum  From BPE01010 "
                                        + " Where (InputStr like '##%' Or UnitName Like '##%') ";
            this.bhTextUnitID.HelpDispRatio = 1.8;

            // The card help lists only cards with PauseFlag and FailFlag both 0, in card order.
            // Each row also carries PatiID, SexID, BirthDate, MarriedID and OccupationID, which
            // bhTextCardID_SingleHelpRet reads.
            this.bhTextCardID.HelpDispColsFormat = "|^卡号        |^姓名       |^性别   |";          //帮助的显示的信息列的宽度和对准格式信息  
            this.bhTextCardID.HelpSQL = "SELECT BPI02010.CardID,"
                                           + "BPI01010.PatiName,"
                                           + "BPI01010.SexName,"
                                           + "BPI01010.inputstr,"
                                           + "BPI01010.PatiID, "
                                           + "BPI01010.SexID,"
                                           + "BPI01010.BirthDate ,"
                                           + "BPI01010.MarriedID,"
                                           + "BPI01010.OccupationID "
                                           + "FROM BPI01010  "
                                           + " Inner join BPI02010 "
                                           + "ON BPI01010.PatiID =BPI02010.PatiID  "
                                           + "WHERE  "
                                           + "BPI02010.CardID like '##%' "
                                           + "AND BPI02010.PauseFlag = 0 "
                                           + " AND BPI02010.FailFlag = 0 "
                                           + "order by BPI02010.CardID asc ";
            this.bhTextCardID.HelpDispRatio = 1.8;

        }
        /// <summary>
        /// 填充单位卡列表
        /// </summary>
        private void Init_ResUnit()
        {
            // Lists units that have an unfinished team booking (IDTYPE '01') whose PhysicalTime1
            // to PhysicalTime2 window contains the server's current time.
            string date = Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
            this.bComboResUnit.ListSQL = "Select Distinct BPE02010.PersonID UnitID ,BPE01010.UnitName "
                                         + " From BPE02010 "
                                         + " Inner Join BPE01010 On BPE02010.PersonID = BPE01010.UnitID "
                                         + " Where FinishFalg=0 "
                                         + "And '" + date + "' between PhysicalTime1 and PhysicalTime2 "
                                         + " And BPE02010.IDTYPE='01'  ";
            this.bComboResUnit.InitList();
        }

        /// <summary>
        /// 查询预约--返回登记界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsQry_Click(object sender, EventArgs e)
        {
            // Loads a booking chosen in FrmQryRes. A team booking fills the unit and counts; a
            // personal one fills the person's fields. Both then fill the exam panel, grid, exam
            // number and count.
            FrmQryRes f = new FrmQryRes();
            ResultDataSet ds = new ResultDataSet();
            string strSQL;
            ResultDataSet _rds = new ResultDataSet();

            if (f.ShowDialog() == DialogResult.OK)
            {
                ClearPatiUI(); ClearPhy();
                ResID = f.ReturnResID;
                // This local is a booking header and hides the registration field of the same
                // name.
                EnBPE02010 RegisterObj = new EnBPE02010();
                RegisterObj.RESID = ResID;
                if (RegisterObj.SelectData())
                {
                    if (RegisterObj.PHYPROP.Equals("1"))
                    {
                        // Setting the radio can fire its CheckedChanged handler, which calls
                        // ClearPatiUI and so empties ResID. The unit is filled after this line,
                        // and ResID is set again further down.
                        rBtnTeam.Checked = true;
                        #region 单位
                        string unitname = DBPub.DataObj.GetSingleValue("Select UnitName From BPE01010 "
                                                                         + " Where UnitID='" + SqlStr(RegisterObj.PERSONID) + "' ") + "";
                        this.bhTextUnitID.Text = unitname;
                        // The unit's name goes into the text and its key through SetKey, which
                        // FillRegClass reads back as ReturnKey.
                        bhTextUnitID.SetKey = RegisterObj.PERSONID;
                        #endregion

                        #region 人数
                        // Same count check and prompt as in ClearUI. Declining also stops loading
                        // the exam panel.
                        strSQL = "SELECT PERSONNUMS,REPORTNUM From BPE02010 WHERE RESID = '" + SqlStr(RegisterObj.RESID) + "'";
                        ds = new ResultDataSet();
                        if (DBPub.DataObj.GetRs(strSQL, ref ds) & ds.RowCount > 0)
                        {
                            this.TxtAllPersonNum.Text = string.IsNullOrEmpty(ds["PERSONNUMS"] + "") ? "0" : ds["PERSONNUMS"] + "";
                            this.TxtReportPersonNum.Text = string.IsNullOrEmpty(ds["REPORTNUM"] + "") ? "0" : ds["REPORTNUM"] + "";
                            if (int.Parse(TxtAllPersonNum.Text) <= int.Parse(TxtReportPersonNum.Text))
                            {
                                // Asked and answered like the other two identical prompts.
                                if (Bright.Windows.Forms.MsgBox.Show("登记人数已经超过预约人数,是否继续?", MessageBoxIcon.Question) != DialogResult.OK)
                                {
                                    ClearPatiUI();
                                    ClearPhy();
                                    return;
                                }
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        // Switching to personal fires both radio handlers, and both clear the
                        // form. The person's fields are therefore filled only after this line.
                        rBtnPersonal.Checked = true;
                        this.bTextPatiID.Text = RegisterObj.PERSONID;


                        EnBPE01050 patientobj = new EnBPE01050();
                        patientobj.PATIID = RegisterObj.PERSONID;
                        if (patientobj.SelectData())
                        {
                            this.bTextPatiName.Text = patientobj.PATINAME;
                            bComboSex.SetCboListIndex(patientobj.SEXID, true);      //性别
                            bComboMarriedID.SetCboListIndex(patientobj.MARRIEDID, true);
                            bComboOccupationID.SetCboListIndex(patientobj.OCCUPATIONID, true);
                            this.bTextIDCard.Text = patientobj.IDCARD;              //身份证号
                            this.bTextAddr.Text = patientobj.FAMILYADDR;
                            this.bTextTeleNum.Text = patientobj.TELENUM;
                            this.bhTextCardID.Text = patientobj.CARDID;             //病例号
                            bhTextCardID.SetKey = patientobj.CARDID;
                            this.bDateBirthDate.Value = DateTime.Parse(patientobj.BIRTHDATE); //生日	
                        }
                    }

                    //预约流水号
                    this.bTextResID.Text = ResID = f.ReturnResID;

                    #region  体检值处理
                    // The type combo is set first, so the save reads the booking's exam type.
                    bComboPhyTypeID.SetCboListIndex(RegisterObj.PhyTypeID, true);
                    // For "01" the booking's SeaLID is a comma-separated list of set IDs, whose names
                    // and prices are summed as 选择项目 does.
                    switch (RegisterObj.PhyTypeID)
                    {
                        case "00":// 套餐
                            // A set booking shows the set's price, ID and "套餐--" name and fills
                            // the grid from the set.
                            strSQL = "Select * From BPE01060 Where SealID='" + SqlStr(RegisterObj.SeaLID) + "'";
                            _rds = new ResultDataSet();
                            if (DBPub.DataObj.GetRs(strSQL, ref _rds) && _rds.RowCount > 0)
                            {
                                this.bTextPrice.Text = _rds["Price"].ToString();
                                this.bTextPhyValue.Text = RegisterObj.SeaLID;
                                bTextPhyType.Text = "套餐--" + _rds["SealName"].ToString();
                                ShowDataGrid(RegisterObj.SeaLID, "00");
                            }
                            break;
                        case "01":// 自选
                            // "P1,P2" becomes IN ('P1','P2'). Group_Concat with Separator is MySQL
                            // syntax.
                            strSQL = "Select Group_Concat(PoseName Separator '、') PoseName,Sum(Price) Price From BPE01080 Where PoseID In ('" + SqlStr(RegisterObj.SeaLID).Replace(",", "','") + "')";
                            _rds = new ResultDataSet();
                            if (DBPub.DataObj.GetRs(strSQL, ref _rds) && _rds.RowCount > 0)
                            {
                                this.bTextPrice.Text = _rds["Price"].ToString();
                                this.bTextPhyValue.Text = RegisterObj.SeaLID;
                                bTextPhyType.Text = "临时自选组合项目" + _rds["PoseName"].ToString();
                                ShowDataGrid(RegisterObj.SeaLID, "01");
                            }
                            break;
                    }
                    #endregion

                    #region 体检人员体检信息处理

                    // In team mode the person box is still empty at this point, so this lookup
                    // uses ''.
                    strSQL = "select * from BPE01051 where PatiID = '" + SqlStr(this.bTextPatiID.Text) + "'";
                    _rds = new ResultDataSet();
                    if (DBPub.DataObj.GetRs(strSQL, ref _rds))
                    {
                        // Only exactly one row counts as an earlier exam. Zero rows or several
                        // rows give a count of 1.
                        if (_rds.RowCount == 1)
                        {
                            if (_rds["PhyID"].ToString().Equals(""))
                            {
                                this.bTextPhyTimes.Text = "1";
                            }
                            else
                            {
                                this.bhTextPhyID.Text = _rds["PhyID"].ToString();
                                // The count shown is the stored count plus one, for example 2
                                // stored gives 3.
                                this.bTextPhyTimes.Text = (int.Parse(_rds["PhyTimes"].ToString()) + 1).ToString();
                            }
                        }
                        else
                        {
                            this.bTextPhyTimes.Text = "1";
                        }
                    }

                    #endregion
                    return;
                }
            }
        }

        //判断是否重复登记
        private bool IsCheckSReg()
        {
            // Returns false after showing its own message, which is why tsBtnSave just returns.
            // The PATIID branch reads the person box, not the PatiID field.
            string oDate = Global.GetServerDateTime().ToString("yyyy-MM-dd");
            int n = Convert.ToInt32(DBPub.DataObj.GetSingleValue("SELECT COUNT(*) FROM BPE02020 WHERE " + (string.IsNullOrEmpty(bhTextCardID.ReturnKey) ? "PATIID = '" + SqlStr(bTextPatiID.Text) : "CARDID = '" + SqlStr(bhTextCardID.ReturnKey)) + "' AND UnitID = '" + SqlStr(bhTextUnitID.ReturnKey) + "' AND REGDATE between '" + oDate + " 00:00:00' and  '" + oDate + " 23:59:59'"));
            if (n > 0)
            {
                Global.MsgInfo("该体检人员已经登记！", Global.EnumMsgType.Info_Stop);
                return false;
            }
            return true;
        }


        /// <summary>
        /// 登记
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            // The duplicate check runs before the other rules. It matches card (or, for a person
            // with no card, the person's code) and unit on today's server date.
            if (!IsCheckSReg())
            {
                return;
            }

            // 检查保存规则
            if (!CheckSaveRule())
            {
                Global.MsgInfo(DBPub.PubErr.Message);
                return;
            }

            //生成登记类体
            if (!FillRegClass())
            {
                Global.MsgInfo(DBPub.PubErr.Message);
                return;
            }

            #region 生成缴费

            // The price dialog gets the registration, its items, the exam text and the price. Only
            // OK goes on to building the bill.
            FrmPrice f = new FrmPrice();
            f.RegisterObj = this.RegisterObj;
            f.Regist_ItemObj = this.Regist_ItemObj;
            f.PhyType = this.bTextPhyType.Text;
            f.Price = decimal.Parse(this.bTextPrice.Text);

            if (f.ShowDialog() == DialogResult.OK)
            {
                BillObj = new EnBPE03010();
                // The bill ID comes from the same GetNewNumber(99) source as serial numbers.
                BillObj.BILLID = Global.GetNewNumber(99);
                BillObj.SelectData();

                BillObj.SERIALNUMBER = RegisterObj.SERIALNUMBER;
                BillObj.BILLDATE = Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
                BillObj.EMPID = Global.gOperID;
                BillObj.RCVAMOUNT = this.bTextPrice.DecimalValue;

                // A personal payment is marked finished. A team payment records the unit and stays
                // unfinished.
                switch (f.mPayType)
                {
                    case EnumPayType.Personal:
                        BillObj.PAYTYPEID = "0";
                        BillObj.ISFINISH = 1;
                        break;
                    case EnumPayType.Team:
                        BillObj.PAYTYPEID = "1";
                        BillObj.UNITID = RegisterObj.UNITID;
                        BillObj.ISFINISH = 0;
                        break;
                }


                Bill_ItemObj = new CBPE03011s();

                if (Regist_ItemObj.Count < 1)
                {
                    Global.MsgInfo("没有体检项目，请选择体检项目！"); return;
                }

                for (int i = 0; i < Regist_ItemObj.Count; i++)
                {
                    // Bill line keys are "<billID>_<row>", one for each registration item.
                    string index = BillObj.BILLID + "_" + i;
                    if (Bill_ItemObj[index] == null)
                    {
                        Bill_ItemObj.Add(index);
                    }
                    Bill_ItemObj[index].BILLID = BillObj.BILLID;
                    Bill_ItemObj[index].ROWNO = i;
                    Bill_ItemObj[index].SelectData();
                    Bill_ItemObj[index].SERIALNUMBER = RegisterObj.SERIALNUMBER;
                    // Items are read by position i, which follows the order in which FillRegClass
                    // added them.
                    Bill_ItemObj[index].ITEMID = Regist_ItemObj[i].ITEMID;
                    Bill_ItemObj[index].DICTID = Regist_ItemObj[i].DICTID;
                }


            }
            else
            {
                return;
            }
            #endregion

            #region 体检挂号

            // From here on every write is part of transaction SaveRegister. Each failure path
            // rolls back that name before it returns.
            DBPub.DataObj.BeginTrans("SaveRegister");

            // Clears RecentFlag on this person's earlier registrations before the new row is saved
            // with RecentFlag = 1. It uses the registration's patient code. Its result is not
            // checked.
            UpdateRecentFlag();

            //个人体检编码处理
            if (string.IsNullOrEmpty(bhTextPhyID.Text))
            {
                string t_PhyID = "";
                // Tries up to 10 times to find a number not yet used in BPE01051. GetPhyID only
                // reads the counter, so a number in use moves the counter on (inside the
                // transaction) before the next pass, and the check after the loop decides the
                // outcome.
                for (int i = 0; i < 10; i++)//获取体检编码
                {
                    t_PhyID = GetPhyID();
                    if (string.IsNullOrEmpty(t_PhyID))
                    {
                        DBPub.DataObj.RollBack("SaveRegister");
                        Global.MsgInfo("获取体检号失败！", Global.EnumMsgType.Info_Stop);
                        return;
                    }
                    if (DBPub.DataObj.GetSingleValue("select count(PhyID) from BPE01051 where PhyID = '" + SqlStr(t_PhyID) + "'").ToString().Equals("0"))
                    {
                        break;
                    }
                    SetUsePhyID();
                }
                if (!(DBPub.DataObj.GetSingleValue("select count(PhyID) from BPE01051 where PhyID = '" + SqlStr(t_PhyID) + "'").ToString().Equals("0")))
                {
                    DBPub.DataObj.RollBack("SaveRegister");
                    Global.MsgInfo("该体检号已经存在！请重新登记!", Global.EnumMsgType.Info_Stop);
                    return;
                }
                // Both records get the new number and the person code from PatiInfoObj.
                string patiID = PatiInfoObj.PATIID;
                RegisterObj.PATIID = patiID;
                PatiPhyObj.PATIID = patiID;
                RegisterObj.PHYID = t_PhyID;
                PatiPhyObj.PHYID = t_PhyID;
            }

            // 预约病人处理
            switch (RegisterObj.PHYPROPID)
            {
                case "1"://1单位
                    // Team bookings stay open here; only their registered count in RegMainObj
                    // changes.
                    break;
                case "0"://个人
                    // A personal registration with a booking ID marks that booking finished, so it
                    // drops out of later lists that filter on FinishFalg=0.
                    if (!string.IsNullOrEmpty(bTextResID.Text))
                    {
                        EnBPE02010 RegistResObj = new EnBPE02010();
                        RegistResObj.RESID = bTextResID.Text;
                        if (RegistResObj.SelectData())
                        {
                            RegistResObj.FINISHFALG = 1;
                            if (!RegistResObj.Save())
                            {
                                DBPub.DataObj.RollBack("SaveRegister");
                                Global.MsgInfo("保存失败!" + DBPub.DataObj.ErrDes, Global.EnumMsgType.Info_Stop);
                                return;
                            }
                        }
                    }
                    break;
            }

            // The booking header, with its raised count and ID type, is saved only when a booking
            // is loaded.
            if (!string.IsNullOrEmpty(ResID) && !RegMainObj.Save())
            {
                DBPub.DataObj.RollBack("SaveRegister");
                Global.MsgInfo("保存失败!" + DBPub.DataObj.ErrDes, Global.EnumMsgType.Info_Stop);
                return;
            }

            // Write order: person, exam record, registration, items, bill, bill lines. Any failure
            // undoes them all.
            if (!PatiInfoObj.Save())
            {
                DBPub.DataObj.RollBack("SaveRegister");
                Global.MsgInfo("保存失败!" + DBPub.DataObj.ErrDes, Global.EnumMsgType.Info_Stop);
                return;
            }
            if (!PatiPhyObj.Save())
            {
                DBPub.DataObj.RollBack("SaveRegister");
                Global.MsgInfo("保存失败!" + DBPub.DataObj.ErrDes, Global.EnumMsgType.Info_Stop);
                return;
            }

            if (!RegisterObj.Save())
            {
                DBPub.DataObj.RollBack("SaveRegister");
                Global.MsgInfo("保存失败!" + DBPub.DataObj.ErrDes, Global.EnumMsgType.Info_Stop);
                return;
            }
            if (!Regist_ItemObj.Save())
            {
                DBPub.DataObj.RollBack("SaveRegister");
                Global.MsgInfo("保存失败!" + DBPub.DataObj.ErrDes, Global.EnumMsgType.Info_Stop);
                return;
            }


            if (!BillObj.Save())
            {
                DBPub.DataObj.RollBack("SaveRegister");
                Global.MsgInfo("保存失败!" + DBPub.DataObj.ErrDes, Global.EnumMsgType.Info_Stop);
                return;
            }
            if (!Bill_ItemObj.Save())
            {
                DBPub.DataObj.RollBack("SaveRegister");
                Global.MsgInfo("保存失败!" + DBPub.DataObj.ErrDes, Global.EnumMsgType.Info_Stop);
                return;
            }

            // The counter moves on at every save, whether or not a new exam number was taken
            // above. A failure here rolls back the whole registration.
            if (!SetUsePhyID())
            {
                DBPub.DataObj.RollBack("SaveRegister");
                Global.MsgInfo("保存失败!" + DBPub.DataObj.ErrDes, Global.EnumMsgType.Info_Stop);
                return;
            }
            if (!DBPub.DataObj.CommitTrans("SaveRegister"))
            {
                DBPub.DataObj.RollBack("SaveRegister");
                Global.MsgInfo("保存失败!" + DBPub.DataObj.ErrDes, Global.EnumMsgType.Info_Stop);
                return;
            }

            Global.MsgInfo("保存成功!", Global.EnumMsgType.Info_Hinting);
            // ClearUI is used instead of ClearPatiUI, so the booking, unit and exam panel stay
            // loaded for the next registration. The booking counts are also reloaded and checked.
            ClearUI();

            #endregion
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlStr(string value)
        {
            // Doubles single quotes for SQL literals: a'b becomes a''b. Null becomes empty.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the result of Exec. tsBtnSave calls it after FillRegClass, so RegisterObj.PATIID
        /// is already set.
        /// </summary>
        private bool UpdateRecentFlag()
        {
            string strSQL = "UPDATE BPE02020  SET RecentFlag = 0 WHERE PatiID = '" + SqlStr(RegisterObj.PATIID) + "' ";
            return DBPub.DataObj.Exec(strSQL);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsBtnRefursh_Click(object sender, EventArgs e)
        {
            // Resets the booking, the person and the exam panel. The radio mode and the unit combo
            // stay as they are.
            ClearPatiUI();
            ClearPhy();
        }

        private void btnSelectSeal_Click(object sender, EventArgs e)
        {
            // An exam type must be chosen first. FrmDictMeal gets it, and its returned ID is
            // passed to ShowDataGrid under the same type.
            string PhyTypeID = this.bComboPhyTypeID.ReturnKey;
            if (string.IsNullOrEmpty(PhyTypeID))
            {
                Global.MsgInfo("请选择体检方式!");
                return;
            }

            FrmDictMeal f = new FrmDictMeal();
            f.PhyTypeID = PhyTypeID;
            if (f.ShowDialog() == DialogResult.OK)
            {
                //登记项目显示
                string SealID = f.ReturnSealID;
                ShowDataGrid(SealID, PhyTypeID);

                //体检信息
                this.bTextPrice.Text = f.ReturnPrice.ToString();
                // bTextPhyValue holds the returned set ID or ID list. FillRegClass builds the
                // saved items from it.
                this.bTextPhyValue.Text = f.ReturnSealID;
                this.bTextPhyType.Text = f.ReturnSealName;
            }

        }

        private void BtnClear_Click(object sender, EventArgs e)
        {
            ClearPhy();
        }

        private void bhTextCardID_SingleHelpRet(object sender, SingleSelectRetEventArgs e)
        {
            // An empty help result changes nothing.
            if (e.RetRow == null || e.RetRow.Count == 0)
            {
                return;
            }
            // The name is set before the birth date, so the date change computes the age.
            this.bTextPatiName.Text = e.RetRow["PatiName"].ToString();
            this.bTextPatiID.Text = e.RetRow["PatiID"].ToString();
            bComboSex.SetCboListIndex(e.RetRow["SexID"].ToString(), true);			//性别
            bComboMarriedID.SetCboListIndex(e.RetRow["MarriedID"].ToString(), true);
            bComboOccupationID.SetCboListIndex(e.RetRow["OccupationID"].ToString(), true);
            this.bDateBirthDate.Value = DateTime.Parse(e.RetRow["BirthDate"].ToString()); //生日

            this.PatiID = e.RetRow["PatiID"].ToString();
            // One row in BPE01051 shows the stored exam number and the count plus one. No row,
            // several rows or a blank PhyID shows no number and a count of 1.
            string strSql = "Select * from BPE01051 where PatiID = '" + SqlStr(this.bTextPatiID.Text) + "'";
            ResultDataSet ds = new ResultDataSet();
            if (DBPub.DataObj.GetRs(strSql, ref ds))
            {
                if (ds.RowCount == 1)
                {
                    if (string.IsNullOrEmpty(ds["PhyID"].ToString()))
                    {
                        this.bhTextPhyID.Text = "";
                        this.bTextPhyTimes.Text = "1";
                    }
                    else
                    {
                        this.bhTextPhyID.Text = ds["PhyID"].ToString();
                        this.bTextPhyTimes.Text = (int.Parse(ds["PhyTimes"].ToString()) + 1).ToString();
                    }

                }
                else
                {
                    this.bhTextPhyID.Text = "";
                    this.bTextPhyTimes.Text = "1";
                }
            }
        }

        private void bDateBirthDate_DateChanged(object sender, EventArgs e)
        {
            // Runs only when a name is present, and measures the age against the server's time.
            if (!string.IsNullOrEmpty(bTextPatiName.Text))
            {
                DateTime aDate = DateTime.Parse(Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss"));
                this.bTextAge.Text = BString.StrGetAgeFromBirthday(aDate, this.bDateBirthDate.Value);
            }
        }

        private void bComboPhyTypeID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The button text follows the type: "01" shows 选择项目, any other type shows 选择套餐.
            if (this.bComboPhyTypeID.ReturnKey == "01")
            {
                btnSelectSeal.Text = "选择项目";
            }
            else
            {
                btnSelectSeal.Text = "选择套餐";
            }
        }

        private void bComboResUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Finds the chosen unit's unfinished team booking whose date window contains the
            // server's current time.
            string date = Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");

            string strSQL = "SELECT RESID,HOSPID,PERSONID,IDTYPE,RESDATE,PHYSICALTIME1,PHYSICALTIME2,RowNo,PHYPROP,PERSONNUMS,FINISHFALG,EMPID,SEALID,PHYTYPEID,REPORTNUM "
                           + "From BPE02010 "
                           + "Where FinishFalg=0 "
                           + "And '" + date + "' between PhysicalTime1 and PhysicalTime2  "
                           + "And IDTYPE='01'"
                           + " And  PersonID='" + SqlStr(this.bComboResUnit.ReturnKey) + "'"
                           + " And (RESID is not null Or RESID<>'') ";

            ResultDataSet ds = new ResultDataSet();
            // The form is cleared before the booking is loaded, so a failed lookup leaves the form
            // empty apart from the unit.
            ClearPatiUI();
            ClearPhy();
            if (DBPub.DataObj.GetRs(strSQL, ref ds) && ds.RowCount > 0)
            {
                this.TxtAllPersonNum.Text = (ds["PERSONNUMS"] + "").ToString();
                // A missing registered count is read as "0".
                this.TxtReportPersonNum.Text = (ds["REPORTNUM"] + "") == "" ? "0" : ds["REPORTNUM"] + "";
                ResID = ds["RESID"].ToString();
                this.bTextResID.Text = ds["RESID"].ToString();

                if (int.Parse(TxtAllPersonNum.Text) <= int.Parse(TxtReportPersonNum.Text))
                {
                    if (Bright.Windows.Forms.MsgBox.Show("登记人数已经超过预约人数,是否继续?", MessageBoxIcon.Question) != DialogResult.OK)
                    {
                        ClearPatiUI();
                        ClearPhy();
                        return;
                    }
                }

                // Only a set booking ("00") fills the exam panel. A combination booking leaves it
                // for the user to choose.
                switch (ds["PhyTypeID"].ToString())
                {
                    case "00":
                        string sealSql = "Select * From BPE01060 Where SealID='" + SqlStr(ds["SeaLID"].ToString()) + "'";
                        ResultDataSet sealRs = new ResultDataSet();
                        if (DBPub.DataObj.GetRs(sealSql, ref sealRs) && sealRs.RowCount > 0)
                        {
                            this.bTextPrice.Text = sealRs["Price"].ToString();
                            this.bTextPhyValue.Text = sealRs["SealID"].ToString();
                            this.bComboPhyTypeID.SetCboListIndex(ds["PhyTypeID"].ToString(), true);
                            this.bTextPhyType.Text = "套餐--" + sealRs["SealName"].ToString();
                            ShowDataGrid(sealRs["SealID"].ToString(), "00");
                        }
                        break;
                    case "01":
                        break;
                }
            }

            // The unit help is set from the combo even when no booking was found.
            this.bhTextUnitID.Text = this.bComboResUnit.Text;
            this.bhTextUnitID.SetKey = this.bComboResUnit.ReturnKey;
        }

        private void btnQryPati_Click(object sender, EventArgs e)
        {
            FrmPatiQry f = new FrmPatiQry();
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Fills the form only when FrmPatiQry returns OK.
                FillUIByPatiID(f.ReturnPatiID);
            }
        }

        /// <summary>
        /// 根据人员编码填充界面
        /// </summary>
        /// <param name="t_PatiID"></param>
        private void FillUIByPatiID(string t_PatiID)
        {
            // Fills the person, unit, card, exam number and count from stored records. The
            // booking, ResID and exam panel are left untouched.
            EnBPE01050 PatientInfoObj = new EnBPE01050();
            PatientInfoObj.PATIID = t_PatiID;
            if (PatientInfoObj.SelectData())
            {
                this.bTextPatiName.Text = PatientInfoObj.PATINAME;
                this.bTextPatiID.Text = PatientInfoObj.PATIID;
                bComboSex.SetCboListIndex(PatientInfoObj.SEXID, true);			//性别
                bComboMarriedID.SetCboListIndex(PatientInfoObj.MARRIEDID, true);
                bComboOccupationID.SetCboListIndex(PatientInfoObj.OCCUPATIONID, true);
                // The birth date is set after the name, so the age gets computed.
                this.bDateBirthDate.Value = DateTime.Parse(PatientInfoObj.BIRTHDATE); //生日

                this.bhTextUnitID.Text = PatientInfoObj.ENTNAME;
                bhTextUnitID.SetKey = PatientInfoObj.ENTID;
                this.bTextIDCard.Text = PatientInfoObj.IDCARD;
                this.bTextTeleNum.Text = PatientInfoObj.TELENUM;
                this.bTextAddr.Text = PatientInfoObj.FAMILYADDR;
                this.bhTextCardID.Text = PatientInfoObj.CARDID;
                bhTextCardID.SetKey = PatientInfoObj.CARDID;


                // Same rule as for card help: exactly one row with a PhyID shows that number and
                // the stored count plus one.
                string strSql = "Select * from BPE01051 where PatiID = '" + SqlStr(t_PatiID) + "'";
                ResultDataSet ds = new ResultDataSet();
                if (DBPub.DataObj.GetRs(strSql, ref ds))
                {
                    if (ds.RowCount == 1)
                    {
                        if (string.IsNullOrEmpty(ds["PhyID"].ToString()))
                        {
                            this.bhTextPhyID.Text = "";
                            this.bTextPhyTimes.Text = "1";
                        }
                        else
                        {
                            this.bhTextPhyID.Text = ds["PhyID"].ToString();
                            this.bTextPhyTimes.Text = (int.Parse(ds["PhyTimes"].ToString()) + 1).ToString();
                        }

                    }
                    else
                    {
                        this.bhTextPhyID.Text = "";
                        this.bTextPhyTimes.Text = "1";
                    }
                }
            }
        }
    }
}
