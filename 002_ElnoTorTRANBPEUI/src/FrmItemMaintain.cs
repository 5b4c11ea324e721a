/*
 * Maintains examination items per department, together with each item's common results.
 * Departments from BPE01030 fill the tree; selecting one loads its items into ItemObj and the item
 * grid, and clicking an item row fills the edit fields and loads that item's results into
 * ResultObj. Results are staged in ResultObj by btnSaveResult and reach the database only when
 * tsBtnSave saves the item and ResultObj in one named transaction. ItemObj is looked up by
 * "OrgID_ItemID" and ResultObj by "ItemID_ResultID", so these key formats must match everywhere.
 * Save and delete both end with Refursh, which empties both collections and grids and reloads the
 * selected department.
 */
using System;
using System.Windows.Forms;
using Bright.Data;
using ElnoTor.TRAN.BPE.CTL;
using Bright.Library.UI;


namespace ElnoTor.TRAN.BPE.UI
{
    using Global = ElnoTor.Global.Global;
    using Library = Bright.Library;
    public partial class FrmItemMaintain : BaseForm
    {
        /// <summary>
        /// Items of the selected department, read by key in the handlers and by position in
        /// ShowItemDataGrid; shared by tree selection, grid click, save and delete.
        /// </summary>
        private CBPE01040s ItemObj = new CBPE01040s();
        /// <summary>
        /// Common results of the item being edited; entries added by btnSaveResult stay in memory
        /// until tsBtnSave calls ResultObj.Save.
        /// </summary>
        private CBPE01041s ResultObj = new CBPE01041s();

        public FrmItemMaintain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the tree is filled here; the grids stay empty until a department node is selected.
        /// </summary>
        private void FrmItemMaintain_Load(object sender, EventArgs e)
        {
            Init_BtreeView();
        }

        /// <summary>
        /// Validates, copies the form into ItemObj, then saves the item and ResultObj inside the
        /// "SaveItem" transaction; any failing step rolls back and shows ErrDes.
        /// </summary>
        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            if (!CheckSaveRule())
            {
                Global.MsgInfo(DBPub.PubErr.Message);
                return;
            }
            // Same key format as bDataGridItem_CellClick, e.g. department "01" and item "010001"
            // give "01_010001"; a key not yet in ItemObj makes FillItemClass add a new entry.
            string strKey = bhTextOrgName.ReturnKey + "_" + bTextItemID.Text;
            FillItemClass(strKey);
            

            // Both saves share the transaction name, so a failure in the result save also rolls
            // back the item save.
            DBPub.DataObj.BeginTrans("SaveItem");
            if (!ItemObj[strKey].Save())
            {
                DBPub.DataObj.RollBack("SaveItem");
                Global.MsgInfo("保存失败!" + DBPub.DataObj.ErrDes);
                return;
            }
            if (!ResultObj.Save())
            {
                DBPub.DataObj.RollBack("SaveItem");
                Global.MsgInfo("保存失败!" + DBPub.DataObj.ErrDes);
                return;
            }
            // A failed commit is rolled back too, so nothing is half written.
            if (!DBPub.DataObj.CommitTrans("SaveItem"))
            {
                DBPub.DataObj.RollBack("SaveItem");
                Global.MsgInfo("保存失败!" + DBPub.DataObj.ErrDes);
                return;
            }
            Global.MsgInfo("保存成功!", Global.EnumMsgType.Info);
            // Refursh reloads the department's items, then the new-item path clears the edit
            // fields and proposes a fresh item ID.
            Refursh();
            toolStripBtnNew_Click(sender, e);
        }

        /// <summary>
        /// Marks the item and every result currently in ResultObj as deleted, then saves them
        /// inside the "DeleteItem" transaction.
        /// </summary>
        private void tsBtnDelete_Click(object sender, EventArgs e)
        {
            string strKey = bhTextOrgName.ReturnKey + "_" + bTextItemID.Text;
            // A key missing from ItemObj means the fields do not show a loaded item, so there is
            // nothing in the database to delete.
            if (ItemObj[strKey] == null)
            {
                Global.MsgInfo("当前项目未保存,无须删除!");
                return;
            }
            // Answering No leaves the collections untouched.
            if (Global.MsgInfo("是否确认需要删除项目:"+bTextItemName.Text, Global.EnumMsgType.Ask) == DialogResult.No)
            {
                return;
            }
            ItemObj[strKey].IsDeleted = true;
            // ResultObj holds the results of the item last clicked plus any staged since, so all
            // of them are deleted with the item.
            for (int i = 0; i < ResultObj.Count; i++)
            {
                ResultObj[i].IsDeleted = true;
            }
            DBPub.DataObj.BeginTrans("DeleteItem");
            if (!ItemObj[strKey].Save())
            {
                DBPub.DataObj.RollBack("DeleteItem");
                Global.MsgInfo("删除失败!" + DBPub.DataObj.ErrDes);
                return;
            }
            if (!ResultObj.Save())
            {
                DBPub.DataObj.RollBack("DeleteItem");
                Global.MsgInfo("删除失败!" + DBPub.DataObj.ErrDes);
                return;
            }
            if (!DBPub.DataObj.CommitTrans("DeleteItem"))
            {
                DBPub.DataObj.RollBack("DeleteItem");
                Global.MsgInfo("删除失败!" + DBPub.DataObj.ErrDes);
                return;
            }
            Global.MsgInfo("删除成功!", Global.EnumMsgType.Info);
            Refursh();
        }

        private void tsBtnRefursh_Click(object sender, EventArgs e)
        {
            Refursh();
        }

        private void tsBtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripBtnNew_Click(object sender, EventArgs e)
        {
            NewItem();
        }

        /// <summary>
        /// 将科室树形菜单加载到treeview中
        /// </summary>
        private void Init_BtreeView()
        {
            // Of the four selected columns only OrgID and OrgDes are read; only rows with
            // STARTFLAG=1 are listed, ordered by RowNo.
            string strSQL = "Select OrgID,OrgDes,'',0 From BPE01030 Where STARTFLAG=1  Order By RowNo  ";
            bTreeView1.RefreshAll(true);
            ResultDataSet rstOrg = new ResultDataSet();
            // If the query fails or returns no rows, the tree keeps only its root.
            if (DBPub.DataObj.GetRs(strSQL, ref rstOrg) && rstOrg.RowCount > 0)
            {
                Bright.Library.UI.Controls.BTreeView.BTreeNode objTreeNode;
                for (int i = 0; i < rstOrg.RowCount; i++)
                {
                    objTreeNode = new Bright.Library.UI.Controls.BTreeView.BTreeNode();
                    objTreeNode.ItemID = rstOrg[i, "OrgID"] + "";
                    objTreeNode.ItemText = rstOrg[i, "OrgDes"] + "";
                    objTreeNode.Leaf = false;
                    objTreeNode.ImageIndex = 1;
                    objTreeNode.SelectedImageIndex = 2;
                    // Every department becomes a child of the root node, Nodes[0].
                    bTreeView1.Nodes[0].Nodes.Add(objTreeNode);
                }
            }
            this.bTreeView1.ExpandAll();
        }

        /// <summary>
        /// Resets all item fields; the summary checkbox defaults to checked.
        /// </summary>
        private void ClearItemUI()
        {
            bTextItemID.Clear();
            bTextItemName.Clear();
            bTextUnitName.Clear();
            bComboSex.Clear();
            bTextUpValue.Clear();
            bComboUpNote.Clear();
            bTextDownValue.Clear();
            bComboDownNote.Clear();
            bTextNormal.Clear();
            bComboNorMal.Clear();
            bTextIndex.Clear();
            bTextNote.Clear();
            bComboValueType.Clear();
            chkBoxIsMeasure.Checked = true;
            // Proposes the next display order for the current department from the database, e.g.
            // highest stored 7 gives "8".
            bTextIndex.Text = GetNewRowNo(bhTextOrgName.ReturnKey);
        }

        /// <summary>
        /// Proposes a new result: row number ResultObj.Count + 1 (three loaded results give 4) and
        /// an ID one past the highest in the database.
        /// </summary>
        private void ClearResultUI()
        {
            bTextResult.Clear();
            bTextResultNo.Clear();
            bTextResultNo.Text = (ResultObj.Count + 1) + "";
            bTextResultID.Text = GetFirstNewResultID();
        }

        /// <summary>
        /// Stops at the first failed check, storing its message in DBPub.PubErr for the caller;
        /// checks run in the order ID, name, department, sex, display order.
        /// </summary>
        private bool CheckSaveRule()
        {
            DBPub.PubErr.Clear();
            if (string.IsNullOrEmpty(bTextItemID.Text))
            {
                DBPub.SetErr("项目编码不能为空!");
                return false;
            }
            if (string.IsNullOrEmpty(bTextItemName.Text))
            {
                DBPub.SetErr("项目名称不能为空!");
                return false;
            }
            if (string.IsNullOrEmpty(bhTextOrgName.ReturnKey))
            {
                DBPub.SetErr("科室名称不能为空!");
                return false;
            }
            if (string.IsNullOrEmpty(bComboSex.ReturnKey))
            {
                DBPub.SetErr("适用性别不能为空!");
                return false;
            }
            int rowNo;
            // "12" passes; "1.5" or an empty box fails.
            if (!int.TryParse(bTextIndex.Text, out rowNo))
            {
                DBPub.SetErr("显示序号必须为整数!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Creates the entry when missing, sets its key fields, loads it with SelectData, then
        /// overwrites the rest from the form.
        /// </summary>
        private void FillItemClass(string strKey)
        {
            if (ItemObj[strKey] == null)
            {
                ItemObj.Add(strKey);
            }
            ItemObj[strKey].ORGID = bhTextOrgName.ReturnKey;
            ItemObj[strKey].ITEMID = bTextItemID.Text;
            // SelectData runs after ORGID and ITEMID are set and before the edited fields are
            // copied, so the form's values replace whatever it loads.
            ItemObj[strKey].SelectData();
            ItemObj[strKey].ITEMNAME = bTextItemName.Text;
            ItemObj[strKey].UNITNAME = bTextUnitName.Text;
            ItemObj[strKey].SEX = bComboSex.ReturnKey;
            ItemObj[strKey].SexName = bComboSex.Text;
            ItemObj[strKey].UPVALUE = bTextUpValue.Text;
            // The note and normal-result combos are stored as display text, while sex and value
            // type are stored as ReturnKey.
            ItemObj[strKey].UPNOTE = bComboUpNote.Text;
            ItemObj[strKey].DOWNVALUE = bTextDownValue.Text;
            ItemObj[strKey].DOWNNOTE = bComboDownNote.Text;
            ItemObj[strKey].NORMALVALUE = bTextNormal.Text;
            ItemObj[strKey].NORMAL = bComboNorMal.Text;
            // CheckSaveRule has made sure the display order box holds a whole number.
            ItemObj[strKey].ROWNO = int.Parse(bTextIndex.Text);
            ItemObj[strKey].NOTE = bTextNote.Text;
            ItemObj[strKey].VALUETYPE = bComboValueType.ReturnKey;
            // Stored as 1 when checked, 0 otherwise.
            ItemObj[strKey].ISMEASURE = this.chkBoxIsMeasure.Checked ? 1 : 0;
        }

        /// <summary>
        /// Reverse of FillItemClass: sex and value type are selected by key, the other combos by
        /// text.
        /// </summary>
        private void FillItemUI(string strKey)
        {
            bhTextOrgName.SetKey = ItemObj[strKey].ORGID;
            bhTextOrgName.Text = ItemObj[strKey].OrgName;
            bTextItemName.Text = ItemObj[strKey].ITEMNAME;
            bTextItemID.Text = ItemObj[strKey].ITEMID;
            bTextUnitName.Text = ItemObj[strKey].UNITNAME;
            this.bComboSex.SetCboListIndex(ItemObj[strKey].SEX + "", true);           
            bTextUpValue.Text = ItemObj[strKey].UPVALUE;
            bComboUpNote.Text=ItemObj[strKey].UPNOTE;
            bTextDownValue.Text=ItemObj[strKey].DOWNVALUE;
            bComboDownNote.Text = ItemObj[strKey].DOWNNOTE;
            bTextNormal.Text=ItemObj[strKey].NORMALVALUE;
            bComboNorMal.Text=ItemObj[strKey].NORMAL;
            bTextIndex.Text = ItemObj[strKey].ROWNO+"";
            bTextNote.Text=ItemObj[strKey].NOTE;
            this.bComboValueType.SetCboListIndex(ItemObj[strKey].VALUETYPE, true);
            // Any stored value other than 1 unchecks the box.
            this.chkBoxIsMeasure.Checked=ItemObj[strKey].ISMEASURE==1?true:false;
        }

        /// <summary>
        /// Empties everything, then reloads items only when a department node is selected.
        /// </summary>
        private void Refursh()
        {
            ClearUI();
            // "root0" is the root node's ID; neither it nor no selection has items to load.
            if (bTreeView1.SelectedNode == null || bTreeView1.SelectedNode.ItemID == "root0")
            {
                return;
            }
            else
            {
                string strOrgID = bTreeView1.SelectedNode.ItemID;
                //科室项目
                ItemObj.ORGID = strOrgID;
                ItemObj.SelectData();
                ShowItemDataGrid();
            }

        }

        /// <summary>
        /// ResultObj is emptied before ClearResultUI, so the proposed result row number restarts at
        /// ResultObj.Count + 1.
        /// </summary>
        private void ClearUI()
        {
            ItemObj.Clear();
            ResultObj.Clear();
            ClearItemUI();
            ClearResultUI();
            bDataGridResult.Clear();
            bDataGridItem.Clear();
        }

        /// <summary>
        /// Row i shows ItemObj[i]; the hidden OrgID column carries the department so a click can
        /// rebuild the key.
        /// </summary>
        private void ShowItemDataGrid()
        {
            bDataGridItem.Clear();
            for (int i = 0; i < ItemObj.Count; i++)
            {
                bDataGridItem.Rows.Add();
                bDataGridItem.Rows[i].Cells["OrgID"].Value = ItemObj[i].ORGID;
                bDataGridItem.Rows[i].Cells["ItemID"].Value = ItemObj[i].ITEMID;
                bDataGridItem.Rows[i].Cells["ItemName"].Value = ItemObj[i].ITEMNAME;
                bDataGridItem.Rows[i].Cells["RowNo"].Value = ItemObj[i].ROWNO;
                bDataGridItem.Rows[i].Cells["SexName"].Value = ItemObj[i].SexName;
                bDataGridItem.Rows[i].Cells["UnitName"].Value = ItemObj[i].UNITNAME;
                bDataGridItem.Rows[i].Cells["UpValue"].Value = ItemObj[i].UPVALUE;
                bDataGridItem.Rows[i].Cells["UpNote"].Value = ItemObj[i].UPNOTE;
                bDataGridItem.Rows[i].Cells["DownValue"].Value = ItemObj[i].DOWNVALUE;
                bDataGridItem.Rows[i].Cells["DownNote"].Value = ItemObj[i].DOWNNOTE;
                bDataGridItem.Rows[i].Cells["Normal"].Value = ItemObj[i].NORMAL;
            }
        }

        /// <summary>
        /// Row i shows ResultObj[i]; the ResultID cell is what bDataGridResult_CellClick uses to
        /// rebuild the key.
        /// </summary>
        private void ShowResultDataGrid()
        {
            bDataGridResult.Clear();
            //常见结果
            for (int i = 0; i < ResultObj.Count; i++)
            {
                bDataGridResult.Rows.Add();
                bDataGridResult.Rows[i].Cells["ResultID"].Value = ResultObj[i].RESULTID;
                bDataGridResult.Rows[i].Cells["ResultNo"].Value = ResultObj[i].ROWNO;
                bDataGridResult.Rows[i].Cells["Result"].Value = ResultObj[i].RESULTVALUE;
            }
        }

        /// <summary>
        /// Takes the highest ResultID across the whole table, not per item; an empty result gives
        /// "0001", otherwise the next ID after it.
        /// </summary>
        private string GetFirstNewResultID( )
        {
            string strSQL = "Select Max(ResultID) ResultID From BPE01041 ";
            string DataMaxDate = DBPub.DataObj.GetSingleValue(strSQL) + "";
            if (string.IsNullOrEmpty(DataMaxDate))
            {
                return "0001";
            }
            return Library.BO.Pub.BString.StrGetNextID(DataMaxDate, false);
        }

        private string GetNextResultID(string t_oldResultID)
        {
            return Library.BO.Pub.BString.StrGetNextID(t_oldResultID, false);
        }

        /// <summary>
        /// Quotes in the item ID are doubled so the literal stays one SQL string; returns highest
        /// ROWNO + 1, or "0" when the item has no results.
        /// </summary>
        private string GetNewResultNo(string t_ItemID)
        {
            string strSQL = "Select Max(ROWNO) ROWNO From BPE01041  Where ItemID='" + (t_ItemID + "").Replace("'", "''") + "'";
            string DataMaxDate = DBPub.DataObj.GetSingleValue(strSQL) + "";
            if (string.IsNullOrEmpty(DataMaxDate))
            {
                return "0";
            }
            return (int.Parse(DataMaxDate) + 1) + "";
        }

        /// <summary>
        /// Same rule per department in BPE01040: highest 7 gives "8", no items gives "0".
        /// </summary>
        private string GetNewRowNo(string t_OrgID)
        {
            string strSQL = "Select Max(ROWNO) ROWNO From BPE01040  Where OrgID='" + (t_OrgID + "").Replace("'", "''") + "'";
            string DataMaxDate = DBPub.DataObj.GetSingleValue(strSQL) + "";
            if (string.IsNullOrEmpty(DataMaxDate))
            {
                return "0";
            }
            return (int.Parse(DataMaxDate) + 1)+"";
        }

        /// <summary>
        /// Keeps ItemObj and the item grid; only the result list and edit fields are reset.
        /// </summary>
        private void NewItem()
        {
            ResultObj.Clear();
            ClearItemUI();
            ClearResultUI();
            bDataGridResult.Clear();
            // GetNewItemID returns the current highest ID (or "010000" for an empty table) and
            // StrGetNextID advances it; a failed query passes "".
            bTextItemID.Text = Library.BO.Pub.BString.StrGetNextID( GetNewItemID());
            bTextItemName.Focus();
        }

        //返回最新 的一个新项目的ID
        private string GetNewItemID()
        {
            string NewItemID = ""; //返回的新ItemID

            //建立SQL
            String sql = "Select Max(ItemID) ItemID From BPE01040  ";
            ResultDataSet rs = new ResultDataSet();
            //执行SQL
            if (DBPub.DataObj.GetRs(sql, ref rs) && rs.RowCount > 0)
            {
                // The maximum is DBNull when BPE01040 has no rows.
                if (rs["ItemID"] == System.DBNull.Value)
                {
                    NewItemID = "010000";
                }
                else
                {
                    NewItemID = rs["ItemID"].ToString();
                }
            }
            //返回
            return NewItemID;
        }

        private void bTreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The root or no selection clears everything, since the root carries no department.
            if (bTreeView1.SelectedNode == null || bTreeView1.SelectedNode.ItemID == "root0")
            {
                ClearUI();
                return;
            }
            else
            {
                string strOrgID = bTreeView1.SelectedNode.ItemID;
                // The department box takes its key from the node so a save uses this department.
                bhTextOrgName.SetKey = strOrgID;
                bhTextOrgName.Text = bTreeView1.SelectedNode.ItemText;
                //科室项目
                ItemObj.Clear();
                ResultObj.Clear();
                ItemObj.ORGID = strOrgID;
                ItemObj.SelectData();
                ShowItemDataGrid();
            }
        }

        /// <summary>
        /// NewItem runs first, so even a header click resets the edit fields; a valid row then
        /// loads the item and its results.
        /// </summary>
        private void bDataGridItem_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            NewItem();
            //检验的存在性及有效性
            if (e.RowIndex < 0 || bDataGridItem.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }
            string strOrgID = bDataGridItem.Rows[e.RowIndex].Cells["OrgID"].Value + "";
            string strItemID = bDataGridItem.Rows[e.RowIndex].Cells["ItemID"].Value + "";
            string strKey = strOrgID + "_" + strItemID;
            if (ItemObj[strKey] != null)
            {
                FillItemUI(strKey);
                ResultObj.ITEMID = strItemID;
                ResultObj.SelectData();
                ShowResultDataGrid();
                // Called after the results load so the proposed row number follows the loaded
                // count.
                ClearResultUI();
            }
        }

        private void BtnNewResult_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(bTextItemName.ReturnKey))
            {
                Global.MsgInfo("项目名称不能为空!");
                return;
            }
            ClearResultUI();
        }

        /// <summary>
        /// Stages one result in ResultObj only; nothing is written until tsBtnSave.
        /// </summary>
        private void btnSaveResult_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(bTextItemID.Text))
            {
                Global.MsgInfo("项目编码不能为空!");
                return;
            }
            if (string.IsNullOrEmpty(bTextResult.Text))
            {
                Global.MsgInfo("常见结果不能为空!");
                return;
            }
            if (string.IsNullOrEmpty(bTextResultID.Text))
            {
                Global.MsgInfo("结果编码不能为空!");
                return;
            }
            string strResultID = bTextResultID.Text;
            string strKey = bTextItemID.Text + "_" + strResultID;
            // An existing key is updated in place, so staging a clicked result again edits it.
            if (ResultObj[strKey] == null) ResultObj.Add(strKey);
            ResultObj[strKey].ITEMID = bTextItemID.Text;
            ResultObj[strKey].RESULTID = strResultID;
            ResultObj[strKey].SelectData();
            ResultObj[strKey].ROWNO = int.Parse(bTextResultNo.Text);
            ResultObj[strKey].RESULTVALUE = bTextResult.Text;
            ShowResultDataGrid();
            ClearResultUI();
            // ClearResultUI proposed the database maximum + 1; this replaces it with the ID after
            // the one just staged, so consecutive staged results get distinct IDs before any save.
            bTextResultID.Text = GetNextResultID(strResultID);
            bTextResult.Focus();
        }

        private void BtnClearResult_Click(object sender, EventArgs e)
        {
            ClearResultUI();
        }

        /// <summary>
        /// Loads the clicked result into the edit fields, keyed with the item ID currently shown.
        /// </summary>
        private void bDataGridResult_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ClearResultUI();
            //检验的存在性及有效性
            if (e.RowIndex < 0 || bDataGridResult.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }
            string strResultID = bDataGridResult.Rows[e.RowIndex].Cells["ResultID"].Value + "";
            string strKey = bTextItemID.Text + "_" + strResultID;
            if (ResultObj[strKey] != null)
            {
                bTextResultID.Text = strResultID;
                bTextResultNo.Text = ResultObj[strKey].ROWNO+"";
                bTextResult.Text = ResultObj[strKey].RESULTVALUE;
            }
        }

        /// <summary>
        /// Rebuilds the normal range as "down--up", e.g. 3.5 and 5.5 give "3.5--5.5"; two empty
        /// bounds give "--".
        /// </summary>
        private void bTextUpValue_Leave(object sender, EventArgs e)
        {

            bTextNormal.Text = "";
            bTextNormal.Text = bTextDownValue.Text.Trim() + "--" + bTextUpValue.Text.Trim();
        }

        /// <summary>
        /// Same rebuild as bTextUpValue_Leave, so leaving either bound refreshes the range.
        /// </summary>
        private void bTextDownValue_Leave(object sender, EventArgs e)
        {
            bTextNormal.Text = "";
            bTextNormal.Text = bTextDownValue.Text.Trim() + "--" + bTextUpValue.Text.Trim();
        }
    }
}
