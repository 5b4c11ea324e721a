/*
 * A DataGridView whose rows are filled from a query result, matching each column's
 * DataPropertyName, or its Name when that is empty, against the result columns. When the grid has
 * no columns, one is created per result column first. Check-box columns treat non-bool values such
 * as 1/0 as checked when their text equals TrueValue, both in the formatted value and in painting,
 * and a click on a check box commits at once. A row is marked deleted by style alone, a strikeout
 * font and gray text, which GetRowDeleteFlag reads back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Bright.Data;

namespace Bright.Library.UI.Controls
{
    /// <summary>
    /// 数据表格：FillDataFromSQL 按列的 DataPropertyName（不区分大小写）把查询结果填入各行
    /// </summary>
    public class BDataGrid : DataGridView
    {
        public BDataGrid()
        {
            // Columns come from the designer or from FillDataFromSQL, never from data binding.
            AutoGenerateColumns = false;
        }

        /// <summary>
        /// 按列名与行号取单元格；列名不区分大小写（与 .NET 的 DataGridView 一样，Mono 的区分大小写）
        /// </summary>
        public new DataGridViewCell this[string columnName, int rowIndex]
        {
            get
            {
                foreach (DataGridViewColumn col in Columns)
                {
                    // Returns the first column whose Name matches ignoring case; otherwise it
                    // falls back to the base indexer with the name as given.
                    if (string.Equals(col.Name, columnName, StringComparison.OrdinalIgnoreCase)) return base[col.Index, rowIndex];
                }
                return base[columnName, rowIndex];
            }
        }

        /// <summary>
        /// 勾选列的单元格：值不是 bool 时（如 1/0）显示值（FormattedValue）按与 TrueValue（未设时为 1）的文本比较取 bool，
        /// 与 .NET 一样（Mono 的勾选单元格原样返回该值）
        /// </summary>
        private class CheckCell : DataGridViewCheckBoxCell
        {
            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
                                                         TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                // Only non-null, non-bool, non-CheckState values are compared. For example, value
                // 1 with TrueValue unset gives "1" == "1", so true; value 0 gives false.
                if (value != null && value != DBNull.Value && !(value is bool) && !(value is CheckState))
                    return Convert.ToString(value) == Convert.ToString(TrueValue ?? 1);
                return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            // The type check keeps an existing CheckCell template from being replaced again.
            if (e.Column is DataGridViewCheckBoxColumn && !(e.Column.CellTemplate is CheckCell)) e.Column.CellTemplate = new CheckCell();
            base.OnColumnAdded(e);
        }

        public Color BGridColor
        {
            get { return GridColor; }
            set { GridColor = value; }
        }

        public Color BLinearColor1 { get; set; }
        public Color BLinearColor2 { get; set; }
        public bool ShowRowIndex { get; set; }
        public DataSet dataSet { get; set; }
        public string ErrMessage { get; set; }

        /// <summary>
        /// FillDataFromSQL 使用的查询语句
        /// </summary>
        public string FillDataSQL { get; set; }

        public void FillDataFromSQL()
        {
            FillDataFromSQL(FillDataSQL);
        }

        public void FillDataFromSQL(string sql, params object[] values)
        {
            // Old rows are removed even when the query is empty or fails, so the grid is then left
            // empty.
            Rows.Clear();
            ResultDataSet rs = new ResultDataSet();
            if (string.IsNullOrEmpty(sql) || !DBPub.DataObj.GetRs(sql, ref rs, values)) return;
            DataTable table = rs.Table;
            if (ColumnCount == 0)
            {
                foreach (DataColumn dc in table.Columns)
                    Columns[Columns.Add(dc.ColumnName, dc.ColumnName)].DataPropertyName = dc.ColumnName;
            }
            foreach (DataRow dr in table.Rows)
            {
                int index = Rows.Add();
                foreach (DataGridViewColumn col in Columns)
                {
                    string name = string.IsNullOrEmpty(col.DataPropertyName) ? col.Name : col.DataPropertyName;
                    // DataTable column lookup ignores case, so grid columns match regardless of
                    // case; a column with no matching result column stays empty.
                    if (!table.Columns.Contains(name)) continue;
                    Rows[index].Cells[col.Index].Value = dr[name];
                }
            }
        }

        public void Clear()
        {
            Rows.Clear();
        }

        /// <summary>
        /// 把第 row 行标为已删除（灰色删除线显示，行仍在表中，可取消）
        /// </summary>
        public void SetDeleteFlag(int row)
        {
            Rows[row].DefaultCellStyle.ForeColor = Color.Gray;
            // The strikeout font is derived from the grid's font. Only the row style changes, so
            // cell values stay as they were.
            Rows[row].DefaultCellStyle.Font = new Font(Font, FontStyle.Strikeout);
        }

        /// <summary>
        /// 取消第 row 行的删除标记
        /// </summary>
        public void SetDeleteCancle(int row)
        {
            Rows[row].DefaultCellStyle.ForeColor = Color.Empty;
            // A null font falls back to the inherited style, which also clears the strikeout that
            // GetRowDeleteFlag checks.
            Rows[row].DefaultCellStyle.Font = null;
            InvalidateRow(row);
        }

        /// <summary>
        /// 第 row 行是否标为已删除
        /// </summary>
        public bool GetRowDeleteFlag(int row)
        {
            Font font = Rows[row].DefaultCellStyle.Font;
            // Any row style whose font has strikeout counts as deleted.
            return font != null && font.Strikeout;
        }

        /// <summary>
        /// 按列名取列
        /// </summary>
        public DataGridViewColumn this[string columnName]
        {
            get { return Columns[columnName]; }
        }

        /// <summary>
        /// 按行号取行
        /// </summary>
        public DataGridViewRow this[int rowIndex]
        {
            get { return Rows[rowIndex]; }
        }

        /// <summary>
        /// 点了勾选框立即结束编辑，值随即提交并引发 CellValueChanged（Mono 中勾选框不引发 CurrentCellDirtyStateChanged，离开该格才提交）
        /// </summary>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            // Header clicks, where an index is -1, are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) EndEdit();
        }

        /// <summary>
        /// 勾选列的值不是 bool 时（如 1/0），与 TrueValue（未设时为 1）按文本比较画出勾选状态，值不变
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            DataGridViewCheckBoxColumn col = e.ColumnIndex >= 0 && e.RowIndex >= 0 ? Columns[e.ColumnIndex] as DataGridViewCheckBoxColumn : null;
            // Leaves painting to the base class for bool or CheckState values, and when another
            // handler has already drawn the cell.
            if (e.Handled || col == null || e.Value == null || e.Value is bool || e.Value is CheckState) return;
            bool isChecked = Convert.ToString(e.Value) == Convert.ToString(col.TrueValue ?? 1);
            e.PaintBackground(e.CellBounds, true);
            // Centres a 13×13 box in the cell; for a 60×22 cell at (0,0), the box is at (23,4).
            Rectangle box = new Rectangle(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2, 13, 13);
            ControlPaint.DrawCheckBox(e.Graphics, box, isChecked ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
            e.Handled = true;
        }
    }
}
