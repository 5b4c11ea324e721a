/*
 * Runs a two-tab screen for recording operations. The list tab loads a day's operations from SQL
 * that the controller builds, filtered by application status and patient source. Picking a row
 * sets pApplyID, pPatiID, pSerialNumber and pCardID, and through the shared objCBOW03010
 * controller fills the patient header, the main operation fields and three child grids (staff
 * roles, extra operations, extra anaesthesia). Edits to the child grids are applied at once to the
 * controller's in-memory collections, matched by row index. Save copies the controls into the main
 * entity, persists it through the controller, then rebuilds the screen from the saved keys.
 * Initfrm swaps in a fresh controller, so any call sequence that reaches it drops unsaved child
 * edits.
 */
namespace ElnoTor.TRAN.BOW.UI
{
    using ElnoTor.Log;
    using Global = ElnoTor.Global.Global;
    using ElnoTor.TRAN.BOW.CTL;
    using ElnoTor.TRAN.BOW.ENT;
    using ElnoTor.TRAN.BPI.ENT;
    using Bright.Library.BO;
    using Bright.Library.BO.Pub;
    using Bright.Library.UI;
    using Bright.Library.UI.Controls;
    using Bright.Library.UI.InputHelp;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmOutOperation : BaseForm
    {
        /// <summary>
        /// Local organisation code, read once when the form is built. CancelOP compares it with the
        /// loaded record's source organisation and refuses to cancel when they differ.
        /// </summary>
        private string LocalOrgID = Global.BentchConfigs.Org_Loc;
        /// <summary>
        /// Card number length from the system configuration, parsed when the form is constructed,
        /// so a non-numeric setting makes construction throw. bNavPati_HelpBefor pads typed card
        /// numbers to this length.
        /// </summary>
        private int CardLen = int.Parse(Global.SysConfigs["CardLen"].CfgValue);
        private IContainer components;
        private DataGridViewTextBoxColumn CardID;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private GroupBox groupBox7;
        private GroupBox groupBox8;
        /// <summary>
        /// The p* fields hold the keys of the record being edited. ClearCtr empties them, grid
        /// clicks and NewOP set them, and Save restores them from the saved entity before
        /// reloading.
        /// </summary>
        public string pApplyID;
        public string pPatiID;
        public string pCardID;
        public string pOPTypeID;
        public string pSerialNumber;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel5;
        private Panel panel6;
        /// <summary>
        /// Controller shared by every handler. It holds the main operation entity, the patient
        /// entity and the three child collections. Initfrm and Save replace it with a new instance,
        /// which discards whatever was loaded or edited in the old one.
        /// </summary>
        private CBOW03010 objCBOW03010 = new CBOW03010();
        
        private TabControl tabControl1;
        private TabPage tabPatiList;
        private TabPage tabPatiOPInfo;
        
        private ToolStrip toolStrip1;
        private DataGridViewTextBoxColumn PaID;
        
        private DataGridViewTextBoxColumn SN;
        
        private DataGridViewTextBoxColumn PatiName;
        
        private DataGridViewTextBoxColumn SexName;
        
        private DataGridViewTextBoxColumn BirthDate;
        
        private DataGridViewTextBoxColumn DiagName_Befor;
        
        private DataGridViewTextBoxColumn OrgName_Src;
        
        private DataGridViewTextBoxColumn EmpName_OP;
        private DataGridViewTextBoxColumn OPName;
        private DataGridViewTextBoxColumn AisthName;
        private DataGridViewTextBoxColumn ApplyID;
        private ToolStripButton toolBtnCancel;
        private ToolStripButton toolBtnExit;
        private ToolStripButton toolBtnNew;
        private ToolStripButton toolBtnRfb;
        private ToolStripButton toolBtnSave;
        private ToolStripButton toolBtnClear;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private BDataGrid bGridOPList;
        private RadioButton rdoAll;
        private RadioButton rdoER;
        private RadioButton rdoOutDoct;
        private BDate bDateCur;
        private BCombo bCboAppStatus;
        private BText bTxtAge;
        private BText bTxtPatName;
        private BCombo bCboSex;
        private BCombo bCboPatiCate;
        private BNavigator bNavPati;

        /// <summary>
        /// The designer does not wire HelpBefor on the card navigator, so it is attached here after
        /// the controls exist.
        /// </summary>
        public FrmOutOperation()
        {
            InitializeComponent();
            bNavPati.HelpBefor += new EventHandler(bNavPati_HelpBefor);
        }

        /// <summary>
        /// Dispatches toolbar clicks by item name, so renaming a button in the designer silently
        /// disables its case. Save is the only action that reports its outcome; the error text
        /// comes from Global.ErrHandle, which FillClsOPInfo fills on failure.
        /// </summary>
        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "toolBtnCancel":
                    CancelOP();
                    break;
                case "toolBtnClear":
                    ClearCtr();
                    break;
                case "toolBtnExit":
                    this.Close();
                    break;
                case "toolBtnNew":
                    NewOP();
                    break;
                case "toolBtnRfb":
                    // Refresh clears the editing fields and p* keys first, so no stale selection
                    // survives the reloaded list.
                    ClearCtr();
                    FillbGridOPList();
                    break;
                case "toolBtnSave":
                    if (!Save())
                    {
                        Global.MsgInfo("存盘失败，" + Global.ErrHandle.ErrDes, Global.EnumMsgType.Error);
                        break;
                    }
                    Global.MsgInfo("存盘成功！", Global.EnumMsgType.Information);
                    break;
            }
        }

        /// <summary>
        /// Toggles history mode. ClearCtr runs first either way. When checked, all editing buttons
        /// are disabled and the date picker is enabled so past days can be queried. When unchecked,
        /// the date snaps back to the server's today and editing is allowed again.
        /// </summary>
        private void chkOld_Click(object sender, EventArgs e)
        {
            ClearCtr();
            if (chkOld.Checked)
            {
                toolBtnSave.Enabled = false;
                toolBtnNew.Enabled = false;
                toolBtnCancel.Enabled = false;
                toolBtnClear.Enabled = false;
                bDateCur.Enabled = true;
                return;
            }
            // Uses the server clock rather than the local machine's, matching the value InitCtrQry
            // sets at load.
            bDateCur.Value = DateTime.Parse(Global.GetServerDateTime("yyyy-MM-dd")).Date;
            toolBtnSave.Enabled = true;
            toolBtnNew.Enabled = true;
            toolBtnCancel.Enabled = true;
            toolBtnClear.Enabled = true;
            bDateCur.Enabled = false;
        }

        /// <summary>
        /// Shows the buttons that fit each tab: on the list tab, New and Refresh; on the details
        /// tab, Save, Clear and New. It only changes Visible; chkOld_Click separately controls
        /// Enabled.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabControl1.SelectedIndex)
            {
                case 0:
                    toolBtnSave.Visible = false;
                    toolBtnClear.Visible = false;
                    toolBtnNew.Visible = true;
                    toolBtnRfb.Visible = true;
                    break;
                // The focus call lands in the destination department combo, the first editable
                // field on the details tab.
                case 1:
                    toolBtnSave.Visible = true;
                    toolBtnClear.Visible = true;
                    toolBtnNew.Visible = true;
                    toolBtnRfb.Visible = false;
                    bCboOrgID_DesT.Focus();
                    break;
            }
        }

        /// <summary>
        /// Order matters: Initfrm sets up the grids and a clean controller, InitCtrQry fills the
        /// query filters and today's date, and only then can FillbGridOPList build its SQL from
        /// those filters.
        /// </summary>
        private void FrmOutOperation_Load(object sender, EventArgs e)
        {
            Initfrm();
            InitCtrQry();
            FillbGridOPList();
        }

        /// <summary>
        /// Loads the clicked list row into the details tab. Header clicks (row −1) are ignored.
        /// Initfrm runs before the keys are read, so the previous record's controls and controller
        /// state are discarded even when the row turns out to be empty.
        /// </summary>
        private void bGridOPList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            Initfrm();
            pApplyID = Convert.ToString(bGridOPList["ApplyID", e.RowIndex].Value);
            pPatiID = Convert.ToString(bGridOPList["PaID", e.RowIndex].Value);
            pSerialNumber = Convert.ToString(bGridOPList["SN", e.RowIndex].Value);
            pCardID = Convert.ToString(bGridOPList["CardID", e.RowIndex].Value);
            // A row with neither an application key nor a patient key has nothing to load, so the
            // cleared form is left as is.
            if (string.IsNullOrEmpty(pApplyID) && string.IsNullOrEmpty(pPatiID))
            {
                return;
            }
            FillUIFromGridOPList();
        }

        /// <summary>
        /// A double click also fires CellClick, so the record is already loaded when this switches
        /// to the details tab.
        /// </summary>
        private void bGridOPList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                tabControl1.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Runs before the navigator's lookup. It left-pads the typed card number with zeros to
        /// CardLen: with CardLen 8, "123" becomes "00000123". Text already at or beyond CardLen is
        /// left unchanged.
        /// </summary>
        private void bNavPati_HelpBefor(object sender, EventArgs e)
        {
            bNavPati.Text = bNavPati.Text.PadLeft(CardLen, '0');
        }

        /// <summary>
        /// Fills the patient header from the navigator's selected row. It then warns if the patient
        /// already had an operation, or an emergency application, today.
        /// </summary>
        private void bNavPati_NavigationBack(object sender, SingleSelectRetEventArgs e)
        {
            if (e.RetRow == null)
            {
                return;
            }
            MyArrayList row = (MyArrayList)e.RetRow;
            if (row.Count < 0)
            {
                return;
            }
            bTxtPatName.Text = row["PatiName"].ToString();
            bCboSex.Text = row["SexName"].ToString();
            // Age is computed from server time, not the workstation clock, so it matches what
            // FillUIPatiInfo shows for the same patient.
            DateTime now = DateTime.Parse(Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss"));
            string birthDate = row["BirthDate"].ToString();
            bTxtAge.Text = BString.StrGetAgeFromBirthday(now, birthDate);
            // Convert.ToString is used here because it yields an empty string for a null category,
            // where ToString would throw.
            bCboPatiCate.Text = Convert.ToString(row["CodeName"]);
            pPatiID = row["PatiID"].ToString();
            // CheckHaveOPToday runs first, and the prompt appears only if it returns true.
            // Answering No calls NewOP, which clears the patient just picked and starts a blank
            // record, then returns so the second check is skipped.
            if (objCBOW03010.CheckHaveOPToday(pPatiID)
                && Global.MsgInfo(bTxtPatName.Text + "患者今天已经手术过，是否还要新建手术！", Global.EnumMsgType.Question) == DialogResult.No)
            {
                NewOP();
                return;
            }
            // Same pattern for an application raised today. Answering Yes to either prompt keeps
            // the selected patient in the header.
            if (objCBOW03010.CheckHaveAppToday(pPatiID)
                && Global.MsgInfo(bTxtPatName.Text + "患者今天已经有过急诊手术申请，是否还要新建手术！", Global.EnumMsgType.Question) == DialogResult.No)
            {
                NewOP();
            }
        }

        /// <summary>
        /// Adds a staff-role row to the current operation. It requires an application key, which
        /// NewOP or a list click provides, plus both a person and a role. A role may appear only
        /// once per operation.
        /// </summary>
        private void btnAddEmp_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(pApplyID))
            {
                Global.MsgInfo("添加失败,找不到记录，ApplyID==Null！", Global.EnumMsgType.Warning);
                bCboOPEmpRoleID.Focus();
                return;
            }
            if (string.IsNullOrEmpty(bhTxtEmpID_OPRole.ReturnKey))
            {
                Global.MsgInfo("添加失败,不能添加空信息！", Global.EnumMsgType.Warning);
                bhTxtEmpID_OPRole.Focus();
                return;
            }
            if (string.IsNullOrEmpty(bCboOPEmpRoleID.ReturnKey))
            {
                Global.MsgInfo("添加失败,不能添加空信息！", Global.EnumMsgType.Warning);
                bCboOPEmpRoleID.Focus();
                return;
            }
            // The duplicate check compares role IDs only, so the same person may fill two
            // different roles, but one role cannot hold two people.
            for (int i = 0; i < bGridEmp.RowCount; i++)
            {
                if (bCboOPEmpRoleID.ReturnKey == Convert.ToString(bGridEmp["OPEmpRoleID", i].Value))
                {
                    Global.MsgInfo("添加失败,记录添加重复！", Global.EnumMsgType.Warning);
                    bCboOPEmpRoleID.Focus();
                    return;
                }
            }
            // The entity is appended to the collection and the grid row is appended next, so
            // entity i and grid row i stay paired. The update and delete handlers rely on that
            // pairing.
            EnBOW03012 emp = objCBOW03010.objCBOW03012s.Add();
            emp.APPLYID = pApplyID;
            emp.EMPID_OPROLE = bhTxtEmpID_OPRole.ReturnKey;
            emp.EMPNAME_OPROLE = bhTxtEmpID_OPRole.Text;
            emp.OPEMPROLEID = bCboOPEmpRoleID.ReturnKey;
            emp.OPEMPROLENAME = bCboOPEmpRoleID.Text;
            int rowIndex = bGridEmp.Rows.Add();
            bGridEmp["ApplyIDEmp", rowIndex].Value = emp.APPLYID;
            bGridEmp["OPEmpRoleID", rowIndex].Value = emp.OPEMPROLEID;
            bGridEmp["OPEmpRoleName", rowIndex].Value = emp.OPEMPROLENAME;
            bGridEmp["EmpID_OPRole", rowIndex].Value = emp.EMPID_OPROLE;
            bGridEmp["EmpName_OPRole", rowIndex].Value = emp.EMPNAME_OPROLE;
            // The editors are cleared and focus returns to the role combo, so several rows can be
            // entered in a row.
            bCboOPEmpRoleID.Clear();
            bhTxtEmpID_OPRole.Clear();
            bCboOPEmpRoleID.Focus();
        }

        /// <summary>
        /// Overwrites the selected staff row with the editor values. Rows without an application
        /// key are skipped, which covers blank rows that have no entity behind them.
        /// </summary>
        private void btnUpdateEmp_Click(object sender, EventArgs e)
        {
            if (bGridEmp.CurrentRow == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(bCboOPEmpRoleID.ReturnKey))
            {
                return;
            }
            // This row index is used directly as the index into objCBOW03012s, so the update is
            // correct only while grid order matches collection order.
            int rowIndex = bGridEmp.CurrentRow.Index;
            if (rowIndex < 0)
            {
                return;
            }
            string applyID = Convert.ToString(bGridEmp["ApplyIDEmp", rowIndex].Value);
            if (string.IsNullOrEmpty(applyID))
            {
                return;
            }
            // Same one-role-per-operation rule as adding, but the row being edited is excluded, so
            // keeping its own role is allowed.
            for (int i = 0; i < bGridEmp.RowCount; i++)
            {
                if (i != rowIndex && bCboOPEmpRoleID.ReturnKey == Convert.ToString(bGridEmp["OPEmpRoleID", i].Value))
                {
                    Global.MsgInfo("添加失败,记录添加重复！", Global.EnumMsgType.Warning);
                    bCboOPEmpRoleID.Focus();
                    return;
                }
            }
            // The entity is updated first and the grid cells are then copied from it, so the grid
            // always shows what will be saved.
            objCBOW03010.objCBOW03012s[rowIndex].EMPID_OPROLE = bhTxtEmpID_OPRole.ReturnKey;
            objCBOW03010.objCBOW03012s[rowIndex].EMPNAME_OPROLE = bhTxtEmpID_OPRole.Text;
            objCBOW03010.objCBOW03012s[rowIndex].OPEMPROLEID = bCboOPEmpRoleID.ReturnKey;
            objCBOW03010.objCBOW03012s[rowIndex].OPEMPROLENAME = bCboOPEmpRoleID.Text;
            bGridEmp["OPEmpRoleID", rowIndex].Value = objCBOW03010.objCBOW03012s[rowIndex].OPEMPROLEID;
            bGridEmp["OPEmpRoleName", rowIndex].Value = objCBOW03010.objCBOW03012s[rowIndex].OPEMPROLENAME;
            bGridEmp["EmpID_OPRole", rowIndex].Value = objCBOW03010.objCBOW03012s[rowIndex].EMPID_OPROLE;
            bGridEmp["EmpName_OPRole", rowIndex].Value = objCBOW03010.objCBOW03012s[rowIndex].EMPNAME_OPROLE;
        }

        /// <summary>
        /// Marks the selected staff row for deletion instead of removing it. Removing it would
        /// shift indices and break the row-to-entity pairing. The entity's IsDeleted copies the
        /// grid's flag.
        /// </summary>
        private void btnDeleteEmp_Click(object sender, EventArgs e)
        {
            if (bGridEmp.CurrentRow == null)
            {
                return;
            }
            int rowIndex = bGridEmp.CurrentRow.Index;
            if (rowIndex < 0)
            {
                return;
            }
            string applyID = Convert.ToString(bGridEmp["ApplyIDEmp", rowIndex].Value);
            if (string.IsNullOrEmpty(applyID))
            {
                return;
            }
            // IsDeleted is read back from the grid, not set to true directly, so the grid control
            // stays the single source of the flag.
            bGridEmp.SetDeleteFlag(rowIndex);
            objCBOW03010.objCBOW03012s[rowIndex].IsDeleted = bGridEmp.GetRowDeleteFlag(rowIndex);
        }

        /// <summary>
        /// Clears the deletion mark on the selected staff row and copies the grid's resulting flag
        /// into the entity, reversing btnDeleteEmp_Click.
        /// </summary>
        private void btnCancelEmp_Click(object sender, EventArgs e)
        {
            if (bGridEmp.CurrentRow == null)
            {
                return;
            }
            int rowIndex = bGridEmp.CurrentRow.Index;
            if (rowIndex < 0)
            {
                return;
            }
            string applyID = Convert.ToString(bGridEmp["ApplyIDEmp", rowIndex].Value);
            if (string.IsNullOrEmpty(applyID))
            {
                return;
            }
            bGridEmp.SetDeleteCancle(rowIndex);
            objCBOW03010.objCBOW03012s[rowIndex].IsDeleted = bGridEmp.GetRowDeleteFlag(rowIndex);
        }

        /// <summary>
        /// Loads a clicked staff row into the editors for updating. The editors are cleared before
        /// the row check, so clicking a header or an empty row leaves them blank.
        /// </summary>
        private void bGridEmp_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            bhTxtEmpID_OPRole.Clear();
            bCboOPEmpRoleID.Clear();
            bCboOPEmpRoleID.Focus();
            if (e.RowIndex < 0)
            {
                return;
            }
            string applyID = Convert.ToString(bGridEmp["ApplyIDEmp", e.RowIndex].Value);
            if (string.IsNullOrEmpty(applyID))
            {
                return;
            }
            bhTxtEmpID_OPRole.Text = Convert.ToString(bGridEmp["EmpName_OPRole", e.RowIndex].Value);
            bhTxtEmpID_OPRole.SetKey = Convert.ToString(bGridEmp["EmpID_OPRole", e.RowIndex].Value);
            // The role combo is set by its stored ID. The person field needs both Text and SetKey
            // because ReturnKey, not Text, is what add and update read.
            bCboOPEmpRoleID.SetCboListIndex(Convert.ToString(bGridEmp["OPEmpRoleID", e.RowIndex].Value), true);
        }

        /// <summary>
        /// Adds an extra-operation row. It follows the same rules as btnAddEmp_Click: an
        /// application key is required, both role and operation must be chosen, and each role may
        /// appear only once.
        /// </summary>
        private void btnAddOPOther_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(pApplyID))
            {
                Global.MsgInfo("添加失败,找不到记录，ApplyID==Null！", Global.EnumMsgType.Warning);
                bCboOPRoleID.Focus();
                return;
            }
            if (string.IsNullOrEmpty(bCboOPRoleID.ReturnKey))
            {
                Global.MsgInfo("添加失败,不能添加空信息！", Global.EnumMsgType.Warning);
                bCboOPRoleID.Focus();
                return;
            }
            if (string.IsNullOrEmpty(bhTxtOPIDOther.ReturnKey))
            {
                Global.MsgInfo("添加失败,不能添加空信息！", Global.EnumMsgType.Warning);
                bhTxtOPIDOther.Focus();
                return;
            }
            // Uniqueness is by operation role ID, so the same operation code can be listed under
            // different roles.
            for (int i = 0; i < bGridOPOther.RowCount; i++)
            {
                if (bCboOPRoleID.ReturnKey == Convert.ToString(bGridOPOther["OPRoleID", i].Value))
                {
                    Global.MsgInfo("添加失败,记录添加重复！", Global.EnumMsgType.Warning);
                    bCboOPRoleID.Focus();
                    return;
                }
            }
            // Appends to objCBOW03013s, then to the grid, keeping entity i paired with grid row i.
            EnBOW03013 opOther = objCBOW03010.objCBOW03013s.Add();
            opOther.APPLYID = pApplyID;
            opOther.OPROLEID = bCboOPRoleID.ReturnKey;
            opOther.OPROLENAME = bCboOPRoleID.Text;
            opOther.OPID = bhTxtOPIDOther.ReturnKey;
            opOther.OPNAME = bhTxtOPIDOther.Text;
            int rowIndex = bGridOPOther.Rows.Add();
            bGridOPOther["ApplyIDOPOther", rowIndex].Value = opOther.APPLYID;
            bGridOPOther["OPRoleID", rowIndex].Value = opOther.OPROLEID;
            bGridOPOther["OPRoleName", rowIndex].Value = opOther.OPROLENAME;
            bGridOPOther["OPIDOther", rowIndex].Value = opOther.OPID;
            bGridOPOther["OPNameOther", rowIndex].Value = opOther.OPNAME;
            bhTxtOPIDOther.Clear();
            bCboOPRoleID.Clear();
            bCboOPRoleID.Focus();
        }

        /// <summary>
        /// Overwrites the selected extra-operation row. It uses the row index as the collection
        /// index and excludes the row itself from the duplicate-role check.
        /// </summary>
        private void btnUpdateOPOther_Click(object sender, EventArgs e)
        {
            if (bGridOPOther.CurrentRow == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(bCboOPRoleID.ReturnKey))
            {
                return;
            }
            int rowIndex = bGridOPOther.CurrentRow.Index;
            if (rowIndex < 0)
            {
                return;
            }
            string applyID = Convert.ToString(bGridOPOther["ApplyIDOPOther", rowIndex].Value);
            if (string.IsNullOrEmpty(applyID))
            {
                return;
            }
            for (int i = 0; i < bGridOPOther.RowCount; i++)
            {
                if (i != rowIndex && bCboOPRoleID.ReturnKey == Convert.ToString(bGridOPOther["OPRoleID", i].Value))
                {
                    Global.MsgInfo("添加失败,记录添加重复！", Global.EnumMsgType.Warning);
                    bCboOPRoleID.Focus();
                    return;
                }
            }
            // Entity first, then grid cells copied from the entity, the same as the staff grid.
            objCBOW03010.objCBOW03013s[rowIndex].OPID = bhTxtOPIDOther.ReturnKey;
            objCBOW03010.objCBOW03013s[rowIndex].OPNAME = bhTxtOPIDOther.Text;
            objCBOW03010.objCBOW03013s[rowIndex].OPROLEID = bCboOPRoleID.ReturnKey;
            objCBOW03010.objCBOW03013s[rowIndex].OPROLENAME = bCboOPRoleID.Text;
            bGridOPOther["OPRoleID", rowIndex].Value = objCBOW03010.objCBOW03013s[rowIndex].OPROLEID;
            bGridOPOther["OPRoleName", rowIndex].Value = objCBOW03010.objCBOW03013s[rowIndex].OPROLENAME;
            bGridOPOther["OPIDOther", rowIndex].Value = objCBOW03010.objCBOW03013s[rowIndex].OPID;
            bGridOPOther["OPNameOther", rowIndex].Value = objCBOW03010.objCBOW03013s[rowIndex].OPNAME;
        }

        /// <summary>
        /// Soft-deletes the selected extra-operation row by grid flag and copies the flag into the
        /// entity's IsDeleted. The row stays in place so indices do not shift.
        /// </summary>
        private void btnDeleteOPOther_Click(object sender, EventArgs e)
        {
            if (bGridOPOther.CurrentRow == null)
            {
                return;
            }
            int rowIndex = bGridOPOther.CurrentRow.Index;
            if (rowIndex < 0)
            {
                return;
            }
            string applyID = Convert.ToString(bGridOPOther["ApplyIDOPOther", rowIndex].Value);
            if (string.IsNullOrEmpty(applyID))
            {
                return;
            }
            bGridOPOther.SetDeleteFlag(rowIndex);
            objCBOW03010.objCBOW03013s[rowIndex].IsDeleted = bGridOPOther.GetRowDeleteFlag(rowIndex);
        }

        /// <summary>
        /// Removes the deletion mark from the selected extra-operation row and copies the grid's
        /// flag back into the entity.
        /// </summary>
        private void btnRecoverOPOther_Click(object sender, EventArgs e)
        {
            if (bGridOPOther.CurrentRow == null)
            {
                return;
            }
            int rowIndex = bGridOPOther.CurrentRow.Index;
            if (rowIndex < 0)
            {
                return;
            }
            string applyID = Convert.ToString(bGridOPOther["ApplyIDOPOther", rowIndex].Value);
            if (string.IsNullOrEmpty(applyID))
            {
                return;
            }
            bGridOPOther.SetDeleteCancle(rowIndex);
            objCBOW03010.objCBOW03013s[rowIndex].IsDeleted = bGridOPOther.GetRowDeleteFlag(rowIndex);
        }

        /// <summary>
        /// Loads a clicked extra-operation row into the editors after clearing them. The operation
        /// field gets both its display text and its key.
        /// </summary>
        private void bGridOPOther_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            bhTxtOPIDOther.Clear();
            bCboOPRoleID.Clear();
            bCboOPRoleID.Focus();
            if (e.RowIndex < 0)
            {
                return;
            }
            string applyID = Convert.ToString(bGridOPOther["ApplyIDOPOther", e.RowIndex].Value);
            if (string.IsNullOrEmpty(applyID))
            {
                return;
            }
            bhTxtOPIDOther.Text = Convert.ToString(bGridOPOther["OPNameOther", e.RowIndex].Value);
            bhTxtOPIDOther.SetKey = Convert.ToString(bGridOPOther["OPIDOther", e.RowIndex].Value);
            bCboOPRoleID.SetCboListIndex(Convert.ToString(bGridOPOther["OPRoleID", e.RowIndex].Value), true);
        }

        /// <summary>
        /// Adds an extra-anaesthesia row. It requires an application key and both a role and a
        /// method, and allows each anaesthesia role only once.
        /// </summary>
        private void btnAddAisthOther_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(pApplyID))
            {
                Global.MsgInfo("添加失败,找不到记录，ApplyID==Null！", Global.EnumMsgType.Warning);
                bCboAisthRoleID.Focus();
                return;
            }
            if (string.IsNullOrEmpty(bCboAisthRoleID.ReturnKey))
            {
                Global.MsgInfo("添加失败,不能添加空信息！", Global.EnumMsgType.Warning);
                bCboAisthRoleID.Focus();
                return;
            }
            if (string.IsNullOrEmpty(bCboAisthIDOther.ReturnKey))
            {
                Global.MsgInfo("添加失败,不能添加空信息！", Global.EnumMsgType.Warning);
                bCboAisthIDOther.Focus();
                return;
            }
            // Compares only anaesthesia role IDs. The same method may appear under different
            // roles.
            for (int i = 0; i < bGridAisthOther.RowCount; i++)
            {
                if (bCboAisthRoleID.ReturnKey == Convert.ToString(bGridAisthOther["AisthRoleID", i].Value))
                {
                    Global.MsgInfo("添加失败,记录添加重复！", Global.EnumMsgType.Warning);
                    bCboAisthRoleID.Focus();
                    return;
                }
            }
            // Appends to objCBOW03014s, then to the grid, keeping index pairing for the update,
            // delete and recover handlers.
            EnBOW03014 aisthOther = objCBOW03010.objCBOW03014s.Add();
            aisthOther.APPLYID = pApplyID;
            aisthOther.AISTHID = bCboAisthIDOther.ReturnKey;
            aisthOther.AISTHNAME = bCboAisthIDOther.Text;
            aisthOther.AISTHROLEID = bCboAisthRoleID.ReturnKey;
            aisthOther.AISTHROLENAME = bCboAisthRoleID.Text;
            int rowIndex = bGridAisthOther.Rows.Add();
            bGridAisthOther["ApplyIDAisthOther", rowIndex].Value = aisthOther.APPLYID;
            bGridAisthOther["AisthRoleID", rowIndex].Value = aisthOther.AISTHROLEID;
            bGridAisthOther["AisthRoleName", rowIndex].Value = aisthOther.AISTHROLENAME;
            bGridAisthOther["AisthIDOther", rowIndex].Value = aisthOther.AISTHID;
            bGridAisthOther["AisthNameOther", rowIndex].Value = aisthOther.AISTHNAME;
            bCboAisthIDOther.Clear();
            bCboAisthRoleID.Clear();
            bCboAisthRoleID.Focus();
        }

        /// <summary>
        /// Overwrites the selected anaesthesia row by index, skipping the current row in the
        /// duplicate-role check.
        /// </summary>
        private void btnUpdateAisthOther_Click(object sender, EventArgs e)
        {
            if (bGridAisthOther.CurrentRow == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(bCboAisthRoleID.ReturnKey))
            {
                return;
            }
            int rowIndex = bGridAisthOther.CurrentRow.Index;
            if (rowIndex < 0)
            {
                return;
            }
            string applyID = Convert.ToString(bGridAisthOther["ApplyIDAisthOther", rowIndex].Value);
            if (string.IsNullOrEmpty(applyID))
            {
                return;
            }
            for (int i = 0; i < bGridAisthOther.RowCount; i++)
            {
                if (i != rowIndex && bCboAisthRoleID.ReturnKey == Convert.ToString(bGridAisthOther["AisthRoleID", i].Value))
                {
                    Global.MsgInfo("添加失败,记录添加重复！", Global.EnumMsgType.Warning);
                    bCboAisthRoleID.Focus();
                    return;
                }
            }
            // Both values come from combos, so ReturnKey gives the code and Text gives the display
            // name stored next to it.
            objCBOW03010.objCBOW03014s[rowIndex].AISTHID = bCboAisthIDOther.ReturnKey;
            objCBOW03010.objCBOW03014s[rowIndex].AISTHNAME = bCboAisthIDOther.Text;
            objCBOW03010.objCBOW03014s[rowIndex].AISTHROLEID = bCboAisthRoleID.ReturnKey;
            objCBOW03010.objCBOW03014s[rowIndex].AISTHROLENAME = bCboAisthRoleID.Text;
            bGridAisthOther["AisthRoleID", rowIndex].Value = objCBOW03010.objCBOW03014s[rowIndex].AISTHROLEID;
            bGridAisthOther["AisthRoleName", rowIndex].Value = objCBOW03010.objCBOW03014s[rowIndex].AISTHROLENAME;
            bGridAisthOther["AisthIDOther", rowIndex].Value = objCBOW03010.objCBOW03014s[rowIndex].AISTHID;
            bGridAisthOther["AisthNameOther", rowIndex].Value = objCBOW03010.objCBOW03014s[rowIndex].AISTHNAME;
        }

        /// <summary>
        /// Soft-deletes the selected anaesthesia row through the grid flag, mirrored into the
        /// entity's IsDeleted.
        /// </summary>
        private void btnDeleteAisthOther_Click(object sender, EventArgs e)
        {
            if (bGridAisthOther.CurrentRow == null)
            {
                return;
            }
            int rowIndex = bGridAisthOther.CurrentRow.Index;
            if (rowIndex < 0)
            {
                return;
            }
            string applyID = Convert.ToString(bGridAisthOther["ApplyIDAisthOther", rowIndex].Value);
            if (string.IsNullOrEmpty(applyID))
            {
                return;
            }
            bGridAisthOther.SetDeleteFlag(rowIndex);
            objCBOW03010.objCBOW03014s[rowIndex].IsDeleted = bGridAisthOther.GetRowDeleteFlag(rowIndex);
        }

        /// <summary>
        /// Clears the deletion mark on the selected anaesthesia row and copies the flag back into
        /// the entity.
        /// </summary>
        private void btnRecoverAisthOther_Click(object sender, EventArgs e)
        {
            if (bGridAisthOther.CurrentRow == null)
            {
                return;
            }
            int rowIndex = bGridAisthOther.CurrentRow.Index;
            if (rowIndex < 0)
            {
                return;
            }
            string applyID = Convert.ToString(bGridAisthOther["ApplyIDAisthOther", rowIndex].Value);
            if (string.IsNullOrEmpty(applyID))
            {
                return;
            }
            bGridAisthOther.SetDeleteCancle(rowIndex);
            objCBOW03010.objCBOW03014s[rowIndex].IsDeleted = bGridAisthOther.GetRowDeleteFlag(rowIndex);
        }

        /// <summary>
        /// Unlike the other two child grids, both editors here are combos, so both are restored by
        /// ID through SetCboListIndex.
        /// </summary>
        private void bGridAisthOther_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            bCboAisthIDOther.Clear();
            bCboAisthRoleID.Clear();
            bCboAisthRoleID.Focus();
            if (e.RowIndex < 0)
            {
                return;
            }
            string applyID = Convert.ToString(bGridAisthOther["ApplyIDAisthOther", e.RowIndex].Value);
            if (string.IsNullOrEmpty(applyID))
            {
                return;
            }
            bCboAisthRoleID.SetCboListIndex(Convert.ToString(bGridAisthOther["AisthRoleID", e.RowIndex].Value), true);
            bCboAisthIDOther.SetCboListIndex(Convert.ToString(bGridAisthOther["AisthIDOther", e.RowIndex].Value), true);
        }

        /// <summary>
        /// Resets to a blank record. It turns off auto column generation so SQL-filled grids use
        /// only the designer columns, clears every control and key, and creates a new controller.
        /// Every loaded entity and pending child edit is dropped.
        /// </summary>
        private void Initfrm()
        {
            bGridOPList.AutoGenerateColumns = false;
            bGridOPOther.AutoGenerateColumns = false;
            bGridAisthOther.AutoGenerateColumns = false;
            ClearCtr();
            // Replacing the controller here is why CellClick and NewOP never carry child
            // collections over from a previously viewed record.
            objCBOW03010 = new CBOW03010();
        }

        /// <summary>
        /// Blanks every editing control and the five p* keys. It does not touch the query filters
        /// or the list grid.
        /// </summary>
        private void ClearCtr()
        {
            pApplyID = "";
            pPatiID = "";
            pSerialNumber = "";
            pCardID = "";
            pOPTypeID = "";
            bNavPati.Clear();
            bTxtPatName.Text = "";
            bCboSex.Clear();
            bTxtAge.Text = "";
            bCboPatiCate.Clear();
            // The patient header stays disabled until NewOP enables it, so a new patient can only
            // be picked after starting a new record.
            groupBox3.Enabled = false;
            bCboOrgID_Src.Clear();
            bCboOrgID_DesT.Clear();
            bDateApply.Clear();
            bDateReply.Clear();
            bDatePatiArr.Clear();
            bDateOPBegin.Clear();
            bDateOPEnd.Clear();
            bCboInciTypeID.Clear();
            bCboConcTypeID.Clear();
            bCboAsepsisTypeID.Clear();
            bCboOPPlaceID.Clear();
            bhTxtDiagID_Befor.Clear();
            bhTxtDiagID_After.Clear();
            bhTxtOPID.Clear();
            bhTxtEmpID_OP.Clear();
            // The numeric fields reset to "0", not empty. FillClsOPInfo parses them with int.Parse
            // and decimal.Parse, which would fail on empty text.
            bTxtTransfuseValue.Text = "0";
            bhTxtEmpID_OPIns.Clear();
            bTxtOPNo.Text = "0";
            chkOPDegree.Checked = false;
            bTxtNote.Text = "";
            bDateAisthBegin.Clear();
            bCboAisthID.Clear();
            bCboOPEmpRoleID.Clear();
            bhTxtEmpID_OPRole.Clear();
            bGridEmp.Clear();
            bCboOPRoleID.Clear();
            bhTxtOPIDOther.Clear();
            bGridOPOther.Clear();
            bCboAisthRoleID.Clear();
            bCboAisthIDOther.Clear();
            bGridAisthOther.Clear();
        }

        /// <summary>
        /// Sets up the query bar: server today as the date, a hand-built status list, all patient
        /// sources selected, and the date locked until history mode is turned on.
        /// </summary>
        private void InitCtrQry()
        {
            bDateCur.Value = DateTime.Parse(Global.GetServerDateTime("yyyy-MM-dd")).Date;
            bCboAppStatus.ClearAll();
            bCboAppStatus.ListItems.Clear();
            // The status items are built in code: "00" all, "01" applied, "02" complete. Their IDs
            // go straight into GetFillOPListSQL through ReturnKey.
            bCboAppStatus.ComboListSource = EnumComboBoxListSource.UserDefine;
            BCombo.eListItem item = new BCombo.eListItem();
            item.ID = "00";
            item.Value = "全部";
            bCboAppStatus.ListItems.Add(item);
            item = new BCombo.eListItem();
            item.ID = "01";
            item.Value = "申请";
            bCboAppStatus.ListItems.Add(item);
            item = new BCombo.eListItem();
            item.ID = "02";
            item.Value = "完成";
            bCboAppStatus.ListItems.Add(item);
            bCboAppStatus.InitList();
            // Index 0 selects "00", so the first load lists every status.
            bCboAppStatus.SelectedIndex = 0;
            rdoAll.Checked = true;
            rdoER.Checked = false;
            rdoOutDoct.Checked = false;
            bGridOPList.Clear();
            bDateCur.Enabled = false;
        }

        /// <summary>
        /// Rebuilds the operation list from the current filters. The grid is cleared first, so an
        /// empty SQL string from the controller leaves the list empty rather than stale.
        /// </summary>
        private void FillbGridOPList()
        {
            bGridOPList.Clear();
            string sql;
            string curDate = bDateCur.Text;
            string appStatus = bCboAppStatus.ReturnKey;
            string patiSource = "";
            // The radio buttons share a panel, so normally one is checked. The checks run in
            // order, so if more than one were checked the last would win: all → "0", emergency →
            // "1", clinic → "2".
            if (rdoAll.Checked)
            {
                patiSource = "0";
            }
            if (rdoER.Checked)
            {
                patiSource = "1";
            }
            if (rdoOutDoct.Checked)
            {
                patiSource = "2";
            }
            // The date is passed as the picker's text, in the yyyy-MM-dd format the designer sets.
            sql = objCBOW03010.GetFillOPListSQL(curDate, appStatus, patiSource);
            if (string.IsNullOrEmpty(sql))
            {
                return;
            }
            bGridOPList.FillDataFromSQL(sql);
        }

        /// <summary>
        /// Loads staff rows for pApplyID into the controller's collection, then mirrors them into
        /// the grid. If the load reports failure, the grid is left empty.
        /// </summary>
        private void FillUIGridEmp()
        {
            bGridEmp.Rows.Clear();
            // The collection's ApplyID must be set before SelectData, since that is the key it is
            // given for the load.
            objCBOW03010.objCBOW03012s.ApplyID = pApplyID;
            if (!objCBOW03010.objCBOW03012s.SelectData())
            {
                return;
            }
            CBOW03012s emps = objCBOW03010.objCBOW03012s;
            // Rows are added in collection order, so grid row i matches collection item i. The
            // edit handlers depend on this.
            for (int i = 0; i < emps.Count; i++)
            {
                bGridEmp.Rows.Add();
                bGridEmp["ApplyIDEmp", i].Value = emps[i].APPLYID;
                bGridEmp["OPEmpRoleID", i].Value = emps[i].OPEMPROLEID;
                bGridEmp["OPEmpRoleName", i].Value = emps[i].OPEMPROLENAME;
                bGridEmp["EmpID_OPRole", i].Value = emps[i].EMPID_OPROLE;
                bGridEmp["EmpName_OPRole", i].Value = emps[i].EMPNAME_OPROLE;
            }
        }

        /// <summary>
        /// Same load-and-mirror as FillUIGridEmp, for extra operations in objCBOW03013s.
        /// </summary>
        private void FillUIGridOPOther()
        {
            bGridOPOther.Rows.Clear();
            objCBOW03010.objCBOW03013s.ApplyID = pApplyID;
            if (!objCBOW03010.objCBOW03013s.SelectData())
            {
                return;
            }
            CBOW03013s opOthers = objCBOW03010.objCBOW03013s;
            for (int i = 0; i < opOthers.Count; i++)
            {
                bGridOPOther.Rows.Add();
                bGridOPOther["ApplyIDOPOther", i].Value = opOthers[i].APPLYID;
                bGridOPOther["OPRoleID", i].Value = opOthers[i].OPROLEID;
                bGridOPOther["OPRoleName", i].Value = opOthers[i].OPROLENAME;
                bGridOPOther["OPIDOther", i].Value = opOthers[i].OPID;
                bGridOPOther["OPNameOther", i].Value = opOthers[i].OPNAME;
            }
        }

        /// <summary>
        /// Same load-and-mirror as FillUIGridEmp, for extra anaesthesia in objCBOW03014s.
        /// </summary>
        private void FillUIGridAisthOther()
        {
            bGridAisthOther.Rows.Clear();
            objCBOW03010.objCBOW03014s.ApplyID = pApplyID;
            if (!objCBOW03010.objCBOW03014s.SelectData())
            {
                return;
            }
            CBOW03014s aisthOthers = objCBOW03010.objCBOW03014s;
            for (int i = 0; i < aisthOthers.Count; i++)
            {
                bGridAisthOther.Rows.Add();
                bGridAisthOther["ApplyIDAisthOther", i].Value = aisthOthers[i].APPLYID;
                bGridAisthOther["AisthRoleID", i].Value = aisthOthers[i].AISTHROLEID;
                bGridAisthOther["AisthRoleName", i].Value = aisthOthers[i].AISTHROLENAME;
                bGridAisthOther["AisthIDOther", i].Value = aisthOthers[i].AISTHID;
                bGridAisthOther["AisthNameOther", i].Value = aisthOthers[i].AISTHNAME;
            }
        }

        /// <summary>
        /// Loads the patient record for pPatiID into the header. It returns quietly if there is no
        /// key or the load fails, leaving the header blank.
        /// </summary>
        private void FillUIPatiInfo()
        {
            string patiCateID = "";
            if (string.IsNullOrEmpty(pPatiID))
            {
                return;
            }
            objCBOW03010.objEnBPI01010.PATIID = pPatiID;
            if (!objCBOW03010.objEnBPI01010.SelectData())
            {
                return;
            }
            EnBPI01010 pati = objCBOW03010.objEnBPI01010;
            bNavPati.Text = pCardID;
            bTxtPatName.Text = pati.PATINAME;
            bCboSex.SetCboListIndex(pati.SEXID, true);
            DateTime now = DateTime.Parse(Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss"));
            bTxtAge.Text = BString.StrGetAgeFromBirthday(now, pati.BIRTHDATE);
            // The category recorded for this visit's serial number takes priority. The patient
            // record's own category is used only when that lookup returns nothing.
            patiCateID = objCBOW03010.GetPatiCateID(pSerialNumber);
            if (string.IsNullOrEmpty(patiCateID))
            {
                if (!string.IsNullOrEmpty(pati.PATICATEID))
                {
                    bCboPatiCate.SetCboListIndex(pati.PATICATEID, true);
                }
            }
            else
            {
                bCboPatiCate.SetCboListIndex(patiCateID, true);
            }
        }

        /// <summary>
        /// Loads the main operation record for pApplyID into the detail controls. Optional codes
        /// and dates are applied only when non-empty, so blank values leave the controls as
        /// ClearCtr left them.
        /// </summary>
        private void FillUIOPInfo()
        {
            if (string.IsNullOrEmpty(pApplyID))
            {
                return;
            }
            objCBOW03010.objEnBOW03010.APPLYID = pApplyID;
            if (!objCBOW03010.objEnBOW03010.SelectData())
            {
                return;
            }
            EnBOW03010 op = objCBOW03010.objEnBOW03010;
            // Keeps the stored operation type so FillClsOPInfo writes it back unchanged instead of
            // falling back to "01".
            pOPTypeID = op.OPERATIONTYPEID;
            if (!string.IsNullOrEmpty(op.ORGID_SRC))
            {
                bCboOrgID_Src.SetCboListIndex(op.ORGID_SRC, true);
            }
            bCboOrgID_DesT.SetCboListIndex(op.ORGID_DEST, true);
            if (!string.IsNullOrEmpty(op.APPLYDATE))
            {
                bDateApply.Value = DateTime.Parse(op.APPLYDATE);
            }
            if (!string.IsNullOrEmpty(op.REPLYDATE))
            {
                bDateReply.Value = DateTime.Parse(op.REPLYDATE);
            }
            if (!string.IsNullOrEmpty(op.PATIARRDATE))
            {
                bDatePatiArr.Value = DateTime.Parse(op.PATIARRDATE);
            }
            if (!string.IsNullOrEmpty(op.OPBEGINDATE))
            {
                bDateOPBegin.Value = DateTime.Parse(op.OPBEGINDATE);
            }
            if (!string.IsNullOrEmpty(op.OPENDDATE))
            {
                bDateOPEnd.Value = DateTime.Parse(op.OPENDDATE);
            }
            if (!string.IsNullOrEmpty(op.INCITYPEID))
            {
                bCboInciTypeID.SetCboListIndex(op.INCITYPEID, true);
            }
            if (!string.IsNullOrEmpty(op.CONCTYPEID))
            {
                bCboConcTypeID.SetCboListIndex(op.CONCTYPEID, true);
            }
            if (!string.IsNullOrEmpty(op.ASEPSISTYPEID))
            {
                bCboAsepsisTypeID.SetCboListIndex(op.ASEPSISTYPEID, true);
            }
            if (!string.IsNullOrEmpty(op.OPPLACEID))
            {
                bCboOPPlaceID.SetCboListIndex(op.OPPLACEID, true);
            }
            bhTxtDiagID_Befor.Text = op.DIAGNAME_BEFOR;
            bhTxtDiagID_Befor.SetKey = op.DIAGID_BEFOR;
            bhTxtDiagID_After.Text = op.DIAGNAME_AFTER;
            bhTxtDiagID_After.SetKey = op.DIAGID_AFTER;
            bhTxtOPID.Text = op.OPNAME;
            bhTxtOPID.SetKey = op.OPID;
            // The surgeon's and counter's names are looked up from their IDs, while diagnosis and
            // operation names come from the record itself.
            bhTxtEmpID_OP.Text = Global.GetEmpName(op.EMPID_OP);
            bhTxtEmpID_OP.SetKey = op.EMPID_OP;
            bTxtTransfuseValue.Text = Convert.ToString(op.TRANSFUSEVALUE);
            bhTxtEmpID_OPIns.Text = Global.GetEmpName(op.EMPID_OPINS);
            bhTxtEmpID_OPIns.SetKey = op.EMPID_OPINS;
            bTxtOPNo.Text = Convert.ToString(op.OPNO);
            // OPDEGREE is stored as 1 or 0. Only 1 ticks the box, and FillClsOPInfo writes it back
            // the same way.
            chkOPDegree.Checked = op.OPDEGREE == 1;
            bTxtNote.Text = op.NOTE;
            if (!string.IsNullOrEmpty(op.AISTHBEGINDATE))
            {
                bDateAisthBegin.Value = DateTime.Parse(op.AISTHBEGINDATE);
            }
            if (!string.IsNullOrEmpty(op.AISTHID))
            {
                bCboAisthID.SetCboListIndex(op.AISTHID, true);
            }
        }

        /// <summary>
        /// Fills the details tab for the current keys. With only a patient key, it shows the
        /// patient and issues a new application number so child rows can be added. With an
        /// application key, it loads the operation and all three child grids.
        /// </summary>
        private void FillUIFromGridOPList()
        {
            FillUIPatiInfo();
            if (string.IsNullOrEmpty(pApplyID))
            {
                // A 15-character number from Global.GetNewNumber becomes the key for a record not
                // yet saved. Returning here skips loading, since nothing exists under the new key.
                pApplyID = Global.GetNewNumber(15, true);
                return;
            }
            FillUIOPInfo();
            FillUIGridEmp();
            FillUIGridOPOther();
            FillUIGridAisthOther();
        }

        /// <summary>
        /// Copies every detail control into the main entity ahead of saving. Any exception, such as
        /// unparsable number text, is recorded in Global.ErrHandle and reported as false, and the
        /// callers show that message.
        /// </summary>
        private bool FillClsOPInfo()
        {
            try
            {
                objCBOW03010.objEnBOW03010.APPLYID = pApplyID;
                objCBOW03010.objEnBOW03010.SERIALNUMBER = pSerialNumber;
                objCBOW03010.objEnBOW03010.PATIID = pPatiID;
                objCBOW03010.objEnBOW03010.ORGID_SRC = bCboOrgID_Src.ReturnKey;
                objCBOW03010.objEnBOW03010.ORGID_DEST = bCboOrgID_DesT.ReturnKey;
                objCBOW03010.objEnBOW03010.APPLYDATE = bDateApply.Value.ToString();
                objCBOW03010.objEnBOW03010.REPLYDATE = bDateReply.Value.ToString();
                // Saving from this screen always marks the application complete, whatever status
                // it had when loaded.
                objCBOW03010.objEnBOW03010.APPLYSTATUSID = Convert.ToInt32(EnBOW03010.enumApplyStatusID.Complete).ToString();
                objCBOW03010.objEnBOW03010.DIAGID_BEFOR = bhTxtDiagID_Befor.ReturnKey;
                objCBOW03010.objEnBOW03010.DIAGNAME_BEFOR = bhTxtDiagID_Befor.Text;
                objCBOW03010.objEnBOW03010.DIAGID_AFTER = bhTxtDiagID_After.ReturnKey;
                objCBOW03010.objEnBOW03010.DIAGNAME_AFTER = bhTxtDiagID_After.Text;
                objCBOW03010.objEnBOW03010.OPPLACEID = bCboOPPlaceID.ReturnKey;
                objCBOW03010.objEnBOW03010.OPPLACENAME = bCboOPPlaceID.Text;
                // int.Parse and decimal.Parse throw on empty or non-numeric text. That is why
                // ClearCtr resets these fields to "0" and why this block is wrapped in try/catch.
                objCBOW03010.objEnBOW03010.OPNO = int.Parse(bTxtOPNo.Text);
                objCBOW03010.objEnBOW03010.PATIARRDATE = bDatePatiArr.Value.ToString();
                objCBOW03010.objEnBOW03010.AISTHBEGINDATE = bDateAisthBegin.Value.ToString();
                objCBOW03010.objEnBOW03010.OPBEGINDATE = bDateOPBegin.Value.ToString();
                objCBOW03010.objEnBOW03010.OPENDDATE = bDateOPEnd.Value.ToString();
                objCBOW03010.objEnBOW03010.EMPID_OP = bhTxtEmpID_OP.ReturnKey;
                objCBOW03010.objEnBOW03010.INCITYPEID = bCboInciTypeID.ReturnKey;
                objCBOW03010.objEnBOW03010.CONCTYPEID = bCboConcTypeID.ReturnKey;
                objCBOW03010.objEnBOW03010.ASEPSISTYPEID = bCboAsepsisTypeID.ReturnKey;
                objCBOW03010.objEnBOW03010.TRANSFUSEVALUE = decimal.Parse(bTxtTransfuseValue.Text);
                objCBOW03010.objEnBOW03010.EMPID_OPINS = bhTxtEmpID_OPIns.ReturnKey;
                objCBOW03010.objEnBOW03010.OPID = bhTxtOPID.ReturnKey;
                objCBOW03010.objEnBOW03010.OPNAME = bhTxtOPID.Text;
                objCBOW03010.objEnBOW03010.AISTHID = bCboAisthID.ReturnKey;
                objCBOW03010.objEnBOW03010.AISTHNAME = bCboAisthID.Text;
                objCBOW03010.objEnBOW03010.NOTE = bTxtNote.Text;
                objCBOW03010.objEnBOW03010.APPID = "";
                objCBOW03010.objEnBOW03010.INPUTDATE = Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
                objCBOW03010.objEnBOW03010.OPERATIONCLASSTYPEID = "";
                // A record whose type was never loaded or set gets "01", the same value NewOP
                // assigns.
                if (string.IsNullOrEmpty(pOPTypeID))
                {
                    pOPTypeID = "01";
                }
                objCBOW03010.objEnBOW03010.OPERATIONTYPEID = pOPTypeID;
                objCBOW03010.objEnBOW03010.OPDEGREE = chkOPDegree.Checked ? 1 : 0;
            }
            catch (Exception ex)
            {
                // The message is stored rather than shown. The toolbar and F2 handlers read ErrDes
                // when Save returns false.
                Global.ErrHandle.SetErr("FrmOutOperation.FillClsOPInfo() 函数赋值失败！" + ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Starts a blank operation. It resets the form and controller, switches to the details
        /// tab, unlocks the patient header, defaults both departments to the local one, sets every
        /// time field to the same server timestamp, and issues a new application number.
        /// </summary>
        private void NewOP()
        {
            Initfrm();
            tabControl1.SelectedIndex = 1;
            // ClearCtr, called through Initfrm, disables this box, so it has to be re-enabled
            // after the reset.
            groupBox3.Enabled = true;
            string now = Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
            bCboOrgID_Src.SetCboListIndex(Global.BentchConfigs.Org_Loc, true);
            bCboOrgID_DesT.SetCboListIndex(Global.BentchConfigs.Org_Loc, true);
            bDateApply.Value = DateTime.Parse(now);
            bDateReply.Value = DateTime.Parse(now);
            bDatePatiArr.Value = DateTime.Parse(now);
            bDateOPBegin.Value = DateTime.Parse(now);
            bDateOPEnd.Value = DateTime.Parse(now);
            bDateAisthBegin.Value = DateTime.Parse(now);
            pOPTypeID = "01";
            // The key is issued before any patient is picked, so the child grids can accept rows
            // at once.
            pApplyID = Global.GetNewNumber(15, true);
            bNavPati.Focus();
        }

        /// <summary>
        /// Persists the current record and reloads it. It fails without changing the screen if
        /// copying or saving fails. On success, the record is re-read from the database through a
        /// fresh controller and the list is refreshed.
        /// </summary>
        private bool Save()
        {
            if (!FillClsOPInfo())
            {
                return false;
            }
            if (!objCBOW03010.Save())
            {
                return false;
            }
            // The card number is captured before ClearCtr clears the navigator, so it can be
            // restored into pCardID for the reload.
            string cardID = bNavPati.Text;
            ClearCtr();
            // The keys come from the saved entity, not the controls, because ClearCtr has just
            // emptied the controls.
            pApplyID = objCBOW03010.objEnBOW03010.APPLYID;
            pPatiID = objCBOW03010.objEnBOW03010.PATIID;
            pSerialNumber = objCBOW03010.objEnBOW03010.SERIALNUMBER;
            pCardID = cardID;
            // A fresh controller makes the reload read what was stored, instead of reusing
            // collections still holding soft-deleted rows.
            objCBOW03010 = new CBOW03010();
            FillUIFromGridOPList();
            FillbGridOPList();
            return true;
        }

        /// <summary>
        /// Cancels the loaded operation after the user confirms. Nothing happens unless an
        /// operation has been loaded, and only records whose source department is the local one can
        /// be cancelled here.
        /// </summary>
        private void CancelOP()
        {
            if (Global.MsgInfo("是否作废<" + bTxtPatName.Text + ">患者手术！", Global.EnumMsgType.Question) == DialogResult.No)
            {
                return;
            }
            // An empty APPLYID means no operation was loaded into the controller, for example
            // after a blank NewOP, so there is nothing to cancel.
            if (string.IsNullOrEmpty(objCBOW03010.objEnBOW03010.APPLYID))
            {
                return;
            }
            // Records raised by another department are refused with a message, leaving
            // cancellation to that department.
            if (!objCBOW03010.objEnBOW03010.ORGID_SRC.Equals(LocalOrgID))
            {
                Global.MsgInfo("非急诊不能作废，请申请科室作废医嘱即可！", Global.EnumMsgType.Error);
                return;
            }
            // Only the main entity is saved with the Cancel status. The child collections are not
            // touched.
            objCBOW03010.objEnBOW03010.APPLYSTATUSID = Convert.ToInt32(EnBOW03010.enumApplyStatusID.Cancel).ToString();
            if (objCBOW03010.objEnBOW03010.Save())
            {
                string applyID = objCBOW03010.objEnBOW03010.APPLYID;
                // Walks backwards so removing a row does not shift the rows still to be checked.
                // Every list row with this application key is removed.
                for (int i = bGridOPList.Rows.Count - 1; i >= 0; i--)
                {
                    if (applyID == Convert.ToString(bGridOPList["ApplyID", i].Value))
                    {
                        bGridOPList.Rows.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// Keyboard shortcuts matching the toolbar tooltips: F4 new, F5 refresh, F6 clear, F2 save,
        /// Alt+C cancel, Alt+Q close.
        /// </summary>
        private void FrmOutOperation_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    NewOP();
                    break;
                case Keys.F5:
                    ClearCtr();
                    FillbGridOPList();
                    break;
                case Keys.F6:
                    ClearCtr();
                    break;
                // Unlike the toolbar Save, a success here shows no message; only failure is
                // reported.
                case Keys.F2:
                    if (!Save())
                    {
                        Global.MsgInfo("存盘失败，" + Global.ErrHandle.ErrDes, Global.EnumMsgType.Error);
                    }
                    break;
                // Alt is checked so that typing a plain C or Q into a field does not trigger
                // cancel or close.
                case Keys.C:
                    if (e.Alt)
                    {
                        CancelOP();
                    }
                    break;
                case Keys.Q:
                    if (e.Alt)
                    {
                        this.Close();
                    }
                    break;
            }
        }

        /// <summary>
        /// Standard designer disposal: owned components are released only on explicit disposal,
        /// then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer
       
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
           
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOutOperation));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            Bright.Library.UI.Controls.BNavigator.eNavInfo eNavInfo1 = new Bright.Library.UI.Controls.BNavigator.eNavInfo();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPatiList = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.bGridOPList = new Bright.Library.UI.Controls.BDataGrid();
            this.CardID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PaID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PatiName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SexName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BirthDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiagName_Befor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrgName_Src = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmpName_OP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OPName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AisthName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApplyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkOld = new System.Windows.Forms.CheckBox();
            this.bCboAppStatus = new Bright.Library.UI.Controls.BCombo();
            this.bDateCur = new Bright.Library.UI.Controls.BDate();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdoAll = new System.Windows.Forms.RadioButton();
            this.rdoER = new System.Windows.Forms.RadioButton();
            this.rdoOutDoct = new System.Windows.Forms.RadioButton();
            this.tabPatiOPInfo = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.bCboAisthIDOther = new Bright.Library.UI.Controls.BCombo();
            this.btnRecoverAisthOther = new System.Windows.Forms.Button();
            this.btnDeleteAisthOther = new System.Windows.Forms.Button();
            this.btnUpdateAisthOther = new System.Windows.Forms.Button();
            this.btnAddAisthOther = new System.Windows.Forms.Button();
            this.bCboAisthRoleID = new Bright.Library.UI.Controls.BCombo();
            this.bGridAisthOther = new Bright.Library.UI.Controls.BDataGrid();
            this.ApplyIDAisthOther = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AisthRoleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AisthRoleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AisthIDOther = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AisthNameOther = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnRecoverOPOther = new System.Windows.Forms.Button();
            this.btnDeleteOPOther = new System.Windows.Forms.Button();
            this.btnUpdateOPOther = new System.Windows.Forms.Button();
            this.btnAddOPOther = new System.Windows.Forms.Button();
            this.bCboOPRoleID = new Bright.Library.UI.Controls.BCombo();
            this.bhTxtOPIDOther = new Bright.Library.UI.Controls.BHText();
            this.bGridOPOther = new Bright.Library.UI.Controls.BDataGrid();
            this.ApplyIDOPOther = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OPRoleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OPRoleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OPIDOther = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OPNameOther = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnCancelEmp = new System.Windows.Forms.Button();
            this.btnDeleteEmp = new System.Windows.Forms.Button();
            this.btnUpdateEmp = new System.Windows.Forms.Button();
            this.btnAddEmp = new System.Windows.Forms.Button();
            this.bCboOPEmpRoleID = new Bright.Library.UI.Controls.BCombo();
            this.bhTxtEmpID_OPRole = new Bright.Library.UI.Controls.BHText();
            this.bGridEmp = new Bright.Library.UI.Controls.BDataGrid();
            this.ApplyIDEmp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OPEmpRoleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OPEmpRoleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmpID_OPRole = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmpName_OPRole = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bTxtNote = new Bright.Library.UI.Controls.BText();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.bCboAisthID = new Bright.Library.UI.Controls.BCombo();
            this.bDateAisthBegin = new Bright.Library.UI.Controls.BDate();
            this.bhTxtEmpID_OP = new Bright.Library.UI.Controls.BHText();
            this.bTxtTransfuseValue = new Bright.Library.UI.Controls.BText();
            this.bCboAsepsisTypeID = new Bright.Library.UI.Controls.BCombo();
            this.bCboConcTypeID = new Bright.Library.UI.Controls.BCombo();
            this.bCboInciTypeID = new Bright.Library.UI.Controls.BCombo();
            this.bDatePatiArr = new Bright.Library.UI.Controls.BDate();
            this.bDateOPEnd = new Bright.Library.UI.Controls.BDate();
            this.bhTxtEmpID_OPIns = new Bright.Library.UI.Controls.BHText();
            this.bDateOPBegin = new Bright.Library.UI.Controls.BDate();
            this.bhTxtOPID = new Bright.Library.UI.Controls.BHText();
            this.chkOPDegree = new System.Windows.Forms.CheckBox();
            this.bTxtOPNo = new Bright.Library.UI.Controls.BText();
            this.bCboOPPlaceID = new Bright.Library.UI.Controls.BCombo();
            this.bhTxtDiagID_After = new Bright.Library.UI.Controls.BHText();
            this.bhTxtDiagID_Befor = new Bright.Library.UI.Controls.BHText();
            this.bDateReply = new Bright.Library.UI.Controls.BDate();
            this.bDateApply = new Bright.Library.UI.Controls.BDate();
            this.bCboOrgID_DesT = new Bright.Library.UI.Controls.BCombo();
            this.bCboOrgID_Src = new Bright.Library.UI.Controls.BCombo();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.bNavPati = new Bright.Library.UI.Controls.BNavigator();
            this.bCboPatiCate = new Bright.Library.UI.Controls.BCombo();
            this.bCboSex = new Bright.Library.UI.Controls.BCombo();
            this.bTxtAge = new Bright.Library.UI.Controls.BText();
            this.bTxtPatName = new Bright.Library.UI.Controls.BText();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolBtnNew = new System.Windows.Forms.ToolStripButton();
            this.toolBtnRfb = new System.Windows.Forms.ToolStripButton();
            this.toolBtnClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolBtnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnExit = new System.Windows.Forms.ToolStripButton();
            this.tabControl1.SuspendLayout();
            this.tabPatiList.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bGridOPList)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPatiOPInfo.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bGridAisthOther)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bGridOPOther)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bGridEmp)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPatiList);
            this.tabControl1.Controls.Add(this.tabPatiOPInfo);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 37);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1028, 617);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPatiList
            // 
            this.tabPatiList.Controls.Add(this.groupBox2);
            this.tabPatiList.Controls.Add(this.groupBox1);
            this.tabPatiList.Location = new System.Drawing.Point(4, 25);
            this.tabPatiList.Name = "tabPatiList";
            this.tabPatiList.Padding = new System.Windows.Forms.Padding(3);
            this.tabPatiList.Size = new System.Drawing.Size(1020, 588);
            this.tabPatiList.TabIndex = 0;
            this.tabPatiList.Text = "患者列表";
            this.tabPatiList.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.bGridOPList);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 53);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1014, 532);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "手术患者列表：";
            // 
            // bGridOPList
            // 
            this.bGridOPList.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bGridOPList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.bGridOPList.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.bGridOPList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.bGridOPList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.bGridOPList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CardID,
            this.PaID,
            this.SN,
            this.PatiName,
            this.SexName,
            this.BirthDate,
            this.DiagName_Befor,
            this.OrgName_Src,
            this.EmpName_OP,
            this.OPName,
            this.AisthName,
            this.ApplyID});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.bGridOPList.DefaultCellStyle = dataGridViewCellStyle3;
            this.bGridOPList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGridOPList.Location = new System.Drawing.Point(3, 22);
            this.bGridOPList.MultiSelect = false;
            this.bGridOPList.Name = "bGridOPList";
            this.bGridOPList.RowHeadersWidth = 10;
            this.bGridOPList.RowTemplate.Height = 23;
            this.bGridOPList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bGridOPList.Size = new System.Drawing.Size(1008, 507);
            this.bGridOPList.TabIndex = 0;
            this.bGridOPList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bGridOPList_CellClick);
            this.bGridOPList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bGridOPList_CellDoubleClick);
            // 
            // CardID
            // 
            this.CardID.DataPropertyName = "CardID";
            this.CardID.HeaderText = "就诊卡";
            this.CardID.Name = "CardID";
            this.CardID.ReadOnly = true;
            // 
            // PaID
            // 
            this.PaID.DataPropertyName = "PaID";
            this.PaID.HeaderText = "PatiID";
            this.PaID.Name = "PaID";
            this.PaID.ReadOnly = true;
            this.PaID.Visible = false;
            // 
            // SN
            // 
            this.SN.DataPropertyName = "SN";
            this.SN.HeaderText = "门诊流水号";
            this.SN.Name = "SN";
            this.SN.ReadOnly = true;
            this.SN.Visible = false;
            // 
            // PatiName
            // 
            this.PatiName.DataPropertyName = "PatiName";
            this.PatiName.HeaderText = "姓名";
            this.PatiName.Name = "PatiName";
            this.PatiName.ReadOnly = true;
            this.PatiName.Width = 70;
            // 
            // SexName
            // 
            this.SexName.DataPropertyName = "SexName";
            this.SexName.HeaderText = "性别";
            this.SexName.Name = "SexName";
            this.SexName.ReadOnly = true;
            this.SexName.Width = 50;
            // 
            // BirthDate
            // 
            this.BirthDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.BirthDate.DataPropertyName = "BirthDate";
            this.BirthDate.HeaderText = "出生日期";
            this.BirthDate.Name = "BirthDate";
            this.BirthDate.ReadOnly = true;
            // 
            // DiagName_Befor
            // 
            this.DiagName_Befor.DataPropertyName = "DiagName_Befor";
            this.DiagName_Befor.HeaderText = "诊断";
            this.DiagName_Befor.Name = "DiagName_Befor";
            this.DiagName_Befor.ReadOnly = true;
            this.DiagName_Befor.Width = 150;
            // 
            // OrgName_Src
            // 
            this.OrgName_Src.DataPropertyName = "OrgName_Src";
            this.OrgName_Src.HeaderText = "申请科室";
            this.OrgName_Src.Name = "OrgName_Src";
            this.OrgName_Src.ReadOnly = true;
            // 
            // EmpName_OP
            // 
            this.EmpName_OP.DataPropertyName = "EmpName_OP";
            this.EmpName_OP.HeaderText = "手术医生";
            this.EmpName_OP.Name = "EmpName_OP";
            this.EmpName_OP.ReadOnly = true;
            this.EmpName_OP.Width = 80;
            // 
            // OPName
            // 
            this.OPName.DataPropertyName = "OPName";
            this.OPName.HeaderText = "拟行手术";
            this.OPName.Name = "OPName";
            this.OPName.ReadOnly = true;
            this.OPName.Width = 180;
            // 
            // AisthName
            // 
            this.AisthName.DataPropertyName = "AisthName";
            this.AisthName.HeaderText = "拟行麻醉";
            this.AisthName.Name = "AisthName";
            this.AisthName.ReadOnly = true;
            // 
            // ApplyID
            // 
            this.ApplyID.DataPropertyName = "ApplyID";
            this.ApplyID.HeaderText = "申请单号";
            this.ApplyID.Name = "ApplyID";
            this.ApplyID.ReadOnly = true;
            this.ApplyID.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkOld);
            this.groupBox1.Controls.Add(this.bCboAppStatus);
            this.groupBox1.Controls.Add(this.bDateCur);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1014, 50);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // chkOld
            // 
            this.chkOld.AutoSize = true;
            this.chkOld.Location = new System.Drawing.Point(676, 20);
            this.chkOld.Name = "chkOld";
            this.chkOld.Size = new System.Drawing.Size(91, 20);
            this.chkOld.TabIndex = 6;
            this.chkOld.Text = "查询历史";
            this.chkOld.UseVisualStyleBackColor = true;
            this.chkOld.Click += new System.EventHandler(this.chkOld_Click);
            // 
            // bCboAppStatus
            // 
            this.bCboAppStatus.ComboListSource = Bright.Library.UI.Controls.EnumComboBoxListSource.UserDefine;
            this.bCboAppStatus.DropDownWidth = 93;
            this.bCboAppStatus.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bCboAppStatus.LabelText = "状态：";
            this.bCboAppStatus.Location = new System.Drawing.Point(157, 18);
            this.bCboAppStatus.Name = "bCboAppStatus";
            this.bCboAppStatus.Size = new System.Drawing.Size(161, 24);
            this.bCboAppStatus.TabIndex = 5;
            // 
            // bDateCur
            // 
            this.bDateCur.DateFormat = "yyyy-MM-dd";
            this.bDateCur.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bDateCur.LabelText = "日期：";
            this.bDateCur.Location = new System.Drawing.Point(2, 18);
            this.bDateCur.Name = "bDateCur";
            this.bDateCur.Size = new System.Drawing.Size(151, 26);
            this.bDateCur.TabIndex = 4;
            this.bDateCur.Value = new System.DateTime(2008, 11, 5, 0, 0, 0, 0);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdoAll);
            this.panel1.Controls.Add(this.rdoER);
            this.panel1.Controls.Add(this.rdoOutDoct);
            this.panel1.Location = new System.Drawing.Point(324, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(309, 28);
            this.panel1.TabIndex = 3;
            // 
            // rdoAll
            // 
            this.rdoAll.AutoSize = true;
            this.rdoAll.Location = new System.Drawing.Point(4, 4);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Size = new System.Drawing.Size(90, 20);
            this.rdoAll.TabIndex = 0;
            this.rdoAll.TabStop = true;
            this.rdoAll.Text = "全部患者";
            this.rdoAll.UseVisualStyleBackColor = true;
            // 
            // rdoER
            // 
            this.rdoER.AutoSize = true;
            this.rdoER.Location = new System.Drawing.Point(210, 4);
            this.rdoER.Name = "rdoER";
            this.rdoER.Size = new System.Drawing.Size(90, 20);
            this.rdoER.TabIndex = 2;
            this.rdoER.TabStop = true;
            this.rdoER.Text = "急诊患者";
            this.rdoER.UseVisualStyleBackColor = true;
            // 
            // rdoOutDoct
            // 
            this.rdoOutDoct.AutoSize = true;
            this.rdoOutDoct.Location = new System.Drawing.Point(107, 4);
            this.rdoOutDoct.Name = "rdoOutDoct";
            this.rdoOutDoct.Size = new System.Drawing.Size(90, 20);
            this.rdoOutDoct.TabIndex = 1;
            this.rdoOutDoct.TabStop = true;
            this.rdoOutDoct.Text = "诊间患者";
            this.rdoOutDoct.UseVisualStyleBackColor = true;
            // 
            // tabPatiOPInfo
            // 
            this.tabPatiOPInfo.Controls.Add(this.panel2);
            this.tabPatiOPInfo.Controls.Add(this.groupBox3);
            this.tabPatiOPInfo.Location = new System.Drawing.Point(4, 25);
            this.tabPatiOPInfo.Name = "tabPatiOPInfo";
            this.tabPatiOPInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPatiOPInfo.Size = new System.Drawing.Size(1020, 588);
            this.tabPatiOPInfo.TabIndex = 1;
            this.tabPatiOPInfo.Text = "手术信息";
            this.tabPatiOPInfo.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1014, 537);
            this.panel2.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Controls.Add(this.groupBox5);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 216);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1014, 321);
            this.panel3.TabIndex = 2;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.groupBox8);
            this.panel6.Controls.Add(this.groupBox7);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 158);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1014, 163);
            this.panel6.TabIndex = 1;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.bCboAisthIDOther);
            this.groupBox8.Controls.Add(this.btnRecoverAisthOther);
            this.groupBox8.Controls.Add(this.btnDeleteAisthOther);
            this.groupBox8.Controls.Add(this.btnUpdateAisthOther);
            this.groupBox8.Controls.Add(this.btnAddAisthOther);
            this.groupBox8.Controls.Add(this.bCboAisthRoleID);
            this.groupBox8.Controls.Add(this.bGridAisthOther);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox8.Location = new System.Drawing.Point(523, 0);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(491, 163);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "附加麻醉方式";
            // 
            // bCboAisthIDOther
            // 
            this.bCboAisthIDOther.DropDownWidth = 122;
            this.bCboAisthIDOther.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bCboAisthIDOther.LabelText = "麻醉名称：";
            this.bCboAisthIDOther.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID=\'070040\' And Leaf = 1";
            this.bCboAisthIDOther.Location = new System.Drawing.Point(4, 45);
            this.bCboAisthIDOther.Name = "bCboAisthIDOther";
            this.bCboAisthIDOther.Size = new System.Drawing.Size(203, 24);
            this.bCboAisthIDOther.TabIndex = 1;
            // 
            // btnRecoverAisthOther
            // 
            this.btnRecoverAisthOther.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRecoverAisthOther.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.撤销;
            this.btnRecoverAisthOther.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRecoverAisthOther.Location = new System.Drawing.Point(123, 111);
            this.btnRecoverAisthOther.Name = "btnRecoverAisthOther";
            this.btnRecoverAisthOther.Size = new System.Drawing.Size(82, 26);
            this.btnRecoverAisthOther.TabIndex = 26;
            this.btnRecoverAisthOther.Text = "取消删除";
            this.btnRecoverAisthOther.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRecoverAisthOther.UseVisualStyleBackColor = true;
            this.btnRecoverAisthOther.Click += new System.EventHandler(this.btnRecoverAisthOther_Click);
            // 
            // btnDeleteAisthOther
            // 
            this.btnDeleteAisthOther.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDeleteAisthOther.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.删除项;
            this.btnDeleteAisthOther.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteAisthOther.Location = new System.Drawing.Point(36, 111);
            this.btnDeleteAisthOther.Name = "btnDeleteAisthOther";
            this.btnDeleteAisthOther.Size = new System.Drawing.Size(82, 26);
            this.btnDeleteAisthOther.TabIndex = 25;
            this.btnDeleteAisthOther.Text = "删除项";
            this.btnDeleteAisthOther.UseVisualStyleBackColor = true;
            this.btnDeleteAisthOther.Click += new System.EventHandler(this.btnDeleteAisthOther_Click);
            // 
            // btnUpdateAisthOther
            // 
            this.btnUpdateAisthOther.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUpdateAisthOther.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.确认项;
            this.btnUpdateAisthOther.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdateAisthOther.Location = new System.Drawing.Point(123, 79);
            this.btnUpdateAisthOther.Name = "btnUpdateAisthOther";
            this.btnUpdateAisthOther.Size = new System.Drawing.Size(82, 26);
            this.btnUpdateAisthOther.TabIndex = 24;
            this.btnUpdateAisthOther.Text = "修改项";
            this.btnUpdateAisthOther.UseVisualStyleBackColor = true;
            this.btnUpdateAisthOther.Click += new System.EventHandler(this.btnUpdateAisthOther_Click);
            // 
            // btnAddAisthOther
            // 
            this.btnAddAisthOther.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddAisthOther.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.增加项;
            this.btnAddAisthOther.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddAisthOther.Location = new System.Drawing.Point(37, 79);
            this.btnAddAisthOther.Name = "btnAddAisthOther";
            this.btnAddAisthOther.Size = new System.Drawing.Size(82, 26);
            this.btnAddAisthOther.TabIndex = 2;
            this.btnAddAisthOther.Text = "添加项";
            this.btnAddAisthOther.UseVisualStyleBackColor = true;
            this.btnAddAisthOther.Click += new System.EventHandler(this.btnAddAisthOther_Click);
            // 
            // bCboAisthRoleID
            // 
            this.bCboAisthRoleID.DropDownWidth = 122;
            this.bCboAisthRoleID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bCboAisthRoleID.LabelText = "麻醉角色：";
            this.bCboAisthRoleID.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID=\'070042\' And CodeID Like " +
                "\'01%\' And Leaf = 1";
            this.bCboAisthRoleID.Location = new System.Drawing.Point(4, 17);
            this.bCboAisthRoleID.Name = "bCboAisthRoleID";
            this.bCboAisthRoleID.Size = new System.Drawing.Size(203, 24);
            this.bCboAisthRoleID.TabIndex = 0;
            // 
            // bGridAisthOther
            // 
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bGridAisthOther.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.bGridAisthOther.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.bGridAisthOther.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.bGridAisthOther.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.bGridAisthOther.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ApplyIDAisthOther,
            this.AisthRoleID,
            this.AisthRoleName,
            this.AisthIDOther,
            this.AisthNameOther});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.bGridAisthOther.DefaultCellStyle = dataGridViewCellStyle5;
            this.bGridAisthOther.Location = new System.Drawing.Point(211, 17);
            this.bGridAisthOther.MultiSelect = false;
            this.bGridAisthOther.Name = "bGridAisthOther";
            this.bGridAisthOther.RowHeadersWidth = 8;
            this.bGridAisthOther.RowTemplate.Height = 23;
            this.bGridAisthOther.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bGridAisthOther.Size = new System.Drawing.Size(258, 139);
            this.bGridAisthOther.TabIndex = 21;
            this.bGridAisthOther.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bGridAisthOther_CellClick);
            // 
            // ApplyIDAisthOther
            // 
            this.ApplyIDAisthOther.DataPropertyName = "ApplyIDAisthOther";
            this.ApplyIDAisthOther.HeaderText = "ApplyIDAisthOther";
            this.ApplyIDAisthOther.Name = "ApplyIDAisthOther";
            this.ApplyIDAisthOther.ReadOnly = true;
            this.ApplyIDAisthOther.Visible = false;
            // 
            // AisthRoleID
            // 
            this.AisthRoleID.DataPropertyName = "AisthRoleID";
            this.AisthRoleID.HeaderText = "角色编码";
            this.AisthRoleID.Name = "AisthRoleID";
            this.AisthRoleID.ReadOnly = true;
            this.AisthRoleID.Visible = false;
            // 
            // AisthRoleName
            // 
            this.AisthRoleName.DataPropertyName = "AisthRoleName";
            this.AisthRoleName.HeaderText = "角色";
            this.AisthRoleName.Name = "AisthRoleName";
            this.AisthRoleName.ReadOnly = true;
            this.AisthRoleName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // AisthIDOther
            // 
            this.AisthIDOther.DataPropertyName = "AisthIDOther";
            this.AisthIDOther.HeaderText = "麻醉编码";
            this.AisthIDOther.Name = "AisthIDOther";
            this.AisthIDOther.ReadOnly = true;
            this.AisthIDOther.Visible = false;
            // 
            // AisthNameOther
            // 
            this.AisthNameOther.DataPropertyName = "AisthNameOther";
            this.AisthNameOther.HeaderText = "麻醉名称";
            this.AisthNameOther.Name = "AisthNameOther";
            this.AisthNameOther.ReadOnly = true;
            this.AisthNameOther.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AisthNameOther.Width = 150;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnRecoverOPOther);
            this.groupBox7.Controls.Add(this.btnDeleteOPOther);
            this.groupBox7.Controls.Add(this.btnUpdateOPOther);
            this.groupBox7.Controls.Add(this.btnAddOPOther);
            this.groupBox7.Controls.Add(this.bCboOPRoleID);
            this.groupBox7.Controls.Add(this.bhTxtOPIDOther);
            this.groupBox7.Controls.Add(this.bGridOPOther);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox7.Location = new System.Drawing.Point(0, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(523, 163);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "附加手术";
            // 
            // btnRecoverOPOther
            // 
            this.btnRecoverOPOther.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRecoverOPOther.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.撤销;
            this.btnRecoverOPOther.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRecoverOPOther.Location = new System.Drawing.Point(168, 110);
            this.btnRecoverOPOther.Name = "btnRecoverOPOther";
            this.btnRecoverOPOther.Size = new System.Drawing.Size(82, 26);
            this.btnRecoverOPOther.TabIndex = 26;
            this.btnRecoverOPOther.TabStop = false;
            this.btnRecoverOPOther.Text = "取消删除";
            this.btnRecoverOPOther.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRecoverOPOther.UseVisualStyleBackColor = true;
            this.btnRecoverOPOther.Click += new System.EventHandler(this.btnRecoverOPOther_Click);
            // 
            // btnDeleteOPOther
            // 
            this.btnDeleteOPOther.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDeleteOPOther.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.删除项;
            this.btnDeleteOPOther.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteOPOther.Location = new System.Drawing.Point(81, 110);
            this.btnDeleteOPOther.Name = "btnDeleteOPOther";
            this.btnDeleteOPOther.Size = new System.Drawing.Size(82, 26);
            this.btnDeleteOPOther.TabIndex = 25;
            this.btnDeleteOPOther.TabStop = false;
            this.btnDeleteOPOther.Text = "删除项";
            this.btnDeleteOPOther.UseVisualStyleBackColor = true;
            this.btnDeleteOPOther.Click += new System.EventHandler(this.btnDeleteOPOther_Click);
            // 
            // btnUpdateOPOther
            // 
            this.btnUpdateOPOther.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUpdateOPOther.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.确认项;
            this.btnUpdateOPOther.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdateOPOther.Location = new System.Drawing.Point(168, 78);
            this.btnUpdateOPOther.Name = "btnUpdateOPOther";
            this.btnUpdateOPOther.Size = new System.Drawing.Size(82, 26);
            this.btnUpdateOPOther.TabIndex = 24;
            this.btnUpdateOPOther.TabStop = false;
            this.btnUpdateOPOther.Text = "修改项";
            this.btnUpdateOPOther.UseVisualStyleBackColor = true;
            this.btnUpdateOPOther.Click += new System.EventHandler(this.btnUpdateOPOther_Click);
            // 
            // btnAddOPOther
            // 
            this.btnAddOPOther.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddOPOther.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.增加项;
            this.btnAddOPOther.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddOPOther.Location = new System.Drawing.Point(82, 78);
            this.btnAddOPOther.Name = "btnAddOPOther";
            this.btnAddOPOther.Size = new System.Drawing.Size(82, 26);
            this.btnAddOPOther.TabIndex = 2;
            this.btnAddOPOther.Text = "添加项";
            this.btnAddOPOther.UseVisualStyleBackColor = true;
            this.btnAddOPOther.Click += new System.EventHandler(this.btnAddOPOther_Click);
            // 
            // bCboOPRoleID
            // 
            this.bCboOPRoleID.DropDownWidth = 122;
            this.bCboOPRoleID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bCboOPRoleID.LabelText = "手术角色：";
            this.bCboOPRoleID.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID=\'070042\' And CodeID Like " +
                "\'00%\' And Leaf = 1";
            this.bCboOPRoleID.Location = new System.Drawing.Point(6, 16);
            this.bCboOPRoleID.Name = "bCboOPRoleID";
            this.bCboOPRoleID.Size = new System.Drawing.Size(244, 24);
            this.bCboOPRoleID.TabIndex = 0;
            // 
            // bhTxtOPIDOther
            // 
            this.bhTxtOPIDOther.DataBindingsID = "ItemID";
            this.bhTxtOPIDOther.DataBindingsValue = "ItemName";
            this.bhTxtOPIDOther.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTxtOPIDOther.HelpDispColsFormat = "|< 编码        |<名称                 ";
            this.bhTxtOPIDOther.HelpSQL = "Select ItemID,ItemName From BHD04010 Where CateTypeID = \'1000\' And (InputStr Lik" +
                "e \'##%\' Or ItemID Like \'##%\' or ItemName like \'##%\')";
            this.bhTxtOPIDOther.HelpVisibleRows = 10;
            this.bhTxtOPIDOther.LabelText = "手术名称：";
            this.bhTxtOPIDOther.Location = new System.Drawing.Point(6, 44);
            this.bhTxtOPIDOther.Margin = new System.Windows.Forms.Padding(5);
            this.bhTxtOPIDOther.Name = "bhTxtOPIDOther";
            this.bhTxtOPIDOther.Size = new System.Drawing.Size(244, 26);
            this.bhTxtOPIDOther.TabIndex = 1;
            // 
            // bGridOPOther
            // 
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bGridOPOther.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.bGridOPOther.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.bGridOPOther.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.bGridOPOther.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.bGridOPOther.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ApplyIDOPOther,
            this.OPRoleID,
            this.OPRoleName,
            this.OPIDOther,
            this.OPNameOther});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.bGridOPOther.DefaultCellStyle = dataGridViewCellStyle7;
            this.bGridOPOther.Location = new System.Drawing.Point(259, 16);
            this.bGridOPOther.MultiSelect = false;
            this.bGridOPOther.Name = "bGridOPOther";
            this.bGridOPOther.RowHeadersWidth = 8;
            this.bGridOPOther.RowTemplate.Height = 23;
            this.bGridOPOther.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bGridOPOther.Size = new System.Drawing.Size(258, 132);
            this.bGridOPOther.TabIndex = 21;
            this.bGridOPOther.TabStop = false;
            this.bGridOPOther.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bGridOPOther_CellClick);
            // 
            // ApplyIDOPOther
            // 
            this.ApplyIDOPOther.DataPropertyName = "ApplyIDOPOther";
            this.ApplyIDOPOther.HeaderText = "ApplyIDOPOther";
            this.ApplyIDOPOther.Name = "ApplyIDOPOther";
            this.ApplyIDOPOther.ReadOnly = true;
            this.ApplyIDOPOther.Visible = false;
            // 
            // OPRoleID
            // 
            this.OPRoleID.DataPropertyName = "OPRoleID";
            this.OPRoleID.HeaderText = "角色编码";
            this.OPRoleID.Name = "OPRoleID";
            this.OPRoleID.ReadOnly = true;
            this.OPRoleID.Visible = false;
            // 
            // OPRoleName
            // 
            this.OPRoleName.DataPropertyName = "OPRoleName";
            this.OPRoleName.HeaderText = "角色";
            this.OPRoleName.Name = "OPRoleName";
            this.OPRoleName.ReadOnly = true;
            this.OPRoleName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // OPIDOther
            // 
            this.OPIDOther.DataPropertyName = "OPIDOther";
            this.OPIDOther.HeaderText = "手术编码";
            this.OPIDOther.Name = "OPIDOther";
            this.OPIDOther.ReadOnly = true;
            this.OPIDOther.Visible = false;
            // 
            // OPNameOther
            // 
            this.OPNameOther.DataPropertyName = "OPNameOther";
            this.OPNameOther.HeaderText = "手术名称";
            this.OPNameOther.Name = "OPNameOther";
            this.OPNameOther.ReadOnly = true;
            this.OPNameOther.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OPNameOther.Width = 150;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnCancelEmp);
            this.groupBox5.Controls.Add(this.btnDeleteEmp);
            this.groupBox5.Controls.Add(this.btnUpdateEmp);
            this.groupBox5.Controls.Add(this.btnAddEmp);
            this.groupBox5.Controls.Add(this.bCboOPEmpRoleID);
            this.groupBox5.Controls.Add(this.bhTxtEmpID_OPRole);
            this.groupBox5.Controls.Add(this.bGridEmp);
            this.groupBox5.Controls.Add(this.bTxtNote);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1014, 158);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            // 
            // btnCancelEmp
            // 
            this.btnCancelEmp.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancelEmp.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.撤销;
            this.btnCancelEmp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelEmp.Location = new System.Drawing.Point(168, 110);
            this.btnCancelEmp.Name = "btnCancelEmp";
            this.btnCancelEmp.Size = new System.Drawing.Size(82, 26);
            this.btnCancelEmp.TabIndex = 19;
            this.btnCancelEmp.TabStop = false;
            this.btnCancelEmp.Text = "取消删除";
            this.btnCancelEmp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelEmp.UseVisualStyleBackColor = true;
            this.btnCancelEmp.Click += new System.EventHandler(this.btnCancelEmp_Click);
            // 
            // btnDeleteEmp
            // 
            this.btnDeleteEmp.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDeleteEmp.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.删除项;
            this.btnDeleteEmp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteEmp.Location = new System.Drawing.Point(82, 110);
            this.btnDeleteEmp.Name = "btnDeleteEmp";
            this.btnDeleteEmp.Size = new System.Drawing.Size(82, 26);
            this.btnDeleteEmp.TabIndex = 18;
            this.btnDeleteEmp.TabStop = false;
            this.btnDeleteEmp.Text = "删除项";
            this.btnDeleteEmp.UseVisualStyleBackColor = true;
            this.btnDeleteEmp.Click += new System.EventHandler(this.btnDeleteEmp_Click);
            // 
            // btnUpdateEmp
            // 
            this.btnUpdateEmp.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUpdateEmp.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.确认项;
            this.btnUpdateEmp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdateEmp.Location = new System.Drawing.Point(168, 78);
            this.btnUpdateEmp.Name = "btnUpdateEmp";
            this.btnUpdateEmp.Size = new System.Drawing.Size(82, 26);
            this.btnUpdateEmp.TabIndex = 17;
            this.btnUpdateEmp.TabStop = false;
            this.btnUpdateEmp.Text = "修改项";
            this.btnUpdateEmp.UseVisualStyleBackColor = true;
            this.btnUpdateEmp.Click += new System.EventHandler(this.btnUpdateEmp_Click);
            // 
            // btnAddEmp
            // 
            this.btnAddEmp.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddEmp.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.增加项;
            this.btnAddEmp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddEmp.Location = new System.Drawing.Point(83, 78);
            this.btnAddEmp.Name = "btnAddEmp";
            this.btnAddEmp.Size = new System.Drawing.Size(82, 26);
            this.btnAddEmp.TabIndex = 2;
            this.btnAddEmp.Text = "添加项";
            this.btnAddEmp.UseVisualStyleBackColor = true;
            this.btnAddEmp.Click += new System.EventHandler(this.btnAddEmp_Click);
            // 
            // bCboOPEmpRoleID
            // 
            this.bCboOPEmpRoleID.DropDownWidth = 122;
            this.bCboOPEmpRoleID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bCboOPEmpRoleID.LabelText = "人员角色：";
            this.bCboOPEmpRoleID.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID=\'070041\' And Leaf = 1";
            this.bCboOPEmpRoleID.Location = new System.Drawing.Point(2, 16);
            this.bCboOPEmpRoleID.Name = "bCboOPEmpRoleID";
            this.bCboOPEmpRoleID.Size = new System.Drawing.Size(248, 24);
            this.bCboOPEmpRoleID.TabIndex = 0;
            // 
            // bhTxtEmpID_OPRole
            // 
            this.bhTxtEmpID_OPRole.DataBindingsID = "EmpID";
            this.bhTxtEmpID_OPRole.DataBindingsValue = "EmpName";
            this.bhTxtEmpID_OPRole.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTxtEmpID_OPRole.HelpDispColsFormat = "|< 编码     |<名称        ";
            this.bhTxtEmpID_OPRole.HelpSQL = "Select EmpID,EmpName From BHD03030 Where InputStr Like \'##%\' or  EmpName like " +
                "\'##%\'";
            this.bhTxtEmpID_OPRole.LabelText = "人员名称：";
            this.bhTxtEmpID_OPRole.Location = new System.Drawing.Point(2, 44);
            this.bhTxtEmpID_OPRole.Margin = new System.Windows.Forms.Padding(5);
            this.bhTxtEmpID_OPRole.Name = "bhTxtEmpID_OPRole";
            this.bhTxtEmpID_OPRole.Size = new System.Drawing.Size(248, 26);
            this.bhTxtEmpID_OPRole.TabIndex = 1;
            // 
            // bGridEmp
            // 
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bGridEmp.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.bGridEmp.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.bGridEmp.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.bGridEmp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.bGridEmp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ApplyIDEmp,
            this.OPEmpRoleID,
            this.OPEmpRoleName,
            this.EmpID_OPRole,
            this.EmpName_OPRole});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.bGridEmp.DefaultCellStyle = dataGridViewCellStyle9;
            this.bGridEmp.Location = new System.Drawing.Point(259, 16);
            this.bGridEmp.MultiSelect = false;
            this.bGridEmp.Name = "bGridEmp";
            this.bGridEmp.RowHeadersWidth = 8;
            this.bGridEmp.RowTemplate.Height = 23;
            this.bGridEmp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.bGridEmp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bGridEmp.Size = new System.Drawing.Size(258, 139);
            this.bGridEmp.TabIndex = 14;
            this.bGridEmp.TabStop = false;
            this.bGridEmp.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bGridEmp_CellClick);
            // 
            // ApplyIDEmp
            // 
            this.ApplyIDEmp.DataPropertyName = "ApplyIDEmp";
            this.ApplyIDEmp.HeaderText = "ApplyIDEmp";
            this.ApplyIDEmp.Name = "ApplyIDEmp";
            this.ApplyIDEmp.ReadOnly = true;
            this.ApplyIDEmp.Visible = false;
            // 
            // OPEmpRoleID
            // 
            this.OPEmpRoleID.DataPropertyName = "OPEmpRoleID";
            this.OPEmpRoleID.HeaderText = "角色编码";
            this.OPEmpRoleID.Name = "OPEmpRoleID";
            this.OPEmpRoleID.ReadOnly = true;
            this.OPEmpRoleID.Visible = false;
            // 
            // OPEmpRoleName
            // 
            this.OPEmpRoleName.DataPropertyName = "OPEmpRoleName";
            this.OPEmpRoleName.HeaderText = "角色";
            this.OPEmpRoleName.Name = "OPEmpRoleName";
            this.OPEmpRoleName.ReadOnly = true;
            this.OPEmpRoleName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // EmpID_OPRole
            // 
            this.EmpID_OPRole.DataPropertyName = "EmpID_OPRole";
            this.EmpID_OPRole.HeaderText = "人员编码";
            this.EmpID_OPRole.Name = "EmpID_OPRole";
            this.EmpID_OPRole.ReadOnly = true;
            this.EmpID_OPRole.Visible = false;
            // 
            // EmpName_OPRole
            // 
            this.EmpName_OPRole.DataPropertyName = "EmpName_OPRole";
            this.EmpName_OPRole.HeaderText = "人员名称";
            this.EmpName_OPRole.Name = "EmpName_OPRole";
            this.EmpName_OPRole.ReadOnly = true;
            this.EmpName_OPRole.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.EmpName_OPRole.Width = 150;
            // 
            // bTxtNote
            // 
            this.bTxtNote.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtNote.LabelText = "手术备注：";
            this.bTxtNote.Location = new System.Drawing.Point(526, 16);
            this.bTxtNote.Multiline = true;
            this.bTxtNote.Name = "bTxtNote";
            this.bTxtNote.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.bTxtNote.Size = new System.Drawing.Size(466, 139);
            this.bTxtNote.TabIndex = 9;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panel5);
            this.groupBox4.Controls.Add(this.bhTxtEmpID_OP);
            this.groupBox4.Controls.Add(this.bTxtTransfuseValue);
            this.groupBox4.Controls.Add(this.bCboAsepsisTypeID);
            this.groupBox4.Controls.Add(this.bCboConcTypeID);
            this.groupBox4.Controls.Add(this.bCboInciTypeID);
            this.groupBox4.Controls.Add(this.bDatePatiArr);
            this.groupBox4.Controls.Add(this.bDateOPEnd);
            this.groupBox4.Controls.Add(this.bhTxtEmpID_OPIns);
            this.groupBox4.Controls.Add(this.bDateOPBegin);
            this.groupBox4.Controls.Add(this.bhTxtOPID);
            this.groupBox4.Controls.Add(this.chkOPDegree);
            this.groupBox4.Controls.Add(this.bTxtOPNo);
            this.groupBox4.Controls.Add(this.bCboOPPlaceID);
            this.groupBox4.Controls.Add(this.bhTxtDiagID_After);
            this.groupBox4.Controls.Add(this.bhTxtDiagID_Befor);
            this.groupBox4.Controls.Add(this.bDateReply);
            this.groupBox4.Controls.Add(this.bDateApply);
            this.groupBox4.Controls.Add(this.bCboOrgID_DesT);
            this.groupBox4.Controls.Add(this.bCboOrgID_Src);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1014, 216);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.bCboAisthID);
            this.panel5.Controls.Add(this.bDateAisthBegin);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(3, 184);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1008, 29);
            this.panel5.TabIndex = 19;
            // 
            // bCboAisthID
            // 
            this.bCboAisthID.DropDownWidth = 172;
            this.bCboAisthID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bCboAisthID.LabelText = "拟行麻醉：";
            this.bCboAisthID.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID=\'070040\' And Leaf = 1";
            this.bCboAisthID.Location = new System.Drawing.Point(270, 4);
            this.bCboAisthID.Name = "bCboAisthID";
            this.bCboAisthID.Size = new System.Drawing.Size(248, 24);
            this.bCboAisthID.TabIndex = 19;
            // 
            // bDateAisthBegin
            // 
            this.bDateAisthBegin.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bDateAisthBegin.LabelText = "麻醉开始：";
            this.bDateAisthBegin.Location = new System.Drawing.Point(-2, 3);
            this.bDateAisthBegin.Name = "bDateAisthBegin";
            this.bDateAisthBegin.Size = new System.Drawing.Size(255, 26);
            this.bDateAisthBegin.TabIndex = 18;
            this.bDateAisthBegin.Value = new System.DateTime(2008, 11, 5, 11, 23, 31, 0);
            // 
            // bhTxtEmpID_OP
            // 
            this.bhTxtEmpID_OP.DataBindingsID = "EmpID";
            this.bhTxtEmpID_OP.DataBindingsValue = "EmpName";
            this.bhTxtEmpID_OP.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTxtEmpID_OP.HelpDispColsFormat = "|< 编码     |<名称        ";
            this.bhTxtEmpID_OP.HelpSQL = "Select EmpID,EmpName From BHD03030 Where EmpTypeID = \'01\' And (InputStr Like \'#" +
                "#%\' Or EmpID Like \'##%\')";
            this.bhTxtEmpID_OP.LabelText = "主刀医生：";
            this.bhTxtEmpID_OP.Location = new System.Drawing.Point(274, 126);
            this.bhTxtEmpID_OP.Margin = new System.Windows.Forms.Padding(5);
            this.bhTxtEmpID_OP.Name = "bhTxtEmpID_OP";
            this.bhTxtEmpID_OP.Size = new System.Drawing.Size(248, 26);
            this.bhTxtEmpID_OP.TabIndex = 13;
            // 
            // bTxtTransfuseValue
            // 
            this.bTxtTransfuseValue.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtTransfuseValue.IsNumText = true;
            this.bTxtTransfuseValue.LabelText = "输 血 量：";
            this.bTxtTransfuseValue.Location = new System.Drawing.Point(2, 156);
            this.bTxtTransfuseValue.Name = "bTxtTransfuseValue";
            this.bTxtTransfuseValue.Size = new System.Drawing.Size(255, 26);
            this.bTxtTransfuseValue.TabIndex = 15;
            this.bTxtTransfuseValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtTransfuseValue.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // bCboAsepsisTypeID
            // 
            this.bCboAsepsisTypeID.DropDownWidth = 122;
            this.bCboAsepsisTypeID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bCboAsepsisTypeID.LabelText = "无菌程度：";
            this.bCboAsepsisTypeID.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID=\'070039\' And Leaf = 1";
            this.bCboAsepsisTypeID.Location = new System.Drawing.Point(2, 68);
            this.bCboAsepsisTypeID.Name = "bCboAsepsisTypeID";
            this.bCboAsepsisTypeID.Size = new System.Drawing.Size(255, 24);
            this.bCboAsepsisTypeID.TabIndex = 6;
            // 
            // bCboConcTypeID
            // 
            this.bCboConcTypeID.DropDownWidth = 122;
            this.bCboConcTypeID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bCboConcTypeID.LabelText = "愈合种类：";
            this.bCboConcTypeID.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID=\'070030\' And Leaf = 1";
            this.bCboConcTypeID.Location = new System.Drawing.Point(274, 40);
            this.bCboConcTypeID.Name = "bCboConcTypeID";
            this.bCboConcTypeID.Size = new System.Drawing.Size(248, 24);
            this.bCboConcTypeID.TabIndex = 4;
            // 
            // bCboInciTypeID
            // 
            this.bCboInciTypeID.DropDownWidth = 122;
            this.bCboInciTypeID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bCboInciTypeID.LabelText = "切口种类：";
            this.bCboInciTypeID.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID=\'070029\' And Leaf = 1";
            this.bCboInciTypeID.Location = new System.Drawing.Point(2, 40);
            this.bCboInciTypeID.Name = "bCboInciTypeID";
            this.bCboInciTypeID.Size = new System.Drawing.Size(255, 24);
            this.bCboInciTypeID.TabIndex = 3;
            // 
            // bDatePatiArr
            // 
            this.bDatePatiArr.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bDatePatiArr.LabelText = "患者到达：";
            this.bDatePatiArr.Location = new System.Drawing.Point(531, 68);
            this.bDatePatiArr.Name = "bDatePatiArr";
            this.bDatePatiArr.Size = new System.Drawing.Size(255, 26);
            this.bDatePatiArr.TabIndex = 8;
            this.bDatePatiArr.Value = new System.DateTime(2008, 11, 5, 11, 23, 31, 0);
            // 
            // bDateOPEnd
            // 
            this.bDateOPEnd.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bDateOPEnd.LabelText = "手术结束：";
            this.bDateOPEnd.Location = new System.Drawing.Point(531, 124);
            this.bDateOPEnd.Name = "bDateOPEnd";
            this.bDateOPEnd.Size = new System.Drawing.Size(255, 26);
            this.bDateOPEnd.TabIndex = 14;
            this.bDateOPEnd.Value = new System.DateTime(2008, 11, 5, 11, 23, 31, 0);
            // 
            // bhTxtEmpID_OPIns
            // 
            this.bhTxtEmpID_OPIns.DataBindingsID = "EmpID";
            this.bhTxtEmpID_OPIns.DataBindingsValue = "EmpName";
            this.bhTxtEmpID_OPIns.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTxtEmpID_OPIns.HelpDispColsFormat = "|< 编码     |<名称        ";
            this.bhTxtEmpID_OPIns.HelpSQL = "Select EmpID,EmpName From BHD03030 Where EmpTypeID = \'02\' And (InputStr Like \'#" +
                "#%\' Or EmpID Like \'##%\')";
            this.bhTxtEmpID_OPIns.LabelText = "器械清点人：";
            this.bhTxtEmpID_OPIns.Location = new System.Drawing.Point(258, 156);
            this.bhTxtEmpID_OPIns.Margin = new System.Windows.Forms.Padding(5);
            this.bhTxtEmpID_OPIns.Name = "bhTxtEmpID_OPIns";
            this.bhTxtEmpID_OPIns.Size = new System.Drawing.Size(264, 26);
            this.bhTxtEmpID_OPIns.TabIndex = 16;
            // 
            // bDateOPBegin
            // 
            this.bDateOPBegin.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bDateOPBegin.LabelText = "手术开始：";
            this.bDateOPBegin.Location = new System.Drawing.Point(531, 96);
            this.bDateOPBegin.Name = "bDateOPBegin";
            this.bDateOPBegin.Size = new System.Drawing.Size(255, 26);
            this.bDateOPBegin.TabIndex = 11;
            this.bDateOPBegin.Value = new System.DateTime(2008, 11, 5, 11, 23, 31, 0);
            // 
            // bhTxtOPID
            // 
            this.bhTxtOPID.DataBindingsID = "ItemID";
            this.bhTxtOPID.DataBindingsValue = "ItemName";
            this.bhTxtOPID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTxtOPID.HelpDispColsFormat = "|< 编码        |<名称                 ";
            this.bhTxtOPID.HelpSQL = "Select ItemID,ItemName From BHD04010 Where CateTypeID = \'1000\' And (InputStr Lik" +
                "e \'##%\' Or ItemID Like \'##%\'or ItemName like \'##%\' )";
            this.bhTxtOPID.HelpVisibleRows = 10;
            this.bhTxtOPID.LabelText = "拟行手术：";
            this.bhTxtOPID.Location = new System.Drawing.Point(2, 126);
            this.bhTxtOPID.Margin = new System.Windows.Forms.Padding(5);
            this.bhTxtOPID.Name = "bhTxtOPID";
            this.bhTxtOPID.Size = new System.Drawing.Size(255, 26);
            this.bhTxtOPID.TabIndex = 12;
            // 
            // chkOPDegree
            // 
            this.chkOPDegree.AutoSize = true;
            this.chkOPDegree.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkOPDegree.Location = new System.Drawing.Point(690, 156);
            this.chkOPDegree.Name = "chkOPDegree";
            this.chkOPDegree.Size = new System.Drawing.Size(91, 20);
            this.chkOPDegree.TabIndex = 20;
            this.chkOPDegree.TabStop = false;
            this.chkOPDegree.Text = "危重急新";
            this.chkOPDegree.UseVisualStyleBackColor = true;
            // 
            // bTxtOPNo
            // 
            this.bTxtOPNo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtOPNo.IsNumText = true;
            this.bTxtOPNo.LabelText = "  序  号：";
            this.bTxtOPNo.Location = new System.Drawing.Point(531, 156);
            this.bTxtOPNo.Name = "bTxtOPNo";
            this.bTxtOPNo.NumDigits = ((byte)(0));
            this.bTxtOPNo.NumTextFormatString = "0";
            this.bTxtOPNo.Size = new System.Drawing.Size(153, 26);
            this.bTxtOPNo.TabIndex = 17;
            this.bTxtOPNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtOPNo.Value = 0;
            // 
            // bCboOPPlaceID
            // 
            this.bCboOPPlaceID.DropDownWidth = 122;
            this.bCboOPPlaceID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bCboOPPlaceID.LabelText = "手 术 台：";
            this.bCboOPPlaceID.ListSQL = "Select PlaceID,PlaceDes From BHD03051 ";
            this.bCboOPPlaceID.Location = new System.Drawing.Point(274, 68);
            this.bCboOPPlaceID.Name = "bCboOPPlaceID";
            this.bCboOPPlaceID.Size = new System.Drawing.Size(248, 24);
            this.bCboOPPlaceID.TabIndex = 7;
            // 
            // bhTxtDiagID_After
            // 
            this.bhTxtDiagID_After.DataBindingsID = "ICD";
            this.bhTxtDiagID_After.DataBindingsValue = "ICDName";
            this.bhTxtDiagID_After.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTxtDiagID_After.HelpDispColsFormat = "|< 编码      |<名称                  ";
            this.bhTxtDiagID_After.HelpSQL = resources.GetString("bhTxtDiagID_After.HelpSQL");
            this.bhTxtDiagID_After.LabelText = "术后诊断：";
            this.bhTxtDiagID_After.Location = new System.Drawing.Point(274, 96);
            this.bhTxtDiagID_After.Margin = new System.Windows.Forms.Padding(5);
            this.bhTxtDiagID_After.Name = "bhTxtDiagID_After";
            this.bhTxtDiagID_After.Size = new System.Drawing.Size(248, 26);
            this.bhTxtDiagID_After.TabIndex = 10;
            // 
            // bhTxtDiagID_Befor
            // 
            this.bhTxtDiagID_Befor.DataBindingsID = "ICD";
            this.bhTxtDiagID_Befor.DataBindingsValue = "ICDName";
            this.bhTxtDiagID_Befor.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTxtDiagID_Befor.HelpDispColsFormat = "|< 编码      |<名称                  ";
            this.bhTxtDiagID_Befor.HelpSQL = resources.GetString("bhTxtDiagID_Befor.HelpSQL");
            this.bhTxtDiagID_Befor.HelpVisibleRows = 10;
            this.bhTxtDiagID_Befor.LabelText = "术前诊断：";
            this.bhTxtDiagID_Befor.Location = new System.Drawing.Point(2, 96);
            this.bhTxtDiagID_Befor.Margin = new System.Windows.Forms.Padding(5);
            this.bhTxtDiagID_Befor.Name = "bhTxtDiagID_Befor";
            this.bhTxtDiagID_Befor.Size = new System.Drawing.Size(255, 26);
            this.bhTxtDiagID_Befor.TabIndex = 9;
            // 
            // bDateReply
            // 
            this.bDateReply.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bDateReply.LabelText = "确认日期：";
            this.bDateReply.Location = new System.Drawing.Point(531, 40);
            this.bDateReply.Name = "bDateReply";
            this.bDateReply.Size = new System.Drawing.Size(255, 26);
            this.bDateReply.TabIndex = 5;
            this.bDateReply.Value = new System.DateTime(2008, 11, 5, 11, 23, 31, 0);
            // 
            // bDateApply
            // 
            this.bDateApply.Enabled = false;
            this.bDateApply.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bDateApply.LabelText = "申请日期：";
            this.bDateApply.Location = new System.Drawing.Point(531, 12);
            this.bDateApply.Name = "bDateApply";
            this.bDateApply.Size = new System.Drawing.Size(255, 26);
            this.bDateApply.TabIndex = 2;
            this.bDateApply.Value = new System.DateTime(2008, 11, 5, 11, 23, 31, 0);
            // 
            // bCboOrgID_DesT
            // 
            this.bCboOrgID_DesT.DropDownWidth = 115;
            this.bCboOrgID_DesT.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bCboOrgID_DesT.LabelText = "手术科室：";
            this.bCboOrgID_DesT.ListSQL = "Select OrgID,OrgName From BHD03010 Where OrgTypeID = \'0300\'";
            this.bCboOrgID_DesT.Location = new System.Drawing.Point(274, 12);
            this.bCboOrgID_DesT.Name = "bCboOrgID_DesT";
            this.bCboOrgID_DesT.Size = new System.Drawing.Size(248, 24);
            this.bCboOrgID_DesT.TabIndex = 1;
            // 
            // bCboOrgID_Src
            // 
            this.bCboOrgID_Src.DropDownWidth = 122;
            this.bCboOrgID_Src.Enabled = false;
            this.bCboOrgID_Src.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bCboOrgID_Src.LabelText = "申请科室：";
            this.bCboOrgID_Src.ListSQL = "Select OrgID,OrgName From BHD03010  ";
            this.bCboOrgID_Src.Location = new System.Drawing.Point(2, 12);
            this.bCboOrgID_Src.Name = "bCboOrgID_Src";
            this.bCboOrgID_Src.Size = new System.Drawing.Size(255, 24);
            this.bCboOrgID_Src.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.bNavPati);
            this.groupBox3.Controls.Add(this.bCboPatiCate);
            this.groupBox3.Controls.Add(this.bCboSex);
            this.groupBox3.Controls.Add(this.bTxtAge);
            this.groupBox3.Controls.Add(this.bTxtPatName);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Enabled = false;
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1014, 45);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // bNavPati
            // 
            this.bNavPati.DataBindingsID = "CardID";
            this.bNavPati.DataBindingsValue = "CardID";
            this.bNavPati.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bNavPati.LabelText = "就 诊 卡：";
            this.bNavPati.Location = new System.Drawing.Point(2, 13);
            this.bNavPati.Margin = new System.Windows.Forms.Padding(5);
            this.bNavPati.Name = "bNavPati";
            eNavInfo1.ColFormat = "|< 就诊卡号 |< 姓名  |< 性别 |< 出生日期   |< 身份   |";
            eNavInfo1.DispRatio = 1D;
            eNavInfo1.Label = "就诊卡：";
            eNavInfo1.NavSQL = resources.GetString("eNavInfo1.NavSQL");
            this.bNavPati.NavItems.Add(eNavInfo1);
            this.bNavPati.Size = new System.Drawing.Size(248, 26);
            this.bNavPati.TabIndex = 0;
            this.bNavPati.NavigationBack += new Bright.Library.UI.Controls.BHText.HelpSingleInputEventHandle(this.bNavPati_NavigationBack);
            // 
            // bCboPatiCate
            // 
            this.bCboPatiCate.DropDownWidth = 51;
            this.bCboPatiCate.Enabled = false;
            this.bCboPatiCate.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bCboPatiCate.LabelText = "身份：";
            this.bCboPatiCate.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID=\'000007\' And Leaf = 1";
            this.bCboPatiCate.Location = new System.Drawing.Point(624, 15);
            this.bCboPatiCate.Name = "bCboPatiCate";
            this.bCboPatiCate.Size = new System.Drawing.Size(149, 24);
            this.bCboPatiCate.TabIndex = 2;
            // 
            // bCboSex
            // 
            this.bCboSex.DropDownWidth = 57;
            this.bCboSex.Enabled = false;
            this.bCboSex.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bCboSex.LabelText = "性别：";
            this.bCboSex.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID=\'000118\' And Leaf = 1";
            this.bCboSex.Location = new System.Drawing.Point(414, 13);
            this.bCboSex.Name = "bCboSex";
            this.bCboSex.Size = new System.Drawing.Size(103, 24);
            this.bCboSex.TabIndex = 1;
            // 
            // bTxtAge
            // 
            this.bTxtAge.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtAge.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtAge.LabelText = "年龄：";
            this.bTxtAge.Location = new System.Drawing.Point(526, 13);
            this.bTxtAge.Name = "bTxtAge";
            this.bTxtAge.ReadOnly = true;
            this.bTxtAge.Size = new System.Drawing.Size(92, 26);
            this.bTxtAge.TabIndex = 6;
            // 
            // bTxtPatName
            // 
            this.bTxtPatName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtPatName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtPatName.LabelText = "姓名：";
            this.bTxtPatName.Location = new System.Drawing.Point(273, 13);
            this.bTxtPatName.Name = "bTxtPatName";
            this.bTxtPatName.ReadOnly = true;
            this.bTxtPatName.Size = new System.Drawing.Size(135, 26);
            this.bTxtPatName.TabIndex = 4;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "d1.png");
            this.imageList1.Images.SetKeyName(1, "j1.png");
            this.imageList1.Images.SetKeyName(2, "j2.png");
            this.imageList1.Images.SetKeyName(3, "f1.png");
            this.imageList1.Images.SetKeyName(4, "f2.png");
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtnNew,
            this.toolBtnRfb,
            this.toolBtnClear,
            this.toolStripSeparator1,
            this.toolBtnSave,
            this.toolBtnCancel,
            this.toolStripSeparator2,
            this.toolBtnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1028, 37);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // toolBtnNew
            // 
            this.toolBtnNew.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolBtnNew.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.f新建;
            this.toolBtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnNew.Name = "toolBtnNew";
            this.toolBtnNew.Size = new System.Drawing.Size(35, 34);
            this.toolBtnNew.Text = "新建";
            this.toolBtnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBtnNew.ToolTipText = "新建-[F4]";
            // 
            // toolBtnRfb
            // 
            this.toolBtnRfb.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolBtnRfb.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.刷新;
            this.toolBtnRfb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnRfb.Name = "toolBtnRfb";
            this.toolBtnRfb.Size = new System.Drawing.Size(35, 34);
            this.toolBtnRfb.Text = "刷新";
            this.toolBtnRfb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBtnRfb.ToolTipText = "刷新-[F5]";
            // 
            // toolBtnClear
            // 
            this.toolBtnClear.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolBtnClear.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.清屏;
            this.toolBtnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnClear.Name = "toolBtnClear";
            this.toolBtnClear.Size = new System.Drawing.Size(35, 34);
            this.toolBtnClear.Text = "清屏";
            this.toolBtnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBtnClear.ToolTipText = "清屏-[F6]";
            this.toolBtnClear.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 37);
            // 
            // toolBtnSave
            // 
            this.toolBtnSave.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolBtnSave.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.f存盘;
            this.toolBtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnSave.Name = "toolBtnSave";
            this.toolBtnSave.Size = new System.Drawing.Size(35, 34);
            this.toolBtnSave.Text = "存盘";
            this.toolBtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBtnSave.ToolTipText = "存盘-[F2]";
            this.toolBtnSave.Visible = false;
            // 
            // toolBtnCancel
            // 
            this.toolBtnCancel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolBtnCancel.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.作废;
            this.toolBtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnCancel.Name = "toolBtnCancel";
            this.toolBtnCancel.Size = new System.Drawing.Size(35, 34);
            this.toolBtnCancel.Text = "作废";
            this.toolBtnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBtnCancel.ToolTipText = "作废-[Alt+C]";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 37);
            // 
            // toolBtnExit
            // 
            this.toolBtnExit.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolBtnExit.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.关闭;
            this.toolBtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnExit.Name = "toolBtnExit";
            this.toolBtnExit.Size = new System.Drawing.Size(35, 34);
            this.toolBtnExit.Text = "退出";
            this.toolBtnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBtnExit.ToolTipText = "退出-[Alt+Q]";
            // 
            // FrmOutOperation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 654);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "FrmOutOperation";
            this.Text = "门诊手术";
            this.Load += new System.EventHandler(this.FrmOutOperation_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmOutOperation_KeyDown);
            this.tabControl1.ResumeLayout(false);
            this.tabPatiList.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bGridOPList)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPatiOPInfo.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bGridAisthOther)).EndInit();
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bGridOPOther)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bGridEmp)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
        /// <summary>
        /// Controls created in InitializeComponent. The handlers above reach them only through
        /// these fields.
        /// </summary>
        private CheckBox chkOld;
        private BText bTxtNote;
        /// <summary>
        /// Staff-role grid. Its row i stays paired with objCBOW03010.objCBOW03012s[i] for updates
        /// and soft deletes.
        /// </summary>
        private BDataGrid bGridEmp;
        private BHText bhTxtEmpID_OPRole;
        private BCombo bCboOPEmpRoleID;
        private Button btnCancelEmp;
        private Button btnDeleteEmp;
        private Button btnUpdateEmp;
        private Button btnAddEmp;
        private BCombo bCboAsepsisTypeID;
        private BCombo bCboConcTypeID;
        private BCombo bCboInciTypeID;
        private BCombo bCboOPPlaceID;
        private BHText bhTxtDiagID_After;
        private BHText bhTxtDiagID_Befor;
        private BDate bDateReply;
        private BDate bDateApply;
        private BCombo bCboOrgID_DesT;
        private BCombo bCboOrgID_Src;
        private BCombo bCboAisthID;
        private BDate bDateAisthBegin;
        private BHText bhTxtOPID;
        private BHText bhTxtEmpID_OP;
        private BText bTxtTransfuseValue;
        private BText bTxtOPNo;
        private BDate bDateOPEnd;
        private BHText bhTxtEmpID_OPIns;
        private BDate bDatePatiArr;
        private BDate bDateOPBegin;
        private CheckBox chkOPDegree;
        private DataGridViewTextBoxColumn ApplyIDEmp;
        private DataGridViewTextBoxColumn OPEmpRoleID;
        private DataGridViewTextBoxColumn OPEmpRoleName;
        private DataGridViewTextBoxColumn EmpID_OPRole;
        private DataGridViewTextBoxColumn EmpName_OPRole;
        private Button btnRecoverOPOther;
        private Button btnDeleteOPOther;
        private Button btnUpdateOPOther;
        private Button btnAddOPOther;
        private BCombo bCboOPRoleID;
        private BHText bhTxtOPIDOther;
        /// <summary>
        /// Extra-operation grid, paired by row index with objCBOW03010.objCBOW03013s.
        /// </summary>
        private BDataGrid bGridOPOther;
        private DataGridViewTextBoxColumn ApplyIDOPOther;
        private DataGridViewTextBoxColumn OPRoleID;
        private DataGridViewTextBoxColumn OPRoleName;
        private DataGridViewTextBoxColumn OPIDOther;
        private DataGridViewTextBoxColumn OPNameOther;
        private BCombo bCboAisthIDOther;
        private Button btnRecoverAisthOther;
        private Button btnDeleteAisthOther;
        private Button btnUpdateAisthOther;
        private Button btnAddAisthOther;
        private BCombo bCboAisthRoleID;
        /// <summary>
        /// Extra-anaesthesia grid, paired by row index with objCBOW03010.objCBOW03014s.
        /// </summary>
        private BDataGrid bGridAisthOther;
        private DataGridViewTextBoxColumn ApplyIDAisthOther;
        private DataGridViewTextBoxColumn AisthRoleID;
        private DataGridViewTextBoxColumn AisthRoleName;
        private DataGridViewTextBoxColumn AisthIDOther;
        private DataGridViewTextBoxColumn AisthNameOther;
    }
}
