/*
 * Lets a cashier pick one of a patient's visits. Show fills the grid from the visit table and
 * skips the dialog when there are zero or one rows. Otherwise it waits for a double-click, Enter
 * or Esc before raising HelpSingle with the chosen serial number.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Bright.Library.UI.Controls;

namespace ElnoTor.TRAN.BOW.UI
{
    using Global = ElnoTor.Global.Global;

    /// <summary>
    /// 选择就诊（门诊结算）：列出病人未退号的就诊，挂号时间新的在前；只有一次就诊时直接选中，
    /// 多次时由收费员双击或回车选择（Esc 取消）。选中后触发 HelpSingle
    /// </summary>
    public class frmOutVisitHelp : Form
    {
        public delegate void HelpSingleEventHandle(string serialnumber);

        /// <summary>
        /// 选中一次就诊后触发，参数为其流水号
        /// </summary>
        public event HelpSingleEventHandle HelpSingle;

        private readonly BDataGrid grid = new BDataGrid();

        public frmOutVisitHelp()
        {
            Text = "选择就诊";
            Font = new Font("宋体", 10.5F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            // KeyPreview lets OnKeyDown see Enter and Esc before the grid handles them.
            KeyPreview = true;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(640, 240);
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.RowHeadersVisible = false;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.BackgroundColor = Color.White;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            grid.CellDoubleClick += grid_CellDoubleClick;
            Controls.Add(grid);
        }

        /// <summary>
        /// 选择病人 patiID 的一次就诊：isBill 为 true（记帐）时列出全部未退号的就诊，否则只列出有未收费医嘱的就诊；没有时提示
        /// </summary>
        public void Show(string patiID, bool isBill)
        {
            // @p1 is 1 when billing, which makes the Exists test irrelevant. With 0, a visit is
            // listed only if it has an uncancelled order whose OrdStatusID_Bill is '0'. Cancelled
            // visits are always excluded; the newest registration comes first, and SerialNumber
            // breaks ties.
            grid.FillDataFromSQL("Select A.SerialNumber 流水号,Date_Format(A.RegDate,'%Y-%m-%d %H:%i') 挂号时间,B.CodeName 号别,C.OrgName 科室,D.EmpName 医师 " +
                                 "From BOW01010 A Left Join BHD01010 B On B.CodeTypeID='000113' And B.CodeID=A.RsrcTypeID " +
                                 "Left Join BHD03010 C On C.OrgID=A.DiagOrgID Left Join BHD03030 D On D.EmpID=A.DoctorEmpID " +
                                 "Where A.PatiID=@p0 And A.CancDate Is Null And (@p1=1 Or Exists(Select 1 From BOW02010 E " +
                                 "Where E.SerialNumber=A.SerialNumber And E.CancDate Is Null And E.OrdStatusID_Bill='0')) " +
                                 "Order By A.RegDate Desc,A.SerialNumber Desc", patiID, isBill ? 1 : 0);
            // With no rows the user sees a message and HelpSingle is not raised.
            if (grid.Rows.Count == 0)
            {
                Global.MsgInfo(isBill ? "该病人没有就诊！" : "该病人没有需要收费的医嘱！");
                return;
            }
            // A single visit is taken without showing the form. With several, any result other
            // than OK (Esc or closing) ends without an event.
            if (grid.Rows.Count > 1 && ShowDialog() != DialogResult.OK) return;
            int row = grid.Rows.Count == 1 ? 0 : grid.CurrentRow.Index;
            if (HelpSingle != null) HelpSingle(Convert.ToString(grid.Rows[row].Cells["流水号"].Value));
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so a double-click there does not choose a visit.
            if (e.RowIndex >= 0) DialogResult = DialogResult.OK;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && grid.CurrentRow != null)
            {
                e.Handled = true;
                // Setting DialogResult closes the modal form and makes ShowDialog in Show return
                // OK.
                DialogResult = DialogResult.OK;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
            base.OnKeyDown(e);
        }
    }
}
