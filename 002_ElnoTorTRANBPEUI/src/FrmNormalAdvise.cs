/*
 * Maintains advice records in table BPE01070, grouped by department. On load the tree is filled
 * with the active departments from BPE01030. Selecting a department stores its key in bhTextOrg
 * and fills the grid with that department's advice. Clicking a grid row loads one record through
 * EnBPE01070 into the edit fields. Save and delete write through the same entity, then reload the
 * grid and reset the form for a new entry. Every lookup and write is keyed by advice ID plus the
 * department held in bhTextOrg, so a department must be selected first.
 */
using System;
using System.Windows.Forms;

using ElnoTor.TRAN.BPE.ENT;
using ElnoTor.TRAN.BPE.CTL;
using Bright.Data;
using Bright.Library.BO.Pub;

namespace ElnoTor.TRAN.BPE.UI
{
    using Global = ElnoTor.Global.Global;
    using Library = Bright.Library;
    public partial class FrmNormalAdvise : Bright.Library.UI.BaseForm
    {

        public FrmNormalAdvise()
        {
            InitializeComponent();
        }
        #region  窗体事件
        private void FrmNormalAdvise_Load(object sender, EventArgs e)
        {
            Init_BtreeView();
            // The disease field looks up ICD code and name from BHD07010, ordered by code; save
            // later reads both the key and the displayed text of this field.
            this.bhTextICD.HelpDispColsFormat = "|<疾病编码      |<疾病名称              |";
            this.bhTextICD.HelpSQL = "Select ICD,ICDName From BHD07010 Where (InputStr Like '##%' Or ICDName Like '##%') Order By ICD ";
        }
        private void tsBtnNew_Click(object sender, EventArgs e)
        {
            // The department field is not cleared, so a new record stays under the currently
            // selected department.
            ClearUI();
            this.bTextAdviseID.Text = GetNewAdviseID();

        }
        private void tsBtnSave_Click(object sender, EventArgs e)
        {


            // CheckSaveRule leaves its message in Global.ErrHandle, which is shown here.
            if (!CheckSaveRule())
            {
                Global.MsgInfo(Global.ErrHandle.ErrDes, Global.EnumMsgType.Error);
                return;
            }
            //保存
            EnBPE01070 tEntPhyAdvise = new EnBPE01070();
            tEntPhyAdvise.ADVISEID = this.bTextAdviseID.Text;
            tEntPhyAdvise.ORGID = this.bhTextOrg.ReturnKey ;
            // Key fields are set and SelectData is called before any other field is assigned, so
            // stored values for this ID and department are loaded and then overwritten by the
            // form; its result is ignored, and save goes ahead either way.
            tEntPhyAdvise.SelectData(); 


            tEntPhyAdvise.ADVISENAME = this.bTextAdviseName.Text ;
            tEntPhyAdvise.INPUTSTR = this.bTextInputStr.Text ;
            tEntPhyAdvise.NOTE = this.bTextNote.Text ;
            tEntPhyAdvise.ICD = this.bhTextICD.ReturnKey ;
            tEntPhyAdvise.ICDNAME = this.bhTextICD.Text;
            // Flags are stored as 1/0, which matches the grid columns' TrueValue "1" and
            // FalseValue "0".
            tEntPhyAdvise.ISDISEASE = this.chxIsDisease.Checked == true ? 1 : 0;
            tEntPhyAdvise.ISNORMALDISE = this.chxIsNormalDise.Checked == true ? 1 : 0;
            tEntPhyAdvise.ADVISENOTE = this.rTxtAdviseNote.Text.Trim();
            
            

            bool t = tEntPhyAdvise.Save();
            if (!t)
            {
                Global.MsgInfo("保存失败!" + DBPub.DataObj.ErrDes, Global.EnumMsgType.Error);
                return;
            }
            Global.MsgInfo("保存成功!", Global.EnumMsgType.Remind);
            // Reloads the department's list, then resets the form with a freshly computed ID.
            ShowDataGrid(this.bhTextOrg.ReturnKey);
            tsBtnNew_Click(sender, e);

               
        }
        private void tsRefursh_Click(object sender, EventArgs e)
        {
            ClearUI();
            ShowDataGrid(this.bhTextOrg.ReturnKey);
        }
        private void tsBtnDelete_Click(object sender, EventArgs e)
        {
            // With no ID or no department there is nothing to look up, so the click is ignored
            // without a message.
            if (string.IsNullOrEmpty(this.bTextAdviseID.Text) ||
                string.IsNullOrEmpty(this.bhTextOrg.ReturnKey))
            {
                return;
            }

            EnBPE01070 tEntPhyAdvise = new EnBPE01070();
            tEntPhyAdvise.ADVISEID = this.bTextAdviseID.Text;
            tEntPhyAdvise.ORGID = this.bhTextOrg.ReturnKey  ;

            // Deletion only happens when a stored row exists; it is done by setting IsDeleted and
            // calling Save rather than through a separate delete call.
            Boolean t = tEntPhyAdvise.SelectData();
            if (t)
            {
                tEntPhyAdvise.IsDeleted = true  ;
                bool t1 = tEntPhyAdvise.Save();
                if (!t1)
                {
                    Global.MsgInfo("删除失败!" + DBPub.DataObj.ErrDes, Global.EnumMsgType.Error);
                    return;
                }
                Global.MsgInfo("删除成功!", Global.EnumMsgType.Remind);
                ShowDataGrid(this.bhTextOrg.ReturnKey);
                tsBtnNew_Click(sender, e);
            }
            else
            {
                Global.MsgInfo("当前建议未保存，无须删除!", Global.EnumMsgType.Error);
            }

        } 


        private void tsExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region  自己事件处理
        private void Init_BtreeView()
        {
            // Only departments with STARTFLAG=1 are listed, in RowNo order; the two constant
            // columns are returned but never read.
            string t_sql = "Select OrgID,OrgDes,'',0 From BPE01030 Where STARTFLAG=1  Order By RowNo  ";
            bTreeView1.RefreshAll(true);
            Bright.Data.ResultDataSet rs = new ResultDataSet();
            bool b = Bright.Data.DBPub.DataObj.GetRs(t_sql, ref rs);
            Library.UI.Controls.BTreeView.BTreeNode t_nodeBTree;
            if (b && rs.RowCount > 0)
            {
                for (int i = 0; i < rs.RowCount; i++)
                {
                    t_nodeBTree = new Library.UI.Controls.BTreeView.BTreeNode();
                    t_nodeBTree.ItemID = Convert.ToString(rs[i, "OrgID"]);
                    t_nodeBTree.ItemText = Convert.ToString(rs[i, "OrgDes"]);
                    t_nodeBTree.Leaf = false;
                    t_nodeBTree.ImageIndex = 1;
                    t_nodeBTree.SelectedImageIndex = 2;
                    // Nodes[0] is the root set up in the designer, so every department becomes a
                    // direct child of it.
                    this.bTreeView1.Nodes[0].Nodes.Add(t_nodeBTree);
                }
            }
            bTreeView1.ExpandAll();
        }
        private void ClearUI()
        {
            this.bTextAdviseID.Clear();
            this.bTextAdviseName.Clear();
            this.bTextInputStr.Clear();
            this.bTextNote.Clear();
            this.bhTextICD.Clear();
            this.chxIsDisease.Checked = false;
            this.chxIsNormalDise.Checked = false;
            this.rTxtAdviseNote.Clear();
        }
        private string GetNewAdviseID( )
        {
            // The maximum is taken over the whole table, not per department, so new IDs do not
            // repeat across departments; it is a string maximum, which gives the numeric maximum
            // only while all IDs have the same width.
            string t_strSQL = "Select Max(AdviseID) AdviseID From BPE01070 ";
            string t_strGetID = Convert.ToString(DBPub.DataObj.GetSingleValue(t_strSQL));
            if (string.IsNullOrEmpty(t_strGetID))
            {
                return "00001";
            }
            else
            {
                // Example: a stored maximum of "00041" parses to 41, becomes 42 and is padded to
                // "00042"; an empty table gives "00001". A non-numeric maximum makes int.Parse
                // throw.
                return (int.Parse(t_strGetID) + 1).ToString().PadLeft(5,'0');
            }
            
        }
        private bool CheckSaveRule()
        {
            // Earlier errors are cleared so a stale message is never shown; the checks run in
            // order and the first failure returns.
            Global.ErrHandle.ClearErr();
            //检查项目编码
            if (string.IsNullOrEmpty(bTextAdviseID.Text))
            {
                Global.ErrHandle.SetErr("编码不能为空!");
                return false;
            }
            //检查项目名称
            if (string.IsNullOrEmpty(bTextAdviseName.Text))
            {
                Global.ErrHandle.SetErr("名称不能为空!");
                return false;
            }
            //检查建议内容
            if (string.IsNullOrEmpty(rTxtAdviseNote.Text))
            {
                Global.ErrHandle.SetErr("建议内容不能为空!");
                return false;
            }
            //检查科室
            if (string.IsNullOrEmpty(this.bhTextOrg.ReturnKey))
            {
                Global.ErrHandle.SetErr("科室不能为空!");
                return false;
            }
            return true;
        }
        private void ShowDataGrid(string t_OrgID)
        {
            // Single quotes are doubled and a null key becomes an empty string before being placed
            // in the SQL text.
            this.bDataGrid1.FillDataSQL = "Select * From BPE01070 Where OrgID='"+(t_OrgID ?? "").Replace("'", "''")+"'";
            this.bDataGrid1.FillDataFromSQL();
        }
        #endregion

        private void bTreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ClearUI();
            // "root0" is the root node's ID; selecting it or nothing only clears the fields and
            // keeps the previous department.
            if (bTreeView1.SelectedNode == null || bTreeView1.SelectedNode.ItemID == "root0")
            {
                return;
            }
            else
            {
                string t_DeptID = bTreeView1.SelectedNode.ItemID;

                this.bhTextOrg.Text  = bTreeView1.SelectedNode.ItemText ;
                // Both the shown name and the key are set, because save, delete and row lookup all
                // read the key.
                this.bhTextOrg.SetKey  = t_DeptID;

                ShowDataGrid(t_DeptID);
            }
        }

        private void bDataGrid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ClearUI();
            // The form is cleared first, so clicking a header cell (RowIndex -1) or the new-row
            // line leaves it empty.
            if (e.RowIndex < 0 || this.bDataGrid1.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }

            string t_AdviseID = Convert.ToString(this.bDataGrid1.Rows[e.RowIndex].Cells["AdviseID"].Value);
            EnBPE01070 tEnPhyAdvise = new EnBPE01070();
            tEnPhyAdvise.ADVISEID = t_AdviseID;
            // The row gives only the ID; the department comes from the edit panel, which was set
            // when the tree node was selected.
            tEnPhyAdvise.ORGID = bhTextOrg.ReturnKey ;
            if (tEnPhyAdvise.SelectData())
            {
                //赋值
                this.bTextAdviseID.Text = t_AdviseID;
                this.bTextAdviseName.Text = tEnPhyAdvise.ADVISENAME;
                this.bTextInputStr.Text = tEnPhyAdvise.INPUTSTR;
                this.bTextNote.Text = tEnPhyAdvise.NOTE ;
                this.bhTextICD.Text = tEnPhyAdvise.ICDNAME;
                this.bhTextICD.SetKey = tEnPhyAdvise .ICD ;
                this.chxIsDisease.Checked = (tEnPhyAdvise.ISDISEASE == 1 ? true : false);
                this.chxIsNormalDise.Checked = (tEnPhyAdvise.ISNORMALDISE == 1 ? true : false);
                this.rTxtAdviseNote.Text = tEnPhyAdvise.ADVISENOTE;

            }
        }

        private void bTextAdviseName_Leave(object sender, EventArgs e)
        {
            // The input string is regenerated from the name whenever the name field loses focus,
            // replacing any manual edit.
            this.bTextInputStr.Text = BString.StrGetChinesePYCode(this.bTextAdviseName.Text);
        }

    }
}
