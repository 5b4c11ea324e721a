/*
 * Maintains the department records held in a CBPE01030s collection. On load it fills that
 * collection from the database, lists it in the grid, and lists enabled departments in the tree.
 * Picking a grid row or a tree node copies that entry into the edit fields, and the stage button
 * writes the fields back into the collection in memory only. The toolbar save persists the whole
 * collection and reloads it, while delete marks one entry and saves that entry alone. The grid is
 * rebuilt from the collection, but the tree is requeried from the database each time, so staged
 * edits appear in the grid before they reach the tree.
 */
using System;
using System.Windows.Forms;

using Bright.Data;
using Bright.Library.BO.Pub;
using Bright.Library.UI.Controls;
using Bright.Library.UI.InputHelp;
using ElnoTor.TRAN.BPE.CTL;

namespace ElnoTor.TRAN.BPE.UI
{
    using Global = ElnoTor.Global.Global;
    /// <summary>
    /// 科室维护
    /// </summary>
    public partial class FrmOrgMaintain : Bright.Library.UI.BaseForm
    {
        /// <summary>
        /// Shared by every handler: the grid is drawn from it, staged edits go into it, and save
        /// and delete persist from it. Entries are reached both by OrgID string and by position.
        /// </summary>
        private CBPE01030s OrgObj = new CBPE01030s();//科室信息
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmOrgMaintain()
        {
            InitializeComponent();
        }

        private void FrmOrgMaintain_Load(object sender, EventArgs e)
        {
            Init_OrgName();//调取科室单位的帮助框
            // The collection must be loaded before FillDataGrid reads it; the tree runs its own
            // query and does not depend on it.
            OrgObj.SelectData();
            FillDataGrid();
            Init_BtreeView();
        }
        /// <summary>
        /// 保存关系
        /// </summary>
        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            // Saves every entry of the collection at once. On failure nothing is reloaded, and the
            // database error text is appended to the message.
            if (!OrgObj.Save())
            {
                Global.MsgInfo("保存失败"+DBPub.DataObj.ErrDes);
                return;
            }
            Global.MsgInfo("保存成功!",Global.EnumMsgType.OK);
            // Reusing the refresh handler reloads the collection, so the grid shows what the
            // database now holds.
            tsBtnRefure_Click(sender, e);
        }
        /// <summary>
        /// 刷新
        /// </summary>
        private void tsBtnRefure_Click(object sender, EventArgs e)
        {

             OrgObj.SelectData();
             Refursh();
        }
        /// <summary>
        /// 退出
        /// </summary>
        private void tsBtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 暂存
        /// </summary>
        private void BtnTempSave_Click(object sender, EventArgs e)
        {
            // ReturnKey holds the OrgID picked from the help list; without it there is no key to
            // stage the entry under.
            if (string.IsNullOrEmpty(bhTextOrgName.ReturnKey))
            {
                Global.MsgInfo("科室名称不能为空!",Global.EnumMsgType.Warn);
                bhTextOrgName.Focus();
                return;
            }
            string retKey = bhTextOrgName.ReturnKey;
            //*********将数据赋值*****************************
            if (OrgObj[retKey] == null)
            {
                // A department not yet in the collection gets a fresh entry; an existing one is
                // edited in place.
                OrgObj.Add(retKey);
            }
            OrgObj[retKey].ORGID = retKey;
            // SelectData runs on the entry once its key is set, before the form values below
            // overwrite its fields.
            OrgObj[retKey].SelectData();
            OrgObj[retKey].ORGNAME = bhTextOrgName.Text;
            OrgObj[retKey].ORGDES=bTextOrgDes.Text;
            // Converts the decimal through its text: for example, 5 becomes "5" and then the int
            // 5.
            OrgObj[retKey].ROWNO = int.Parse(NumInDex.Value.ToString());
            // Stored as 1 when checked and 0 otherwise.
            OrgObj[retKey].STARTFLAG = chxStartFlag.Checked?1:0;
            OrgObj[retKey].ORGTYPE = bComboOrgType.ReturnKey;
            // The type name is kept beside its code so the grid can show it directly.
            OrgObj[retKey].OrgTypeName = bComboOrgType.Text;
            OrgObj[retKey].ORGNOTE = bTextOrgNote.Text;
            // Refursh redraws the grid from the collection without reloading it, so the staged
            // change stays unsaved until the toolbar save.
            Refursh();
            bhTextOrgName.Focus();
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void tsBtnDelete_Click(object sender, EventArgs e)
        {
            string retKey = bhTextOrgName.ReturnKey;
            if (string.IsNullOrEmpty(retKey))
            {
                Global.MsgInfo("请选择需要删除的科室!");
                return;
            }
            // Once Global.SystemIsReady is set, deletion is refused before any confirmation is
            // asked.
            if(Global.SystemIsReady)
            {
                 Global.MsgInfo("系统已经完备，不允许删除", Global.EnumMsgType.Warn);
                 return;
            }
            if (Global.MsgInfo("是否确认删除" + bhTextOrgName.Text + "?", Global.EnumMsgType.YesNo) == DialogResult.No)
            {
                return;
            }
            // If the chosen key has no entry in the collection, nothing further happens and no
            // message is shown.
            if (OrgObj[retKey] != null)
            {
                // Only this entry is saved here; the refresh that follows reloads the collection.
                OrgObj[retKey].IsDeleted = true;
                if (!OrgObj[retKey].Save())
                {
                    Global.MsgInfo("删除失败!");
                    return;
                }
                Global.MsgInfo("删除成功!", Global.EnumMsgType.OK);
                tsBtnRefure_Click(sender, e);
            }
        }
        /// <summary>
        /// 清空界面数据，新建
        /// </summary>
        private void tsBtnNew_Click(object sender, EventArgs e)
        {
            ClearUI();
        }
        //*****************清空界面***********************
        private void BtnClear_Click(object sender, EventArgs e)
        {
            ClearUI();
        }
        /// <summary>
        /// 初始化科室名称
        /// </summary>
        private void Init_OrgName()
        {
            // Defines two display columns, matching the two columns the help query returns.
            bhTextOrgName.HelpDispColsFormat = "|<科室编码      |<科室名称     ";
            // Lists only departments whose OnLineFlag, OrgReceiptFlag and Leaf are all 1, ordered
            // by OrgID.
            bhTextOrgName.HelpSQL = "Select OrgID,OrgName From BHD03010 Where (InputStr Like '##%' Or OrgName like '##%')  And OnLineFlag=1 And OrgReceiptFlag=1 and Leaf=1  Order by OrgID ";
            bhTextOrgName.HelpDispRatio = 1.6;
        }

        /// <summary>
        /// Treeview的赋值
        /// </summary>
        private void Init_BtreeView()
        {
            // Only enabled departments appear, ordered by RowNo; node text comes from OrgDes, not
            // OrgName.
            string strSQL = "Select OrgID,OrgDes,'',0 From BPE01030 Where STARTFLAG=1  Order By RowNo  ";
            bTreeView1.RefreshAll(true);
            ResultDataSet rds = new ResultDataSet();
            
            // If the query fails or returns no rows, the root is left without children but is
            // still expanded.
            if(DBPub.DataObj.GetRs(strSQL,ref rds) && rds.RowCount >0)
            {
                BTreeView.BTreeNode node;
                for (int i = 0; i < rds.RowCount; i++)
                {
                    node = new BTreeView.BTreeNode();
                    node.ItemID = rds[i,"OrgID"].ToString();
                    node.ItemText = rds[i,"OrgDes"].ToString();
                    node.Leaf = false; //非叶子
                    node.ImageIndex = 1;
                    node.SelectedImageIndex = 2;
                    // Each department goes directly under the first root node, giving a flat list.
                    bTreeView1.Nodes[0].Nodes.Add(node);
                }
            }
            bTreeView1.ExpandAll();
        }
        /// <summary>
        /// 清理控件内数据
        /// </summary>
        private void ClearUI()
        {
            bhTextOrgName.Clear();
            bTextOrgDes.Clear();
            NumInDex.Value=0;
            // After clearing, a new entry defaults to enabled with display order 0.
            chxStartFlag.Checked=true;
            bComboOrgType.Clear();
            bTextOrgNote.Clear();
        }
        /// <summary>
        /// 刷新界面内容
        /// </summary>
        private void Refursh()
        {
            ClearUI();//赋值前先清理，否则界面获取时未清除为空的值
            FillDataGrid();
            Init_BtreeView();
        }
        /// <summary>
        /// 获取单选后的信息
        /// </summary>
        private void bhTextOrgName_SingleHelpRet(object sender, SingleSelectRetEventArgs e)
        {
            // Copies the chosen name into the description field, so the description starts out
            // equal to the department name.
            if (e.RetRow==null) return;
            bTextOrgDes.Text =  Convert.ToString(e.RetRow["OrgName"]);
 
        }
        /// <summary>
        /// 加载数据表格信息
        /// </summary>
        private void FillDataGrid()
        {
            // Rows are added in collection order, so row i holds entry i and its cells can be
            // addressed by that same index.
            bDataGrid1.Clear();
            for (int i = 0; i < OrgObj.Count; i++)
            {
                bDataGrid1.Rows.Add();        
                bDataGrid1.Rows[i].Cells["OrgID"].Value = OrgObj[i].ORGID;
                bDataGrid1.Rows[i].Cells["OrgName"].Value = OrgObj[i].ORGNAME;
                bDataGrid1.Rows[i].Cells["OrgDes"].Value = OrgObj[i].ORGDES;
                bDataGrid1.Rows[i].Cells["InDex"].Value = OrgObj[i].ROWNO;
                bDataGrid1.Rows[i].Cells["StartFlag"].Value = OrgObj[i].STARTFLAG;
                bDataGrid1.Rows[i].Cells["OrgTypeName"].Value = OrgObj[i].OrgTypeName;
                bDataGrid1.Rows[i].Cells["OrgNote"].Value = OrgObj[i].ORGNOTE;
            }
        }
        /// <summary>
        /// 通过双击获取值
        /// </summary>
        /// <param name="strKeys"></param>
        private void FillUI(string strKeys)
        {
            //*******数据清空*********
            ClearUI();
            // An unknown key leaves the fields as ClearUI left them.
            if (OrgObj[strKeys] != null)
            {
                bhTextOrgName.Text = OrgObj[strKeys].ORGNAME??"";
                bhTextOrgName.SetKey = OrgObj[strKeys].ORGID ?? "";
                bTextOrgDes.Text = OrgObj[strKeys].ORGDES ?? "";
                NumInDex.Value = OrgObj[strKeys].ROWNO;
                // Any STARTFLAG other than 1 leaves the box unchecked.
                chxStartFlag.Checked = (OrgObj[strKeys].STARTFLAG == 1 ? 1 : 0)==1;
                bComboOrgType.SetCboListIndex(OrgObj[strKeys].ORGTYPE, true);
                bTextOrgNote.Text = OrgObj[strKeys].ORGNOTE;
            }
        }
        /// <summary>
        /// 点击列表
        /// </summary>
        private void bDataGrid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click (row index -1) or the empty new row clears the form instead of
            // looking up a key.
            if (e.RowIndex < 0 || bDataGrid1.Rows[e.RowIndex].IsNewRow)
            {
                this.ClearUI();
                return;
            }

            string strKeys;
            // The OrgID cell is the key into the collection.
            strKeys=Convert.ToString(bDataGrid1.Rows[e.RowIndex].Cells["OrgID"].Value);
            this.FillUI(strKeys);
        }
        /// <summary>
        /// 树型结构内的点击
        /// </summary>
        private void bTreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The root node is recognised by the ItemID "root0"; selecting it, or nothing, clears
            // the form, while child nodes carry an OrgID.
            if (bTreeView1.SelectedNode == null || bTreeView1.SelectedNode.ItemID == "root0")
            {
                this.ClearUI();
                return;
            }
            string strKeys;
            strKeys = bTreeView1.SelectedNode.ItemID;
            this.FillUI(strKeys);
        }
    }
}
