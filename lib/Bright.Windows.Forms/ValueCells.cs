/*
 * Holds a serializable list of cell records, each with a grid position, an ID, a value and a
 * colour. Add creates an empty cell, appends it and returns it for the caller to fill. Count and
 * the indexer read the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Bright.Windows.Forms
{
    /// <summary>
    /// 表格中一个带编号单元格的位置、编号、值和颜色（可序列化保存）
    /// </summary>
    [Serializable]
    public class ValueCell
    {
        public int Col { get; set; }
        public int Row { get; set; }
        public string CellID { get; set; }
        public object CellValue { get; set; }
        public Color Color { get; set; }
    }

    /// <summary>
    /// 单元格值集合（可序列化保存）
    /// </summary>
    [Serializable]
    public class ValueCells
    {
        private readonly List<ValueCell> cells = new List<ValueCell>();

        /// <summary>
        /// The returned cell is the stored instance, so setting its properties updates the
        /// collection.
        /// </summary>
        public ValueCell Add()
        {
            ValueCell cell = new ValueCell();
            cells.Add(cell);
            return cell;
        }

        public int Count
        {
            get { return cells.Count; }
        }

        public ValueCell this[int index]
        {
            get { return cells[index]; }
        }
    }
}
