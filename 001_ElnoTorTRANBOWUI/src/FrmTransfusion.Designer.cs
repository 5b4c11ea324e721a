using Bright.Library.BO.Pub;
using Bright.Library.UI;
namespace ElnoTor.TRAN.BOW.UI
{
    partial class FrmTransfusion
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTransfusion));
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
			Bright.Library.UI.Controls.BTreeView.BTreeInfo bTreeInfo1 = new Bright.Library.UI.Controls.BTreeView.BTreeInfo();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tsBtnPutOut = new System.Windows.Forms.ToolStripButton();
			this.tBtnSelectAll = new System.Windows.Forms.ToolStripButton();
			this.tBtnSelectNo = new System.Windows.Forms.ToolStripButton();
			this.tBtnClear = new System.Windows.Forms.ToolStripButton();
			this.tsBtnPrint = new System.Windows.Forms.ToolStripButton();
			this.tBtnClose = new System.Windows.Forms.ToolStripButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.bTxtPatiCateName = new Bright.Library.UI.Controls.BText();
			this.bTxtAge = new Bright.Library.UI.Controls.BText();
			this.bDateExec = new Bright.Library.UI.Controls.BDate();
			this.btxtSex = new Bright.Library.UI.Controls.BText();
			this.btxtPatiName = new Bright.Library.UI.Controls.BText();
			this.txtCardID = new System.Windows.Forms.TextBox();
			this.lblNav = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tPageOrdList = new System.Windows.Forms.TabPage();
			this.bGridOrdItemExec = new Bright.Library.UI.Controls.BDataGrid();
			this.RowNo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OrdID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OrdRowNo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ItemID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ExecDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ItemName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ItemSpec2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UnitName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Price2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Quantity2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ExecQuantity2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TotAmount2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UsageID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.FreqID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.FreqQuantity2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PerDosageQuantity2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bGridOrdExec = new Bright.Library.UI.Controls.BDataGrid();
			this.CheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.BillID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PatiID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OrdSerialNumb = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OrdID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OrdName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UsageID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SkinResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OrdDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.EmpName_Doct = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OrgName_Diag = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OrdStatusName_Bill1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BillEmpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BillDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PatiCateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PrintTimes = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SkinSign = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SkinType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tPageTransfusion = new System.Windows.Forms.TabPage();
			this.bhGrid1 = new BH.WinForm.BHGrid();
			this.bhGrid4_Sheet1 = new FarPoint.Win.Spread.SheetView();
			this.tPageCheckList = new System.Windows.Forms.TabPage();
			this.bhGrid2 = new BH.WinForm.BHGrid();
			this.bhGrid2_Sheet2 = new FarPoint.Win.Spread.SheetView();
			this.tPagePatrolList = new System.Windows.Forms.TabPage();
			this.bhGrid3 = new BH.WinForm.BHGrid();
			this.bhGrid3_Sheet1 = new FarPoint.Win.Spread.SheetView();
			this.bTreeViewExec = new Bright.Library.UI.Controls.BTreeView();
			this.bhGrid1_Sheet1 = new FarPoint.Win.Spread.SheetView();
			this.bhGrid1_Sheet2 = new FarPoint.Win.Spread.SheetView();
			this.bhGrid2_Sheet1 = new FarPoint.Win.Spread.SheetView();
			this.toolStrip1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tPageOrdList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bGridOrdItemExec)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bGridOrdExec)).BeginInit();
			this.tPageTransfusion.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bhGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bhGrid4_Sheet1)).BeginInit();
			this.tPageCheckList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bhGrid2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bhGrid2_Sheet2)).BeginInit();
			this.tPagePatrolList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bhGrid3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bhGrid3_Sheet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bhGrid2_Sheet1)).BeginInit();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.Images.SetKeyName(0, "a1.PNG");
			this.imageList1.Images.SetKeyName(1, "a2.PNG");
			this.imageList1.Images.SetKeyName(2, "a3.PNG");
			this.imageList1.Images.SetKeyName(3, "a4.PNG");
			this.imageList1.Images.SetKeyName(4, "a5.png");
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnPutOut,
            this.tBtnSelectAll,
            this.tBtnSelectNo,
            this.tBtnClear,
            this.tsBtnPrint,
            this.tBtnClose});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(1028, 35);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// tsBtnPutOut
			// 
			this.tsBtnPutOut.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.f查找;
			this.tsBtnPutOut.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsBtnPutOut.Name = "tsBtnPutOut";
			this.tsBtnPutOut.Size = new System.Drawing.Size(33, 32);
			this.tsBtnPutOut.Text = "查询";
			this.tsBtnPutOut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsBtnPutOut.Click += new System.EventHandler(this.tsBtnPutOut_Click);
			// 
			// tBtnSelectAll
			// 
			this.tBtnSelectAll.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.全选;
			this.tBtnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tBtnSelectAll.Name = "tBtnSelectAll";
			this.tBtnSelectAll.Size = new System.Drawing.Size(33, 32);
			this.tBtnSelectAll.Text = "全选";
			this.tBtnSelectAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tBtnSelectAll.Click += new System.EventHandler(this.tBtnSelectAll_Click);
			// 
			// tBtnSelectNo
			// 
			this.tBtnSelectNo.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.全不选;
			this.tBtnSelectNo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tBtnSelectNo.Name = "tBtnSelectNo";
			this.tBtnSelectNo.Size = new System.Drawing.Size(45, 32);
			this.tBtnSelectNo.Text = "全不选";
			this.tBtnSelectNo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tBtnSelectNo.Click += new System.EventHandler(this.tBtnSelectNo_Click);
			// 
			// tBtnClear
			// 
			this.tBtnClear.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.清屏;
			this.tBtnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tBtnClear.Name = "tBtnClear";
			this.tBtnClear.Size = new System.Drawing.Size(33, 32);
			this.tBtnClear.Text = "清屏";
			this.tBtnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tBtnClear.Click += new System.EventHandler(this.tBtnClear_Click);
			// 
			// tsBtnPrint
			// 
			this.tsBtnPrint.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.f打印;
			this.tsBtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsBtnPrint.Name = "tsBtnPrint";
			this.tsBtnPrint.Size = new System.Drawing.Size(33, 32);
			this.tsBtnPrint.Text = "打印";
			this.tsBtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsBtnPrint.Click += new System.EventHandler(this.tsBtnPrint_Click);
			// 
			// tBtnClose
			// 
			this.tBtnClose.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.关闭;
			this.tBtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tBtnClose.Name = "tBtnClose";
			this.tBtnClose.Size = new System.Drawing.Size(33, 32);
			this.tBtnClose.Text = "退出";
			this.tBtnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tBtnClose.Click += new System.EventHandler(this.tBtnClose_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.bTxtPatiCateName);
			this.groupBox1.Controls.Add(this.bTxtAge);
			this.groupBox1.Controls.Add(this.bDateExec);
			this.groupBox1.Controls.Add(this.btxtSex);
			this.groupBox1.Controls.Add(this.btxtPatiName);
			this.groupBox1.Controls.Add(this.txtCardID);
			this.groupBox1.Controls.Add(this.lblNav);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.groupBox1.Location = new System.Drawing.Point(0, 35);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
			this.groupBox1.Size = new System.Drawing.Size(1028, 55);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "查询条件";
			// 
			// bTxtPatiCateName
			// 
			this.bTxtPatiCateName.BackColor = System.Drawing.Color.WhiteSmoke;
			this.bTxtPatiCateName.EmptyTextTip = null;
			this.bTxtPatiCateName.Enabled = false;
			this.bTxtPatiCateName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.bTxtPatiCateName.LabelText = "患者类型：";
			this.bTxtPatiCateName.Location = new System.Drawing.Point(768, 19);
			this.bTxtPatiCateName.Margin = new System.Windows.Forms.Padding(4);
			this.bTxtPatiCateName.MaxUndoRedoSteps = 50;
			this.bTxtPatiCateName.Name = "bTxtPatiCateName";
			this.bTxtPatiCateName.Size = new System.Drawing.Size(205, 26);
			this.bTxtPatiCateName.TabIndex = 6;
			// 
			// bTxtAge
			// 
			this.bTxtAge.BackColor = System.Drawing.Color.WhiteSmoke;
			this.bTxtAge.EmptyTextTip = null;
			this.bTxtAge.Enabled = false;
			this.bTxtAge.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.bTxtAge.LabelText = "年龄：";
			this.bTxtAge.Location = new System.Drawing.Point(656, 19);
			this.bTxtAge.Margin = new System.Windows.Forms.Padding(4);
			this.bTxtAge.MaxUndoRedoSteps = 50;
			this.bTxtAge.Name = "bTxtAge";
			this.bTxtAge.Size = new System.Drawing.Size(103, 26);
			this.bTxtAge.TabIndex = 5;
			// 
			// bDateExec
			// 
			this.bDateExec.BackColor = System.Drawing.Color.WhiteSmoke;
			this.bDateExec.DateFormat = "yyyy-MM-dd";
			this.bDateExec.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.bDateExec.LabelText = "收费日期：";
			this.bDateExec.Location = new System.Drawing.Point(254, 19);
			this.bDateExec.Name = "bDateExec";
			this.bDateExec.Size = new System.Drawing.Size(191, 26);
			this.bDateExec.TabIndex = 4;
			this.bDateExec.Value = new System.DateTime(2011, 2, 13, 0, 0, 0, 0);
			// 
			// btxtSex
			// 
			this.btxtSex.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btxtSex.EmptyTextTip = null;
			this.btxtSex.Enabled = false;
			this.btxtSex.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btxtSex.LabelText = "性别：";
			this.btxtSex.Location = new System.Drawing.Point(564, 19);
			this.btxtSex.Margin = new System.Windows.Forms.Padding(5);
			this.btxtSex.MaxUndoRedoSteps = 50;
			this.btxtSex.Name = "btxtSex";
			this.btxtSex.Size = new System.Drawing.Size(83, 26);
			this.btxtSex.TabIndex = 3;
			// 
			// btxtPatiName
			// 
			this.btxtPatiName.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btxtPatiName.EmptyTextTip = null;
			this.btxtPatiName.Enabled = false;
			this.btxtPatiName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btxtPatiName.LabelText = "姓名：";
			this.btxtPatiName.Location = new System.Drawing.Point(454, 19);
			this.btxtPatiName.Margin = new System.Windows.Forms.Padding(5);
			this.btxtPatiName.MaxUndoRedoSteps = 50;
			this.btxtPatiName.Name = "btxtPatiName";
			this.btxtPatiName.Size = new System.Drawing.Size(101, 26);
			this.btxtPatiName.TabIndex = 2;
			// 
			// txtCardID
			// 
			this.txtCardID.Location = new System.Drawing.Point(91, 19);
			this.txtCardID.Margin = new System.Windows.Forms.Padding(4);
			this.txtCardID.Name = "txtCardID";
			this.txtCardID.Size = new System.Drawing.Size(154, 26);
			this.txtCardID.TabIndex = 1;
			this.txtCardID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardID_KeyDown);
			// 
			// lblNav
			// 
			this.lblNav.AutoSize = true;
			this.lblNav.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.lblNav.Location = new System.Drawing.Point(13, 24);
			this.lblNav.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblNav.Name = "lblNav";
			this.lblNav.Size = new System.Drawing.Size(88, 16);
			this.lblNav.TabIndex = 0;
			this.lblNav.Text = "就诊卡号：";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.tabControl1);
			this.panel2.Controls.Add(this.bTreeViewExec);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 90);
			this.panel2.Margin = new System.Windows.Forms.Padding(4);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1028, 582);
			this.panel2.TabIndex = 4;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tPageOrdList);
			this.tabControl1.Controls.Add(this.tPageTransfusion);
			this.tabControl1.Controls.Add(this.tPageCheckList);
			this.tabControl1.Controls.Add(this.tPagePatrolList);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(188, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(840, 582);
			this.tabControl1.TabIndex = 13;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tPageOrdList
			// 
			this.tPageOrdList.Controls.Add(this.bGridOrdItemExec);
			this.tPageOrdList.Controls.Add(this.bGridOrdExec);
			this.tPageOrdList.Location = new System.Drawing.Point(4, 25);
			this.tPageOrdList.Name = "tPageOrdList";
			this.tPageOrdList.Padding = new System.Windows.Forms.Padding(3);
			this.tPageOrdList.Size = new System.Drawing.Size(832, 553);
			this.tPageOrdList.TabIndex = 0;
			this.tPageOrdList.Text = "处方列表";
			this.tPageOrdList.UseVisualStyleBackColor = true;
			// 
			// bGridOrdItemExec
			// 
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.bGridOrdItemExec.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.bGridOrdItemExec.AllowUserToAddRows = false;
			this.bGridOrdItemExec.AllowUserToDeleteRows = false;
			this.bGridOrdItemExec.BackgroundColor = System.Drawing.Color.White;
			this.bGridOrdItemExec.BGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(147)))), ((int)(((byte)(191)))));
			this.bGridOrdItemExec.BLinearColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
			this.bGridOrdItemExec.BLinearColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(207)))), ((int)(((byte)(224)))));
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.bGridOrdItemExec.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.bGridOrdItemExec.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.bGridOrdItemExec.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RowNo2,
            this.OrdID2,
            this.OrdRowNo2,
            this.ItemID2,
            this.ExecDate,
            this.ItemName2,
            this.ItemSpec2,
            this.UnitName2,
            this.Price2,
            this.Quantity2,
            this.ExecQuantity2,
            this.TotAmount2,
            this.UsageID2,
            this.FreqID2,
            this.FreqQuantity2,
            this.PerDosageQuantity2});
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LemonChiffon;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.bGridOrdItemExec.DefaultCellStyle = dataGridViewCellStyle3;
			this.bGridOrdItemExec.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bGridOrdItemExec.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.bGridOrdItemExec.Location = new System.Drawing.Point(3, 243);
			this.bGridOrdItemExec.Margin = new System.Windows.Forms.Padding(4);
			this.bGridOrdItemExec.MultiSelect = false;
			this.bGridOrdItemExec.Name = "bGridOrdItemExec";
			this.bGridOrdItemExec.RowHeadersWidth = 8;
			this.bGridOrdItemExec.RowTemplate.Height = 23;
			this.bGridOrdItemExec.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.bGridOrdItemExec.Size = new System.Drawing.Size(826, 307);
			this.bGridOrdItemExec.TabIndex = 10;
			// 
			// RowNo2
			// 
			this.RowNo2.DataPropertyName = "RowNo2";
			this.RowNo2.HeaderText = "记账No";
			this.RowNo2.Name = "RowNo2";
			this.RowNo2.ReadOnly = true;
			this.RowNo2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.RowNo2.Visible = false;
			// 
			// OrdID2
			// 
			this.OrdID2.DataPropertyName = "OrdID";
			this.OrdID2.HeaderText = "医嘱编码";
			this.OrdID2.Name = "OrdID2";
			this.OrdID2.ReadOnly = true;
			this.OrdID2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.OrdID2.Visible = false;
			// 
			// OrdRowNo2
			// 
			this.OrdRowNo2.DataPropertyName = "OrdRowNo";
			this.OrdRowNo2.HeaderText = "医嘱No";
			this.OrdRowNo2.Name = "OrdRowNo2";
			this.OrdRowNo2.ReadOnly = true;
			this.OrdRowNo2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.OrdRowNo2.Visible = false;
			// 
			// ItemID2
			// 
			this.ItemID2.DataPropertyName = "ItemID";
			this.ItemID2.HeaderText = "项目编码";
			this.ItemID2.Name = "ItemID2";
			this.ItemID2.ReadOnly = true;
			this.ItemID2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ItemID2.Visible = false;
			// 
			// ExecDate
			// 
			this.ExecDate.DataPropertyName = "ExecDate";
			this.ExecDate.FillWeight = 89F;
			this.ExecDate.HeaderText = "发药时间";
			this.ExecDate.Name = "ExecDate";
			this.ExecDate.ReadOnly = true;
			this.ExecDate.Width = 219;
			// 
			// ItemName2
			// 
			this.ItemName2.DataPropertyName = "ItemName";
			this.ItemName2.FillWeight = 89.53738F;
			this.ItemName2.HeaderText = "项目名称";
			this.ItemName2.Name = "ItemName2";
			this.ItemName2.ReadOnly = true;
			this.ItemName2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ItemName2.Width = 221;
			// 
			// ItemSpec2
			// 
			this.ItemSpec2.DataPropertyName = "ItemSpec";
			this.ItemSpec2.FillWeight = 33.05122F;
			this.ItemSpec2.HeaderText = "规格";
			this.ItemSpec2.Name = "ItemSpec2";
			this.ItemSpec2.ReadOnly = true;
			this.ItemSpec2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ItemSpec2.Width = 81;
			// 
			// UnitName2
			// 
			this.UnitName2.DataPropertyName = "UnitName";
			this.UnitName2.FillWeight = 33.05122F;
			this.UnitName2.HeaderText = "单位";
			this.UnitName2.Name = "UnitName2";
			this.UnitName2.ReadOnly = true;
			this.UnitName2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.UnitName2.Width = 82;
			// 
			// Price2
			// 
			this.Price2.DataPropertyName = "Price";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Format = "N2";
			dataGridViewCellStyle4.NullValue = null;
			this.Price2.DefaultCellStyle = dataGridViewCellStyle4;
			this.Price2.FillWeight = 33.05122F;
			this.Price2.HeaderText = "单价";
			this.Price2.Name = "Price2";
			this.Price2.ReadOnly = true;
			this.Price2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Price2.Width = 81;
			// 
			// Quantity2
			// 
			this.Quantity2.DataPropertyName = "Quantity";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "N2";
			dataGridViewCellStyle5.NullValue = null;
			this.Quantity2.DefaultCellStyle = dataGridViewCellStyle5;
			this.Quantity2.FillWeight = 33.05122F;
			this.Quantity2.HeaderText = "总数量";
			this.Quantity2.Name = "Quantity2";
			this.Quantity2.ReadOnly = true;
			this.Quantity2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Quantity2.Width = 82;
			// 
			// ExecQuantity2
			// 
			this.ExecQuantity2.DataPropertyName = "ExecQuantity";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "N2";
			dataGridViewCellStyle6.NullValue = null;
			this.ExecQuantity2.DefaultCellStyle = dataGridViewCellStyle6;
			this.ExecQuantity2.HeaderText = "已执行";
			this.ExecQuantity2.Name = "ExecQuantity2";
			this.ExecQuantity2.ReadOnly = true;
			this.ExecQuantity2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ExecQuantity2.Visible = false;
			// 
			// TotAmount2
			// 
			this.TotAmount2.DataPropertyName = "TotAmount";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = "N2";
			dataGridViewCellStyle7.NullValue = null;
			this.TotAmount2.DefaultCellStyle = dataGridViewCellStyle7;
			this.TotAmount2.FillWeight = 33.05122F;
			this.TotAmount2.HeaderText = "金 额";
			this.TotAmount2.Name = "TotAmount2";
			this.TotAmount2.ReadOnly = true;
			this.TotAmount2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TotAmount2.Width = 81;
			// 
			// UsageID2
			// 
			this.UsageID2.DataPropertyName = "UsageID";
			this.UsageID2.FillWeight = 33.05122F;
			this.UsageID2.HeaderText = "用法";
			this.UsageID2.Name = "UsageID2";
			this.UsageID2.ReadOnly = true;
			this.UsageID2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.UsageID2.Width = 81;
			// 
			// FreqID2
			// 
			this.FreqID2.DataPropertyName = "FreqID";
			this.FreqID2.FillWeight = 33.05122F;
			this.FreqID2.HeaderText = "频次";
			this.FreqID2.Name = "FreqID2";
			this.FreqID2.ReadOnly = true;
			this.FreqID2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.FreqID2.Visible = false;
			this.FreqID2.Width = 82;
			// 
			// FreqQuantity2
			// 
			this.FreqQuantity2.DataPropertyName = "FreqQuantity";
			this.FreqQuantity2.FillWeight = 36F;
			this.FreqQuantity2.HeaderText = "单次数量";
			this.FreqQuantity2.Name = "FreqQuantity2";
			this.FreqQuantity2.ReadOnly = true;
			this.FreqQuantity2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.FreqQuantity2.Width = 89;
			// 
			// PerDosageQuantity2
			// 
			this.PerDosageQuantity2.DataPropertyName = "PerDosageQuantity";
			this.PerDosageQuantity2.FillWeight = 36F;
			this.PerDosageQuantity2.HeaderText = "单次剂量";
			this.PerDosageQuantity2.Name = "PerDosageQuantity2";
			this.PerDosageQuantity2.ReadOnly = true;
			this.PerDosageQuantity2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.PerDosageQuantity2.Width = 89;
			// 
			// bGridOrdExec
			// 
			this.bGridOrdExec.AllowUserToDeleteRows = false;
			dataGridViewCellStyle8.BackColor = System.Drawing.Color.WhiteSmoke;
			this.bGridOrdExec.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
			this.bGridOrdExec.BackgroundColor = System.Drawing.Color.White;
			this.bGridOrdExec.BGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(147)))), ((int)(((byte)(191)))));
			this.bGridOrdExec.BLinearColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
			this.bGridOrdExec.BLinearColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(207)))), ((int)(((byte)(224)))));
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.bGridOrdExec.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
			this.bGridOrdExec.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.bGridOrdExec.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CheckBox,
            this.BillID,
            this.PatiID1,
            this.OrdSerialNumb,
            this.OrdID,
            this.OrdName,
            this.UsageID,
            this.SkinResult,
            this.OrdDate,
            this.EmpName_Doct,
            this.OrgName_Diag,
            this.OrdStatusName_Bill1,
            this.BillEmpName,
            this.BillDate,
            this.PatiCateName,
            this.PrintTimes,
            this.SkinSign,
            this.SkinType});
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.LemonChiffon;
			dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.bGridOrdExec.DefaultCellStyle = dataGridViewCellStyle10;
			this.bGridOrdExec.Dock = System.Windows.Forms.DockStyle.Top;
			this.bGridOrdExec.Location = new System.Drawing.Point(3, 3);
			this.bGridOrdExec.MultiSelect = false;
			this.bGridOrdExec.Name = "bGridOrdExec";
			this.bGridOrdExec.RowTemplate.Height = 23;
			this.bGridOrdExec.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.bGridOrdExec.Size = new System.Drawing.Size(826, 240);
			this.bGridOrdExec.TabIndex = 9;
			this.bGridOrdExec.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.bGridOrdExec_CellValueChanged);
			this.bGridOrdExec.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.bGridOrdExec_CellMouseClick);
			this.bGridOrdExec.CurrentCellDirtyStateChanged += new System.EventHandler(this.bGridOrdExec_CurrentCellDirtyStateChanged);
			// 
			// CheckBox
			// 
			this.CheckBox.DataPropertyName = "CheckBox";
			this.CheckBox.HeaderText = "选择";
			this.CheckBox.Name = "CheckBox";
			this.CheckBox.ReadOnly = true;
			this.CheckBox.Width = 60;
			// 
			// BillID
			// 
			this.BillID.DataPropertyName = "BillID";
			this.BillID.HeaderText = "BillID";
			this.BillID.Name = "BillID";
			this.BillID.ReadOnly = true;
			this.BillID.Visible = false;
			// 
			// PatiID1
			// 
			this.PatiID1.DataPropertyName = "PatiID1";
			this.PatiID1.HeaderText = "PatiID1";
			this.PatiID1.Name = "PatiID1";
			this.PatiID1.ReadOnly = true;
			this.PatiID1.Visible = false;
			// 
			// OrdSerialNumb
			// 
			this.OrdSerialNumb.DataPropertyName = "OrdSerialNumb";
			this.OrdSerialNumb.HeaderText = "OrdSerialNumb";
			this.OrdSerialNumb.Name = "OrdSerialNumb";
			this.OrdSerialNumb.ReadOnly = true;
			this.OrdSerialNumb.Visible = false;
			// 
			// OrdID
			// 
			this.OrdID.DataPropertyName = "OrdID";
			this.OrdID.HeaderText = "OrdID";
			this.OrdID.Name = "OrdID";
			this.OrdID.ReadOnly = true;
			this.OrdID.Visible = false;
			// 
			// OrdName
			// 
			this.OrdName.DataPropertyName = "OrdName";
			this.OrdName.HeaderText = "医嘱描述";
			this.OrdName.Name = "OrdName";
			this.OrdName.ReadOnly = true;
			this.OrdName.Width = 300;
			// 
			// UsageID
			// 
			this.UsageID.DataPropertyName = "UsageID";
			this.UsageID.HeaderText = "医嘱用法";
			this.UsageID.Name = "UsageID";
			this.UsageID.ReadOnly = true;
			// 
			// SkinResult
			// 
			this.SkinResult.DataPropertyName = "SkinResult";
			this.SkinResult.HeaderText = "皮试结果";
			this.SkinResult.Name = "SkinResult";
			this.SkinResult.ReadOnly = true;
			// 
			// OrdDate
			// 
			this.OrdDate.DataPropertyName = "OrdDate";
			this.OrdDate.HeaderText = "开立日期";
			this.OrdDate.Name = "OrdDate";
			this.OrdDate.ReadOnly = true;
			this.OrdDate.Width = 200;
			// 
			// EmpName_Doct
			// 
			this.EmpName_Doct.DataPropertyName = "EmpName_Doct";
			this.EmpName_Doct.HeaderText = "医生";
			this.EmpName_Doct.Name = "EmpName_Doct";
			this.EmpName_Doct.ReadOnly = true;
			// 
			// OrgName_Diag
			// 
			this.OrgName_Diag.DataPropertyName = "OrgName_Diag";
			this.OrgName_Diag.HeaderText = "医嘱开立科别";
			this.OrgName_Diag.Name = "OrgName_Diag";
			this.OrgName_Diag.ReadOnly = true;
			this.OrgName_Diag.Width = 150;
			// 
			// OrdStatusName_Bill1
			// 
			this.OrdStatusName_Bill1.DataPropertyName = "OrdStatusName_Bill1";
			this.OrdStatusName_Bill1.HeaderText = "费用状态";
			this.OrdStatusName_Bill1.Name = "OrdStatusName_Bill1";
			this.OrdStatusName_Bill1.ReadOnly = true;
			this.OrdStatusName_Bill1.Visible = false;
			// 
			// BillEmpName
			// 
			this.BillEmpName.DataPropertyName = "BillEmpName";
			this.BillEmpName.HeaderText = "记账人";
			this.BillEmpName.Name = "BillEmpName";
			this.BillEmpName.ReadOnly = true;
			this.BillEmpName.Visible = false;
			// 
			// BillDate
			// 
			this.BillDate.DataPropertyName = "BillDate";
			this.BillDate.HeaderText = "记账日期";
			this.BillDate.Name = "BillDate";
			this.BillDate.ReadOnly = true;
			this.BillDate.Visible = false;
			this.BillDate.Width = 200;
			// 
			// PatiCateName
			// 
			this.PatiCateName.DataPropertyName = "PatiCateName";
			this.PatiCateName.HeaderText = "患者类型";
			this.PatiCateName.Name = "PatiCateName";
			this.PatiCateName.ReadOnly = true;
			this.PatiCateName.Visible = false;
			// 
			// PrintTimes
			// 
			this.PrintTimes.DataPropertyName = "PrintTimes";
			this.PrintTimes.HeaderText = "打印次数";
			this.PrintTimes.Name = "PrintTimes";
			this.PrintTimes.ReadOnly = true;
			this.PrintTimes.Visible = false;
			// 
			// SkinSign
			// 
			this.SkinSign.DataPropertyName = "SkinSign";
			this.SkinSign.HeaderText = "SkinSign";
			this.SkinSign.Name = "SkinSign";
			this.SkinSign.ReadOnly = true;
			this.SkinSign.Visible = false;
			// 
			// SkinType
			// 
			this.SkinType.DataPropertyName = "SkinType";
			this.SkinType.HeaderText = "SkinType";
			this.SkinType.Name = "SkinType";
			this.SkinType.ReadOnly = true;
			this.SkinType.Visible = false;
			// 
			// tPageTransfusion
			// 
			this.tPageTransfusion.Controls.Add(this.bhGrid1);
			this.tPageTransfusion.Location = new System.Drawing.Point(4, 25);
			this.tPageTransfusion.Name = "tPageTransfusion";
			this.tPageTransfusion.Size = new System.Drawing.Size(832, 518);
			this.tPageTransfusion.TabIndex = 3;
			this.tPageTransfusion.Text = "输液贴";
			this.tPageTransfusion.UseVisualStyleBackColor = true;
			// 
			// bhGrid1
			// 
			this.bhGrid1.AccessibleDescription = "";
			this.bhGrid1.BindingObject = null;
			this.bhGrid1.BindingProperty = null;
			this.bhGrid1.BindingShowProperty = null;
			this.bhGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bhGrid1.Location = new System.Drawing.Point(0, 0);
			this.bhGrid1.MaxCols = 500;
			this.bhGrid1.MaxRows = 500;
			this.bhGrid1.Name = "bhGrid1";
			this.bhGrid1.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.bhGrid4_Sheet1});
			this.bhGrid1.Size = new System.Drawing.Size(832, 518);
			this.bhGrid1.TabIndex = 0;
			this.bhGrid1.TemplateFile = "";
			// 
			// bhGrid4_Sheet1
			// 
			this.bhGrid4_Sheet1.Reset();
			this.bhGrid4_Sheet1.SheetName = "Sheet1";
			// 
			// tPageCheckList
			// 
			this.tPageCheckList.Controls.Add(this.bhGrid2);
			this.tPageCheckList.Location = new System.Drawing.Point(4, 25);
			this.tPageCheckList.Name = "tPageCheckList";
			this.tPageCheckList.Padding = new System.Windows.Forms.Padding(3);
			this.tPageCheckList.Size = new System.Drawing.Size(832, 518);
			this.tPageCheckList.TabIndex = 1;
			this.tPageCheckList.Text = "核对单";
			this.tPageCheckList.UseVisualStyleBackColor = true;
			// 
			// bhGrid2
			// 
			this.bhGrid2.AccessibleDescription = "";
			this.bhGrid2.BindingObject = null;
			this.bhGrid2.BindingProperty = null;
			this.bhGrid2.BindingShowProperty = null;
			this.bhGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bhGrid2.Location = new System.Drawing.Point(3, 3);
			this.bhGrid2.MaxCols = 500;
			this.bhGrid2.MaxRows = 500;
			this.bhGrid2.Name = "bhGrid2";
			this.bhGrid2.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.bhGrid2_Sheet2});
			this.bhGrid2.Size = new System.Drawing.Size(826, 512);
			this.bhGrid2.TabIndex = 0;
			this.bhGrid2.TemplateFile = "";
			// 
			// bhGrid2_Sheet2
			// 
			this.bhGrid2_Sheet2.Reset();
			this.bhGrid2_Sheet2.SheetName = "Sheet1";
			// 
			// tPagePatrolList
			// 
			this.tPagePatrolList.Controls.Add(this.bhGrid3);
			this.tPagePatrolList.Location = new System.Drawing.Point(4, 25);
			this.tPagePatrolList.Name = "tPagePatrolList";
			this.tPagePatrolList.Size = new System.Drawing.Size(832, 518);
			this.tPagePatrolList.TabIndex = 2;
			this.tPagePatrolList.Text = "巡回单";
			this.tPagePatrolList.UseVisualStyleBackColor = true;
			// 
			// bhGrid3
			// 
			this.bhGrid3.AccessibleDescription = "";
			this.bhGrid3.BindingObject = null;
			this.bhGrid3.BindingProperty = null;
			this.bhGrid3.BindingShowProperty = null;
			this.bhGrid3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bhGrid3.Location = new System.Drawing.Point(0, 0);
			this.bhGrid3.MaxCols = 500;
			this.bhGrid3.MaxRows = 500;
			this.bhGrid3.Name = "bhGrid3";
			this.bhGrid3.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.bhGrid3_Sheet1});
			this.bhGrid3.Size = new System.Drawing.Size(832, 518);
			this.bhGrid3.TabIndex = 0;
			this.bhGrid3.TemplateFile = "";
			// 
			// bhGrid3_Sheet1
			// 
			this.bhGrid3_Sheet1.Reset();
			this.bhGrid3_Sheet1.SheetName = "Sheet1";
			// 
			// bTreeViewExec
			// 
			bTreeInfo1.BranchImageIndex = 1;
			bTreeInfo1.BranchSelectedImageIndex = 2;
			bTreeInfo1.FillTreeSQL = "Select CodeID,CodeName,UpCode,Leaf From BHD01010 Where CodeTypeID =\'070071\' And St" +
    "opFlag = 0 ";
			bTreeInfo1.LeafImageIndex = 3;
			bTreeInfo1.LeafSelectedImageIndex = 4;
			bTreeInfo1.RootImageIndex = 0;
			bTreeInfo1.RootSelectedImageIndex = 0;
			bTreeInfo1.RootText = "医嘱执行单";
			bTreeInfo1.RootVisible = true;
			this.bTreeViewExec.BTrees.Add(bTreeInfo1);
			this.bTreeViewExec.Dock = System.Windows.Forms.DockStyle.Left;
			this.bTreeViewExec.HideSelection = false;
			this.bTreeViewExec.ImageIndex = 0;
			this.bTreeViewExec.ImageList = this.imageList1;
			this.bTreeViewExec.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.bTreeViewExec.IsAutoSort = true;
			this.bTreeViewExec.Location = new System.Drawing.Point(0, 0);
			this.bTreeViewExec.Name = "bTreeViewExec";
			this.bTreeViewExec.SelectedImageIndex = 0;
			this.bTreeViewExec.SelectedNode = null;
			this.bTreeViewExec.ShowNodeToolTips = true;
			this.bTreeViewExec.Size = new System.Drawing.Size(188, 582);
			this.bTreeViewExec.TabIndex = 12;
			this.bTreeViewExec.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.bTreeViewExec_AfterSelect);
			// 
			// bhGrid1_Sheet1
			// 
			this.bhGrid1_Sheet1.Reset();
			this.bhGrid1_Sheet1.SheetName = "Sheet1";
			// 
			// bhGrid1_Sheet2
			// 
			this.bhGrid1_Sheet2.Reset();
			this.bhGrid1_Sheet2.SheetName = "Sheet1";
			// 
			// bhGrid2_Sheet1
			// 
			this.bhGrid2_Sheet1.Reset();
			this.bhGrid2_Sheet1.SheetName = "Sheet1";
			// 
			// FrmTransfusion
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1028, 672);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.toolStrip1);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "FrmTransfusion";
			this.Text = "门诊处方执行";
			this.Load += new System.EventHandler(this.FrmTransfusion_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmTransfusion_KeyDown);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tPageOrdList.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bGridOrdItemExec)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bGridOrdExec)).EndInit();
			this.tPageTransfusion.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bhGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bhGrid4_Sheet1)).EndInit();
			this.tPageCheckList.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bhGrid2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bhGrid2_Sheet2)).EndInit();
			this.tPagePatrolList.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bhGrid3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bhGrid3_Sheet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bhGrid2_Sheet1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton tsBtnPutOut;
		private System.Windows.Forms.GroupBox groupBox1;
		private Bright.Library.UI.Controls.BText btxtSex;
		private Bright.Library.UI.Controls.BText btxtPatiName;
		private System.Windows.Forms.TextBox txtCardID;
		private System.Windows.Forms.Label lblNav;
		private System.Windows.Forms.ToolStripButton tsBtnPrint;
		private System.Windows.Forms.Panel panel2;
		private FarPoint.Win.Spread.SheetView bhGrid1_Sheet1;
		private FarPoint.Win.Spread.SheetView bhGrid1_Sheet2;
		private System.Windows.Forms.ToolStripButton tBtnSelectAll;
		private System.Windows.Forms.ToolStripButton tBtnSelectNo;
		private System.Windows.Forms.ToolStripButton tBtnClear;
		private System.Windows.Forms.ToolStripButton tBtnClose;
		private Bright.Library.UI.Controls.BDate bDateExec;
		private Bright.Library.UI.Controls.BTreeView bTreeViewExec;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tPageOrdList;
		private Bright.Library.UI.Controls.BDataGrid bGridOrdItemExec;
		private System.Windows.Forms.DataGridViewTextBoxColumn RowNo2;
		private System.Windows.Forms.DataGridViewTextBoxColumn OrdID2;
		private System.Windows.Forms.DataGridViewTextBoxColumn OrdRowNo2;
		private System.Windows.Forms.DataGridViewTextBoxColumn ItemID2;
		private System.Windows.Forms.DataGridViewTextBoxColumn ExecDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn ItemName2;
		private System.Windows.Forms.DataGridViewTextBoxColumn ItemSpec2;
		private System.Windows.Forms.DataGridViewTextBoxColumn UnitName2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Price2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Quantity2;
		private System.Windows.Forms.DataGridViewTextBoxColumn ExecQuantity2;
		private System.Windows.Forms.DataGridViewTextBoxColumn TotAmount2;
		private System.Windows.Forms.DataGridViewTextBoxColumn UsageID2;
		private System.Windows.Forms.DataGridViewTextBoxColumn FreqID2;
		private System.Windows.Forms.DataGridViewTextBoxColumn FreqQuantity2;
		private System.Windows.Forms.DataGridViewTextBoxColumn PerDosageQuantity2;
		private Bright.Library.UI.Controls.BDataGrid bGridOrdExec;
		private System.Windows.Forms.TabPage tPageCheckList;
		private System.Windows.Forms.TabPage tPagePatrolList;
		private System.Windows.Forms.TabPage tPageTransfusion;
		private BH.WinForm.BHGrid bhGrid2;
        private FarPoint.Win.Spread.SheetView bhGrid2_Sheet2;
		private BH.WinForm.BHGrid bhGrid3;
        private FarPoint.Win.Spread.SheetView bhGrid3_Sheet1;
        private FarPoint.Win.Spread.SheetView bhGrid2_Sheet1;
        private BH.WinForm.BHGrid bhGrid1;
        private FarPoint.Win.Spread.SheetView bhGrid4_Sheet1;
		private System.Windows.Forms.DataGridViewCheckBoxColumn CheckBox;
		private System.Windows.Forms.DataGridViewTextBoxColumn BillID;
		private System.Windows.Forms.DataGridViewTextBoxColumn PatiID1;
		private System.Windows.Forms.DataGridViewTextBoxColumn OrdSerialNumb;
		private System.Windows.Forms.DataGridViewTextBoxColumn OrdID;
		private System.Windows.Forms.DataGridViewTextBoxColumn OrdName;
		private System.Windows.Forms.DataGridViewTextBoxColumn UsageID;
		private System.Windows.Forms.DataGridViewTextBoxColumn SkinResult;
		private System.Windows.Forms.DataGridViewTextBoxColumn OrdDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn EmpName_Doct;
		private System.Windows.Forms.DataGridViewTextBoxColumn OrgName_Diag;
		private System.Windows.Forms.DataGridViewTextBoxColumn OrdStatusName_Bill1;
		private System.Windows.Forms.DataGridViewTextBoxColumn BillEmpName;
		private System.Windows.Forms.DataGridViewTextBoxColumn BillDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn PatiCateName;
		private System.Windows.Forms.DataGridViewTextBoxColumn PrintTimes;
		private System.Windows.Forms.DataGridViewTextBoxColumn SkinSign;
		private System.Windows.Forms.DataGridViewTextBoxColumn SkinType;
		private Bright.Library.UI.Controls.BText bTxtAge;
        private Bright.Library.UI.Controls.BText bTxtPatiCateName;
    }
}
