/*
 * A Windows form for maintaining order sets. The left side lists groups (BHD06030), filtered by
 * privilege level and owner, and the sets linked to the selected group through BHD06020; the right
 * side edits one set's header (BHD06010) and its item rows (BHD06011). ShowFormOut fixes
 * privilegeID and ownerID before loading the groups and then opens the form. Item rows live only
 * in the grid until SaveSet, which in one transaction rewrites all the set's item rows, inserts or
 * updates the header and, for a new set, links it to the current group.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Bright.Data;
using ElnoTor.Data.Connection;
using Bright.Library.BO.Pub;
using Bright.Library.UI;
using Bright.Library.UI.Controls;

namespace ElnoTor.TRAN.BHD.UI
{
    using Control = System.Windows.Forms.Control;
    using Global = ElnoTor.Global.Global;

    /// <summary>
    /// 医嘱组套维护（BHD06010 组套、BHD06011 组套项目、BHD06030 分组、BHD06020 组套所在分组）：
    /// 按使用权限维护分组与其中的组套——建分组，新建、修改、删除组套及其项目
    /// </summary>
    public class Frm06010 : BaseForm
    {
        private readonly BCombo cboGroup = new BCombo();
        private readonly BText txtGroupName = new BText();
        private readonly Button btnNewGroup = new Button();
        private readonly BDataGrid gridSets = new BDataGrid();
        private readonly Button btnNewSet = new Button();
        private readonly Button btnDeleteSet = new Button();
        private readonly BText txtDictOrdName = new BText();
        private readonly BCombo cboOrdType = new BCombo();
        private readonly CheckBox chkModify = new CheckBox();
        private readonly BHText txtItem = new BHText();
        private readonly BText txtQuantity = new BText();
        private readonly Button btnAddItem = new Button();
        private readonly Button btnDeleteItem = new Button();
        private readonly BDataGrid gridItems = new BDataGrid();
        private readonly Button btnSave = new Button();
        private readonly Button btnExit = new Button();
        /// <summary>
        /// Privilege level: 2 personal, 1 department, 0 whole hospital. It stays personal until
        /// ShowFormOut sets it.
        /// </summary>
        private string privilegeID = "2";
        /// <summary>
        /// Owner for the privilege level: the operator ID for 2, the bench department for 1, empty
        /// for 0. Groups are both filtered and created with it.
        /// </summary>
        private string ownerID = "";
        /// <summary>
        /// Empty means the editor holds a new, unsaved set. SaveSet chooses between insert and
        /// update on this, and DeleteSet does nothing while it is empty.
        /// </summary>
        private string dictOrdID = "";

        public Frm06010()
        {
            Font = new Font("宋体", 10.5F);
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(900, 520);
            MinimizeBox = false;

            cboGroup.LabelText = "分组：";
            cboGroup.SetBounds(10, 10, 290, 24);
            // Changing the group reloads the set list but leaves the editor untouched, so a set
            // loaded from another group stays open.
            cboGroup.SelectedIndexChanged += (s, e) => FillSets();
            txtGroupName.LabelText = "新分组：";
            txtGroupName.SetBounds(10, 42, 200, 24);
            btnNewGroup.Text = "新建分组";
            btnNewGroup.SetBounds(216, 40, 84, 28);
            btnNewGroup.Click += (s, e) => NewGroup();
            gridSets.SetBounds(10, 76, 290, 390);
            gridSets.ReadOnly = true;
            // The chained assignment gives both grids the window background colour.
            gridSets.BackgroundColor = gridItems.BackgroundColor = SystemColors.Window;
            gridSets.AllowUserToAddRows = false;
            gridSets.RowHeadersVisible = false;
            gridSets.MultiSelect = false;
            gridSets.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridSets.Columns.Add("DictOrdID", "编码");
            gridSets.Columns.Add("DictOrdName", "组套名称");
            gridSets.Columns.Add("OrdTypeName", "类型");
            gridSets.Columns[0].Width = 70;
            gridSets.Columns[1].Width = 140;
            gridSets.Columns[2].Width = 60;
            // Header clicks have RowIndex -1 and are ignored. A row click loads that set into the
            // editor, replacing any unsaved edits.
            gridSets.CellClick += (s, e) => { if (e.RowIndex >= 0) LoadSet(gridSets.Rows[e.RowIndex].Cells["DictOrdID"].Value + ""); };
            btnNewSet.Text = "新建组套";
            btnNewSet.SetBounds(10, 474, 100, 30);
            btnNewSet.Click += (s, e) => NewSet();
            btnDeleteSet.Text = "删除组套";
            btnDeleteSet.SetBounds(120, 474, 100, 30);
            btnDeleteSet.Click += (s, e) => DeleteSet();

            txtDictOrdName.LabelText = "组套名称：";
            txtDictOrdName.AllowNull = false;
            txtDictOrdName.SetBounds(320, 10, 330, 24);
            cboOrdType.LabelText = "医嘱类型：";
            cboOrdType.AllowNull = false;
            cboOrdType.DataBindingsID = "CodeID";
            cboOrdType.DataBindingsValue = "CodeName";
            // Lists the active order types from 070001; the chosen CodeID drives the item help
            // filter and is saved as OrdTypeID.
            cboOrdType.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID='070001' And StopFlag=0 Order By CodeID";
            cboOrdType.SetBounds(660, 10, 230, 24);
            chkModify.Text = "开立后可修改项目";
            chkModify.SetBounds(320, 42, 200, 24);
            txtItem.LabelText = "项    目：";
            txtItem.DataBindingsID = "ItemID";
            txtItem.DataBindingsValue = "ItemName";
            txtItem.HelpDispColsFormat = "|<编码     |<项目名称             |<规格        ";
            txtItem.HelpBefor += txtItem_HelpBefor;
            txtItem.SetBounds(320, 74, 330, 24);
            txtQuantity.LabelText = "数量：";
            // Numeric text with two decimals. AddItem rejects zero or negative values, and the
            // field resets to 1 after each add.
            txtQuantity.IsNumText = true;
            txtQuantity.NumDigits = 2;
            txtQuantity.Text = "1";
            txtQuantity.SetBounds(660, 74, 120, 24);
            btnAddItem.Text = "加入项目";
            btnAddItem.SetBounds(790, 72, 100, 28);
            btnAddItem.Click += (s, e) => AddItem();
            gridItems.SetBounds(320, 108, 570, 358);
            gridItems.ReadOnly = true;
            gridItems.AllowUserToAddRows = false;
            gridItems.RowHeadersVisible = false;
            gridItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridItems.Columns.Add("ItemID", "项目编码");
            gridItems.Columns.Add("ItemName", "项目名称");
            gridItems.Columns.Add("Quantity", "数量");
            gridItems.Columns.Add("UnitName", "单位");
            gridItems.Columns[1].Width = 220;
            btnDeleteItem.Text = "删除项目";
            btnDeleteItem.SetBounds(320, 474, 100, 30);
            // Removes the row from the grid only; the database changes at the next save.
            btnDeleteItem.Click += (s, e) => { if (gridItems.CurrentRow != null) gridItems.Rows.Remove(gridItems.CurrentRow); };
            btnSave.Text = "保存[F2]";
            btnSave.SetBounds(690, 474, 95, 30);
            btnSave.Click += (s, e) => SaveSet();
            btnExit.Text = "关闭[Esc]";
            btnExit.SetBounds(795, 474, 95, 30);
            btnExit.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { cboGroup, txtGroupName, btnNewGroup, gridSets, btnNewSet, btnDeleteSet, txtDictOrdName, cboOrdType, chkModify,
                                              txtItem, txtQuantity, btnAddItem, gridItems, btnDeleteItem, btnSave, btnExit });
        }

        /// <summary>
        /// 以模式对话框维护使用权限为 usePrivilegeID（0 全院、1 本科室、2 本人）的分组与组套；visitType 为使用场合（3 门诊），用于标题
        /// </summary>
        public void ShowFormOut(string usePrivilegeID, string visitType)
        {
            privilegeID = usePrivilegeID;
            // Example: usePrivilegeID "1" makes the owner the bench's Org_Loc department. Any
            // value other than "1" or "2" gives an empty owner and the whole-hospital title.
            ownerID = usePrivilegeID == "2" ? Global.gOperID : usePrivilegeID == "1" ? Global.BentchConfigs.Org_Loc : "";
            Text = (visitType == "3" ? "门诊" : "") + (usePrivilegeID == "2" ? "个人" : usePrivilegeID == "1" ? "科室" : "全院") + "组套维护";
            FillGroups();
            // Opens with a blank editor before the modal loop starts.
            NewSet();
            ShowDialog();
        }

        private void FillGroups()
        {
            cboGroup.ClearAll();
            ResultDataSet rs = new ResultDataSet();
            // IfNull maps a NULL EmpOrgID to empty text, so whole-hospital groups stored with
            // either NULL or empty owner match ownerID "".
            if (DBPub.DataObj.GetRs("Select OrdGrID,OrdGrName From BHD06030 Where UsePrivilegeID=@p0 And IfNull(EmpOrgID,'')=@p1 Order By OrdGrID", ref rs, privilegeID, ownerID))
            {
                for (int i = 0; i < rs.RowCount; i++) cboGroup.ListItems.Add(new BCombo.eListItem(rs[i, "OrdGrID"].ToString(), rs[i, "OrdGrName"].ToString()));
            }
            cboGroup.InitList();
            // With no groups, nothing is selected and the set list is not refilled.
            if (cboGroup.ItemCount > 0) cboGroup.SelectedIndex = 0;
        }

        private void FillSets()
        {
            gridSets.Rows.Clear();
            ResultDataSet rs = new ResultDataSet();
            // The Left Join on 070001 keeps sets whose order type has no dictionary entry, showing
            // a blank type.
            if (!DBPub.DataObj.GetRs("Select A.DictOrdID,A.DictOrdName,T.CodeName From BHD06010 A Inner Join BHD06020 L On L.DictOrdID=A.DictOrdID " +
                                     "Left Join BHD01010 T On T.CodeTypeID='070001' And T.CodeID=A.OrdTypeID Where L.OrdGrID=@p0 Order By A.DictOrdID", ref rs, cboGroup.ReturnKey))
                return;
            for (int i = 0; i < rs.RowCount; i++) gridSets.Rows.Add(rs[i, "DictOrdID"], rs[i, "DictOrdName"], rs[i, "CodeName"]);
        }

        private void NewGroup()
        {
            string name = txtGroupName.Text.Trim();
            if (name == "")
            {
                Global.MsgInfo("请输入新分组的名称！", Global.EnumMsgType.Warn);
                txtGroupName.Focus();
                return;
            }
            // New group IDs come from numbering type 19 in SYSNUMBER.
            string id = Global.GetNewNumber(19);
            if (!DBPub.DataObj.Exec("Insert Into BHD06030(OrdGrID,OrdGrName,UsePrivilegeID,EmpOrgID) Values(@p0,@p1,@p2,@p3)", id, name, privilegeID, ownerID))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Error);
                return;
            }
            txtGroupName.Clear();
            FillGroups();
            // The groups are reloaded first so that the new ID exists in the list when it is
            // selected.
            cboGroup.SetKey = id;
        }

        private void NewSet()
        {
            dictOrdID = "";
            txtDictOrdName.Clear();
            cboOrdType.Clear();
            // New sets default to allowing item changes after ordering.
            chkModify.Checked = true;
            txtItem.Clear();
            gridItems.Rows.Clear();
        }

        private void LoadSet(string id)
        {
            ResultDataSet rs = new ResultDataSet();
            // A missing set or a failed query leaves both the editor and dictOrdID as they were.
            if (!DBPub.DataObj.GetRs("Select DictOrdName,OrdTypeID,ModifyFlag From BHD06010 Where DictOrdID=@p0", ref rs, id) || rs.RowCount == 0) return;
            // dictOrdID is set only after the header is found, so a following save updates this
            // set.
            dictOrdID = id;
            txtDictOrdName.Text = rs[0, "DictOrdName"].ToString();
            cboOrdType.SetKey = rs[0, "OrdTypeID"].ToString();
            chkModify.Checked = rs[0, "ModifyFlag"].ToString() == "1";
            gridItems.Rows.Clear();
            // The unit name prefers the BHD04040 unit matching the stored UnitTypeID and falls
            // back to the BHD04012 package unit. Rows follow RowNo order.
            if (!DBPub.DataObj.GetRs("Select S.ItemID,I.ItemName,S.UnitQuantity,IfNull(U.UnitName,P.PackageUnit) UnitName From BHD06011 S Inner Join BHD04010 I On I.ItemID=S.ItemID " +
                                     "Left Join BHD04012 P On P.ItemID=S.ItemID Left Join BHD04040 U On U.ItemID=S.ItemID And U.UnitTypeID=S.UnitTypeID " +
                                     "Where S.DictOrdID=@p0 Order By S.RowNo", ref rs, id))
                return;
            for (int i = 0; i < rs.RowCount; i++)
                gridItems.Rows.Add(rs[i, "ItemID"], rs[i, "ItemName"], Global.RemoveTailZero(Convert.ToDecimal(rs[i, "UnitQuantity"])), rs[i, "UnitName"]);
        }

        /// <summary>
        /// 项目帮助：只列所选医嘱类型可开的项目类型（070001 的 Ctr0）中在用的项目
        /// </summary>
        private void txtItem_HelpBefor(object sender, EventArgs e)
        {
            // Ctr0 of the order type holds a comma-separated list of item-type prefixes. If no
            // order type is chosen, the result is empty.
            string types = Global.GetDictCodeCtrValue("070001", cboOrdType.ReturnKey, "Ctr0");
            // Without a type, the help query is cleared and the user is warned instead of being
            // shown an unfiltered list.
            if (types == "")
            {
                txtItem.HelpSQL = "";
                Global.MsgInfo("请先选择医嘱类型！", Global.EnumMsgType.Warn);
                return;
            }
            // Each prefix becomes an A.CateTypeID Like 'prefix%' test, and the tests are OR-ed
            // together, with quotes inside prefixes doubled. For example, a Ctr0 of "01,02" gives
            // (A.CateTypeID Like '01%' Or A.CateTypeID Like '02%'). Only items active overall and
            // for outpatients are listed.
            txtItem.HelpSQL = "Select Distinct A.ItemID,A.ItemName,A.ItemSpec From BHD04010 A Inner Join BHD04011 B On B.ItemID=A.ItemID " +
                              "Where A.StopFlag=0 And A.StopFlag_Out=0 And (B.InputStr Like '##%' Or A.ItemName Like '##%') And (" +
                              string.Join(" Or ", types.Split(',').Select(t => "A.CateTypeID Like '" + t.Trim().Replace("'", "''") + "%'")) + ") Order By A.ItemID";
        }

        private void AddItem()
        {
            if (txtItem.ReturnKey == "")
            {
                Global.MsgInfo("请先选择项目！", Global.EnumMsgType.Warn);
                txtItem.Focus();
                return;
            }
            if (txtQuantity.DecimalValue <= 0)
            {
                Global.MsgInfo("数量必须大于 0！", Global.EnumMsgType.Warn);
                txtQuantity.Focus();
                return;
            }
            // The displayed unit is worked out with the same UnitTypeID rule that SaveSet uses
            // when it writes the row.
            gridItems.Rows.Add(txtItem.ReturnKey, txtItem.Text, Global.RemoveTailZero(txtQuantity.DecimalValue), UnitName(txtItem.ReturnKey));
            txtItem.Clear();
            txtQuantity.Text = "1";
            txtItem.Focus();
        }

        /// <summary>
        /// 组套项目的开立单位：药品为本工作站缺省包装单位（有该单位时），其他为基本单位 0000
        /// </summary>
        private static string UnitTypeID(string itemID)
        {
            // Checks whether the bench's Org_UnitType is one of this item's units.
            object unit = DBPub.DataObj.GetSingleValue("Select UnitTypeID From BHD04040 Where ItemID=@p0 And UnitTypeID=@p1", itemID, Global.GetBenchConfigValue("Org_UnitType"));
            // That unit is kept only when its row exists and the item type starts with 01.
            // Otherwise the base unit 0000 is used, so a non-01 item always gets 0000.
            return unit == null || !Global.GetCateTypeID(itemID).StartsWith("01") ? "0000" : unit.ToString();
        }

        private static string UnitName(string itemID)
        {
            // Appending "" turns a null result into empty text, so an item without a BHD04012 row
            // shows no unit.
            return DBPub.DataObj.GetSingleValue("Select IfNull(U.UnitName,P.PackageUnit) From BHD04012 P Left Join BHD04040 U On U.ItemID=P.ItemID And U.UnitTypeID=@p1 " +
                                                "Where P.ItemID=@p0", itemID, UnitTypeID(itemID)) + "";
        }

        /// <summary>
        /// 保存组套：名称、类型、至少一个项目；药品项目带缺省的用法、频次与单次剂量（BHD04020：每基本单位剂量 × 单次数量），组套的用法频次取第一个项目的
        /// </summary>
        private void SaveSet()
        {
            // Stops when CheckRule(this) fails; the name and order type fields are marked
            // AllowNull = false.
            if (!CheckRule(this)) return;
            if (cboGroup.ReturnKey == "")
            {
                Global.MsgInfo("请先选择或新建一个分组！", Global.EnumMsgType.Warn);
                return;
            }
            if (gridItems.Rows.Count == 0)
            {
                Global.MsgInfo("组套中没有项目！", Global.EnumMsgType.Warn);
                return;
            }
            bool isNew = dictOrdID == "";
            // A new set takes its ID from numbering type 18, while an existing set keeps its ID.
            string id = isNew ? Global.GetNewNumber(18) : dictOrdID;
            string name = txtDictOrdName.Text.Trim();
            ClsData db = DBPub.DataObj;
            // Item rows, header and group link are written in one named transaction that is either
            // committed or rolled back as a whole.
            db.BeginTrans("Save06010");
            // All existing item rows are deleted first and the grid rows are reinserted with RowNo
            // 1, 2, …, so removed or reordered grid rows are reflected. For a new set, this
            // deletes nothing.
            bool ok = db.Exec("Delete From BHD06011 Where DictOrdID=@p0", id);
            string usageID = "", freqID = "";
            for (int i = 0; ok && i < gridItems.Rows.Count; i++)
            {
                string itemID = gridItems.Rows[i].Cells["ItemID"].Value + "";
                ResultDataSet dose = new ResultDataSet();
                // PerDose is the default dose (or PDFactor when that is 0) times the default
                // quantity (or 1 when that is 0). For example, OrdPerDose 0, PDFactor 0.25 and
                // OrdPerQuan 2 give 0.5.
                db.GetRs("Select A.UsageID,A.FreqID,Case When A.OrdPerDose=0 Then P.PDFactor Else A.OrdPerDose End*Case When A.OrdPerQuan=0 Then 1 Else A.OrdPerQuan End PerDose From BHD04020 A " +
                         "Left Join BHD04012 P On P.ItemID=A.ItemID Where A.ItemID=@p0", ref dose, itemID);
                bool hasDose = dose.RowCount > 0;
                // Only the first grid row supplies the set's usage and frequency. If it has no
                // BHD04020 row, both stay empty even when later rows have one.
                if (i == 0 && hasDose)
                {
                    usageID = dose[0, "UsageID"] + "";
                    freqID = dose[0, "FreqID"] + "";
                }
                // Items without BHD04020 defaults get NULL frequency and usage and a dose of 0.
                // The loop ends at the first failed insert because ok is part of the for
                // condition.
                ok = db.Exec("Insert Into BHD06011(DictOrdID,RowNo,ItemID,UnitTypeID,UnitQuantity,FreqID,UsageID,PerDosageQuantity,BillFlag,NoDispFlag,FixFlag) " +
                             "Values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,1,0,0)", id, i + 1, itemID, UnitTypeID(itemID),
                             Convert.ToDecimal(gridItems.Rows[i].Cells["Quantity"].Value), hasDose ? dose[0, "FreqID"] : null, hasDose ? dose[0, "UsageID"] : null,
                             hasDose ? dose[0, "PerDose"] : 0);
            }
            // Inserts the header for a new set (description copied from the name, TimesQuantity 1,
            // not stopped) or updates it for an existing set. InputStr comes from the name through
            // BString.StrGetChinesePYCode.
            ok = ok && db.Exec(isNew
                ? "Insert Into BHD06010(DictOrdID,DictOrdName,DictOrdDes,InputStr,OrdTypeID,UsageID,FreqID,TimesQuantity,ModifyFlag,StopFlag) Values(@p0,@p1,@p1,@p2,@p3,@p4,@p5,1,@p6,0)"
                : "Update BHD06010 Set DictOrdName=@p1,InputStr=@p2,OrdTypeID=@p3,UsageID=@p4,FreqID=@p5,ModifyFlag=@p6 Where DictOrdID=@p0",
                id, name, BString.StrGetChinesePYCode(name), cboOrdType.ReturnKey, usageID, freqID, chkModify.Checked ? 1 : 0);
            // Only new sets are linked to the current group; an existing set keeps its links even
            // if another group is now selected.
            ok = ok && (!isNew || db.Exec("Insert Into BHD06020(OrdGrID,DictOrdID) Values(@p0,@p1)", cboGroup.ReturnKey, id));
            if (!ok)
            {
                // The error text is read before RollBack and shown after it.
                string err = DBPub.PubErr.Message;
                db.RollBack("Save06010");
                Global.MsgInfo("组套保存失败！" + err, Global.EnumMsgType.Error);
                return;
            }
            db.CommitTrans("Save06010");
            // After commit, a new set becomes the current one, so a second save updates it instead
            // of inserting again.
            dictOrdID = id;
            FillSets();
            Global.MsgInfo("组套保存成功！");
        }

        private void DeleteSet()
        {
            // Nothing happens while the editor holds an unsaved set.
            if (dictOrdID == "") return;
            if (Global.MsgInfo("是否删除组套 " + txtDictOrdName.Text + "？", Global.EnumMsgType.YesOrNo) == DialogResult.No) return;
            ClsData db = DBPub.DataObj;
            db.BeginTrans("Delete06010");
            // Deletes the group links, then the items, then the header. && stops at the first
            // failure, and everything is then rolled back.
            if (!(db.Exec("Delete From BHD06020 Where DictOrdID=@p0", dictOrdID) && db.Exec("Delete From BHD06011 Where DictOrdID=@p0", dictOrdID)
                  && db.Exec("Delete From BHD06010 Where DictOrdID=@p0", dictOrdID)))
            {
                string err = DBPub.PubErr.Message;
                db.RollBack("Delete06010");
                Global.MsgInfo("组套删除失败！" + err, Global.EnumMsgType.Error);
                return;
            }
            db.CommitTrans("Delete06010");
            // The editor is cleared so that dictOrdID no longer points at the deleted set.
            NewSet();
            FillSets();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // F2 and Esc do the same as the Save and Close buttons, and the base handler still
            // runs afterwards.
            if (e.KeyCode == Keys.F2) SaveSet();
            else if (e.KeyCode == Keys.Escape) Close();
            base.OnKeyDown(e);
        }
    }
}
