/*
 * Shows the item lines of one past order in a grid that is built once, at load time, from a single
 * query. The caller sets OrdID and OrdTypeID before showing the form. OnLoad names the title after
 * the order type, adds dose, usage and frequency columns only for types "01" and "02", and copies
 * every result column and row into the grid. Esc closes the form.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Bright.Data;
using Bright.Library.UI;
using Bright.Library.UI.Controls;

namespace ElnoTor.TRAN.BOW.CTR
{
    /// <summary>
    /// 历史医嘱明细：一张以往医嘱（OrdID，类型 OrdTypeID）的项目，只读，Esc 关闭
    /// </summary>
    public class FrmHistoryOrdMingXi : BaseForm
    {
        private readonly BDataGrid grid = new BDataGrid();

        public FrmHistoryOrdMingXi()
        {
            Text = "历史医嘱明细";
            Font = new Font("宋体", 10.5F);
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(760, 300);
            grid.Dock = DockStyle.Fill;
            grid.BackgroundColor = SystemColors.Window;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.RowHeadersVisible = false;
            Controls.Add(grid);
        }

        public string OrdID { get; set; }
        public string OrdTypeID { get; set; }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // OrdTypeID is turned into its display name from code type 070001, so it must be set
            // before the form loads.
            Text = "历史医嘱明细 —— " + Global.Global.GetDictCodeName("070001", OrdTypeID);
            //药品显示剂量、用法、频次，其他医嘱只显示数量与执行科室
            string drug = OrdTypeID == "01" || OrdTypeID == "02"
                ? "Concat(Trim(Trailing '.' From Trim(Trailing '0' From A.PerDosageQuantity)),A.DosageUnit) 单次剂量,U.CodeName 用法,F.CodeName 频次,"
                : "";
            // The drug fragment ends in a comma so it slots in before the quantity column; for
            // other types it is empty and the column list stays valid. The nested Trim removes
            // trailing zeros and then a trailing dot, so 2.500 shows as 2.5 and 3.000 as 3.
            ResultDataSet rs = new ResultDataSet();
            // Left joins keep lines whose item, usage, frequency or executing department is
            // missing; those cells just come back empty. If the query fails, the grid stays empty
            // and no message is shown.
            if (!DBPub.DataObj.GetRs("Select A.RowNo 序号,B.ItemName 项目名称,B.ItemSpec 规格," + drug +
                                     "Trim(Trailing '.' From Trim(Trailing '0' From A.UnitQuantity)) 数量,A.UnitName 单位,Round(A.TotAmount,2) 金额,O.OrgName 执行科室 " +
                                     "From BOW02011 A Left Join BHD04010 B On B.ItemID=A.ItemID Left Join BHD01010 U On U.CodeTypeID='070003' And U.CodeID=A.UsageID " +
                                     "Left Join BHD01010 F On F.CodeTypeID='000003' And F.CodeID=A.FreqID Left Join BHD03010 O On O.OrgID=A.OrgID_Exec " +
                                     "Where A.OrdID=@p0 Order By A.RowNo", ref rs, OrdID))
                return;
            // The grid columns take their names and headers from the Chinese aliases in the SQL,
            // so header text comes straight from the query.
            foreach (DataColumn dc in rs.Table.Columns) grid.Columns.Add(dc.ColumnName, dc.ColumnName);
            // ItemArray follows the table's column order, which matches the grid because the
            // columns were added from the same table in the same order.
            foreach (DataRow dr in rs.Table.Rows) grid.Rows.Add(dr.ItemArray);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            base.OnKeyDown(e);
        }
    }
}
