/*
 * Base dialog for the lookup windows: a filter box and query button on top, a read-only result
 * grid in the middle, and OK/Cancel at the bottom. A subclass supplies the SQL through QuerySQL
 * and reads the chosen rows in Accept. Query runs once when the form loads and again on Enter or
 * on the query button. It passes the trimmed filter text plus "%" as @p0, so an empty filter
 * matches every row. A double-click on a data row or the OK button calls Accept, and DialogResult
 * becomes OK only when Accept returns true.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Bright.Data;
using Bright.Library.UI.Controls;

namespace ElnoTor.TRAN.BPE.CTR
{
    using Control = System.Windows.Forms.Control;
    /// <summary>
    /// 选择对话框：按输入的条件查询列表（SQL 中 @p0 为“条件%”），双击或“确定”选中当前行
    /// </summary>
    public abstract class FrmPickList : Form
    {
        protected readonly BText txtFilter = new BText();
        /// <summary>
        /// Subclasses read rows from this grid and may add their own columns. Query keeps existing
        /// columns and only adds the ones that are missing.
        /// </summary>
        protected readonly BDataGrid grid = new BDataGrid();
        private readonly Button btnQry = new Button();
        private readonly Button btnOK = new Button();
        private readonly Button btnCancel = new Button();

        protected FrmPickList(string title, string filterLabel)
        {
            Text = title;
            Font = new Font("宋体", 10.5F);
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(560, 400);
            Panel top = new Panel { Dock = DockStyle.Top, Height = 36 };
            txtFilter.LabelText = filterLabel;
            txtFilter.SetBounds(8, 6, 300, 24);
            // Pressing Enter in the filter box requeries without a click on the button.
            txtFilter.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Query(); };
            btnQry.Text = "查询";
            btnQry.SetBounds(316, 4, 70, 28);
            btnQry.Click += (s, e) => Query();
            top.Controls.AddRange(new System.Windows.Forms.Control[] { txtFilter, btnQry });
            Panel bottom = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            btnOK.Text = "确定";
            btnOK.SetBounds(380, 6, 80, 28);
            btnOK.Click += (s, e) => Choose();
            btnCancel.Text = "取消";
            btnCancel.SetBounds(470, 6, 80, 28);
            // This DialogResult, together with CancelButton below, lets both the button and Esc
            // close the dialog with Cancel, with no handler needed.
            btnCancel.DialogResult = DialogResult.Cancel;
            bottom.Controls.AddRange(new System.Windows.Forms.Control[] { btnOK, btnCancel });
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.RowHeadersVisible = false;
            grid.BackgroundColor = Color.White;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };
            // The Fill grid is added before the Top and Bottom panels. Docking lays out the
            // later-added panels first, so the grid takes the space left between them.
            Controls.Add(grid);
            Controls.Add(top);
            Controls.Add(bottom);
            CancelButton = btnCancel;
        }

        /// <summary>
        /// 列表查询，@p0 为输入的条件加 %
        /// </summary>
        protected abstract string QuerySQL();

        /// <summary>
        /// 记下选中的结果，没有选中时返回 false
        /// </summary>
        protected abstract bool Accept();

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The first query runs here rather than in the constructor. Properties a caller sets
            // after construction, such as a subclass's mode flag, are therefore already in place.
            Query();
        }

        /// <summary>
        /// 按条件重新查询
        /// </summary>
        public void Query()
        {
            // Only the rows are cleared; the columns stay between queries.
            grid.Rows.Clear();
            ResultDataSet rs = new ResultDataSet();
            // When GetRs reports failure, the grid is left empty.
            if (!DBPub.DataObj.GetRs(QuerySQL(), ref rs, txtFilter.Text.Trim() + "%")) return;
            foreach (DataColumn dc in rs.Table.Columns)
            {
                // Each result column becomes a read-only grid column named after its SQL alias,
                // and subclasses use that name in Cells[...]. A column that already exists, from
                // an earlier query or added by a subclass, is reused.
                if (!grid.Columns.Contains(dc.ColumnName))
                    grid.Columns[grid.Columns.Add(dc.ColumnName, dc.ColumnName)].ReadOnly = true;
            }
            foreach (DataRow dr in rs.Table.Rows)
            {
                // Each row is added empty and then filled cell by cell by column name. Extra grid
                // columns, such as a tick column, keep their default value.
                int row = grid.Rows.Add();
                foreach (DataColumn dc in rs.Table.Columns)
                    grid.Rows[row].Cells[dc.ColumnName].Value = dr[dc];
            }
        }

        private void Choose()
        {
            // When Accept returns false nothing changes and the dialog stays open.
            if (Accept()) DialogResult = DialogResult.OK;
        }
    }
}
