/*
 * Maintains units in the BPE01010 table through one form: a tree and a filtered grid on the list
 * tab let the user pick a unit, and the detail tab edits it. Every load, save and delete goes
 * through the single enUnit entity. Each call clears the entity, sets UNITID and calls SelectData
 * before the entity is read or written. Failures are recorded with DBPub.SetErr, and the toolbar
 * handlers read them back from DBPub.PubErr.Message. Switching tabs toggles the Save and Delete
 * buttons.
 */
using Bright.Data;
using ElnoTor.Data.Connection;
using ElnoTor.TRAN.BPE.CTL;
using ElnoTor.TRAN.BPE.ENT;
using Bright.Library.BO.Pub;
using Bright.Library.UI.Controls;
using BH.Data;
using System;
using System.Windows.Forms;

namespace ElnoTor.TRAN.BPE.UI
{
    using Global = ElnoTor.Global.Global;
    using Library = Bright.Library;
    public partial class FrmUnitMaintain : Library.UI.BaseForm
    {
        /// <summary>
        /// Shared by FillUnitClass, FillUI and the delete handler, so its contents belong to
        /// whichever of them ran last.
        /// </summary>
        private EnBPE01010 enUnit = new EnBPE01010();
        public FrmUnitMaintain()
        {
            InitializeComponent();
        }

        private void tsBtnNew_Click(object sender, EventArgs e)
        {
            // Setting the tab to index 1 also makes Save and Delete visible through
            // tabControl1_SelectedIndexChanged.
            NewUnit();
            tabControl1.SelectedIndex = 1;
            bTextUnitName.Focus();
        }

        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            // The message comes from DBPub.SetErr in CheckRule or FillUnitClass, or from whatever
            // enUnit.Save left in DBPub.PubErr.
            if (!SaveUnit()) {
                Global.MsgInfo("保存失败!" + DBPub.PubErr.Message, Global.EnumMsgType.Tip_Error);
                return;
            }
            Global.MsgInfo("保存成功!", Global.EnumMsgType.Tip_OK);
            // After a save, the tree is reloaded so that it lists the new name, and the form
            // starts a fresh unit with a new number.
            RefurshBtree();
            NewUnit();
        }

        private void tsBtnDelete_Click(object sender, EventArgs e)
        {
            enUnit.Clear();
            enUnit.UNITID = bTextUnitID.Text;
            // Only a unit already in the table can be deleted. A freshly numbered unit that was
            // never saved goes to the else branch.
            if (enUnit.SelectData())
            {
                // The unit is marked with IsDeleted and then passed to Save, rather than being
                // removed by a separate call.
                enUnit.IsDeleted = true;
                if (!enUnit.Save())
                {
                    Global.MsgInfo("删除失败!" + DBPub.PubErr.Message, Global.EnumMsgType.Tip_Error);
                    return;
                }
                Global.MsgInfo("删除成功!", Global.EnumMsgType.Tip_OK);
                RefurshBtree();
                NewUnit();
            }
            else
            {
                Global.MsgInfo("当前单位还未保存,无须删除!", Global.EnumMsgType.Tip_Error);
            }
        }

        private void tsBtnQry_Click(object sender, EventArgs e)
        {
            ShowDataGrid();
            tabControl1.SelectedIndex = 0;
        }

        private void tsBtnRefure_Click(object sender, EventArgs e)
        {
            // The query fields are cleared and the tree is reloaded, but the grid is not. The grid
            // is only filled again through ShowDataGrid.
            ClearUI();
            RefurshBtree();
        }

        private void tsBtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region 私有方法
        private void ClearUI()
        {
            ClearUnit();
            bTextInputStr_Qry.Clear();
            bTextUnitName_Qry.Clear();
            bComboUnitNature_Qry.Clear();
        }
        private void ClearUnit()
        {
            bTextUnitID.Clear();
            bTextUnitName.Clear();
            bTextTeleNum.Clear();
            bTextPersons.Clear();
            bTextNots.Clear();
            bTextInputStr.Clear();
            bTextHeadOfUnit.Clear();
            bTextAddr.Clear();
            bComboUnitNature.Clear();
        }

        private void NewUnit()
        {
            ClearUnit();
            bTextUnitID.Text = Global.GetNewNumber(99);     //获取单位编号
        }

        private void ShowDataGrid()
        {
            // The clause "Where 1=1" lets each optional filter below be appended with a plain "
            // And ". The Left Join keeps units that have no matching nature code. The
            // UnitNatureName alias matches the grid column's DataPropertyName.
            string SqlWhere = "Select BPE01010.*,BHD01010.CodeName UnitNatureName " +
                              " From BPE01010 " +
                              "  Left Join BHD01010 On BPE01010.UnitNature=BHD01010.CodeID And CodeTypeID='070300' " +
                               " Where 1=1 ";

            // Quotes are doubled before the text is put into the SQL, so a query value of A'B
            // becomes 'A''B'. The name filter matches exactly, while the input-string filter
            // matches as a prefix through like 'text%'.
            if (string.IsNullOrEmpty(bTextUnitName_Qry.Text) == false)
                SqlWhere += " And UnitName='" + bTextUnitName_Qry.Text.Replace("'", "''") + "' ";
            if (string.IsNullOrEmpty(bTextInputStr_Qry.Text) == false)
                SqlWhere += " And BPE01010.InputStr like '" + bTextInputStr_Qry.Text.Replace("'", "''") + "%' ";
            if (string.IsNullOrEmpty(bComboUnitNature_Qry.ReturnKey) == false)
                SqlWhere += " And UnitNature = '" + bComboUnitNature_Qry.ReturnKey.Replace("'", "''") + "' ";
            ///填充数据到dataGrid
            bDataGrid1.FillDataSQL = SqlWhere;
            bDataGrid1.FillDataFromSQL();
            return;
        }

        /// <summary>
        /// 填充Unit类
        /// </summary>
        /// <returns></returns>
        private bool FillUnitClass()
        {
            enUnit.Clear();
            enUnit.UNITID = bTextUnitID.Text;
            // The return value is ignored: an existing row is loaded so that Save updates it,
            // while an unknown ID leaves a cleared entity to be saved as new.
            enUnit.SelectData();
            enUnit.UNITNAME = bTextUnitName.Text;
            enUnit.INPUTSTR = bTextInputStr.Text;
            enUnit.HEADOFUNIT = bTextHeadOfUnit.Text;
            enUnit.TELENUM = bTextTeleNum.Text;
            enUnit.ADDR = bTextAddr.Text;
            int persons;
            // Empty or non-integer text fails here, after the text fields have already been copied
            // into enUnit.
            if (!int.TryParse(bTextPersons.Text, out persons))
            {
                DBPub.SetErr("单位人数必须为整数！");
                return false;
            }
            enUnit.PERSONS = persons;
            enUnit.UNITNATURE = bComboUnitNature.ReturnKey;
            enUnit.NOTS = bTextNots.Text;
            return true;
        }
        private void FillUI(string UnitID)
        {
            // The fields are cleared first, so an ID that SelectData cannot find leaves the detail
            // tab blank.
            ClearUnit();
            enUnit.Clear();
            enUnit.UNITID = UnitID;
            if (enUnit.SelectData())
            {
                bTextUnitID.Text = enUnit.UNITID;
                bTextUnitName.Text = enUnit.UNITNAME;
                bTextInputStr.Text = enUnit.INPUTSTR;
                bTextHeadOfUnit.Text = enUnit.HEADOFUNIT;
                bTextTeleNum.Text = enUnit.TELENUM;
                bTextAddr.Text = enUnit.ADDR;
                bTextPersons.Text = enUnit.PERSONS+"";
                bComboUnitNature.SetCboListIndex(enUnit.UNITNATURE, true);
                bTextNots.Text = enUnit.NOTS;
            }
        }
        /// <summary>
        /// 保存检查规则
        /// </summary>
        /// <returns></returns>
        private bool CheckRule()
        {
            // CheckRule runs before FillUnitClass in SaveUnit, so a blank code or name stops the
            // save before the database is read.
            if (string.IsNullOrEmpty(bTextUnitID.Text))
            {
                DBPub.SetErr("单位编码不能为空！"); return false;
            }
            if (string.IsNullOrEmpty(bTextUnitName.Text))
            {
                DBPub.SetErr("单位名称不能为空！"); return false;
            }
            return true;
        }
        /// <summary>
        /// 保存Unit到数据库
        /// </summary>
        /// <returns></returns>
        private bool SaveUnit()
        {
            //检查类各种检查规则
            if (CheckRule() == false) return false;
            //填充Unit类
            if (FillUnitClass() == false) return false;

            if (enUnit.Save() == false) return false;
            return true;
        }
        /// <summary>
        /// 树加载
        /// </summary>
        private void RefurshBtree()
        {
            // The tree is rebuilt from every row of BPE01010, and each node's ItemID is later read
            // as a UnitID in bTreeView1_AfterSelect.
            bTreeView1.BTrees[0].FillTreeSQL = "Select UnitID,UnitName,'',0  From BPE01010";
            bTreeView1.RefreshAll(true);
            bTreeView1.ExpandAll();
        }
        #endregion


        private void bDataGrid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex below zero is the header row, and the new-row placeholder holds no unit.
            if (e.RowIndex < 0 || bDataGrid1.Rows[e.RowIndex].IsNewRow) return;
            // Appending an empty string turns a null cell value into an empty string.
            string UnitID = bDataGrid1.Rows[e.RowIndex].Cells["UnitID"].Value + "";
            FillUI(UnitID);
            tabControl1.SelectedIndex = 1;
        }

        private void bTextUnitName_Leave(object sender, EventArgs e)
        {
            // Leaving the name field overwrites any input string that was typed by hand.
            bTextInputStr.Text = BString.StrGetChinesePYCode(bTextUnitName.Text);
        }
        //TabControl切换事件
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabControl1.SelectedIndex)
            {
                // Returning to the list tab reloads the grid with the current query fields, and it
                // hides Save and Delete.
                case 0:
                    tsBtnDelete.Visible = false;
                    tsBtnSave.Visible = false;
                    ShowDataGrid();
                    break;
                case 1:
                    tsBtnDelete.Visible = true;
                    tsBtnSave.Visible = true;
                    break;
            }
        }

        private void FrmUnitMaintain_Load(object sender, EventArgs e)
        {
            tsBtnDelete.Visible = false;
            tsBtnSave.Visible = false;

            RefurshBtree();
            // The query handler fills the grid and selects the list tab at startup.
            tsBtnQry_Click(sender, e);
        }

        private void bTreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The detail tab is selected before the node is checked. A null selection, or a node
            // whose ItemID is "root0", therefore shows an empty detail form.
            tabControl1.SelectedIndex = 1;
            if (bTreeView1.SelectedNode == null || bTreeView1.SelectedNode.ItemID == "root0") {
                ClearUI();
                return;
            }
            string UnitID = bTreeView1.SelectedNode.ItemID;
            FillUI(UnitID);
        }
    }
}
