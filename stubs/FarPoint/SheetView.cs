// 第三方 FarPoint Spread 表格的替身：按本程序（窗体与 BH.WinForm.BHGrid）的调用写成，只含用到的成员。
// 本文件：工作表与它的行、列、单元格、表头和合并区域。
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace FarPoint.Win.Spread
{
    /// <summary>
    /// 工作表：行（各带其单元格）、列、列头、行头和合并区域
    /// </summary>
    public class SheetView : ISupportInitialize
    {
        /// <summary>
        /// 合并区域：X 列、Y 行、Width 列数、Height 行数
        /// </summary>
        internal readonly List<Rectangle> Spans = new List<Rectangle>();
        internal FpSpread Owner;

        public SheetView()
        {
            Rows = new Rows();
            Columns = new Columns();
            Cells = new Cells(Rows);
            DefaultStyle = new StyleInfo();
            NamedStyles = new NamedStyleCollection();
            Reset();
        }

        public string SheetName { get; set; }
        public ReferenceStyle ReferenceStyle { get; set; }
        public OperationMode OperationMode { get; set; }
        public SelectionPolicy SelectionPolicy { get; set; }
        public SelectionUnit SelectionUnit { get; set; }
        public bool AutoCalculation { get; set; }
        public NamedStyleCollection NamedStyles { get; set; }
        public StyleInfo DefaultStyle { get; private set; }
        public Rows Rows { get; private set; }
        public Columns Columns { get; private set; }
        public Cells Cells { get; private set; }
        public ColumnHeader ColumnHeader { get; private set; }
        public RowHeader RowHeader { get; private set; }

        public int RowCount
        {
            get { return Rows.List.Count; }
            set
            {
                Rows.Resize(value);
                Changed();
            }
        }

        public int ColumnCount
        {
            get { return Columns.List.Count; }
            set
            {
                Columns.Resize(value);
                Changed();
            }
        }

        /// <summary>
        /// 清空为没有行列的表
        /// </summary>
        public void Reset()
        {
            Rows.Resize(0);
            Columns.Resize(0);
            Spans.Clear();
            ColumnHeader = new ColumnHeader();
            RowHeader = new RowHeader();
            Changed();
        }

        /// <summary>
        /// 合并区域；左上格已在别的合并区域之内时不再合并
        /// </summary>
        public void AddSpanCell(int row, int column, int rowCount, int columnCount)
        {
            if (Spans.Exists(s => s.Contains(column, row) && (s.X != column || s.Y != row))) return;
            Spans.RemoveAll(s => s.X == column && s.Y == row);
            Spans.Add(new Rectangle(column, row, columnCount, rowCount));
            Changed();
        }

        /// <summary>
        /// 把一块单元格（及其中的合并区域，dataOnly 时只复制值）复制到另一处
        /// </summary>
        public void CopyRange(int fromRow, int fromColumn, int toRow, int toColumn, int rowCount, int columnCount, bool dataOnly)
        {
            Cell[,] copies = new Cell[rowCount, columnCount];
            for (int r = 0; r < rowCount; r++)
                for (int c = 0; c < columnCount; c++)
                {
                    Cell cell = Rows.Get(fromRow + r).Find(fromColumn + c);
                    copies[r, c] = cell == null ? null : cell.Clone();
                }
            for (int r = 0; r < rowCount; r++)
                for (int c = 0; c < columnCount; c++)
                {
                    Dictionary<int, Cell> cells = Rows.Get(toRow + r).Cells;
                    if (dataOnly)
                        Cells.Get(toRow + r, toColumn + c).Value = copies[r, c] == null ? null : copies[r, c].Value;
                    else if (copies[r, c] == null)
                        cells.Remove(toColumn + c);
                    else
                        cells[toColumn + c] = copies[r, c];
                }
            if (dataOnly) return;
            Rectangle from = new Rectangle(fromColumn, fromRow, columnCount, rowCount);
            foreach (Rectangle span in Spans.FindAll(from.Contains))
                AddSpanCell(span.Y - fromRow + toRow, span.X - fromColumn + toColumn, span.Height, span.Width);
            Changed();
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }

        #region 供 BHGrid 与画表用
        /// <summary>
        /// 在 row 处插入 count 行，每行是原第 row 行的副本（含单行合并区域），原行及以下下移
        /// </summary>
        internal void InsertRows(int row, int count, int copyOf)
        {
            Row source = Rows.List[copyOf];
            List<Rectangle> rowSpans = Spans.FindAll(s => s.Y == copyOf && s.Height == 1);
            for (int i = 0; i < count; i++)
                Rows.List.Insert(row, source.Clone());
            for (int i = 0; i < Spans.Count; i++)
                if (Spans[i].Y >= row) Spans[i] = new Rectangle(Spans[i].X, Spans[i].Y + count, Spans[i].Width, Spans[i].Height);
            foreach (Rectangle span in rowSpans)
                for (int i = 0; i < count; i++)
                    Spans.Add(new Rectangle(span.X, row + i, span.Width, 1));
            Changed();
        }

        internal void RemoveRow(int row)
        {
            Rows.List.RemoveAt(row);
            Spans.RemoveAll(s => s.Y == row);
            for (int i = 0; i < Spans.Count; i++)
                if (Spans[i].Y > row) Spans[i] = new Rectangle(Spans[i].X, Spans[i].Y - 1, Spans[i].Width, Spans[i].Height);
            Changed();
        }

        /// <summary>
        /// 盖住该单元格的合并区域，没有时为该单元格自身
        /// </summary>
        internal Rectangle SpanAt(int row, int column)
        {
            foreach (Rectangle span in Spans)
                if (span.Contains(column, row)) return span;
            return new Rectangle(column, row, 1, 1);
        }

        /// <summary>
        /// 各列左边距第一列的像素（隐藏列宽为 0），末项为总宽
        /// </summary>
        internal int[] ColumnOffsets()
        {
            int[] x = new int[ColumnCount + 1];
            for (int c = 0; c < ColumnCount; c++)
                x[c + 1] = x[c] + (Columns.List[c].Visible ? (int)Columns.List[c].Width : 0);
            return x;
        }

        /// <summary>
        /// 各行上边距第一行的像素（隐藏行高为 0），末项为总高
        /// </summary>
        internal int[] RowOffsets()
        {
            int[] y = new int[RowCount + 1];
            for (int r = 0; r < RowCount; r++)
                y[r + 1] = y[r] + (Rows.List[r].Visible ? (int)Rows.List[r].Height : 0);
            return y;
        }

        private void Changed()
        {
            if (Owner != null) Owner.Invalidate();
        }
        #endregion
    }

    /// <summary>
    /// 表格的工作表；替身只显示第一张，AddRange 取代控件自带的空表
    /// </summary>
    public class SheetViewCollection
    {
        internal readonly List<SheetView> List = new List<SheetView>();
        private readonly FpSpread owner;

        internal SheetViewCollection(FpSpread owner)
        {
            this.owner = owner;
        }

        public void AddRange(SheetView[] sheets)
        {
            List.Clear();
            List.AddRange(sheets);
            foreach (SheetView sheet in sheets)
                sheet.Owner = owner;
            owner.Invalidate();
        }
    }

    public class Cells
    {
        private readonly Rows rows;

        internal Cells(Rows rows)
        {
            this.rows = rows;
        }

        public Cell Get(int row, int column)
        {
            Dictionary<int, Cell> cells = rows.Get(row).Cells;
            Cell cell;
            if (!cells.TryGetValue(column, out cell)) cells[column] = cell = new Cell();
            return cell;
        }
    }

    /// <summary>
    /// 单元格；未设的锁定、对齐取列与类型的设置
    /// </summary>
    public class Cell
    {
        internal bool? IsLocked;
        internal CellHorizontalAlignment? Alignment;
        internal Color ForeColor;
        /// <summary>
        /// 边框：1 左、2 上、4 右、8 下
        /// </summary>
        internal int BorderSides;
        internal Color BorderColor;
        internal int BorderWidth;

        public object Value { get; set; }
        public CellTypeBase CellType { get; set; }
        public string Tag { get; set; }
        public Font Font { get; set; }

        /// <summary>
        /// This property is write-only here, while in Spread it can also be read back. The value
        /// set here is kept in IsLocked.
        /// </summary>
        public bool Locked
        {
            set { IsLocked = value; }
        }

        /// <summary>
        /// This property is write-only here, while in Spread it can also be read back. The value
        /// set here is kept in Alignment.
        /// </summary>
        public CellHorizontalAlignment HorizontalAlignment
        {
            set { Alignment = value; }
        }

        /// <summary>
        /// 替身总是垂直居中
        /// </summary>
        public CellVerticalAlignment VerticalAlignment
        {
            set { }
        }

        internal Cell Clone()
        {
            return (Cell)MemberwiseClone();
        }
    }

    public class Columns
    {
        internal readonly List<Column> List = new List<Column>();

        public Columns()
        {
            Default = new Column();
        }

        public Column Default { get; private set; }

        public Column this[int column]
        {
            get { return Get(column); }
        }

        public Column Get(int column)
        {
            if (List.Count <= column) Resize(column + 1);
            return List[column];
        }

        internal void Resize(int count)
        {
            while (List.Count < count) List.Add(new Column());
            if (List.Count > count) List.RemoveRange(count, List.Count - count);
        }
    }

    public class Column
    {
        public Column()
        {
            Width = 60;
            Visible = true;
        }

        public float Width { get; set; }
        public string Label { get; set; }
        public bool Visible { get; set; }
        public bool Locked { get; set; }
        public bool Resizable { get; set; }
        public string Tag { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public MergePolicy MergePolicy { get; set; }
    }

    public class Rows
    {
        internal readonly List<Row> List = new List<Row>();

        public Rows()
        {
            Default = new Row();
        }

        public Row Default { get; private set; }

        public Row this[int row]
        {
            get { return Get(row); }
        }

        public Row Get(int row)
        {
            if (List.Count <= row) Resize(row + 1);
            return List[row];
        }

        internal void Resize(int count)
        {
            while (List.Count < count) List.Add(new Row());
            if (List.Count > count) List.RemoveRange(count, List.Count - count);
        }
    }

    /// <summary>
    /// 行及其单元格（按列号）
    /// </summary>
    public class Row
    {
        internal Dictionary<int, Cell> Cells = new Dictionary<int, Cell>();

        public Row()
        {
            Height = 22;
            Visible = true;
        }

        public float Height { get; set; }
        public bool Visible { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public MergePolicy MergePolicy { get; set; }

        internal Cell Find(int column)
        {
            Cell cell;
            return Cells.TryGetValue(column, out cell) ? cell : null;
        }

        internal Row Clone()
        {
            Row row = (Row)MemberwiseClone();
            row.Cells = new Dictionary<int, Cell>();
            foreach (KeyValuePair<int, Cell> pair in Cells)
                row.Cells[pair.Key] = pair.Value.Clone();
            return row;
        }
    }

    /// <summary>
    /// 列头：第 0 行的高度与是否可见决定列头；文字取各列的 Label
    /// </summary>
    public class ColumnHeader
    {
        internal ColumnHeader()
        {
            Rows = new Rows();
            Columns = new Columns();
            Cells = new Cells(Rows);
        }

        public Rows Rows { get; private set; }
        public Columns Columns { get; private set; }
        public Cells Cells { get; private set; }
    }

    /// <summary>
    /// 行头：第 0 列的宽度与是否可见决定行头；文字为行号
    /// </summary>
    public class RowHeader
    {
        internal RowHeader()
        {
            Rows = new Rows();
            Columns = new Columns();
            Columns.Get(0).Width = 30;
        }

        public Rows Rows { get; private set; }
        public Columns Columns { get; private set; }
    }
}
