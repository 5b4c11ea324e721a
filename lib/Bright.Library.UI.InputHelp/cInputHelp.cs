/*
 * Runs a lookup query and passes one chosen row to a listener. cInputHelp fills the "##"
 * placeholder in SQLSel with CondValue (single quotes doubled) and runs it on the database given
 * to Init, or on DBPub.DataObj when none was given. A single result row is taken directly; with
 * several, FrmHelpList shows them all and reports the user's pick. The chosen row is copied column
 * by column into a MyArrayList and raised through SingleHelpRet. FrmHelpList builds its columns
 * from the DispColsFormat segments, sizes itself from them and opens below Owner when one is
 * given.
 */
using System;
using ElnoTor.Data.Connection;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Bright.Data;
using Bright.Library.BO;

namespace Bright.Library.UI.InputHelp
{
    /// <summary>
    /// 帮助选择的返回：所选行各列（列名→值）
    /// </summary>
    public class SingleSelectRetEventArgs : EventArgs
    {
        public SingleSelectRetEventArgs(MyArrayList retRow)
        {
            RetRow = retRow;
        }

        public MyArrayList RetRow { get; private set; }
    }

    /// <summary>
    /// 输入帮助：SQLSel 中的 ## 换成 CondValue 后查询；只有一行时直接返回，多行时弹出列表供选择。
    /// DispColsFormat 形如 "|&lt;编码   |&lt;名称    "，每段为一列的标题，段长决定列宽，DispRatio 为宽度倍数。
    /// </summary>
    public class cInputHelp
    {
        public delegate void HelpSingleInputEventHandle(object sender, SingleSelectRetEventArgs e);

        /// <summary>
        /// Raised only after a row is chosen; ShowDialogHelp returns true whether or not anyone is
        /// subscribed.
        /// </summary>
        public event HelpSingleInputEventHandle SingleHelpRet;

        /// <summary>
        /// Set by Init; while it is null, the shared DBPub.DataObj is used.
        /// </summary>
        private ClsData dataObj;

        public string SQLSel { get; set; }
        public string CondValue { get; set; }
        public string DispColsFormat { get; set; }
        public double DispRatio { get; set; }
        public int VisibleRows { get; set; }

        /// <summary>
        /// 弹出列表时位于其下方的控件
        /// </summary>
        public Control Owner { get; set; }

        public void Init(ClsData db)
        {
            dataObj = db;
        }

        /// <summary>
        /// 查询并让用户选择一行，选中后触发 SingleHelpRet；返回是否选中
        /// </summary>
        public bool ShowDialogHelp()
        {
            if (string.IsNullOrEmpty(SQLSel)) return false;
            ResultDataSet rs = new ResultDataSet();
            // Every "##" is replaced and quotes in the value are doubled; e.g. CondValue "O'B"
            // turns "Name Like '##%'" into "Name Like 'O''B%'".
            string sql = SQLSel.Replace("##", (CondValue ?? "").Replace("'", "''"));
            // A failed query and an empty result both return false without raising the event.
            if (!(dataObj ?? DBPub.DataObj).GetRs(sql, ref rs) || rs.RowCount == 0) return false;
            int row = 0;
            if (rs.RowCount > 1)
            {
                using (FrmHelpList list = new FrmHelpList(rs.Table, DispColsFormat, DispRatio, VisibleRows, Owner))
                {
                    // Cancel returns false. The using block disposes the list only after the row
                    // index has been read.
                    if (list.ShowDialog() != DialogResult.OK) return false;
                    row = list.SelectedRow;
                }
            }
            MyArrayList ret = new MyArrayList();
            // Every result column is returned, including those the list hid.
            foreach (DataColumn col in rs.Table.Columns)
                ret.Add(col.ColumnName, rs.Table.Rows[row][col]);
            if (SingleHelpRet != null) SingleHelpRet(this, new SingleSelectRetEventArgs(ret));
            return true;
        }
    }

    /// <summary>
    /// 帮助列表：回车或双击选中，Esc 取消
    /// </summary>
    internal class FrmHelpList : Form
    {
        private readonly DataGridView grid = new DataGridView();

        /// <summary>
        /// Column c takes its caption from segment c of colsFormat. Columns beyond the segments use
        /// their column name and are hidden, unless there are no segments at all, in which case
        /// every column shows. A leading '&lt;', '&gt;' or '^' is stripped from the caption, and
        /// '&gt;' right-aligns the column. Width is the measured caption width times ratio (1 when
        /// ratio is not positive).
        /// </summary>
        public FrmHelpList(DataTable table, string colsFormat, double ratio, int visibleRows, Control owner)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            // KeyPreview lets Enter and Escape reach OnKeyDown even while the grid has focus.
            KeyPreview = true;
            Text = "请选择";
            // Takes the owner's font so the list matches the field it drops from.
            Font = owner != null ? owner.Font : new Font("宋体", 10.5F);
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.RowHeadersVisible = false;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // RemoveEmptyEntries keeps the leading '|' from producing an empty first segment.
            string[] captions = (colsFormat ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            int width = 0;
            for (int c = 0; c < table.Columns.Count; c++)
            {
                string caption = c < captions.Length ? captions[c] : table.Columns[c].ColumnName;
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.HeaderText = caption.TrimStart('<', '>', '^').Trim();
                col.Visible = c < captions.Length || captions.Length == 0;
                col.Width = (int)(TextRenderer.MeasureText(caption.TrimStart('<', '>', '^'), Font).Width * (ratio > 0 ? ratio : 1));
                if (caption.StartsWith(">")) col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                grid.Columns.Add(col);
                if (col.Visible) width += col.Width;
            }
            foreach (DataRow dr in table.Rows) grid.Rows.Add(dr.ItemArray);
            Controls.Add(grid);
            // Shows at most visibleRows rows (10 when not positive), or fewer for a smaller
            // result, plus the header row; e.g. 3 rows at font height 12 give a height of
            // (3+1)*(12+9)+4 = 88.
            int rows = Math.Min(table.Rows.Count, visibleRows > 0 ? visibleRows : 10);
            ClientSize = new Size(width + 20, (rows + 1) * (Font.Height + 9) + 4);
            if (owner != null)
            {
                StartPosition = FormStartPosition.Manual;
                // Placed at the owner's bottom-left corner in screen coordinates, so it opens just
                // below the field.
                Location = owner.PointToScreen(new Point(0, owner.Height));
            }
            else
            {
                StartPosition = FormStartPosition.CenterScreen;
            }
            // Double-clicks on the header row (index -1) are ignored.
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };
        }

        public int SelectedRow
        {
            // Falls back to 0 when the grid has no current row.
            get { return grid.CurrentRow == null ? 0 : grid.CurrentRow.Index; }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                Choose();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Setting DialogResult closes the modal form, and ShowDialog then returns Cancel.
                DialogResult = DialogResult.Cancel;
            }
            base.OnKeyDown(e);
        }

        private void Choose()
        {
            // Closing with OK makes ShowDialogHelp read SelectedRow.
            DialogResult = DialogResult.OK;
        }
    }
}
