/*
 * Lets the user pick either one package from BPE01060 or, when PhyTypeID is "01", several ticked
 * items from BPE01080 together with their department, using the shared pick-list dialog. QuerySQL
 * chooses the query each time the base class requeries, and in "01" mode it also adds a tick
 * column. Accept copies the chosen grid rows into the three Return properties. PhyTypeID must be
 * set before the dialog loads, because the first query runs in OnLoad.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ElnoTor.TRAN.BPE.CTR
{
    /// <summary>
    /// 选择体检套餐（PhyTypeID 为 "00"，单选）或自选组合（"01"，勾选多个）；
    /// 返回编码（多个时逗号分隔）、名称和合计价格
    /// </summary>
    public class FrmDictMeal : FrmPickList
    {
        /// <summary>
        /// This column is added to the grid only in "01" mode. Accept finds the ticked rows by its
        /// name "选择".
        /// </summary>
        private readonly DataGridViewCheckBoxColumn colCheck = new DataGridViewCheckBoxColumn { Name = "选择", HeaderText = "选择", Width = 50 };

        public FrmDictMeal() : base("选择体检项目", "名称/输入码：") { }

        public string PhyTypeID { get; set; }
        public string ReturnSealID { get; private set; }
        public string ReturnSealName { get; private set; }
        public decimal ReturnPrice { get; private set; }

        protected override string QuerySQL()
        {
            if (PhyTypeID == "01")
            {
                // QuerySQL runs on every requery, so the Contains check stops the tick column from
                // being added twice. On the first query it is added before Query adds the data
                // columns, so it appears first.
                if (!grid.Columns.Contains(colCheck)) grid.Columns.Add(colCheck);
                return "Select A.PoseID 编码,A.PoseName 名称,B.OrgDes 科室,A.Price 价格 From BPE01080 A " +
                       "Left Join BPE01030 B On B.OrgID=A.OrgID Where A.PoseName Like @p0 Order By A.PoseID";
            }
            // Any value other than "01", null included, falls through to the package list, and the
            // window title changes to match.
            Text = "选择体检套餐";
            return "Select SealID 编码,SealName 名称,Price 价格 From BPE01060 " +
                   "Where StopFlag=0 And (SealName Like @p0 Or InputStr Like @p0) Order By RowNo,SealID";
        }

        protected override bool Accept()
        {
            // In "01" mode a row counts only when its tick cell holds boolean true; true.Equals
            // tolerates an empty cell. In any other mode at most one selected row is taken.
            List<DataGridViewRow> rows = PhyTypeID == "01"
                ? grid.Rows.Cast<DataGridViewRow>().Where(r => true.Equals(r.Cells["选择"].Value)).ToList()
                : grid.SelectedRows.Cast<DataGridViewRow>().Take(1).ToList();
            if (rows.Count == 0) return false;
            // Example: rows with codes 001 and 005 give "001,005". The names are joined with the
            // Chinese enumeration mark instead of a comma.
            ReturnSealID = string.Join(",", rows.Select(r => r.Cells["编码"].Value + ""));
            ReturnSealName = string.Join("、", rows.Select(r => r.Cells["名称"].Value + ""));
            ReturnPrice = rows.Sum(r => System.Convert.ToDecimal(r.Cells["价格"].Value));
            return true;
        }
    }
}
