/*
 * Reuses the hidden outpatient billing form. The constructor lifts that form's item grid and its
 * ordering department and doctor boxes, found by control name, into this control, so the form's
 * own handlers still drive item help, packaging, price and executing department. After each cell
 * edit, SetBillCols copies the unit name, quantity, conversion factor and executing department
 * into hidden columns that the charge step reads. The borrowed form lives as long as this control.
 */
using System;
using System.Windows.Forms;
using BH.WinForm;
using Bright.Data;
using Bright.Library.UI.Controls;
using FarPoint.Win.Spread.CellType;

namespace ElnoTor.TRAN.BOW.CTR
{
    /// <summary>
    /// 收费处的手工记帐项目：借用门诊记帐窗体（frmOutBillItem，不显示）的开立科室、医生与项目表格（模板 门诊记帐.xml），
    /// 项目帮助、包装、单价、执行科室都由该窗体处理。表格每次编辑后填写收费时读取的隐藏列（见 SetBillCols）
    /// </summary>
    public class UCBillItem : UserControl
    {
        private readonly UI.frmOutBillItem billForm = new UI.frmOutBillItem();

        /// <summary>
        /// 项目表格：末行为录入用的空行
        /// </summary>
        public readonly BHGrid bhGrid1;

        /// <summary>
        /// 开立科室
        /// </summary>
        public readonly BHText txtOrgID_Diag;

        /// <summary>
        /// 开立医生
        /// </summary>
        public readonly BHText txtEmpID_Diag;

        public UCBillItem()
        {
            // frmOutBillItem must contain controls with these three names; Find searches nested
            // containers and [0] takes the first match.
            bhGrid1 = (BHGrid)billForm.Controls.Find("BHGridItem", true)[0];
            txtOrgID_Diag = (BHText)billForm.Controls.Find("btxtOrgID_Diag", true)[0];
            txtEmpID_Diag = (BHText)billForm.Controls.Find("btxtEmpID_Doct", true)[0];
            FlowLayoutPanel top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            // Adding these controls here moves them out of billForm's layout, but the handlers
            // billForm attached to them stay attached.
            top.Controls.Add(txtOrgID_Diag);
            top.Controls.Add(txtEmpID_Diag);
            bhGrid1.Dock = DockStyle.Fill;
            // The grid is added before the top panel. WinForms docks from the last-added control
            // backwards, so the panel takes the top strip first and the grid fills what remains.
            Controls.Add(bhGrid1);
            Controls.Add(top);
            bhGrid1.BH_AfterEditCell += bhGrid1_BH_AfterEditCell;
            // billForm is never placed in a container, so nothing else disposes it; it is disposed
            // here together with this control.
            Disposed += (s, e) => billForm.Dispose();
        }

        /// <summary>
        /// 可记帐的项目类型（空为全部）
        /// </summary>
        public string Cates { get; set; }

        /// <summary>
        /// 清空开立科室、医生与项目
        /// </summary>
        public void Clear()
        {
            billForm.Clear();
        }

        private void bhGrid1_BH_AfterEditCell(object sender, ref CustEditAndChangeEventArgs e)
        {
            // Runs after every edit, so the hidden columns always reflect the latest change in
            // that row.
            SetBillCols(bhGrid1, e.CurrentAddr.Row);
        }

        /// <summary>
        /// 填写门诊记帐表格 grid 第 row 行的隐藏列：UNITNAME 包装名称，Quantity 包装数量，Factor 该包装的换算系数（BHD04040，没有时为 1），
        /// OrgID_Exec 执行科室编码。包装与执行科室有多项时为下拉框，编码是单元格的值；只有一项时编码在单元格的 Key 中
        /// </summary>
        public static void SetBillCols(BHGrid grid, int row)
        {
            BHCell unit = grid.Cell("Unit", row), org = grid.Cell("ExecOrgID", row);
            // The factor depends on both the item and the chosen unit. A dropdown unit cell holds
            // the code in Value, while a single-choice cell holds it in Key.
            object factor = DBPub.DataObj.GetSingleValue("Select Factor From BHD04040 Where ItemID=@p0 And UnitTypeID=@p1", grid.Cell("ItemID", row).Text,
                                                         unit.CellType is ComboBoxCellType ? Convert.ToString(unit.Value) : unit.Key);
            grid.Cell("UNITNAME", row).Text = unit.Text;
            // Copies the visible Quanty column into the hidden Quantity column.
            grid.Cell("Quantity", row).Text = grid.Cell("Quanty", row).Text;
            // With no BHD04040 row the result is null, and a NULL factor arrives as DBNull; both
            // write "1". Any other factor is written as its decimal text.
            grid.Cell("Factor", row).Text = factor == null || factor == DBNull.Value ? "1" : Convert.ToDecimal(factor).ToString();
            // Uses the same Value-or-Key rule as the unit cell to pick up the executing department
            // code.
            grid.Cell("OrgID_Exec", row).Text = org.CellType is ComboBoxCellType ? Convert.ToString(org.Value) : org.Key;
        }
    }
}
