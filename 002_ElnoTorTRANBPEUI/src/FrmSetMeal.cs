/*
 * Maintains meal packages: the main record lives in BPE01060, its item rows in BPE01061, and the
 * items to choose from in BPE01080. The tree lists packages, and selecting one loads SealMainObj
 * and SealItemObj, fills the text boxes and splits BPE01080 items between the selected and
 * unselected lists. Double-clicking moves an item between the lists and recomputes the price from
 * BPE01080. Saving validates, rebuilds both entity objects from the form in FillClass, then in one
 * transaction deletes the package's old item rows and saves the main record and the items.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Bright.Data;
using ElnoTor.TRAN.BPE.CTL;
using ElnoTor.TRAN.BPE.ENT;
using Bright.Library.BO.Pub;
 

namespace ElnoTor.TRAN.BPE.UI
{
    using Global = ElnoTor.Global.Global;
    using Library = Bright.Library;
    public partial class FrmSetMeal : Bright.Library.UI.BaseForm
    {
       
        /// <summary>
        /// Shared by tree selection, which clears and reloads them, and FillClass, which replaces
        /// them before each save.
        /// </summary>
        private ElnoTor.TRAN.BPE.ENT.EnBPE01060 SealMainObj = new EnBPE01060();
        private CBPE01061s SealItemObj = new CBPE01061s();
        /// <summary>
        /// Image indexes into imageList1, which both list views use, so an item's icon shows which
        /// list it is in.
        /// </summary>
        private int UnSelectIndex = 6;
        private int SelectIndex = 5;
        public FrmSetMeal()
        {
            InitializeComponent();
        }

        private void FrmSetMeal_Load(object sender, EventArgs e)
        {
            ClearUI();
        }
         
        #region 数据库操作
        /// <summary>
        /// Puts every BPE01080 row into the unselected list with PoseID as key and PoseName as
        /// text; ClearUI uses it when no package is loaded.
        /// </summary>
        private void GetAllSelectItem()
        {
            string strSql =
                 " SELECT    "
                                 + " PoseID, PoseName  "
                          + "  from   BPE01080  ";
            ResultDataSet rds = new ResultDataSet();
            listViewUnSelect.Items.Clear();
            if (DBPub.DataObj.GetRs(strSql, ref rds) && rds.RowCount > 0)
            {
                for (int i = 0; i < rds.RowCount; i++)
                {
                    listViewUnSelect.Items.Add(rds[i, "PoseID"] + "",
                                               rds[i, "PoseName"] + "",
                                               UnSelectIndex);
                }
            }
        }
        /// <summary>
        /// Runs one name lookup per package item; a missing BPE01080 row gives an empty name but
        /// the item is still listed under its DICTORDID key.
        /// </summary>
        private void GetSelectItem()
        { 
            listViewSelect.Items.Clear();
            for (int i = 0; i < SealItemObj.Count; i++)
            {
                string ItemName = DBPub.DataObj.GetSingleValue("Select PoseName From BPE01080  Where PoseID='" + (SealItemObj[i].DICTORDID + "").Replace("'", "''") + "'") + "";
                listViewSelect.Items.Add(SealItemObj[i].DICTORDID, ItemName, SelectIndex);
            }
        }
        /// <summary>
        /// Lists only the BPE01080 rows whose PoseID exactly equals no DICTORDID in SealItemObj, so
        /// each known item appears in one list only.
        /// </summary>
        private void GetUnSelectItem()
        {
            string strSql =
                " SELECT    "
                                + " PoseID,PoseName  from  BPE01080";
            ResultDataSet rds = new ResultDataSet();
            listViewUnSelect.Items.Clear();
            if (DBPub.DataObj.GetRs(strSql, ref rds) && rds.RowCount > 0)
            {
                for (int i = 0; i < rds.RowCount; i++)
                {
                    bool IsSelectItem = false;
                    for (int j = 0; j < SealItemObj.Count; j++)
                    {
                        string ItemID = rds[i, "PoseID"] + "";
                        if (ItemID.Equals(SealItemObj[j].DICTORDID))
                        {
                            IsSelectItem = true;
                            break;
                        }
                    }
                    if (!IsSelectItem)
                        listViewUnSelect.Items.Add(rds[i, "PoseID"] + "",
                                               rds[i, "PoseName"] + "",
                                               UnSelectIndex);
                }
            }
        }

        /// <summary>
        /// Sums the stored Price of each selected key, skipping empty results; items priced 30 and
        /// 45.5 give 75.5, and a stored value decimal.Parse can't read throws.
        /// </summary>
        private decimal GetPrice()
        {
            decimal Price = 0;
            for (int i = 0; i < listViewSelect.Items.Count; i++)
            {
                string ItemName = listViewSelect.Items[i].Name;
                string Sql = "SELECT Price FROM BPE01080    WHERE BPE01080.PoseID='" + (ItemName + "").Replace("'", "''") + "' ";
                string P = DBPub.DataObj.GetSingleValue(Sql) + "";
                if (!string.IsNullOrEmpty(P))
                {
                    Price += decimal.Parse(P);
                }
            }
            return Price;
        }
        #endregion

        #region 私有方法

        /// <summary>
        /// Resets the fields, puts every item into the unselected list and empties the selected
        /// one; the entity objects are left as they are until FillClass or tree selection replaces
        /// them.
        /// </summary>
        private void ClearUI()
        {
            this.bTextSealID.Clear();
            this.bTextSealName.Clear();
            this.bTextInputStr.Clear();
            this.bTextPrice.Clear();
            this.bTextIndex.Clear();
            this.chBoxStop.Checked = false; 
            this.GetAllSelectItem();
            listViewSelect.Items.Clear();
            RefurshTree();
        }
        /// <summary>
        /// 刷新树
        /// </summary>
        private void RefurshTree()
        {
            // Rows with StopFlag 1 are shown red with a stopped suffix, and sorting on StopFlag
            // first puts them after packages with a lower flag.
            string strSql = "Select * From BPE01060  Order By StopFlag,RowNo ";
            ResultDataSet rds = new ResultDataSet();
            this.bTreeView1.RefreshAll(true);
            if (DBPub.DataObj.GetRs(strSql, ref rds) && rds.RowCount > 0)
            { 
                for (int i = 0; i < rds.RowCount; i++)
                {
                    Library.UI.Controls.BTreeView.BTreeNode node = new Library.UI.Controls.BTreeView.BTreeNode();
                    // AfterSelect reads this ItemID back as the package code to load.
                    node.ItemID = rds[i, "SealID"] + "";
                    if (rds[i, "StopFlag"] + "" == "1")
                    {
                        node.ForeColor = Color.Red;
                        node.ItemText = rds[i, "SealName"] + "" + "(停用)";
                    }
                    else
                    { 
                        node.ItemText = rds[i, "SealName"] + "";
                    } 
                    node.ImageIndex = 0;
                    node.SelectedImageIndex = 1;
                    // Each package is added as a child of the first top-level node.
                    this.bTreeView1.Nodes[0].Nodes.Add(node);
                }
            }
            this.bTreeView1.ExpandAll();
        }
        /// <summary>
        /// 数据完整性判断
        /// </summary>
        /// <returns></returns>
        private bool CheckSaveRule()
        {
            //判断信息完整性
            if (String.IsNullOrEmpty(this.bTextSealID.Text))
            {
                // Checks run in order and the first failure wins; tsBtnSave_Click shows the
                // message through DBPub.PubErr.
                DBPub.SetErr("套餐编码不能为空!");
                return false;
            }
            if (String.IsNullOrEmpty(this.bTextSealName.Text))
            {
                DBPub.SetErr("套餐名称不能为空!");
                return false;
            }
            if (this.listViewSelect.Items.Count == 0)
            {
                DBPub.SetErr("请选择套餐项目!");
                return false;
            }
            return true;
        }
        /// <summary>
        /// 填充当前交易类
        /// </summary>
        private void FillClass()
        {
            string SealId = this.bTextSealID.Text;
            this.SealMainObj = new EnBPE01060();
            this.SealItemObj = new CBPE01061s();

            this.SealMainObj.SEALID = SealId;
            // Loading the stored row first keeps values the form doesn't set, such as ROWNO when
            // the order box holds no number; for a new code nothing is found.
            this.SealMainObj.SelectData();
            this.SealMainObj.SEALNAME = this.bTextSealName.Text;
            this.SealMainObj.INPUTSTR = this.bTextInputStr.Text;
            // The price box is parsed as it stands; an empty order box keeps the loaded order. The
            // price box is kept filled by every move between the lists.
            this.SealMainObj.PRICE = decimal.Parse(this.bTextPrice.Text);
            this.SealMainObj.STOPFLAG = this.chBoxStop.Checked ? 1 : 0;
            int rowNo;
            if (int.TryParse(this.bTextIndex.Text, out rowNo))
            {
                this.SealMainObj.ROWNO = rowNo;
            }

            // Item rows are renumbered 0 to n-1 by their position in the selected list.
            for (int i = 0; i < listViewSelect.Items.Count; i++)
            {
                // Item keys join package code and item key, so code S01 with item P7 gives S01_P7.
                string Id = SealId + "_" + listViewSelect.Items[i].Name;
                if (SealItemObj[Id] == null)
                {
                    SealItemObj.Add(Id);
                }
                SealItemObj[Id].SEALID = SealId;
                SealItemObj[Id].DICTORDID = listViewSelect.Items[i].Name;
                SealItemObj[Id].ROWNO = i;
            }
        }

        #endregion

        #region 事件
        private void tsBtnNewAdd_Click(object sender, EventArgs e)
        {
            // Clearing first resets the tree and lists before the new code is shown.
            ClearUI();
            this.bTextSealID.Text = Global.GetNewNumber(99);
        }
        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            if (!CheckSaveRule())
            {
                Global.MsgInfo(DBPub.PubErr.Message);
                return;
            }
            this.FillClass();

            // Deleting all old item rows first means items moved out of the selected list don't
            // stay in BPE01061.
            string Sql = "Delete From BPE01061 Where SealID='" + (bTextSealID.Text + "").Replace("'", "''") + "'";
            // Each failing step rolls back the named transaction and shows the database error,
            // leaving the form as it was.
            DBPub.DataObj.BeginTrans("SaveSeal");
            if (!DBPub.DataObj.Exec(Sql))
            {
                DBPub.DataObj.RollBack("SaveSeal");
                Global.MsgInfo("保存失败!" + DBPub.DataObj.ErrDes);
                return;
            }
            if (!this.SealMainObj.Save())
            {
                DBPub.DataObj.RollBack("SaveSeal");
                Global.MsgInfo("保存失败!" + DBPub.DataObj.ErrDes);
                return;
            }
            if (!this.SealItemObj.Save())
            {
                DBPub.DataObj.RollBack("SaveSeal");
                Global.MsgInfo("保存失败!" + DBPub.DataObj.ErrDes);
                return;
            }
            if (!DBPub.DataObj.CommitTrans("SaveSeal"))
            {
                DBPub.DataObj.RollBack("SaveSeal");
                Global.MsgInfo("保存失败!" + DBPub.DataObj.ErrDes);
                return;
            }
            Global.MsgInfo("保存成功!", Global.EnumMsgType.Info);
            // After a save the form is cleared and given a fresh code, ready for the next package.
            this.tsBtnNewAdd_Click(sender, e);
        }
        private void tsBtnRefursh_Click(object sender, EventArgs e)
        {
            ClearUI();
        }
        private void tsBtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void bTextSealName_Leave(object sender, EventArgs e)
        {
            // Overwrites whatever was typed as the input string with the value derived from the
            // name each time the name box loses focus.
            this.bTextInputStr.Text = BString.StrGetChinesePYCode(this.bTextSealName.Text);
        }
        private void bTreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The objects are cleared before the root check, so selecting the root leaves the text
            // boxes showing the previous package while the objects are empty.
            this.SealMainObj.Clear();
            this.SealItemObj.Clear();
            if (bTreeView1.SelectedNode == null ||
                bTreeView1.SelectedNode.ItemID == "root0")
                return;
            string SealID = bTreeView1.SelectedNode.ItemID;
            this.SealMainObj.SEALID = SealID;
            if (this.SealMainObj.SelectData())
            {
                this.bTextSealID.Text = this.SealMainObj.SEALID;
                this.bTextSealName.Text = this.SealMainObj.SEALNAME;
                this.bTextInputStr.Text = this.SealMainObj.INPUTSTR;
                this.bTextPrice.Text = this.SealMainObj.PRICE + "";
                this.chBoxStop.Checked = this.SealMainObj.STOPFLAG == 1 ? true : false;
                this.bTextIndex.Text = this.SealMainObj.ROWNO + "";
                this.SealItemObj.SEALID = SealID;
                // The items must be loaded before the two lists are built, as both read
                // SealItemObj.
                this.SealItemObj.SelectData();

                this.GetSelectItem();
                this.GetUnSelectItem();
            }
        }

        private void listViewUnSelect_DoubleClick(object sender, EventArgs e)
        {
            // Moves the first selected item, keeping its key and text, and the price is recomputed
            // from the database rather than adjusted by one item.
            string Key = listViewUnSelect.SelectedItems[0].Name;
            string Text = listViewUnSelect.SelectedItems[0].Text;
            listViewUnSelect.Items.RemoveAt(listViewUnSelect.SelectedItems[0].Index);
            listViewSelect.Items.Add(Key, Text, SelectIndex);
            bTextPrice.Text = GetPrice() + "";
        }

        private void listViewSelect_DoubleClick(object sender, EventArgs e)
        {
            string Key = listViewSelect.SelectedItems[0].Name;
            string Text = listViewSelect.SelectedItems[0].Text;
            listViewSelect.Items.RemoveAt(listViewSelect.SelectedItems[0].Index);
            listViewUnSelect.Items.Add(Key, Text, UnSelectIndex);
            bTextPrice.Text = GetPrice() + "";
        }
        #endregion
   
    }
}
