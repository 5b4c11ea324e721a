/*
 * Small handles that BHGrid returns for a cell, column or row, plus the argument types of its
 * after-edit event. A BHCell keeps only its row and column numbers and fetches the cell from the
 * grid's active sheet on every access. After rows are inserted or removed, it therefore addresses
 * whatever now sits at that position. Writes go through grid.SetValue, which turns DBNull into
 * null and gives check boxes a bool. Key values live in the grid's Keys dictionary, not in the
 * cell.
 */
using System;
using System.Drawing;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

namespace BH.WinForm
{
    /// <summary>
    /// 单元格清除方式
    /// </summary>
    public enum EnumClearState
    {
        /// <summary>
        /// Clear behaves the same whatever member is passed.
        /// </summary>
        ALL
    }

    /// <summary>
    /// 表格中的一个单元格（BHGrid.Cell 的结果）：第 Row1 行第 Col1 列
    /// </summary>
    public class BHCell
    {
        private readonly BHGrid grid;

        internal BHCell(BHGrid grid, int row, int col)
        {
            this.grid = grid;
            Row1 = row;
            Col1 = col;
        }

        public int Row1 { get; private set; }
        public int Col1 { get; private set; }

        private Cell Target
        {
            get { return grid.ActiveSheet.Cells.Get(Row1, Col1); }
        }

        /// <summary>
        /// 模板中单元格的编号，没有时为空串
        /// </summary>
        public string ID
        {
            get { return Target.Tag ?? ""; }
        }

        public object Value
        {
            get { return Target.Value; }
            set { grid.SetValue(Target, value); }
        }

        /// <summary>
        /// 显示的文字；复选框为 "True"/"False"，设置时 "1"、"True" 为勾选；下拉框设置名称即选中该项
        /// </summary>
        public string Text
        {
            get
            {
                Cell cell = Target;
                // A check box reads "True" only when its value is the bool true; null or any
                // non-bool value reads "False".
                if (cell.CellType is CheckBoxCellType) return (cell.Value is bool && (bool)cell.Value).ToString();
                return CellTypeBase.Of(cell).Format(cell.Value);
            }
            set
            {
                Cell cell = Target;
                ComboBoxCellType combo = cell.CellType as ComboBoxCellType;
                // A combo cell whose Displays contain the text stores the matching entry of
                // Values: with Displays {"A","B"} and Values {"1","2"}, setting "B" stores "2".
                // Text not among the displays, and any non-combo cell, goes through the cell
                // type's Parse instead.
                int index = combo == null ? -1 : Array.IndexOf(combo.Displays, value);
                grid.SetValue(cell, index >= 0 ? combo.Values[index] : CellTypeBase.Of(cell).Parse(value));
            }
        }

        /// <summary>
        /// 与显示文字相配的代码（如名称对应的编码）
        /// </summary>
        public string Key
        {
            get
            {
                string key;
                // A cell that never had a Key set, or whose key was removed by Clear, reads "".
                return grid.Keys.TryGetValue(Target, out key) ? key : "";
            }
            set { grid.Keys[Target] = value; }
        }

        public CellTypeBase CellType
        {
            get { return Target.CellType; }
            set
            {
                Target.CellType = value;
                // Turning a cell into a check box re-stores its current value so it becomes a
                // bool, e.g. "1" becomes true and null becomes false.
                if (value is CheckBoxCellType) grid.SetValue(Target, Target.Value);
                grid.Invalidate();
            }
        }

        public Color ForeColor
        {
            get { return Target.ForeColor; }
            set
            {
                Target.ForeColor = value;
                grid.Invalidate();
            }
        }

        /// <summary>
        /// 以本格为左上角的合并区域的行数，不是合并区域时为 1
        /// </summary>
        public int RowSpan
        {
            get
            {
                Rectangle span = grid.ActiveSheet.SpanAt(Row1, Col1);
                // Only the top-left cell of a merge reports the merge height; a cell covered by
                // another cell's merge also reports 1.
                return span.Y == Row1 && span.X == Col1 ? span.Height : 1;
            }
        }

        /// <summary>
        /// 设为当前格
        /// </summary>
        public void Active()
        {
            grid.ActivateCell(Row1, Col1);
        }

        public void Clear(EnumClearState state)
        {
            // The key is removed before the value is cleared, so Key reads "" afterwards.
            grid.Keys.Remove(Target);
            grid.SetValue(Target, null);
        }

        /// <summary>
        /// 把单元格的下拉项设为 values（编码）与 displays（名称）
        /// </summary>
        public void FillComBox(string[] values, string[] displays)
        {
            ComboBoxCellType combo = Target.CellType as ComboBoxCellType;
            // A cell of any other type gets a new combo type; Values and Displays are paired by
            // index, which the Text setter relies on.
            if (combo == null) Target.CellType = combo = new ComboBoxCellType();
            combo.Values = values;
            combo.Displays = displays;
            grid.Invalidate();
        }
    }

    /// <summary>
    /// 表格的一列（BHGrid.get_Col 的结果）
    /// </summary>
    public class BHCol
    {
        private readonly Column column;

        internal BHCol(Column column)
        {
            this.column = column;
        }

        /// <summary>
        /// 列头文字
        /// </summary>
        public string Label
        {
            get { return column.Label; }
        }
    }

    /// <summary>
    /// 表格的一行（BHGrid.get_Row 的结果）
    /// </summary>
    public class BHRow
    {
        private readonly BHGrid grid;
        private readonly int row;

        internal BHRow(BHGrid grid, int row)
        {
            this.grid = grid;
            this.row = row;
        }

        /// <summary>
        /// 在本行处插入 count 个本行的副本，本行及以下下移
        /// </summary>
        public void InsertAndCopyRange(int count)
        {
            // The third argument copies this row into the new rows; BHCell handles for rows below
            // now point at shifted content.
            grid.ActiveSheet.InsertRows(row, count, row);
        }

        public void Delete()
        {
            grid.ActiveSheet.RemoveRow(row);
        }
    }

    /// <summary>
    /// 编辑的单元格：行、列、列编号、新值与原值
    /// </summary>
    public class CellAddr
    {
        internal CellAddr(int row, int col, string colID, object value, object oldValue)
        {
            Row = row;
            Col = col;
            ColID = colID;
            Value = value;
            OldValue = oldValue;
        }

        public int Row { get; private set; }
        public int Col { get; private set; }
        public string ColID { get; private set; }
        public object Value { get; private set; }
        public object OldValue { get; private set; }
    }

    /// <summary>
    /// BH_AfterEditCell 的参数
    /// </summary>
    public class CustEditAndChangeEventArgs : EventArgs
    {
        internal CustEditAndChangeEventArgs(CellAddr currentAddr)
        {
            CurrentAddr = currentAddr;
        }

        public CellAddr CurrentAddr { get; private set; }
    }
}
