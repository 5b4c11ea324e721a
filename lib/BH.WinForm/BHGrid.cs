/*
 * Turns a FarPoint sheet into a grid built from an XML template. LoadFromFile resets the sheet and
 * its side tables and sizes it from the col and row elements, and SetupRow and SetupCell give
 * cells their types, ids, fonts, borders and merges. Callers reach cells by id or by column id and
 * row, FillDataCol copies the detail row once per record, and RecalculateAll writes column sums
 * into total rows. OnCellEdited runs the input help, raises BH_AfterEditCell and grows input
 * tables. Keys, helps and totalRows are keyed by Cell and Row objects, so ClearMe empties them
 * with the sheet.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Bright.Data;
using Bright.Library.UI.InputHelp;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

namespace BH.WinForm
{
    /// <summary>
    /// 模板表格：从 XML 模板（Template/ 下，格式见 README）载入列、行、单元格；
    /// 单元格按编号（ID）、列按列编号取用，FillDataCol 按列编号把结果集填入明细行，Print 打出各页
    /// </summary>
    public partial class BHGrid : FpSpread
    {
        /// <summary>
        /// Handlers get e by ref; the grid does not read e after the event returns.
        /// </summary>
        public delegate void BH_AfterEditCellEventHandler(object sender, ref CustEditAndChangeEventArgs e);

        /// <summary>
        /// 单元格在屏幕上编辑之后
        /// </summary>
        public event BH_AfterEditCellEventHandler BH_AfterEditCell;

        private string templateFile = "";
        /// <summary>
        /// 各单元格的 Key
        /// </summary>
        internal readonly Dictionary<Cell, string> Keys = new Dictionary<Cell, string>();
        /// <summary>
        /// 带输入帮助的单元格及其帮助查询（模板的 help）
        /// </summary>
        private readonly Dictionary<Cell, string> helps = new Dictionary<Cell, string>();
        /// <summary>
        /// 合计行与合计列（模板的 total 行、sum 列）
        /// </summary>
        private readonly HashSet<Row> totalRows = new HashSet<Row>();
        private readonly HashSet<int> sumColumns = new HashSet<int>();
        /// <summary>
        /// 上次 FillDataCol 插入的明细行数与合计行，再次填充前先删去；明细后的空行（没有时为 -1）不能编辑
        /// </summary>
        private int filledRows;
        private Row filledTotal;
        /// <summary>
        /// After filling three records with BegRow on row 2, rows 2 to 4 hold data, spareRow is 5
        /// and filledRows is 3.
        /// </summary>
        private int spareRow = -1;
        /// <summary>
        /// 录入表格（模板 addrow="1"）的列与录入行：末行编辑后有了内容，就在表末按录入行再加一行；不是录入表格时为 null
        /// </summary>
        private List<XElement> addRowCols;
        /// <summary>
        /// The template's last row element, copied each time the input table grows.
        /// </summary>
        private XElement addRowTemplate;

        #region 属性
        public object BindingObject { get; set; }
        public object BindingProperty { get; set; }
        public object BindingShowProperty { get; set; }

        /// <summary>
        /// 为 true 时整个表格不能编辑
        /// </summary>
        public bool Locked { get; set; }

        public int MaxRows
        {
            get { return ActiveSheet.RowCount; }
            set { ActiveSheet.RowCount = value; }
        }

        public int MaxCols
        {
            get { return ActiveSheet.ColumnCount; }
            set { ActiveSheet.ColumnCount = value; }
        }

        /// <summary>
        /// 模板文件；设置即载入
        /// </summary>
        public string TemplateFile
        {
            get { return templateFile; }
            set
            {
                // Null counts as no template. Setting "" keeps the current sheet, because
                // ReLoadTemplateFile then does nothing, unlike LoadFromFile(""), which clears it.
                templateFile = value ?? "";
                ReLoadTemplateFile();
            }
        }
        #endregion

        #region 模板
        /// <summary>
        /// 重新载入模板文件，清掉填入的内容
        /// </summary>
        public void ReLoadTemplateFile()
        {
            if (templateFile != "") LoadFromFile(templateFile);
        }

        /// <summary>
        /// 设计器设置完表格后按模板重新载入，模板优先于设计器中保存的表格内容
        /// </summary>
        public override void EndInit()
        {
            // base.EndInit runs first so the template overwrites whatever the designer restored.
            base.EndInit();
            ReLoadTemplateFile();
        }

        /// <summary>
        /// 载入模板文件（成为 TemplateFile）；路径为空时清空表格
        /// </summary>
        public void LoadFromFile(string fileName)
        {
            templateFile = fileName ?? "";
            ClearMe();
            if (templateFile == "") return;
            // MapPath rewrites the configured install path, so templates named with that path load
            // from the program directory.
            XElement root = XDocument.Load(MapPath(templateFile)).Root;
            List<XElement> cols = root.Elements("col").ToList(), rows = root.Elements("row").ToList();
            SheetView sheet = ActiveSheet;
            sheet.ColumnCount = cols.Count;
            sheet.RowCount = rows.Count;
            // 有列标题的是列表，显示列头、行头与网格线；否则是打印版面，只有带编号的单元格可以编辑
            bool list = cols.Any(c => c.Attribute("caption") != null);
            sheet.ColumnHeader.Rows.Get(0).Visible = list;
            sheet.RowHeader.Columns.Get(0).Visible = list;
            for (int c = 0; c < cols.Count; c++)
            {
                Column column = sheet.Columns.Get(c);
                column.Tag = (string)cols[c].Attribute("id");
                column.Label = (string)cols[c].Attribute("caption");
                column.Width = (float?)cols[c].Attribute("width") ?? 60;
                column.Visible = (string)cols[c].Attribute("hidden") != "1";
                // In a print layout every column is locked; SetupRow later unlocks cells that have
                // an id.
                column.Locked = !list || (string)cols[c].Attribute("locked") == "1";
                if ((string)cols[c].Attribute("sum") == "1") sumColumns.Add(c);
            }
            for (int r = 0; r < rows.Count; r++)
                SetupRow(r, cols, rows[r], list);
            // The addrow flag is read from the root element, not from a col or row.
            addRowCols = (string)root.Attribute("addrow") == "1" ? cols : null;
            addRowTemplate = addRowCols == null ? null : rows.Last();
            RecalculateAll();
        }

        /// <summary>
        /// 按模板的行 rowElement 设置第 r 行：行高、各列的单元格类型、行中各单元格（编号、文字、锁定、字体、边线、合并）
        /// </summary>
        private void SetupRow(int r, List<XElement> cols, XElement rowElement, bool list)
        {
            SheetView sheet = ActiveSheet;
            Row row = sheet.Rows.Get(r);
            row.Height = (float?)rowElement.Attribute("height") ?? 22;
            // A total row gets no column types from the col elements; MakeTotalRow locks it and
            // gives only sum columns a number type.
            if ((string)rowElement.Attribute("total") == "1")
                MakeTotalRow(r);
            else
                for (int c = 0; c < cols.Count; c++)
                    SetupCell(sheet.Cells.Get(r, c), cols[c]);
            // c elements without an "at" continue after the previous one and its span: one at
            // column 2 with cols="3" sets next to 5.
            int next = 0;
            foreach (XElement x in rowElement.Elements("c"))
            {
                int c = (int?)x.Attribute("at") ?? next;
                Cell cell = sheet.Cells.Get(r, c);
                SetupCell(cell, x);
                cell.Tag = (string)x.Attribute("id");
                // Text goes through SetValue, so a check box text "1" becomes true.
                if (x.Attribute("text") != null) SetValue(cell, (string)x.Attribute("text"));
                if (!list && cell.Tag != null) cell.Locked = false;
                if ((string)x.Attribute("locked") == "1") cell.Locked = true;
                // Size defaults to the grid's font size, and only bold="1" gives a bold face.
                if (x.Attribute("size") != null || x.Attribute("bold") != null)
                    cell.Font = new Font(Font.FontFamily, (float?)x.Attribute("size") ?? Font.Size, (string)x.Attribute("bold") == "1" ? FontStyle.Bold : FontStyle.Regular);
                string border = (string)x.Attribute("border") ?? "";
                // Sides are bit flags L=1, T=2, R=4, B=8 matched on upper-case letters, so "LB"
                // gives 9; SetOutLine uses the same flags.
                cell.BorderSides = (border.Contains("L") ? 1 : 0) | (border.Contains("T") ? 2 : 0) | (border.Contains("R") ? 4 : 0) | (border.Contains("B") ? 8 : 0);
                int colSpan = (int?)x.Attribute("cols") ?? 1, rowSpan = (int?)x.Attribute("rows") ?? 1;
                if (colSpan > 1 || rowSpan > 1) sheet.AddSpanCell(r, c, rowSpan, colSpan);
                next = c + colSpan;
            }
        }

        /// <summary>
        /// 单元格的类型与对齐：type 为 check（复选框）、combo（下拉框）、number（两位小数），align 为 left/center/right；
        /// help 为输入帮助的查询（## 处换成键入的文字，第一列为编码、第二列为名称）
        /// </summary>
        private void SetupCell(Cell cell, XElement x)
        {
            // For a col element, its help is stored for each row's cell in that column, since
            // SetupRow calls this once per cell.
            if (x.Attribute("help") != null) helps[cell] = (string)x.Attribute("help");
            // A missing or unknown type leaves the cell type unchanged, and the same holds for
            // align.
            switch ((string)x.Attribute("type"))
            {
                case "check":
                    cell.CellType = new CheckBoxCellType();
                    cell.Value = false;
                    break;
                case "combo":
                    cell.CellType = new ComboBoxCellType();
                    break;
                case "number":
                    cell.CellType = new NumberCellType();
                    break;
            }
            switch ((string)x.Attribute("align"))
            {
                case "left":
                    cell.HorizontalAlignment = CellHorizontalAlignment.Left;
                    break;
                case "center":
                    cell.HorizontalAlignment = CellHorizontalAlignment.Center;
                    break;
                case "right":
                    cell.HorizontalAlignment = CellHorizontalAlignment.Right;
                    break;
            }
        }

        /// <summary>
        /// Windows 安装目录（App.config 的 WinInstallPath）下的路径换到程序目录下，反斜杠换成本机的分隔符
        /// </summary>
        internal static string MapPath(string path)
        {
            // The prefix test ignores case. With WinInstallPath "C:\HIS\", the path
            // "c:\his\Template\a.xml" becomes AppPath + "\Template\a.xml" before backslashes are
            // swapped.
            string install = ConfigurationManager.AppSettings["WinInstallPath"];
            if (!string.IsNullOrEmpty(install) && path.StartsWith(install, StringComparison.OrdinalIgnoreCase))
                path = ElnoTor.Global.Global.AppPath + "\\" + path.Substring(install.Length);
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// 清空表格（连同填入的内容与格式），TemplateFile 不变
        /// </summary>
        public void ClearMe()
        {
            // Any edit in progress is ended before the sheet is reset.
            EndEdit(false);
            ActiveSheet.Reset();
            Keys.Clear();
            helps.Clear();
            totalRows.Clear();
            sumColumns.Clear();
            filledRows = 0;
            filledTotal = null;
            spareRow = -1;
            // addRowCols stays set, but a null addRowTemplate is enough to stop the row growth in
            // OnCellEdited.
            addRowTemplate = null;
            AutoScrollPosition = Point.Empty;
        }
        #endregion

        #region 单元格
        /// <summary>
        /// 编号为 id 的单元格（不分大小写，自上而下第一个），没有时为 null
        /// </summary>
        public BHCell Cell(string id)
        {
            SheetView sheet = ActiveSheet;
            // Rows are scanned top to bottom and each row's cells in column order, so the first
            // match is the topmost, then the leftmost.
            for (int r = 0; r < sheet.RowCount; r++)
                foreach (KeyValuePair<int, Cell> pair in sheet.Rows.Get(r).Cells.OrderBy(p => p.Key))
                    if (string.Equals(pair.Value.Tag, id, StringComparison.OrdinalIgnoreCase)) return new BHCell(this, r, pair.Key);
            return null;
        }

        /// <summary>
        /// 列编号为 id 的列（不分大小写）第 row 行的单元格，没有该列或该行时为 null
        /// </summary>
        public BHCell Cell(string id, int row)
        {
            int col = ColumnOf(id);
            return col < 0 ? null : Cell(col, row);
        }

        /// <summary>
        /// 第 col 列第 row 行（从 0 起）的单元格，超出表格时为 null
        /// </summary>
        public BHCell Cell(int col, int row)
        {
            if (row < 0 || col < 0 || row >= MaxRows || col >= MaxCols) return null;
            return new BHCell(this, row, col);
        }

        /// <summary>
        /// 给编号为 id 的单元格赋值；没有该编号时什么也不做
        /// </summary>
        public void FillCellByID(string id, object value)
        {
            BHCell cell = Cell(id);
            if (cell != null) cell.Value = value;
        }

        public BHCol get_Col(int col)
        {
            return new BHCol(ActiveSheet.Columns.Get(col));
        }

        public BHRow get_Row(int row)
        {
            return new BHRow(this, row);
        }

        private int ColumnOf(string id)
        {
            SheetView sheet = ActiveSheet;
            for (int c = 0; c < sheet.ColumnCount; c++)
                if (string.Equals(sheet.Columns.Get(c).Tag, id, StringComparison.OrdinalIgnoreCase)) return c;
            return -1;
        }

        /// <summary>
        /// 存值：DBNull 存为 null，复选框存 bool（"1"、"True" 为勾选）
        /// </summary>
        internal void SetValue(Cell cell, object value)
        {
            if (value == DBNull.Value) value = null;
            if (cell.CellType is CheckBoxCellType && !(value is bool))
            {
                string text = Convert.ToString(value).Trim();
                // Convert.ToString(null) is "", so null becomes false; " TRUE " becomes true after
                // trimming, and "0" becomes false.
                value = text == "1" || text.Equals("true", StringComparison.OrdinalIgnoreCase);
            }
            cell.Value = value;
            Invalidate();
        }
        #endregion

        #region 填充与合计
        /// <summary>
        /// 把结果集填入明细行：明细从编号为 BegRow 的单元格所在行（没有时为第 0 行）开始，
        /// 每条记录插入一个该行的副本，结果集列名与列编号相同（不分大小写）的列填入其值；
        /// 模板的这一行留在明细之后作为空行（不能编辑）。addTotal 为 true 时在表末再加一个合计行。
        /// 再次调用时先删去上次填入的行。
        /// </summary>
        public void FillDataCol(ResultDataSet rs, bool addTotal = false)
        {
            SheetView sheet = ActiveSheet;
            BHCell begin = Cell("BegRow");
            int start = begin == null ? 0 : begin.Row1;
            // The old total row is found by its Row object because inserted rows move its index;
            // IndexOf gives -1 when it is gone.
            int total = filledTotal == null ? -1 : sheet.Rows.List.IndexOf(filledTotal);
            if (total >= 0) sheet.RemoveRow(total);
            filledTotal = null;
            // Previous details sit from start onward, so removing at start filledRows times
            // deletes them and brings the template row back to start.
            for (; filledRows > 0; filledRows--)
                sheet.RemoveRow(start);
            // When the start row is past the end, nothing is filled, filledRows stays 0 and
            // spareRow keeps its old value.
            if (start >= sheet.RowCount) return;
            DataTable table = rs.Table;
            // map[i] is the grid column for result column i, or -1: with result columns "NAME" and
            // "fee" and only a column id "Fee" at 3, map is [-1, 3].
            int[] map = table.Columns.Cast<DataColumn>().Select(dc => ColumnOf(dc.ColumnName)).ToArray();
            filledRows = table.Rows.Count;
            // The template row ends just below the details and becomes the spare row; with no
            // records, the template row itself is the spare row.
            spareRow = start + filledRows;
            sheet.InsertRows(start, filledRows, start);
            for (int k = 0; k < filledRows; k++)
                for (int i = 0; i < map.Length; i++)
                    if (map[i] >= 0) SetValue(sheet.Cells.Get(start + k, map[i]), table.Rows[k][i]);
            if (!addTotal) return;
            sheet.RowCount++;
            filledTotal = sheet.Rows.Get(sheet.RowCount - 1);
            filledTotal.Height = sheet.Rows.Get(start + filledRows).Height;
            MakeTotalRow(sheet.RowCount - 1);
            // The label 合计 goes into the first visible non-sum column, and only when some column
            // is a sum column.
            for (int c = 0; c < sheet.ColumnCount && sumColumns.Count > 0; c++)
                if (!sumColumns.Contains(c) && sheet.Columns.Get(c).Visible)
                {
                    sheet.Cells.Get(sheet.RowCount - 1, c).Value = "合计";
                    break;
                }
            RecalculateAll();
        }

        /// <summary>
        /// 第 row 行为合计行：各格锁定，RecalculateAll 在合计列填入其余各行之和
        /// </summary>
        private void MakeTotalRow(int row)
        {
            // Kept as a Row object so the row stays marked after rows above it are inserted or
            // removed.
            totalRows.Add(ActiveSheet.Rows.Get(row));
            for (int c = 0; c < ActiveSheet.ColumnCount; c++)
            {
                Cell cell = ActiveSheet.Cells.Get(row, c);
                cell.Locked = true;
                if (sumColumns.Contains(c)) cell.CellType = new NumberCellType();
            }
        }

        /// <summary>
        /// 重算合计行：合计列为其余各行可作数字的值之和
        /// </summary>
        public void RecalculateAll()
        {
            SheetView sheet = ActiveSheet;
            foreach (int c in sumColumns)
            {
                // Each value is turned into a string and parsed as decimal in the current culture,
                // and empty or non-numeric values are skipped: 12.5, "abc", null and 3 sum to
                // 15.5.
                decimal sum = 0, number;
                for (int r = 0; r < sheet.RowCount; r++)
                {
                    // Cells that Find does not return count as nothing; total rows are excluded so
                    // a total never adds in itself or other totals.
                    Cell cell = sheet.Rows.Get(r).Find(c);
                    if (!totalRows.Contains(sheet.Rows.Get(r)) && cell != null && decimal.TryParse(Convert.ToString(cell.Value), out number))
                        sum += number;
                }
                for (int r = 0; r < sheet.RowCount; r++)
                    if (totalRows.Contains(sheet.Rows.Get(r))) sheet.Cells.Get(r, c).Value = sum;
            }
            Invalidate();
        }

        /// <summary>
        /// 给第 row 行起 rowCount 行、第 col 列起 colCount 列的区域加边线：outline 为外框，inside 为每格四边
        /// </summary>
        public void SetOutLine(int row, int col, int rowCount, int colCount, bool outline, bool inside, Color color, int width)
        {
            for (int r = row; r < row + rowCount; r++)
                for (int c = col; c < col + colCount; c++)
                {
                    Cell cell = ActiveSheet.Cells.Get(r, c);
                    // 15 sets all four sides on every cell, while outline adds sides only on the
                    // region's edges: a 2×2 outline at (0,0) gives 3, 6, 9 and 12 in reading
                    // order.
                    int sides = inside ? 15 : 0;
                    if (outline)
                        sides |= (c == col ? 1 : 0) | (r == row ? 2 : 0) | (c == col + colCount - 1 ? 4 : 0) | (r == row + rowCount - 1 ? 8 : 0);
                    // Sides are OR-ed in, so existing borders are kept; color and width are set on
                    // every cell of the region even when no side is added.
                    cell.BorderSides |= sides;
                    cell.BorderColor = color;
                    cell.BorderWidth = width;
                }
            Invalidate();
        }
        #endregion

        #region 编辑
        protected override bool CanEdit(int row, int column)
        {
            // The grid-wide Locked flag and the spare row are checked before the base rule.
            return !Locked && row != spareRow && base.CanEdit(row, column);
        }

        /// <summary>
        /// 带输入帮助的单元格编辑后按键入的文字查询帮助：选中一行时单元格为其名称、Key 为其编码，没有选中时 Key 清空
        /// </summary>
        protected override void OnCellEdited(int row, int column, object oldValue)
        {
            Cell cell = ActiveSheet.Cells.Get(row, column);
            string sql;
            if (helps.TryGetValue(cell, out sql))
            {
                // The Key is cleared first, so an empty text or a lookup that returns nothing
                // leaves no old code.
                Keys[cell] = "";
                string text = Convert.ToString(cell.Value).Trim();
                if (text != "")
                {
                    cInputHelp help = new cInputHelp { SQLSel = sql, CondValue = text, Owner = this };
                    help.Init(DBPub.DataObj);
                    help.SingleHelpRet += (s, ret) =>
                    {
                        // The name comes from the second returned column when there is more than
                        // one, otherwise from the first; the Key always comes from the first.
                        SetValue(cell, Convert.ToString(ret.RetRow[ret.RetRow.GetKey(ret.RetRow.Count > 1 ? 1 : 0)]));
                        Keys[cell] = Convert.ToString(ret.RetRow[ret.RetRow.GetKey(0)]);
                    };
                    help.ShowDialogHelp();
                }
            }
            if (BH_AfterEditCell != null)
            {
                // Built after the help runs, so Value holds the name the help chose; ColID is ""
                // for a column without an id.
                CustEditAndChangeEventArgs e = new CustEditAndChangeEventArgs(new CellAddr(row, column, ActiveSheet.Columns.Get(column).Tag ?? "",
                                                                                           ActiveSheet.Cells.Get(row, column).Value, oldValue));
                BH_AfterEditCell(this, ref e);
            }
            // Growth happens only when the last row is edited to a non-empty value, so editing
            // earlier rows or clearing a cell adds nothing.
            if (addRowTemplate != null && row == MaxRows - 1 && Convert.ToString(ActiveSheet.Cells.Get(row, column).Value) != "")
            {
                MaxRows++;
                // The new row is set up as a list row from the template's last row, so cell ids
                // repeat and Cell(id) still finds the topmost.
                SetupRow(MaxRows - 1, addRowCols, addRowTemplate, true);
                Invalidate();
            }
        }
        #endregion
    }
}
