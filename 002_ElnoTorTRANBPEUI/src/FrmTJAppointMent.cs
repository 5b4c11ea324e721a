/*
 * Books physical examinations for either one person or a unit, lists existing bookings and reopens
 * one for editing. RefurshUI fills the grid from a union of unit and person bookings; a row click
 * hands its hidden ResID to FillUI, which reloads the booking and its person or unit record.
 * Saving runs CheckSaveRule, then FillClass to build the entities from the controls, then saves
 * them in one named transaction. The radio buttons pick which group is shown and which branch
 * validation, filling and saving take, and the hidden bTextResID decides new versus edited
 * booking.
 */
using System;
using System.Windows.Forms;
using Bright.Library.UI;
using Bright.Library.BO;
using ElnoTor.TRAN.BPE.CTL;
using ElnoTor.TRAN.BPE.ENT;
using ElnoTor.TRAN.BPE.CTR;

using ElnoTor.TRAN.BPI.ENT;
using Bright.Data;
using ElnoTor.Global;

namespace ElnoTor.TRAN.BPE.UI
{
    using Global = ElnoTor.Global.Global;
    /// <summary>
    /// 体检预约
    /// </summary>
    public partial class FrmTJAppointMent : BaseForm
    {
        /// <summary>
        /// 体检预约实体对象
        /// </summary>
        private EnBPE02010 enBPE02010 = new EnBPE02010();
        private EnBPI01010 PatiInfo = new EnBPI01010();
        /// <summary>
        /// Person record saved with a personal booking; FillPensonalClass replaces it with a fresh
        /// instance on every save, so nothing from an earlier booking carries over.
        /// </summary>
        private EnBPE01050 enBPE01050 = new EnBPE01050();
        /// <summary>
        /// Status record keyed by person and hospital; FillPensonalClass reloads it by PATIID and
        /// HOSPID and tsBtnSave_Click saves it as loaded.
        /// </summary>
        private EnBPE01051 enBPE01051 = new EnBPE01051();

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmTJAppointMent()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 窗体装载事件
        /// </summary>
        /// <param name="sender">对象本身</param>
        /// <param name="e">窗体事件</param>
        private void FrmTJAppointMent_Load(object sender, EventArgs e)
        {
            // ClearUI runs first so the query dates hold today's range before RefurshUI reads
            // them; Init_UI then checks rBtnTeam, whose CheckedChanged handler clears again, and
            // the help SQL is set before any unit or card search.
            ClearUI();

            //界面事件初始化
            Init_UI();

            //帮助信息初始化
            Init_Help();

            //界面刷新
            RefurshUI();
        }


        /// <summary>
        /// 新添团体列表
        /// </summary>
        /// <param name="sender">对象本身</param>
        /// <param name="e">窗体事件</param>
        private void tsBtnAddEnt_Click(object sender, EventArgs e)
        {
            FrmUnitMaintain frmEx = new FrmUnitMaintain();
            // Opened modally; the grid is not reloaded when it closes.
            frmEx.ShowDialog();

        }
        /// <summary>
        /// 新添个体
        /// </summary>
        /// <param name="sender">对象本身</param>
        /// <param name="e">窗体事件</param>
        private void tsBtnAddPersonal_Click(object sender, EventArgs e)
        {
  
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender">对象本身</param>
        /// <param name="e">窗体事件</param>
        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            // Validation and entity filling both report failure through DBPub.PubErr, set by
            // DBPub.SetErr, so the message shown is the rule that failed; nothing is written
            // before both pass.
            if (!CheckSaveRule()) { Global.MsgInfo(DBPub.PubErr.Message); return; }
            if (!FillClass()) { Global.MsgInfo(DBPub.PubErr.Message); return; }

            // Every save below shares the transaction name SaveTJPati, and each failure path rolls
            // back under that same name before returning, leaving the form contents in place for
            // another try.
            DBPub.DataObj.BeginTrans("SaveTJPati");
            if (!enBPE02010.Save())
            {
                DBPub.DataObj.RollBack("SaveTJPati");
                Global.MsgInfo("保存失败!" + DBPub.DataObj.ErrDes, Global.EnumMsgType.Error);
                return;
            }
            // Only a personal booking writes the person and status records; a unit booking stores
            // just the booking row, whose PERSONID holds the unit key.
            if (rBtnPersonal.Checked)
            {
                if (!enBPE01050.Save())
                {
                    DBPub.DataObj.RollBack("SaveTJPati");
                    Global.MsgInfo("保存失败!" + DBPub.DataObj.ErrDes, Global.EnumMsgType.Error);
                    return;
                }
                if (!enBPE01051.Save())
                {
                    DBPub.DataObj.RollBack("SaveTJPati");
                    Global.MsgInfo("保存失败!" + DBPub.DataObj.ErrDes, Global.EnumMsgType.Error);
                    return;
                }

            }



            // A failed commit is rolled back and reported the same way as a failed save.
            if (!DBPub.DataObj.CommitTrans("SaveTJPati"))
            {
                DBPub.DataObj.RollBack("SaveTJPati");
                Global.MsgInfo("保存失败!" + DBPub.DataObj.ErrDes, Global.EnumMsgType.Error);
                return;
            }
            Global.MsgInfo("保存成功!", Global.EnumMsgType.Info);
            // Clearing also empties bTextResID, so the next save creates a new booking, and resets
            // the query range to today before the list is reloaded.
            ClearUI();
            RefurshUI();

        }
        /// <summary>
        /// 快捷键：个体预约
        /// </summary>
        /// <param name="sender">对象本身</param>
        /// <param name="e">窗体事件</param>
        private void tsBtnPersonal_Click(object sender, EventArgs e)
        {
            // Setting the radio button raises rBtnPersonal_CheckedChanged, which swaps the visible
            // group and clears the form; if it is already checked, no event fires.
            rBtnPersonal.Checked = true;
        }
        /// <summary>
        /// 快捷键：团体预约
        /// </summary>
        /// <param name="sender">对象本身</param>
        /// <param name="e">窗体事件</param>
        private void tsBtnTemp_Click(object sender, EventArgs e)
        {
            // Same as the personal shortcut, but through rBtnTeam_CheckedChanged.
            rBtnTeam.Checked = true;
        }
        /// <summary>
        /// 清屏
        /// </summary>
        /// <param name="sender">对象本身</param>
        /// <param name="e">窗体事件</param>
        private void tsBtnClear_Click(object sender, EventArgs e)
        {
            // Clearing resets the query range to today's server day before the grid is reloaded.
            ClearUI();
            RefurshUI();
        }
        /// <summary>
        /// 快捷键：体检登记
        /// </summary>
        /// <param name="sender">对象本身</param>
        /// <param name="e">窗体事件</param>
        private void tsBtnRegister_Click(object sender, EventArgs e)
        {

        }

        private void tsBtnQry_Click(object sender, EventArgs e)
        {
            // Reloads the grid with the current date range and booking-type filter.
            RefurshUI();
        }


        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender">对象本身</param>
        /// <param name="e">窗体事件</param>

        private void tsBtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //个人预约
        private void rBtnPersonal_CheckedChanged(object sender, EventArgs e)
        {
            // Both buttons raise CheckedChanged on a switch; only the one that became checked
            // acts, the other returns here doing nothing.
            if (rBtnPersonal.Checked)
            {
                gBoxPersonal.Visible = true;
                gBoxPersonal.Dock = DockStyle.Fill;
                gBoxTemp.Visible = false;
                // Switching type discards everything entered, including the hidden ResID and the
                // query fields, so an edit cannot carry over into the other booking type.
                ClearUI();
            }
        }
        //团体预约
        private void rBtnTeam_CheckedChanged(object sender, EventArgs e)
        {
            if (rBtnTeam.Checked)
            {
                gBoxTemp.Visible = true;
                gBoxTemp.Dock = DockStyle.Fill;
                gBoxPersonal.Visible = false;
                ClearUI();
            }
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        private void Init_UI()
        {
            // Docking to Fill puts the shown group over the hidden one inside panel1. Checking
            // rBtnTeam afterwards fires rBtnTeam_CheckedChanged, so the form opens on the unit
            // view with the unit group visible.
            gBoxPersonal.Visible = true;
            gBoxPersonal.Dock = DockStyle.Fill;
            gBoxTemp.Visible = false;
            rBtnTeam.Checked = true;
        }

        /// <summary>
        /// 清空界面
        /// </summary>
        private void ClearUI()
        {
            // Clears every section; bTextResID is emptied last, marking the next save as a new
            // booking.
            ClearQry();
            ClearPersonal();
            ClearTeam();
            ClearPhy();
            //清空隐藏的预约号
            bTextResID.Clear();
        }
        /// <summary>
        /// 清空个人记录
        /// </summary>
        private void ClearPersonal()
        {
            // The name is cleared before the birth date is reset, so bDateBirthDate_DateChanged
            // sees an empty name and skips the age; the age field is then cleared explicitly.
            bhTextCardID.Clear();
            bTextPatiName.Clear();
            bComboSex.Clear();
            bComboMarriedID.Clear();
            bComboOccupationID.Clear();
            // Birth date defaults to midnight of the server's current day rather than being left
            // empty.
            bDateBirthDate.Value = DateTime.Parse(Global.GetServerDateTime("yyyy-MM-dd 00:00:00"));
            bTextAge.Clear();
            bTextEntID.Clear();
            bTextFamilyAddr.Clear();
            bTextPTeleNum.Clear();
            bTextPatiID.Clear();
            bTextIDCard.Clear();
        }

        /// <summary>
        /// 清空团体记录
        /// </summary>
        private void ClearTeam()
        {
            //团体记录
            bhTextEntName.Clear();
            bTextPersonNums.Clear();
            bTextUnitID.Clear();
            bTextHeadOfUnit.Clear();
            bComboUnitNature.Clear();
            bTextAddr.Clear();
            bTextTTeleNum.Clear(); 
        }
        /// <summary>
        /// 清空查询条件
        /// </summary>
        private void ClearQry()
        {
            // Server time, not the local clock, sets the default range: 00:00:00 to 23:59:59 of
            // the server's current day, which RefurshUI compares ResDate against.
            bBeginDate.Value = DateTime.Parse(Global.GetServerDateTime("yyyy-MM-dd 00:00:00"));
            bEndDate.Value = DateTime.Parse(Global.GetServerDateTime("yyyy-MM-dd 23:59:59"));
            bComboPhyProp.Clear();
        }
        /// <summary>
        /// 清空检查信息
        /// </summary>
        private void ClearPhy()
        {
            // One server read feeds both exam dates, so the window is exactly one day: a server
            // time of 14:30 gives a start at 14:30 and an end at 14:30 the next day.
            DateTime currDate = DateTime.Parse(Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss"));
            //清空体检套餐信息
            bTextPhyType.Clear();
            bTextPhyTypeID.Clear();
            bTextPrice.Clear();
            bTextSealID.Clear();
            bDatePhysicalTime1.Value = currDate;
            bDatePhysicalTime2.Value = currDate.AddDays(1);
        }

        /// <summary>
        /// 检查数据合法性
        /// </summary>
        /// <returns>返回保存检查数据结果</returns>
        private bool CheckSaveRule()
        { 
            // Only the selected booking type's fields are checked; all other fields are optional.
            if (this.rBtnPersonal.Checked)
            {
                if (string.IsNullOrEmpty(bTextPatiName.Text))
                {
                    DBPub.SetErr("请输入体检人员姓名!");
                    return false;
                }
                // Sex is checked by its selected code, ReturnKey, which FillPensonalClass stores
                // as SEXID.
                if (string.IsNullOrEmpty(bComboSex.ReturnKey))
                {
                    DBPub.SetErr("请选择体检人员性别!");
                    return false;
                }
            }
            if (this.rBtnTeam.Checked)
            {
                // The key, not the shown name, is checked because FillTempClass stores ReturnKey
                // as PERSONID.
                if (string.IsNullOrEmpty(bhTextEntName.ReturnKey))
                {
                    DBPub.SetErr("单位名称不能为空!");
                    return false;
                }
                // Only the literal text "0" is rejected here; FillTempClass later parses this text
                // with int.Parse.
                if (bTextPersonNums.Text.Equals("0"))
                {
                    DBPub.SetErr("请输入体检人数!");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 填充实体对象
        /// </summary>
        /// <returns>返回填充实体对象的结果</returns>
        private bool FillClass()
        {
            //先检查此预约是否已经完成
            enBPE02010 = new EnBPE02010();
            // A non-empty hidden ResID means the form holds a booking loaded by FillUI, so this
            // save updates it; otherwise a new number is generated.
            string resID = bTextResID.Text;
            //预约单号是否为空。是否是修改操作
            if (string.IsNullOrEmpty(resID)) { resID = Global.GetNewNumber(99); }
            enBPE02010.RESID = resID;//用于标识，预约单号。自动生成
            // SelectData loads any existing booking with this RESID; one with FINISHFALG 1 is
            // refused, so completed bookings cannot be overwritten from this form.
            if (enBPE02010.SelectData())
            {
                if (enBPE02010.FINISHFALG == 1)
                {
                    DBPub.SetErr("当前预约已经完成，不能保存!");
                    return false;
                }
            }
            #region 预约主表部分
            // GetHospID yields an empty string when no HospID is configured.
            enBPE02010.HOSPID = GetHospID();

            if (rBtnPersonal.Checked)
            {
                FillPensonalClass();
            }
            else
            {
                // Any state other than personal is filled as a unit booking.
                FillTempClass();
            }
            //新加记录
            if (enBPE02010.IsNew)
            {
                // Booking time and operator are set only for new records, so an edit keeps who
                // booked it and when.
                enBPE02010.RESDATE = Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
                enBPE02010.EMPID = Global.gOperID;
            }
            enBPE02010.PHYSICALTIME1 = bDatePhysicalTime1.Value.ToString("yyyy-MM-dd HH:mm:ss");
            enBPE02010.PHYSICALTIME2 = bDatePhysicalTime2.Value.ToString("yyyy-MM-dd HH:mm:ss");
            // Every save marks the booking unfinished; finished ones were already refused above.
            enBPE02010.FINISHFALG = 0;
            enBPE02010.SeaLID = bTextSealID.Text;
            // PhyTypeID tells FillUI how to read SeaLID later: one package id for "00", a
            // comma-separated item list for "01".
            enBPE02010.PhyTypeID = bTextPhyTypeID.Text;


            #endregion
            return true;
        }
        /// <summary>
        /// 通过有个人界面填充实体对象
        /// </summary>
        private void FillPensonalClass()
        {
            //个人记录
            //体检主表
            enBPE02010.IDTYPE = "00";
            // An existing person keeps the id in bTextPatiID, filled by the card help or FillUI; a
            // new person gets "TJ_" plus a generated number.
            string patiID = bTextPatiID.Text;
            if (string.IsNullOrEmpty(patiID)) { patiID = GetPatiID(); }
            enBPE02010.PERSONID = patiID;
            // PHYPROP "0" with IDTYPE "00" marks a personal booking; RefurshUI joins IDTYPE '00'
            // to BPE01050, and FillUI treats any PHYPROP other than "1" as personal.
            enBPE02010.PHYPROP = "0";
            enBPE02010.PERSONNUMS = 1;
            enBPE01050 = new EnBPE01050();//个人体检资料
            enBPE01050.PATIID = patiID;
            // Loading the existing person record first keeps columns this form does not set; for a
            // new id nothing is found and the fields below fill a new record.
            enBPE01050.SelectData();

            if (!bTextIDCard.Text.Equals(""))
            {
                enBPE01050.IDCARD = bTextIDCard.Text;
            }
            else
            {
                enBPE01050.IDCARD = "";
            }

            enBPE01050.PATINAME = bTextPatiName.Text;
            enBPE01050.SEXID = bComboSex.ReturnKey;
            enBPE01050.SEXNAME = bComboSex.Text;
            // The date is stored as the DateTime's default string, which FillUI reads back with
            // DateTime.Parse.
            enBPE01050.BIRTHDATE = bDateBirthDate.Value + "";
            enBPE01050.OCCUPATIONID = bComboOccupationID.ReturnKey;
            enBPE01050.OCCUPATIONNAME = bComboOccupationID.Text;
            enBPE01050.MARRIEDID = bComboMarriedID.ReturnKey;
            enBPE01050.MARRIEDNAME = bComboMarriedID.Text;
            enBPE01050.FAMILYADDR = bTextFamilyAddr.Text;
            enBPE01050.ENTNAME = bTextEntID.Text;
            enBPE01050.TELENUM = bTextPTeleNum.Text;
            enBPE01050.CARDID = bhTextCardID.Text;

            //体检状态
            enBPE01051 = new EnBPE01051();
            enBPE01051.PATIID = patiID;
            enBPE01051.HOSPID = Global.BentchConfigs["HospID"].CfgValue;
            // The status record is only loaded here; tsBtnSave_Click saves it as it stands.
            enBPE01051.SelectData();
        }
        /// <summary>
        /// 通过界面填充团体实体对象
        /// </summary>
        /// <returns>返回填充实体成功标志</returns>
        private bool FillTempClass()
        {
            //团体记录
            //体检主表
            enBPE02010.IDTYPE = "01";
            //体检主表
            enBPE02010.PERSONID = bhTextEntName.ReturnKey;
            // PHYPROP "1" is what FillUI checks to reopen a booking in unit mode.
            enBPE02010.PHYPROP = "1";
            // CheckSaveRule has already rejected a count of "0" before this parse.
            enBPE02010.PERSONNUMS = int.Parse(bTextPersonNums.Text);
            return true;
        }
        //获取医院ID
        private string GetHospID()
        {
            string hospID = "";
            // The config entry is null-checked, so a missing HospID gives an empty string.
            if (Global.BentchConfigs["HospID"] != null)
            {
                hospID = Global.BentchConfigs["HospID"].CfgValue;
            }
            return hospID;
        }
        //获取编号续号
        private string GetPatiID()
        {
            return "TJ_" + Global.GetNewNumber(99);
        }
        //刷新界面
        private void RefurshUI()
        {
            // Each control's value is inserted as its default DateTime string; with the ClearQry
            // defaults this covers the whole current server day.
            string strWhere = " Where  ResDate between '" + bBeginDate.Value + "' And '" + bEndDate.Value + "' ";
            if (!string.IsNullOrEmpty(bComboPhyProp.ReturnKey))
            {
                // The booking-type filter is optional; single quotes in the key are doubled so it
                // stays inside the SQL literal.
                strWhere += " And PhyProp='" + bComboPhyProp.ReturnKey.Replace("'", "''") + "'";
            }
            //获取单位
            string strSQL = "Select ResID,BPE01010.UnitName PersonName,PhysicalTime1,PhyProp,BHD01010.CodeName  PhyPropName ,BPE01060.SealName   From BPE02010  Inner Join BHD01010 On BPE02010.PhyProp=BHD01010.CodeID And BHD01010.CodeTypeID='070305'  Inner Join BPE01010 On BPE02010.PersonID = BPE01010.UnitID And BPE02010.IDTYPE='01'  Left Join BPE01060 On BPE02010.SealID=BPE01060.SealID " + strWhere;
            //获取个人
            strSQL += " Union  Select ResID,BPE01050.PatiName PersonName,PhysicalTime1,PhyProp,BHD01010.CodeName  PhyPropName ,BPE01060.SealName  From BPE02010  Inner Join BHD01010 On BPE02010.PhyProp=BHD01010.CodeID And BHD01010.CodeTypeID='070305'  Inner Join BPE01050  On BPE02010.PersonID = BPE01050.PatiID And BPE02010.IDTYPE='00'  Left Join BPE01060 On BPE02010.SealID=BPE01060.SealID " + strWhere;
            //刷新界面
            bDataGrid1.Clear();
            // Both halves of the union return the same columns, aliased to the grid's
            // DataPropertyName values, so unit rows show UnitName and person rows PatiName under
            // PersonName. Inner joins drop bookings whose PhyProp has no code entry or whose
            // PersonID has no matching unit or person; the left join keeps bookings without a
            // package, with an empty SealName.
            bDataGrid1.FillDataSQL = strSQL;
            bDataGrid1.FillDataFromSQL();
        }
        /// <summary>
        /// 初始化模糊查询
        /// </summary>
        private void Init_Help()
        {
            //模糊查询
            bhTextEntName.HelpDispColsFormat = "|<编码    |<名称              |<输入串   |";
            // The selected columns are the ones bhTextEntName_SingleHelpRet copies into the unit
            // fields: UnitID, HeadOfUnit, UnitNature, Addr, TeleNum and Persons.
            bhTextEntName.HelpSQL = "Select UnitID, UnitName,InputStr ,UnitNature,HeadOfUnit ,Addr,TeleNum,Persons  From BPE01010 Where (InputStr like '##%' Or UnitName Like '##%') ";
            bhTextEntName.HelpDispRatio = 1.8;
            bhTextCardID.HelpDispColsFormat = "|^卡号        |^姓名       |^性别   |";
            // Joins each card to its patient and excludes paused or failed cards;
            // bhTextCardID_SingleHelpRet reads PatiName, PatiID, SexID, MarriedID, OccupationID
            // and BirthDate from these columns.
            bhTextCardID.HelpSQL = "SELECT BPI02010.CardID,BPI01010.PatiName,BPI01010.SexName,BPI01010.inputstr,BPI01010.PatiID, BPI01010.SexID,BPI01010.BirthDate ,BPI01010.MarriedID,BPI01010.OccupationID FROM BPI01010  Inner join BPI02010 ON BPI01010.PatiID =BPI02010.PatiID  WHERE   BPI02010.CardID = '##' AND BPI02010.PauseFlag = 0  AND BPI02010.FailFlag = 0 order by BPI02010.CardID asc ";
            bhTextCardID.HelpDispRatio = 1.8;
        }
        /// <summary>
        /// 通过预约号填充界面
        /// </summary>
        private void FillUI(string ResID)
        {
            //体检人员预约信息
            enBPE02010 = new EnBPE02010();
            // A fresh entity keeps no field of a previously shown booking; if no row matches, the
            // form stays as the caller cleared it.
            enBPE02010.RESID = ResID;
            if (enBPE02010.SelectData())
            {
                //判断，是否为团体预约
                if (enBPE02010.PHYPROP.Equals("1")) 
                {
                    // The radio button is set before any field is filled because its
                    // CheckedChanged handler calls ClearUI, which would wipe values filled
                    // earlier; if the type is unchanged no handler fires.
                    rBtnTeam.Checked = true;
                    EnBPE01010 enBPE01010 = new EnBPE01010();
                    enBPE01010.UNITID = enBPE02010.PERSONID;
                    if (enBPE01010.SelectData())
                    {
                        bhTextEntName.SetKey = enBPE02010.PERSONID;
                        bhTextEntName.Text = enBPE01010.UNITNAME;
                        bTextUnitID.Text = enBPE01010.UNITID;
                        bTextHeadOfUnit.Text = enBPE01010.HEADOFUNIT;
                        bTextAddr.Text = enBPE01010.ADDR;
                        bTextTTeleNum.Text = enBPE01010.TELENUM;

                        
                    }
                    // The head count comes from the booking itself, not from the unit's Persons
                    // value that the help search supplies.
                    bTextPersonNums.Text = enBPE02010.PERSONNUMS + "";
                }
                else    //或者为个体预约
                {
                    rBtnPersonal.Checked = true;
                    EnBPE01050 enBPE01050 = new EnBPE01050();
                    enBPE01050.PATIID = enBPE02010.PERSONID;
                    if (enBPE01050.SelectData())
                    {
                        bhTextCardID.Text = enBPE01050.CARDID;
                        bhTextCardID.SetKey = enBPE01050.CARDID;
                        bTextPatiName.Text = enBPE01050.PATINAME;
                        bTextPatiID.Text = enBPE01050.PATIID;
                        // Combo boxes are selected by code, matching the ids FillPensonalClass
                        // stored.
                        bComboSex.SetCboListIndex(enBPE01050.SEXID, true);
                        bComboMarriedID.SetCboListIndex(enBPE01050.MARRIEDID, true);
                        bComboOccupationID.SetCboListIndex(enBPE01050.OCCUPATIONID, true);
                        bTextFamilyAddr.Text = enBPE01050.FAMILYADDR;
                        bTextEntID.Text =  enBPE01050.ENTNAME;
                        bTextPTeleNum.Text = enBPE01050.TELENUM;
                        bTextIDCard.Text = enBPE01050.IDCARD;


                // BIRTHDATE was written as a DateTime string by FillPensonalClass and is parsed
                // back here.
                bDateBirthDate.Value = DateTime.Parse(enBPE01050.BIRTHDATE);
                        // Age is computed against server time, the same way
                        // bDateBirthDate_DateChanged does it.
                        bTextAge.Text = Bright.Library.BO.Pub.BString.StrGetAgeFromBirthday(DateTime.Parse(ElnoTor.Global.Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss")), bDateBirthDate.Value);

                    }
                }
                //显示体检套餐信息
                bDatePhysicalTime1.Value = DateTime.Parse(enBPE02010.PHYSICALTIME1);
                bDatePhysicalTime2.Value = DateTime.Parse(enBPE02010.PHYSICALTIME2);
                // Setting the hidden ResID makes the next save update this booking instead of
                // creating one.
                bTextResID.Text = enBPE02010.RESID;
                bTextPhyTypeID.Text = enBPE02010.PhyTypeID;
                bTextSealID.Text = enBPE02010.SeaLID;

                //显示套餐或检查项目的名称、结算价格等信息
                ResultDataSet rsMeal = new ResultDataSet();
                string sql = "";
                // Only "00" and "01" fill name and price; any other PhyTypeID leaves them as
                // cleared.
                switch (enBPE02010.PhyTypeID)
                {
                    case "00"://体检套餐

                        // For a package, SeaLID holds one id, looked up for its name and price.
                        sql = "Select * From BPE01060 Where SealID='" + (enBPE02010.SeaLID + "").Replace("'", "''") + "'";
                        if (DBPub.DataObj.GetRs(sql, ref rsMeal))
                        {
                            if (rsMeal.RowCount > 0)
                            {
                                bTextPhyType.Text = rsMeal["SealName"] + "";
                                bTextPrice.Text = rsMeal["Price"] + "";
                            }
                        }
                        break;
                    case "01"://临时自选组合项目

                        // For self-chosen items, SeaLID holds comma-separated item ids; each
                        // becomes a quoted literal with inner quotes doubled, so "A,B" gives
                        // 'A','B' and the query sums their prices.
                        string[] itemPosted = enBPE02010.SeaLID.Split(new Char[] { ',' });
                        string itemList = "";
                        for (int i = 0; i < itemPosted.Length; i++)
                        {
                            if (!string.IsNullOrEmpty(itemPosted[i]))
                            {
                                if (i == itemPosted.Length - 1)
                                {
                                    itemList += "'" + itemPosted[i].Replace("'", "''") + "'";
                                }
                                else
                                {
                                    itemList += "'" + itemPosted[i].Replace("'", "''") + "',";
                                }
                            }
                        }
                        sql = " Select sum(Price) Price From BPE01080 Where BPE01080.PoseID in (" + itemList + ") ";
                        if (DBPub.DataObj.GetRs(sql, ref rsMeal))
                        {
                            if (rsMeal.RowCount > 0)
                            {
                                // Item selections have no stored name, so a fixed label is shown.
                                bTextPhyType.Text = "临时自选组合项目";
                                bTextPrice.Text = rsMeal["Price"] + "";
                            }
                        }
                        break;
                }
            }
        }

        private void bhTextEntName_SingleHelpRet(object sender, Bright.Library.UI.InputHelp.SingleSelectRetEventArgs e)
        {
            // An empty or missing help result leaves the unit fields untouched.
            if (e.RetRow == null || e.RetRow.Count == 0) return;
            bTextUnitID.Text = e.RetRow["UnitID"] + "";
            bTextHeadOfUnit.Text = e.RetRow["HeadOfUnit"] + "";
            bComboUnitNature.SetCboListIndex(e.RetRow["UnitNature"] + "", true);
            bTextAddr.Text = e.RetRow["Addr"] + "";
            bTextTTeleNum.Text = e.RetRow["TeleNum"] + "";
            // The unit's Persons value fills the head count as a starting point; the user can
            // change it before saving.
            bTextPersonNums.Text = e.RetRow["Persons"]+"";
          
        }

        private void bDataGrid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The query section is not cleared, so the current filter survives a row click.
            ClearPersonal();
            ClearTeam();
            ClearPhy();

            // A header click (RowIndex -1) or the new-row placeholder also empties the hidden
            // ResID, so the next save creates a new booking.
            if (e.RowIndex < 0 || bDataGrid1.Rows[e.RowIndex].IsNewRow)
            {
                bTextResID.Clear();
                return;
            }

            // ResID is read from the hidden column by name, so column order can change without
            // breaking this.
            string ResID = bDataGrid1.Rows[e.RowIndex].Cells[bDataGrid1.Columns["ResID"].Index].Value + "";
            FillUI(ResID);

        }

        private void bhTextCardID_SingleHelpRet(object sender, Bright.Library.UI.InputHelp.SingleSelectRetEventArgs e)
        {
            // An empty or missing help result leaves the person fields untouched.
            if (e.RetRow == null || e.RetRow.Count == 0) return;
            bTextPatiName.Text = e.RetRow["PatiName"] + "";
            bTextPatiID.Text = e.RetRow["PatiID"] + "";
            bComboSex.SetCboListIndex(e.RetRow["SexID"] + "", true);
            bComboMarriedID.SetCboListIndex(e.RetRow["MarriedID"] + "", true);
            bComboOccupationID.SetCboListIndex(e.RetRow["OccupationID"] + "", true);
            // The name is filled before the birth date, so if setting Value raises DateChanged,
            // the handler finds a non-empty name and computes the age.
            bDateBirthDate.Value = DateTime.Parse(e.RetRow["BirthDate"] + "");
        }

        private void btnSelectSeal_Click(object sender, EventArgs e)
        {
            FrmDictMeal frm = new FrmDictMeal();
            // Mode "00" asks the dialog for a package; on OK its id, name, price and type fill the
            // fields FillClass saves.
            frm.PhyTypeID = "00";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                string sealId = frm.ReturnSealID;
                bTextPrice.Text = frm.ReturnPrice + "";
                bTextSealID.Text = sealId;
                bTextPhyType.Text = frm.ReturnSealName;
                bTextPhyTypeID.Text = frm.PhyTypeID;

            }
        }

        private void btnSelectItem_Click(object sender, EventArgs e)
        {
            FrmDictMeal frm = new FrmDictMeal();
            // Mode "01" returns chosen items; ReturnSealID then holds the comma-separated ids that
            // FillUI later splits to total the price.
            frm.PhyTypeID = "01";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                string sealId = frm.ReturnSealID;
                bTextPrice.Text = frm.ReturnPrice + "";
                bTextSealID.Text = sealId;
                bTextPhyType.Text = frm.ReturnSealName;
                bTextPhyTypeID.Text = frm.PhyTypeID;

            }
        }

        private void bDateBirthDate_DateChanged(object sender, EventArgs e)
        {
            // The age is computed only once a name is present, which keeps ClearPersonal's date
            // reset from writing an age into a cleared form.
            if (!string.IsNullOrEmpty(bTextPatiName.Text))
                bTextAge.Text = Bright.Library.BO.Pub.BString.StrGetAgeFromBirthday(DateTime.Parse(ElnoTor.Global.Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss")), bDateBirthDate.Value);
        }
    }
}
