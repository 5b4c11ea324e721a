/*
 * Tests BHGrid template rules with in-memory data only, loading XML templates from the program
 * folder. Cells are looked up by their template ID ignoring case, or by ID or column index plus
 * row. FillCellByID writes by ID. FillDataCol fills detail rows from a result set built by Rs,
 * matching column names to cell IDs. With its total flag it also adds a summing row that
 * RecalculateAll refreshes.
 */
using System.Data;
using BH.WinForm;
using Bright.Data;
using Xunit;
using Global = ElnoTor.Global.Global;

namespace Tests
{
    /// <summary>
    /// 模板表格 BHGrid 的规则：按编号取格、按列编号填明细、Windows 安装路径换到程序目录（不用数据库）
    /// </summary>
    public class GridTests
    {
        /// <summary>
        /// Each name in the comma list becomes an object-typed column, and each array is added as
        /// one row with its values in column order.
        /// </summary>
        private static ResultDataSet Rs(string columns, params object[][] rows)
        {
            DataTable table = new DataTable();
            foreach (string column in columns.Split(','))
                table.Columns.Add(column, typeof(object));
            foreach (object[] row in rows)
                table.Rows.Add(row);
            return new ResultDataSet(table);
        }

        [Fact]
        public void CellIsFoundByIDAndByColumnIDAndRow()
        {
            BHGrid grid = new BHGrid();
            grid.LoadFromFile(Global.AppPath + "\\Template\\Print\\Out\\门诊处方.xml");
            BHCell begin = grid.Cell("begrow");
            Assert.Equal("BegRow", begin.ID);

            // The template formats TotAmount with two decimals, so 12.5 reads back as 12.50. An ID
            // the template lacks is accepted, and Cell then returns null for it.
            grid.FillCellByID("TotAmount", 12.5m);
            grid.FillCellByID("Notr", "不在模板中");
            Assert.Equal("12.50", grid.Cell("TotAmount").Text);
            // The totals cell sits on the grid's last row.
            Assert.Equal(grid.MaxRows - 1, grid.Cell("TotAmount").Row1);
            Assert.Null(grid.Cell("Notr"));

            // Inserting one copied row at BegRow puts the new detail line at begin.Row1. The row
            // after it stays empty, and the BegRow cell still reports begin.Row1.
            grid.get_Row(begin.Row1).InsertAndCopyRange(1);
            grid.Cell("ItemName", begin.Row1).Value = "阿莫西林胶囊";
            grid.Cell("totamount", begin.Row1).Text = "3";
            Assert.Equal("阿莫西林胶囊", grid.Cell(0, begin.Row1).Text);
            // Column 9 holds the TotAmount cell here, so the text "3" set through the lower-case
            // ID is shown as 3.00.
            Assert.Equal("3.00", grid.Cell(9, begin.Row1).Text);
            Assert.Equal("", grid.Cell("ItemName", begin.Row1 + 1).Text);
            Assert.Equal(begin.Row1, grid.Cell("BegRow").Row1);
        }

        [Fact]
        public void FillDataColMatchesColumnIDsIgnoringCaseAndLeavesSpareRow()
        {
            BHGrid grid = new BHGrid();
            grid.LoadFromFile(Global.AppPath + "\\Template\\Qry\\Out\\Register\\门诊挂号列表.xml");
            ResultDataSet rs = Rs("CHOOSEABLEFLAG,itemid,ItemName,quantity,Other",
                new object[] { 1, "A1", "挂号费", 1m, "x" },
                new object[] { 0, "A2", "诊查费", 2m, "y" });
            // Called twice so that MaxRows of 3 shows the grid is refilled rather than appended
            // to: two data rows plus one empty spare row. Names match IDs whatever their case, and
            // the flag values 1 and 0 read back as True and False.
            grid.FillDataCol(rs);
            grid.FillDataCol(rs);

            Assert.Equal(3, grid.MaxRows);
            Assert.Equal("True", grid.Cell("ChooseableFlag", 0).Text);
            Assert.Equal("False", grid.Cell("ChooseableFlag", 1).Text);
            Assert.Equal("A2", grid.Cell("ItemID", 1).Text);
            Assert.Equal("2", grid.Cell("QUANTITY", 1).Text);
            Assert.Equal("", grid.Cell("ItemID", 2).Text);
        }

        [Fact]
        public void FillDataColWithTotalAddsTotalsRowAfterSpareRow()
        {
            BHGrid grid = new BHGrid();
            grid.LoadFromFile(Global.AppPath + "\\Template\\Settle\\Out\\门诊结算.xml");
            // The two data rows are followed by an empty spare row at index 2 and a totals row at
            // index 3 holding 12.5 + 3 = 15.50.
            grid.FillDataCol(Rs("ItemID,TOTAMOUNT", new object[] { "X1", 12.5m }, new object[] { "X2", 3m }), true);

            Assert.Equal(4, grid.MaxRows);
            Assert.Equal("", grid.Cell("ItemID", 2).Text);
            Assert.Equal("15.50", grid.Cell("TotAmount", 3).Text);
            // Changing row 1 from 3 to 4 and recalculating gives 12.5 + 4 = 16.50.
            grid.Cell("TotAmount", 1).Text = "4";
            grid.RecalculateAll();
            Assert.Equal("16.50", grid.Cell("TotAmount", 3).Text);
        }

        [Fact]
        public void WindowsInstallPathIsMappedToProgramFolder()
        {
            BHGrid grid = new BHGrid();
            // The template loads from this install-style path and gives one row whose BillFlag
            // cell reads False.
            grid.TemplateFile = "C:\\Program Files\\ElnoTor\\Template\\Settle\\Out\\门诊结算.xml";
            Assert.Equal(1, grid.MaxRows);
            Assert.Equal("False", grid.Cell("BillFlag", 0).Text);

            // Loading the empty template leaves zero rows.
            grid.LoadFromFile(Global.EmptyTemplateFilePath);
            Assert.Equal(0, grid.MaxRows);
        }
    }
}
