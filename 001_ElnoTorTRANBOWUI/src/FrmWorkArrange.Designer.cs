namespace ElnoTor.TRAN.BOW.UI
{
    partial class FrmWorkArrange
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWorkArrange));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripBtnClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnExit = new System.Windows.Forms.ToolStripButton();
            this.tabCtrlWorkArr = new System.Windows.Forms.TabControl();
            this.tabPagePresentWork = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.bDataGrid2 = new Bright.Library.UI.Controls.BDataGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxPauseFlag = new System.Windows.Forms.CheckBox();
            this.bTxtNote = new Bright.Library.UI.Controls.BText();
            this.bTxtSex = new Bright.Library.UI.Controls.BText();
            this.bTxtPatiAge = new Bright.Library.UI.Controls.BText();
            this.bTxtPatiName = new Bright.Library.UI.Controls.BText();
            this.bDataGridTempPlan = new Bright.Library.UI.Controls.BDataGrid();
            this.bTxtRemainNum = new Bright.Library.UI.Controls.BText();
            this.bTxtUsedAmount_Temp = new Bright.Library.UI.Controls.BText();
            this.bTxtLimitAmount_Temp = new Bright.Library.UI.Controls.BText();
            this.bTxtLimitAmout = new Bright.Library.UI.Controls.BText();
            this.bhTxtOrgID_Used = new Bright.Library.UI.Controls.BHText();
            this.bComboDateType = new Bright.Library.UI.Controls.BCombo();
            this.bDateCurDate = new Bright.Library.UI.Controls.BDate();
            this.bhTxtResourceName = new Bright.Library.UI.Controls.BHText();
            this.bhTxtResourceType = new Bright.Library.UI.Controls.BHText();
            this.tabPageRegisterList = new System.Windows.Forms.TabPage();
            this.bDataGrid3 = new Bright.Library.UI.Controls.BDataGrid();
            this.VisitDate1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateType_OutPati = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiagOrg_Diag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoctorEmp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoctorEmpID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PatiName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PatiPayType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SerialNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdStatusID_Bill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VisitUseMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TeleNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FamilyAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageResourceAttr = new System.Windows.Forms.TabPage();
            this.bDataGrid4 = new Bright.Library.UI.Controls.BDataGrid();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.bTxtHelpStr = new Bright.Library.UI.Controls.BText();
            this.bTxtResourceName = new Bright.Library.UI.Controls.BText();
            this.bTxtResourceID = new Bright.Library.UI.Controls.BText();
            this.bTxtResourceType = new Bright.Library.UI.Controls.BText();
            this.DiagOrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiagName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PersonID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LimitedNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsedNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemainedNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StopFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CurDate_temp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LimitAmount_temp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmpID_temp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemSpec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.tabCtrlWorkArr.SuspendLayout();
            this.tabPagePresentWork.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bDataGrid2)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bDataGridTempPlan)).BeginInit();
            this.tabPageRegisterList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bDataGrid3)).BeginInit();
            this.tabPageResourceAttr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bDataGrid4)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "d1.png");
            this.imageList1.Images.SetKeyName(1, "j1.png");
            this.imageList1.Images.SetKeyName(2, "j2.png");
            this.imageList1.Images.SetKeyName(3, "f1.png");
            this.imageList1.Images.SetKeyName(4, "f2.png");
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtnClear,
            this.toolStripBtnRefresh,
            this.toolStripBtnPrint,
            this.toolStripBtnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(792, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripBtnClear
            // 
            this.toolStripBtnClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripBtnClear.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnClear.Image")));
            this.toolStripBtnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnClear.Name = "toolStripBtnClear";
            this.toolStripBtnClear.Size = new System.Drawing.Size(33, 22);
            this.toolStripBtnClear.Text = "清屏";
            // 
            // toolStripBtnRefresh
            // 
            this.toolStripBtnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripBtnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnRefresh.Image")));
            this.toolStripBtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnRefresh.Name = "toolStripBtnRefresh";
            this.toolStripBtnRefresh.Size = new System.Drawing.Size(33, 22);
            this.toolStripBtnRefresh.Text = "刷新";
            // 
            // toolStripBtnPrint
            // 
            this.toolStripBtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripBtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnPrint.Image")));
            this.toolStripBtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnPrint.Name = "toolStripBtnPrint";
            this.toolStripBtnPrint.Size = new System.Drawing.Size(33, 22);
            this.toolStripBtnPrint.Text = "打印";
            // 
            // toolStripBtnExit
            // 
            this.toolStripBtnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripBtnExit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnExit.Image")));
            this.toolStripBtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnExit.Name = "toolStripBtnExit";
            this.toolStripBtnExit.Size = new System.Drawing.Size(33, 22);
            this.toolStripBtnExit.Text = "退出";
            // 
            // tabCtrlWorkArr
            // 
            this.tabCtrlWorkArr.Controls.Add(this.tabPagePresentWork);
            this.tabCtrlWorkArr.Controls.Add(this.tabPageRegisterList);
            this.tabCtrlWorkArr.Controls.Add(this.tabPageResourceAttr);
            this.tabCtrlWorkArr.Location = new System.Drawing.Point(0, 28);
            this.tabCtrlWorkArr.Name = "tabCtrlWorkArr";
            this.tabCtrlWorkArr.SelectedIndex = 0;
            this.tabCtrlWorkArr.Size = new System.Drawing.Size(792, 537);
            this.tabCtrlWorkArr.TabIndex = 1;
            this.tabCtrlWorkArr.SelectedIndexChanged += new System.EventHandler(this.tabCtrlWorkArr_SelectedIndexChanged);
            // 
            // tabPagePresentWork
            // 
            this.tabPagePresentWork.Controls.Add(this.groupBox2);
            this.tabPagePresentWork.Controls.Add(this.groupBox1);
            this.tabPagePresentWork.Location = new System.Drawing.Point(4, 25);
            this.tabPagePresentWork.Name = "tabPagePresentWork";
            this.tabPagePresentWork.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePresentWork.Size = new System.Drawing.Size(784, 508);
            this.tabPagePresentWork.TabIndex = 0;
            this.tabPagePresentWork.Text = "当前计划";
            this.tabPagePresentWork.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.bDataGrid2);
            this.groupBox2.Location = new System.Drawing.Point(11, 227);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(761, 278);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "计划列表";
            // 
            // bDataGrid2
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bDataGrid2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.bDataGrid2.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.bDataGrid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.bDataGrid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.bDataGrid2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DiagOrd,
            this.DiagName,
            this.PersonID,
            this.Date,
            this.DateType,
            this.LimitedNum,
            this.UsedNum,
            this.RemainedNum,
            this.StopFlag});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.bDataGrid2.DefaultCellStyle = dataGridViewCellStyle3;
            this.bDataGrid2.Location = new System.Drawing.Point(19, 16);
            this.bDataGrid2.MultiSelect = false;
            this.bDataGrid2.Name = "bDataGrid2";
            this.bDataGrid2.RowTemplate.Height = 23;
            this.bDataGrid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bDataGrid2.Size = new System.Drawing.Size(736, 262);
            this.bDataGrid2.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxPauseFlag);
            this.groupBox1.Controls.Add(this.bTxtNote);
            this.groupBox1.Controls.Add(this.bTxtSex);
            this.groupBox1.Controls.Add(this.bTxtPatiAge);
            this.groupBox1.Controls.Add(this.bTxtPatiName);
            this.groupBox1.Controls.Add(this.bDataGridTempPlan);
            this.groupBox1.Controls.Add(this.bTxtRemainNum);
            this.groupBox1.Controls.Add(this.bTxtUsedAmount_Temp);
            this.groupBox1.Controls.Add(this.bTxtLimitAmount_Temp);
            this.groupBox1.Controls.Add(this.bTxtLimitAmout);
            this.groupBox1.Controls.Add(this.bhTxtOrgID_Used);
            this.groupBox1.Controls.Add(this.bComboDateType);
            this.groupBox1.Controls.Add(this.bDateCurDate);
            this.groupBox1.Controls.Add(this.bhTxtResourceName);
            this.groupBox1.Controls.Add(this.bhTxtResourceType);
            this.groupBox1.Location = new System.Drawing.Point(10, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(760, 221);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "资源状态";
            // 
            // checkBoxPauseFlag
            // 
            this.checkBoxPauseFlag.AutoSize = true;
            this.checkBoxPauseFlag.Location = new System.Drawing.Point(671, 109);
            this.checkBoxPauseFlag.Name = "checkBoxPauseFlag";
            this.checkBoxPauseFlag.Size = new System.Drawing.Size(91, 20);
            this.checkBoxPauseFlag.TabIndex = 14;
            this.checkBoxPauseFlag.Text = "停止标志";
            this.checkBoxPauseFlag.UseVisualStyleBackColor = true;
            // 
            // bTxtNote
            // 
            this.bTxtNote.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtNote.LabelText = "备        注：";
            this.bTxtNote.Location = new System.Drawing.Point(480, 107);
            this.bTxtNote.Name = "bTxtNote";
            this.bTxtNote.Size = new System.Drawing.Size(181, 26);
            this.bTxtNote.TabIndex = 13;
            // 
            // bTxtSex
            // 
            this.bTxtSex.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtSex.LabelText = "性别：";
            this.bTxtSex.Location = new System.Drawing.Point(379, 107);
            this.bTxtSex.Name = "bTxtSex";
            this.bTxtSex.Size = new System.Drawing.Size(91, 26);
            this.bTxtSex.TabIndex = 12;
            this.bTxtSex.Load += new System.EventHandler(this.bTxtSex_Load);
            // 
            // bTxtPatiAge
            // 
            this.bTxtPatiAge.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtPatiAge.LabelText = "年    龄：";
            this.bTxtPatiAge.Location = new System.Drawing.Point(233, 108);
            this.bTxtPatiAge.Name = "bTxtPatiAge";
            this.bTxtPatiAge.Size = new System.Drawing.Size(145, 26);
            this.bTxtPatiAge.TabIndex = 11;
            // 
            // bTxtPatiName
            // 
            this.bTxtPatiName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtPatiName.LabelText = "患者姓名：";
            this.bTxtPatiName.Location = new System.Drawing.Point(18, 108);
            this.bTxtPatiName.Name = "bTxtPatiName";
            this.bTxtPatiName.Size = new System.Drawing.Size(213, 26);
            this.bTxtPatiName.TabIndex = 10;
            // 
            // bDataGridTempPlan
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bDataGridTempPlan.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.bDataGridTempPlan.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.bDataGridTempPlan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.bDataGridTempPlan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.bDataGridTempPlan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CurDate_temp,
            this.LimitAmount_temp,
            this.EmpID_temp,
            this.Note});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.bDataGridTempPlan.DefaultCellStyle = dataGridViewCellStyle6;
            this.bDataGridTempPlan.Location = new System.Drawing.Point(18, 140);
            this.bDataGridTempPlan.MultiSelect = false;
            this.bDataGridTempPlan.Name = "bDataGridTempPlan";
            this.bDataGridTempPlan.RowTemplate.Height = 23;
            this.bDataGridTempPlan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bDataGridTempPlan.Size = new System.Drawing.Size(726, 75);
            this.bDataGridTempPlan.TabIndex = 9;
            // 
            // bTxtRemainNum
            // 
            this.bTxtRemainNum.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtRemainNum.LabelText = "可 用 数 量 ：";
            this.bTxtRemainNum.Location = new System.Drawing.Point(480, 77);
            this.bTxtRemainNum.Name = "bTxtRemainNum";
            this.bTxtRemainNum.Size = new System.Drawing.Size(272, 26);
            this.bTxtRemainNum.TabIndex = 8;
            // 
            // bTxtUsedAmount_Temp
            // 
            this.bTxtUsedAmount_Temp.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtUsedAmount_Temp.LabelText = "已用数量：";
            this.bTxtUsedAmount_Temp.Location = new System.Drawing.Point(233, 78);
            this.bTxtUsedAmount_Temp.Name = "bTxtUsedAmount_Temp";
            this.bTxtUsedAmount_Temp.Size = new System.Drawing.Size(237, 26);
            this.bTxtUsedAmount_Temp.TabIndex = 7;
            // 
            // bTxtLimitAmount_Temp
            // 
            this.bTxtLimitAmount_Temp.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtLimitAmount_Temp.LabelText = "午别限额：";
            this.bTxtLimitAmount_Temp.Location = new System.Drawing.Point(18, 78);
            this.bTxtLimitAmount_Temp.Name = "bTxtLimitAmount_Temp";
            this.bTxtLimitAmount_Temp.Size = new System.Drawing.Size(213, 26);
            this.bTxtLimitAmount_Temp.TabIndex = 6;
            // 
            // bTxtLimitAmout
            // 
            this.bTxtLimitAmout.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtLimitAmout.LabelText = "周 计 划限额：";
            this.bTxtLimitAmout.Location = new System.Drawing.Point(480, 47);
            this.bTxtLimitAmout.Name = "bTxtLimitAmout";
            this.bTxtLimitAmout.Size = new System.Drawing.Size(272, 26);
            this.bTxtLimitAmout.TabIndex = 5;
            // 
            // bhTxtOrgID_Used
            // 
            this.bhTxtOrgID_Used.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTxtOrgID_Used.HelpSQL = "select OrgID,OrgName from BHD03010 where BHD03010.OrgID in (select BHD03080.OrgID_Used from BHD03080) ";
            this.bhTxtOrgID_Used.LabelText = "专家出诊科别：";
            this.bhTxtOrgID_Used.Location = new System.Drawing.Point(480, 18);
            this.bhTxtOrgID_Used.Margin = new System.Windows.Forms.Padding(5);
            this.bhTxtOrgID_Used.Name = "bhTxtOrgID_Used";
            this.bhTxtOrgID_Used.Size = new System.Drawing.Size(272, 26);
            this.bhTxtOrgID_Used.TabIndex = 4;
            // 
            // bComboDateType
            // 
            this.bComboDateType.DropDownWidth = 139;
            this.bComboDateType.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bComboDateType.LabelText = "午    别：";
            this.bComboDateType.Location = new System.Drawing.Point(233, 48);
            this.bComboDateType.Name = "bComboDateType";
            this.bComboDateType.Size = new System.Drawing.Size(237, 24);
            this.bComboDateType.TabIndex = 3;
            // 
            // bDateCurDate
            // 
            this.bDateCurDate.DateFormat = "yyyy-MM-dd ";
            this.bDateCurDate.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bDateCurDate.LabelText = "计划日期：";
            this.bDateCurDate.Location = new System.Drawing.Point(18, 48);
            this.bDateCurDate.Name = "bDateCurDate";
            this.bDateCurDate.Size = new System.Drawing.Size(213, 26);
            this.bDateCurDate.TabIndex = 2;
            this.bDateCurDate.Value = new System.DateTime(2008, 11, 5, 0, 0, 0, 0);
            // 
            // bhTxtResourceName
            // 
            this.bhTxtResourceName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTxtResourceName.HelpSQL = "select ResourceID,ResourceName from BHD03050 ";
            this.bhTxtResourceName.LabelText = "资    源：";
            this.bhTxtResourceName.Location = new System.Drawing.Point(233, 18);
            this.bhTxtResourceName.Margin = new System.Windows.Forms.Padding(5);
            this.bhTxtResourceName.Name = "bhTxtResourceName";
            this.bhTxtResourceName.Size = new System.Drawing.Size(237, 26);
            this.bhTxtResourceName.TabIndex = 1;
            // 
            // bhTxtResourceType
            // 
            this.bhTxtResourceType.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTxtResourceType.HelpSQL = "select CodeID,CodeName from BHD01010 where CodeTypeID='000113' and leaf=1 and sysflag=0";
            this.bhTxtResourceType.LabelText = "资源类型：";
            this.bhTxtResourceType.Location = new System.Drawing.Point(18, 18);
            this.bhTxtResourceType.Margin = new System.Windows.Forms.Padding(5);
            this.bhTxtResourceType.Name = "bhTxtResourceType";
            this.bhTxtResourceType.Size = new System.Drawing.Size(213, 26);
            this.bhTxtResourceType.TabIndex = 0;
            // 
            // tabPageRegisterList
            // 
            this.tabPageRegisterList.Controls.Add(this.bDataGrid3);
            this.tabPageRegisterList.Location = new System.Drawing.Point(4, 25);
            this.tabPageRegisterList.Name = "tabPageRegisterList";
            this.tabPageRegisterList.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRegisterList.Size = new System.Drawing.Size(784, 508);
            this.tabPageRegisterList.TabIndex = 1;
            this.tabPageRegisterList.Text = "挂号患者列表";
            this.tabPageRegisterList.UseVisualStyleBackColor = true;
            // 
            // bDataGrid3
            // 
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bDataGrid3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.bDataGrid3.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.bDataGrid3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.bDataGrid3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.bDataGrid3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VisitDate1,
            this.DateType_OutPati,
            this.DiagOrg_Diag,
            this.DoctorEmp,
            this.DoctorEmpID,
            this.CardID,
            this.PatiName,
            this.PatiPayType,
            this.SerialNo,
            this.OrdStatusID_Bill,
            this.VisitUseMode,
            this.TeleNum,
            this.FamilyAddr});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.bDataGrid3.DefaultCellStyle = dataGridViewCellStyle9;
            this.bDataGrid3.Location = new System.Drawing.Point(3, 3);
            this.bDataGrid3.MultiSelect = false;
            this.bDataGrid3.Name = "bDataGrid3";
            this.bDataGrid3.RowTemplate.Height = 23;
            this.bDataGrid3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bDataGrid3.Size = new System.Drawing.Size(778, 498);
            this.bDataGrid3.TabIndex = 0;
            // 
            // VisitDate1
            // 
            this.VisitDate1.HeaderText = "看诊日期";
            this.VisitDate1.Name = "VisitDate1";
            this.VisitDate1.ReadOnly = true;
            // 
            // DateType_OutPati
            // 
            this.DateType_OutPati.HeaderText = "午别";
            this.DateType_OutPati.Name = "DateType_OutPati";
            this.DateType_OutPati.ReadOnly = true;
            this.DateType_OutPati.Width = 70;
            // 
            // DiagOrg_Diag
            // 
            this.DiagOrg_Diag.HeaderText = "科室";
            this.DiagOrg_Diag.Name = "DiagOrg_Diag";
            this.DiagOrg_Diag.ReadOnly = true;
            this.DiagOrg_Diag.Width = 70;
            // 
            // DoctorEmp
            // 
            this.DoctorEmp.HeaderText = "医师";
            this.DoctorEmp.Name = "DoctorEmp";
            this.DoctorEmp.ReadOnly = true;
            this.DoctorEmp.Width = 70;
            // 
            // DoctorEmpID
            // 
            this.DoctorEmpID.HeaderText = "医师编码";
            this.DoctorEmpID.Name = "DoctorEmpID";
            this.DoctorEmpID.ReadOnly = true;
            // 
            // CardID
            // 
            this.CardID.HeaderText = "就诊卡号";
            this.CardID.Name = "CardID";
            this.CardID.ReadOnly = true;
            // 
            // PatiName
            // 
            this.PatiName.HeaderText = "患者姓名";
            this.PatiName.Name = "PatiName";
            this.PatiName.ReadOnly = true;
            // 
            // PatiPayType
            // 
            this.PatiPayType.HeaderText = "患者身份";
            this.PatiPayType.Name = "PatiPayType";
            this.PatiPayType.ReadOnly = true;
            // 
            // SerialNo
            // 
            this.SerialNo.HeaderText = "就诊序号";
            this.SerialNo.Name = "SerialNo";
            this.SerialNo.ReadOnly = true;
            // 
            // OrdStatusID_Bill
            // 
            this.OrdStatusID_Bill.HeaderText = "收费状况";
            this.OrdStatusID_Bill.Name = "OrdStatusID_Bill";
            this.OrdStatusID_Bill.ReadOnly = true;
            // 
            // VisitUseMode
            // 
            this.VisitUseMode.HeaderText = "挂号状态";
            this.VisitUseMode.Name = "VisitUseMode";
            this.VisitUseMode.ReadOnly = true;
            // 
            // TeleNum
            // 
            this.TeleNum.HeaderText = "电话";
            this.TeleNum.Name = "TeleNum";
            this.TeleNum.ReadOnly = true;
            this.TeleNum.Width = 70;
            // 
            // FamilyAddr
            // 
            this.FamilyAddr.HeaderText = "家庭住址";
            this.FamilyAddr.Name = "FamilyAddr";
            this.FamilyAddr.ReadOnly = true;
            // 
            // tabPageResourceAttr
            // 
            this.tabPageResourceAttr.Controls.Add(this.bDataGrid4);
            this.tabPageResourceAttr.Controls.Add(this.groupBox3);
            this.tabPageResourceAttr.Location = new System.Drawing.Point(4, 25);
            this.tabPageResourceAttr.Name = "tabPageResourceAttr";
            this.tabPageResourceAttr.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageResourceAttr.Size = new System.Drawing.Size(784, 508);
            this.tabPageResourceAttr.TabIndex = 2;
            this.tabPageResourceAttr.Text = "资源属性";
            this.tabPageResourceAttr.UseVisualStyleBackColor = true;
            // 
            // bDataGrid4
            // 
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bDataGrid4.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.bDataGrid4.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.bDataGrid4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.bDataGrid4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.bDataGrid4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemName,
            this.ItemSpec,
            this.Column16,
            this.SalesPrice});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.bDataGrid4.DefaultCellStyle = dataGridViewCellStyle12;
            this.bDataGrid4.Location = new System.Drawing.Point(8, 112);
            this.bDataGrid4.MultiSelect = false;
            this.bDataGrid4.Name = "bDataGrid4";
            this.bDataGrid4.RowTemplate.Height = 23;
            this.bDataGrid4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bDataGrid4.Size = new System.Drawing.Size(768, 178);
            this.bDataGrid4.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.bTxtHelpStr);
            this.groupBox3.Controls.Add(this.bTxtResourceName);
            this.groupBox3.Controls.Add(this.bTxtResourceID);
            this.groupBox3.Controls.Add(this.bTxtResourceType);
            this.groupBox3.Location = new System.Drawing.Point(8, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(770, 100);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // bTxtHelpStr
            // 
            this.bTxtHelpStr.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtHelpStr.LabelText = "助 记 符：";
            this.bTxtHelpStr.Location = new System.Drawing.Point(405, 57);
            this.bTxtHelpStr.Name = "bTxtHelpStr";
            this.bTxtHelpStr.Size = new System.Drawing.Size(258, 26);
            this.bTxtHelpStr.TabIndex = 3;
            // 
            // bTxtResourceName
            // 
            this.bTxtResourceName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtResourceName.LabelText = "资源名称：";
            this.bTxtResourceName.Location = new System.Drawing.Point(29, 57);
            this.bTxtResourceName.Name = "bTxtResourceName";
            this.bTxtResourceName.Size = new System.Drawing.Size(253, 26);
            this.bTxtResourceName.TabIndex = 2;
            // 
            // bTxtResourceID
            // 
            this.bTxtResourceID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtResourceID.LabelText = "资源编码：";
            this.bTxtResourceID.Location = new System.Drawing.Point(405, 25);
            this.bTxtResourceID.Name = "bTxtResourceID";
            this.bTxtResourceID.Size = new System.Drawing.Size(258, 26);
            this.bTxtResourceID.TabIndex = 1;
            // 
            // bTxtResourceType
            // 
            this.bTxtResourceType.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtResourceType.LabelText = "资源类型：";
            this.bTxtResourceType.Location = new System.Drawing.Point(29, 25);
            this.bTxtResourceType.Name = "bTxtResourceType";
            this.bTxtResourceType.Size = new System.Drawing.Size(253, 26);
            this.bTxtResourceType.TabIndex = 0;
            // 
            // DiagOrd
            // 
            this.DiagOrd.DataPropertyName = "DiagOrd";
            this.DiagOrd.HeaderText = "出诊科别";
            this.DiagOrd.Name = "DiagOrd";
            this.DiagOrd.ReadOnly = true;
            // 
            // DiagName
            // 
            this.DiagName.DataPropertyName = "DiagName";
            this.DiagName.HeaderText = "名称";
            this.DiagName.Name = "DiagName";
            this.DiagName.ReadOnly = true;
            this.DiagName.Width = 70;
            // 
            // PersonID
            // 
            this.PersonID.DataPropertyName = "PersonID";
            this.PersonID.HeaderText = "编码";
            this.PersonID.Name = "PersonID";
            this.PersonID.ReadOnly = true;
            this.PersonID.Width = 70;
            // 
            // Date
            // 
            this.Date.DataPropertyName = "Date";
            this.Date.HeaderText = "日期";
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            this.Date.Width = 70;
            // 
            // DateType
            // 
            this.DateType.DataPropertyName = "DateType";
            this.DateType.HeaderText = "午别";
            this.DateType.Name = "DateType";
            this.DateType.ReadOnly = true;
            this.DateType.Width = 70;
            // 
            // LimitedNum
            // 
            this.LimitedNum.DataPropertyName = "LimitedNum";
            this.LimitedNum.HeaderText = "限额";
            this.LimitedNum.Name = "LimitedNum";
            this.LimitedNum.ReadOnly = true;
            this.LimitedNum.Width = 70;
            // 
            // UsedNum
            // 
            this.UsedNum.DataPropertyName = "UsedNum";
            this.UsedNum.HeaderText = "已用数量";
            this.UsedNum.Name = "UsedNum";
            this.UsedNum.ReadOnly = true;
            this.UsedNum.Width = 90;
            // 
            // RemainedNum
            // 
            this.RemainedNum.DataPropertyName = "RemainedNum";
            this.RemainedNum.HeaderText = "剩余数量";
            this.RemainedNum.Name = "RemainedNum";
            this.RemainedNum.ReadOnly = true;
            this.RemainedNum.Width = 90;
            // 
            // StopFlag
            // 
            this.StopFlag.DataPropertyName = "StopFlag";
            this.StopFlag.FalseValue = "0";
            this.StopFlag.HeaderText = "停止";
            this.StopFlag.Name = "StopFlag";
            this.StopFlag.ReadOnly = true;
            this.StopFlag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.StopFlag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.StopFlag.TrueValue = "1";
            this.StopFlag.Width = 60;
            // 
            // CurDate_temp
            // 
            this.CurDate_temp.DataPropertyName = "CurDate_temp";
            this.CurDate_temp.HeaderText = "日期";
            this.CurDate_temp.Name = "CurDate_temp";
            this.CurDate_temp.ReadOnly = true;
            this.CurDate_temp.Width = 150;
            // 
            // LimitAmount_temp
            // 
            this.LimitAmount_temp.DataPropertyName = "LimitAmount_temp";
            this.LimitAmount_temp.HeaderText = "变更数量";
            this.LimitAmount_temp.Name = "LimitAmount_temp";
            this.LimitAmount_temp.ReadOnly = true;
            this.LimitAmount_temp.Width = 120;
            // 
            // EmpID_temp
            // 
            this.EmpID_temp.DataPropertyName = "EmpID_temp";
            this.EmpID_temp.HeaderText = "变更人";
            this.EmpID_temp.Name = "EmpID_temp";
            this.EmpID_temp.ReadOnly = true;
            this.EmpID_temp.Width = 120;
            // 
            // Note
            // 
            this.Note.DataPropertyName = "Note";
            this.Note.HeaderText = "备       注";
            this.Note.Name = "Note";
            this.Note.ReadOnly = true;
            this.Note.Width = 280;
            // 
            // ItemName
            // 
            this.ItemName.DataPropertyName = "ItemName";
            this.ItemName.HeaderText = "项目名称";
            this.ItemName.Name = "ItemName";
            this.ItemName.ReadOnly = true;
            this.ItemName.Width = 250;
            // 
            // ItemSpec
            // 
            this.ItemSpec.DataPropertyName = "ItemSpec";
            this.ItemSpec.HeaderText = "项目规格";
            this.ItemSpec.Name = "ItemSpec";
            this.ItemSpec.ReadOnly = true;
            this.ItemSpec.Width = 200;
            // 
            // Column16
            // 
            this.Column16.DataPropertyName = "Column16";
            this.Column16.HeaderText = "项目单位";
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            this.Column16.Width = 150;
            // 
            // SalesPrice
            // 
            this.SalesPrice.DataPropertyName = "SalesPrice";
            this.SalesPrice.HeaderText = "价格";
            this.SalesPrice.Name = "SalesPrice";
            this.SalesPrice.ReadOnly = true;
            this.SalesPrice.Width = 120;
            // 
            // FrmWorkArrange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.tabCtrlWorkArr);
            this.Controls.Add(this.toolStrip1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "FrmWorkArrange";
            this.Text = "FrmWorkArrange";
            this.Load += new System.EventHandler(this.FrmWorkArrange_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabCtrlWorkArr.ResumeLayout(false);
            this.tabPagePresentWork.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bDataGrid2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bDataGridTempPlan)).EndInit();
            this.tabPageRegisterList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bDataGrid3)).EndInit();
            this.tabPageResourceAttr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bDataGrid4)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.TabControl tabCtrlWorkArr;
        private System.Windows.Forms.TabPage tabPagePresentWork;
        private System.Windows.Forms.TabPage tabPageRegisterList;
        private System.Windows.Forms.TabPage tabPageResourceAttr;
        private System.Windows.Forms.GroupBox groupBox1;
        private Bright.Library.UI.Controls.BHText bhTxtResourceName;
        private Bright.Library.UI.Controls.BHText bhTxtResourceType;
        private Bright.Library.UI.Controls.BCombo bComboDateType;
        private Bright.Library.UI.Controls.BDate bDateCurDate;
        private Bright.Library.UI.Controls.BText bTxtUsedAmount_Temp;
        private Bright.Library.UI.Controls.BText bTxtLimitAmount_Temp;
        private Bright.Library.UI.Controls.BText bTxtLimitAmout;
        private Bright.Library.UI.Controls.BHText bhTxtOrgID_Used;
        private Bright.Library.UI.Controls.BDataGrid bDataGridTempPlan;
        private Bright.Library.UI.Controls.BText bTxtRemainNum;
        private Bright.Library.UI.Controls.BText bTxtPatiAge;
        private Bright.Library.UI.Controls.BText bTxtPatiName;
        private System.Windows.Forms.CheckBox checkBoxPauseFlag;
        private Bright.Library.UI.Controls.BText bTxtNote;
        private Bright.Library.UI.Controls.BText bTxtSex;
        private System.Windows.Forms.GroupBox groupBox2;
        private Bright.Library.UI.Controls.BDataGrid bDataGrid2;
        private Bright.Library.UI.Controls.BDataGrid bDataGrid3;
        private System.Windows.Forms.GroupBox groupBox3;
        private Bright.Library.UI.Controls.BText bTxtResourceType;
        private Bright.Library.UI.Controls.BDataGrid bDataGrid4;
        private Bright.Library.UI.Controls.BText bTxtHelpStr;
        private Bright.Library.UI.Controls.BText bTxtResourceName;
        private Bright.Library.UI.Controls.BText bTxtResourceID;
        private System.Windows.Forms.ToolStripButton toolStripBtnClear;
        private System.Windows.Forms.ToolStripButton toolStripBtnRefresh;
        private System.Windows.Forms.ToolStripButton toolStripBtnPrint;
        private System.Windows.Forms.ToolStripButton toolStripBtnExit;
        private System.Windows.Forms.DataGridViewTextBoxColumn VisitDate1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateType_OutPati;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiagOrg_Diag;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoctorEmp;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoctorEmpID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PatiName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PatiPayType;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerialNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdStatusID_Bill;
        private System.Windows.Forms.DataGridViewTextBoxColumn VisitUseMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn TeleNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn FamilyAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiagOrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiagName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PersonID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateType;
        private System.Windows.Forms.DataGridViewTextBoxColumn LimitedNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsedNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn RemainedNum;
        private System.Windows.Forms.DataGridViewCheckBoxColumn StopFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurDate_temp;
        private System.Windows.Forms.DataGridViewTextBoxColumn LimitAmount_temp;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmpID_temp;
        private System.Windows.Forms.DataGridViewTextBoxColumn Note;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemSpec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
    }
}
