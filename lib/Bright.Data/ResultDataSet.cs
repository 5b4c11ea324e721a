/*
 * Wraps a DataTable of query results with two ways to read it: row-and-column indexers for random
 * access, and a current-row cursor that MoveFirst and MoveNext move and EOF tests, used by the
 * single-argument indexers.
 */
using System;
using System.Data;

namespace Bright.Data
{
    /// <summary>
    /// 查询结果集：按行号和列名取值，也可用 MoveFirst/MoveNext/EOF 逐行读取当前行
    /// </summary>
    public class ResultDataSet
    {
        private readonly DataTable table;
        /// <summary>
        /// Starts at 0, so the current-row indexers read the first row even without MoveFirst.
        /// </summary>
        private int position;

        public ResultDataSet()
        {
            // Empty table, so RowCount is 0 until GetRs replaces the instance through its ref
            // argument.
            table = new DataTable();
        }

        public ResultDataSet(DataTable table)
        {
            this.table = table;
        }

        /// <summary>
        /// 结果数据表（列名不区分大小写）
        /// </summary>
        public DataTable Table
        {
            get { return table; }
        }

        public int RowCount
        {
            get { return table.Rows.Count; }
        }

        /// <summary>
        /// 第 row 行列 col 的值；结果中没有该列时为 DBNull（读查询中没有的列时得到空值）
        /// </summary>
        public object this[int row, string col]
        {
            // Only the column is checked; a row index out of range still throws.
            get { return table.Columns.Contains(col) ? table.Rows[row][col] : DBNull.Value; }
        }

        public object this[string col]
        {
            // At EOF the position is past the last row, so reading here throws.
            get { return table.Rows[position][col]; }
        }

        public object this[int col]
        {
            get { return table.Rows[position][col]; }
        }

        public void MoveFirst()
        {
            position = 0;
        }

        public void MoveNext()
        {
            position++;
        }

        public bool EOF
        {
            get { return position >= table.Rows.Count; }
        }
    }
}
