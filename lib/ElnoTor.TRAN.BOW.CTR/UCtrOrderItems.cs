/*
 * Shared base for the two order-line controls. It builds an item bar above a read-only,
 * whole-row-select grid, gives subclasses helpers to add their item box and columns, and holds the
 * order objects the doctor station assigns. NextRowNo and PatientChosen are the steps subclasses
 * run before opening their editing dialogs. It also watches its tab page, so the page is selected
 * and shown again when the station puts it back into a TabControl.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Bright.Library.UI.Controls;
using ElnoTor.TRAN.BOW.CTL;

namespace ElnoTor.TRAN.BOW.CTR
{
    using Control = System.Windows.Forms.Control;
    using Global = ElnoTor.Global.Global;

    /// <summary>
    /// 医师工作台两种医嘱控件（UCtrDurgItem、UCtrExecItem）共有的部分：项目框所在的栏、医嘱的项目列表与工作台设置的对象
    /// </summary>
    public abstract class UCtrOrderItems : UserControl
    {
        protected readonly Panel itemPanel = new Panel();
        protected readonly BDataGrid grid = new BDataGrid();

        protected UCtrOrderItems()
        {
            Font = new Font("宋体", 10.5F);
            itemPanel.Dock = DockStyle.Top;
            itemPanel.Height = 32;
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.BackgroundColor = SystemColors.Window;
            grid.AllowUserToAddRows = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // The grid is added before itemPanel, so itemPanel docks to the top first and the grid
            // fills the rest.
            Controls.Add(grid);
            Controls.Add(itemPanel);
            ParentChanged += (s, e) =>
            {
                // Once this control sits on a TabPage, every later change of that page's parent
                // runs ShowPageAgain.
                if (Parent is TabPage) Parent.ParentChanged += ShowPageAgain;
            };
        }

        /// <summary>
        /// 项目栏：标题为 label 的项目框 itemBox（回车时 onEnter），其后为提示 tip
        /// </summary>
        protected void SetupItemBox(BNCBasic itemBox, string label, string tip, KeyEventHandler onEnter)
        {
            itemBox.LabelText = label;
            // The box takes a fixed place at the left of the bar, and the tip follows it.
            itemBox.SetBounds(4, 4, 360, 24);
            itemBox.KeyDown += onEnter;
            Label tipLabel = new Label { Text = tip, AutoSize = true, ForeColor = Color.Gray, Top = 8 };
            itemPanel.Controls.AddRange(new Control[] { itemBox, tipLabel });
            // On each layout pass the tip is placed 8 px right of the box, so it keeps its
            // distance if the box changes width.
            itemPanel.Layout += (s, e) => tipLabel.Left = itemBox.Right + 8;
        }

        /// <summary>
        /// 工作台按医嘱类型把本控件所在的页移出、放回医嘱页签；Mono 下放回的页不显示，这里选中并显示它
        /// </summary>
        private void ShowPageAgain(object sender, EventArgs e)
        {
            TabPage page = (TabPage)sender;
            TabControl tabs = page.Parent as TabControl;
            // The event also fires when the page is removed; then the parent is not a TabControl
            // and nothing happens.
            if (tabs == null) return;
            tabs.SelectedTab = page;
            page.Visible = true;
        }

        protected void AddColumn(string name, string header, int width)
        {
            // Add returns the new column's index, which is used to set its width.
            grid.Columns[grid.Columns.Add(name, header)].Width = width;
        }

        #region 工作台设置的对象
        public string OrdTypeID { get; set; }
        public CBOW02010 TransMainObj { get; set; }
        public CBOW02011s TransItemObj { get; set; }
        public CBOW01060s TranDiagObj { get; set; }
        public CBOW01010 PatiOutInfo { get; set; }
        public string CurrOrgID { get; set; }
        public CItem ItemObj { get; set; }
        #endregion

        /// <summary>
        /// 新加项目的行号：本医嘱已有的最大行号加一
        /// </summary>
        protected int NextRowNo()
        {
            int rowNo = 0;
            // Deleted lines are still in TransItemObj and are counted, so their numbers are not
            // reused. Rows 1, 2 and 5 give 6, and a null or empty collection gives 1.
            for (int i = 0; TransItemObj != null && i < TransItemObj.Count; i++) rowNo = Math.Max(rowNo, TransItemObj[i].ROWNO);
            return rowNo + 1;
        }

        /// <summary>
        /// 开对话框之前：没有选中患者时提示并返回 false
        /// </summary>
        protected bool PatientChosen()
        {
            // Requires the order object, the patient visit record and a non-empty visit serial
            // number.
            if (TransMainObj != null && PatiOutInfo != null && !string.IsNullOrEmpty(PatiOutInfo.SERIALNUMBER)) return true;
            Global.MsgInfo("请先选择需要开立医嘱的患者！", Global.EnumMsgType.Warn);
            return false;
        }
    }
}
