namespace ElnoTor.TRAN.BOW.UI
{
    partial class FrmOutOrdExam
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOutOrdExam));
            Bright.Library.UI.Controls.BNavigator.eNavInfo eNavInfo1 = new Bright.Library.UI.Controls.BNavigator.eNavInfo();
            Bright.Library.UI.Controls.BNavigator.eNavInfo eNavInfo2 = new Bright.Library.UI.Controls.BNavigator.eNavInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripBtnClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnExit = new System.Windows.Forms.ToolStripButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnModifyOK = new System.Windows.Forms.Button();
            this.bTxtPatiPayType = new Bright.Library.UI.Controls.BText();
            this.checkBoxNpDispFlag = new System.Windows.Forms.CheckBox();
            this.checkBoxBillFlag = new System.Windows.Forms.CheckBox();
            this.bTxtRowNo = new Bright.Library.UI.Controls.BText();
            this.bTxtOrdID = new Bright.Library.UI.Controls.BText();
            this.bTxtPrice = new Bright.Library.UI.Controls.BText();
            this.btnSaveAndNew = new System.Windows.Forms.Button();
            this.bTxtName = new Bright.Library.UI.Controls.BText();
            this.bNavigatorItemOrExam = new Bright.Library.UI.Controls.BNavigator();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.bCboOrgID_Exec = new Bright.Library.UI.Controls.BCombo();
            this.bTxtUnitQuantity = new Bright.Library.UI.Controls.BText();
            this.bTxtTotMount = new Bright.Library.UI.Controls.BText();
            this.bTxtOrdGrID = new Bright.Library.UI.Controls.BText();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripDelete_Cancle = new System.Windows.Forms.ToolStripMenuItem();
            this.bdPropertyGrdOrder = new Bright.Library.UI.Controls.BDProperty();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.bDataGridItemExam = new Bright.Library.UI.Controls.BDataGrid();
            this.Item_Exam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemOrgID_Exec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemRowNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemOrdID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bDataGridItemExam)).BeginInit();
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
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtnClear,
            this.toolStripBtnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(749, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripBtnClear
            // 
            this.toolStripBtnClear.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.清屏;
            this.toolStripBtnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnClear.Name = "toolStripBtnClear";
            this.toolStripBtnClear.Size = new System.Drawing.Size(74, 22);
            this.toolStripBtnClear.Text = "清屏[F6]";
            this.toolStripBtnClear.Click += new System.EventHandler(this.toolStripBtnClear_Click);
            // 
            // toolStripBtnExit
            // 
            this.toolStripBtnExit.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.返回;
            this.toolStripBtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnExit.Name = "toolStripBtnExit";
            this.toolStripBtnExit.Size = new System.Drawing.Size(78, 22);
            this.toolStripBtnExit.Text = " 返回[F7]";
            this.toolStripBtnExit.Click += new System.EventHandler(this.toolStripBtnExit_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnModifyOK);
            this.groupBox2.Controls.Add(this.bTxtPatiPayType);
            this.groupBox2.Controls.Add(this.checkBoxNpDispFlag);
            this.groupBox2.Controls.Add(this.checkBoxBillFlag);
            this.groupBox2.Controls.Add(this.bTxtRowNo);
            this.groupBox2.Controls.Add(this.bTxtOrdID);
            this.groupBox2.Controls.Add(this.bTxtPrice);
            this.groupBox2.Controls.Add(this.btnSaveAndNew);
            this.groupBox2.Controls.Add(this.bTxtName);
            this.groupBox2.Controls.Add(this.bNavigatorItemOrExam);
            this.groupBox2.Controls.Add(this.btnExit);
            this.groupBox2.Controls.Add(this.btnSave);
            this.groupBox2.Controls.Add(this.bCboOrgID_Exec);
            this.groupBox2.Controls.Add(this.bTxtUnitQuantity);
            this.groupBox2.Controls.Add(this.bTxtTotMount);
            this.groupBox2.Controls.Add(this.bTxtOrdGrID);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 25);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(749, 156);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "项目信息";
            // 
            // btnModifyOK
            // 
            this.btnModifyOK.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifyOK.Location = new System.Drawing.Point(631, 84);
            this.btnModifyOK.Name = "btnModifyOK";
            this.btnModifyOK.Size = new System.Drawing.Size(116, 29);
            this.btnModifyOK.TabIndex = 6;
            this.btnModifyOK.Text = "确认修改[F4]";
            this.btnModifyOK.UseVisualStyleBackColor = true;
            this.btnModifyOK.Click += new System.EventHandler(this.btnModifyOK_Click);
            // 
            // bTxtPatiPayType
            // 
            this.bTxtPatiPayType.BackColor = System.Drawing.SystemColors.Control;
            this.bTxtPatiPayType.LabelText = "患者身份：";
            this.bTxtPatiPayType.Location = new System.Drawing.Point(383, 159);
            this.bTxtPatiPayType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.bTxtPatiPayType.Name = "bTxtPatiPayType";
            this.bTxtPatiPayType.Size = new System.Drawing.Size(161, 26);
            this.bTxtPatiPayType.TabIndex = 19;
            this.bTxtPatiPayType.Visible = false;
            // 
            // checkBoxNpDispFlag
            // 
            this.checkBoxNpDispFlag.AutoSize = true;
            this.checkBoxNpDispFlag.Location = new System.Drawing.Point(201, 133);
            this.checkBoxNpDispFlag.Name = "checkBoxNpDispFlag";
            this.checkBoxNpDispFlag.Size = new System.Drawing.Size(91, 20);
            this.checkBoxNpDispFlag.TabIndex = 18;
            this.checkBoxNpDispFlag.Text = "是否显示";
            this.checkBoxNpDispFlag.UseVisualStyleBackColor = true;
            // 
            // checkBoxBillFlag
            // 
            this.checkBoxBillFlag.AutoSize = true;
            this.checkBoxBillFlag.Location = new System.Drawing.Point(11, 133);
            this.checkBoxBillFlag.Name = "checkBoxBillFlag";
            this.checkBoxBillFlag.Size = new System.Drawing.Size(91, 20);
            this.checkBoxBillFlag.TabIndex = 17;
            this.checkBoxBillFlag.Text = "是否记账";
            this.checkBoxBillFlag.UseVisualStyleBackColor = true;
            // 
            // bTxtRowNo
            // 
            this.bTxtRowNo.BackColor = System.Drawing.SystemColors.Control;
            this.bTxtRowNo.IsNumText = true;
            this.bTxtRowNo.LabelText = "序号：";
            this.bTxtRowNo.Location = new System.Drawing.Point(235, 159);
            this.bTxtRowNo.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.bTxtRowNo.Name = "bTxtRowNo";
            this.bTxtRowNo.NumDigits = ((byte)(0));
            this.bTxtRowNo.NumTextFormatString = "0";
            this.bTxtRowNo.Size = new System.Drawing.Size(118, 26);
            this.bTxtRowNo.TabIndex = 16;
            this.bTxtRowNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtRowNo.Value = 0;
            this.bTxtRowNo.Visible = false;
            // 
            // bTxtOrdID
            // 
            this.bTxtOrdID.BackColor = System.Drawing.SystemColors.Control;
            this.bTxtOrdID.LabelText = "医嘱编码：";
            this.bTxtOrdID.Location = new System.Drawing.Point(11, 159);
            this.bTxtOrdID.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.bTxtOrdID.Name = "bTxtOrdID";
            this.bTxtOrdID.Size = new System.Drawing.Size(213, 26);
            this.bTxtOrdID.TabIndex = 15;
            this.bTxtOrdID.Visible = false;
            // 
            // bTxtPrice
            // 
            this.bdPropertyGrdOrder.SetBDPropertyDefault(this.bTxtPrice, "");
            this.bdPropertyGrdOrder.SetBDPropertyName(this.bTxtPrice, "Price");
            this.bTxtPrice.Enabled = false;
            this.bTxtPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtPrice.IsNumText = true;
            this.bTxtPrice.LabelText = "单价：";
            this.bTxtPrice.Location = new System.Drawing.Point(344, 93);
            this.bTxtPrice.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.bTxtPrice.Name = "bTxtPrice";
            this.bTxtPrice.NumDigits = ((byte)(4));
            this.bTxtPrice.NumIntLength = ((byte)(10));
            this.bTxtPrice.ReadOnly = true;
            this.bTxtPrice.Size = new System.Drawing.Size(123, 26);
            this.bTxtPrice.TabIndex = 14;
            this.bTxtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtPrice.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // btnSaveAndNew
            // 
            this.btnSaveAndNew.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveAndNew.Location = new System.Drawing.Point(631, 10);
            this.btnSaveAndNew.Name = "btnSaveAndNew";
            this.btnSaveAndNew.Size = new System.Drawing.Size(116, 29);
            this.btnSaveAndNew.TabIndex = 4;
            this.btnSaveAndNew.Text = "保存并添加[F2]";
            this.btnSaveAndNew.UseVisualStyleBackColor = true;
            this.btnSaveAndNew.Click += new System.EventHandler(this.btnSaveAndNew_Click);
            // 
            // bTxtName
            // 
            this.bTxtName.AllowNull = false;
            this.bTxtName.LabelText = "项目名称：";
            this.bTxtName.Location = new System.Drawing.Point(9, 50);
            this.bTxtName.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.bTxtName.Name = "bTxtName";
            this.bTxtName.Size = new System.Drawing.Size(595, 26);
            this.bTxtName.TabIndex = 1;
            // 
            // bNavigatorItemOrExam
            // 
            this.bNavigatorItemOrExam.ForeColor = System.Drawing.Color.Green;
            this.bNavigatorItemOrExam.LabelText = "组套导航：";
            this.bNavigatorItemOrExam.Location = new System.Drawing.Point(9, 15);
            this.bNavigatorItemOrExam.Margin = new System.Windows.Forms.Padding(6);
            this.bNavigatorItemOrExam.Name = "bNavigatorItemOrExam";
            eNavInfo1.Label = "组套导航：";
            eNavInfo2.Label = "项目导航：";
            this.bNavigatorItemOrExam.NavItems.Add(eNavInfo1);
            this.bNavigatorItemOrExam.NavItems.Add(eNavInfo2);
            this.bNavigatorItemOrExam.Size = new System.Drawing.Size(382, 26);
            this.bNavigatorItemOrExam.TabIndex = 0;
            this.bNavigatorItemOrExam.NavigationBack += new Bright.Library.UI.Controls.BHText.HelpSingleInputEventHandle(this.bNavigatorItemOrExam_NavigationBack);
            // 
            // btnExit
            // 
            this.btnExit.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new System.Drawing.Point(631, 121);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(116, 29);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "退出[F7]";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(631, 47);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 29);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "保存并退出[F3]";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSaveAndExit_Click);
            // 
            // bCboOrgID_Exec
            // 
            this.bCboOrgID_Exec.AllowDrop = true;
            this.bCboOrgID_Exec.AllowNull = false;
            this.bdPropertyGrdOrder.SetBDPropertyDefault(this.bCboOrgID_Exec, "-1");
            this.bdPropertyGrdOrder.SetBDPropertyName(this.bCboOrgID_Exec, "OrgID_Exec|OrgID_ExecName");
            this.bCboOrgID_Exec.DropDownWidth = 142;
            this.bCboOrgID_Exec.LabelText = "执行科室：";
            this.bCboOrgID_Exec.Location = new System.Drawing.Point(9, 94);
            this.bCboOrgID_Exec.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.bCboOrgID_Exec.Name = "bCboOrgID_Exec";
            this.bCboOrgID_Exec.Size = new System.Drawing.Size(232, 24);
            this.bCboOrgID_Exec.TabIndex = 2;
            this.bCboOrgID_Exec.SelectedIndexChanged += new System.EventHandler(this.bCboOrgID_Exec_SelectedIndexChanged);
            // 
            // bTxtUnitQuantity
            // 
            this.bTxtUnitQuantity.AllowNull = false;
            this.bdPropertyGrdOrder.SetBDPropertyDefault(this.bTxtUnitQuantity, "");
            this.bdPropertyGrdOrder.SetBDPropertyName(this.bTxtUnitQuantity, "UnitQuantity");
            this.bTxtUnitQuantity.IsNumText = true;
            this.bTxtUnitQuantity.LabelText = "例数：";
            this.bTxtUnitQuantity.Location = new System.Drawing.Point(245, 92);
            this.bTxtUnitQuantity.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.bTxtUnitQuantity.Name = "bTxtUnitQuantity";
            this.bTxtUnitQuantity.NumTextFormatString = "0";
            this.bTxtUnitQuantity.Size = new System.Drawing.Size(95, 26);
            this.bTxtUnitQuantity.TabIndex = 3;
            this.bTxtUnitQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtUnitQuantity.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.bTxtUnitQuantity.TextChanged += new System.EventHandler(this.bTxtUnitQuantity_TextChanged);
            this.bTxtUnitQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.bTxtUnitQuantity_KeyPress);
            // 
            // bTxtTotMount
            // 
            this.bdPropertyGrdOrder.SetBDPropertyDefault(this.bTxtTotMount, "");
            this.bdPropertyGrdOrder.SetBDPropertyName(this.bTxtTotMount, "TotAmount");
            this.bTxtTotMount.Enabled = false;
            this.bTxtTotMount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtTotMount.IsNumText = true;
            this.bTxtTotMount.LabelText = "金额：";
            this.bTxtTotMount.Location = new System.Drawing.Point(481, 92);
            this.bTxtTotMount.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.bTxtTotMount.Name = "bTxtTotMount";
            this.bTxtTotMount.NumDigits = ((byte)(4));
            this.bTxtTotMount.NumIntLength = ((byte)(14));
            this.bTxtTotMount.ReadOnly = true;
            this.bTxtTotMount.Size = new System.Drawing.Size(123, 26);
            this.bTxtTotMount.TabIndex = 5;
            this.bTxtTotMount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtTotMount.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // bTxtOrdGrID
            // 
            this.bTxtOrdGrID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtOrdGrID.LabelText = "组套编码：";
            this.bTxtOrdGrID.Location = new System.Drawing.Point(399, 15);
            this.bTxtOrdGrID.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.bTxtOrdGrID.Name = "bTxtOrdGrID";
            this.bTxtOrdGrID.ReadOnly = true;
            this.bTxtOrdGrID.Size = new System.Drawing.Size(205, 26);
            this.bTxtOrdGrID.TabIndex = 8;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 181);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(749, 3);
            this.splitter1.TabIndex = 19;
            this.splitter1.TabStop = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripDelete,
            this.ToolStripDelete_Cancle});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(119, 48);
            // 
            // ToolStripDelete
            // 
            this.ToolStripDelete.Name = "ToolStripDelete";
            this.ToolStripDelete.Size = new System.Drawing.Size(118, 22);
            this.ToolStripDelete.Text = "删除";
            this.ToolStripDelete.Click += new System.EventHandler(this.ToolStripDelete_Click);
            // 
            // ToolStripDelete_Cancle
            // 
            this.ToolStripDelete_Cancle.Name = "ToolStripDelete_Cancle";
            this.ToolStripDelete_Cancle.Size = new System.Drawing.Size(118, 22);
            this.ToolStripDelete_Cancle.Text = "取消删除";
            this.ToolStripDelete_Cancle.Click += new System.EventHandler(this.ToolStripDelete_Cancle_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 385);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(749, 22);
            this.statusStrip1.TabIndex = 25;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(65, 17);
            this.toolStripStatusLabel1.Text = "当前医嘱：";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.bDataGridItemExam);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 184);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(749, 201);
            this.groupBox3.TabIndex = 26;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "项目列表";
            // 
            // bDataGridItemExam
            // 
            this.bDataGridItemExam.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bDataGridItemExam.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.bDataGridItemExam.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.bDataGridItemExam.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.bDataGridItemExam.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.bDataGridItemExam.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Item_Exam,
            this.ItemQuantity,
            this.ItemPrice,
            this.ItemAmount,
            this.ItemOrgID_Exec,
            this.ItemRowNo,
            this.ItemOrdID,
            this.BillFlag});
            this.bDataGridItemExam.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.bDataGridItemExam.DefaultCellStyle = dataGridViewCellStyle3;
            this.bDataGridItemExam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bDataGridItemExam.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.bDataGridItemExam.Location = new System.Drawing.Point(3, 22);
            this.bDataGridItemExam.MultiSelect = false;
            this.bDataGridItemExam.Name = "bDataGridItemExam";
            this.bDataGridItemExam.RowTemplate.Height = 23;
            this.bDataGridItemExam.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bDataGridItemExam.Size = new System.Drawing.Size(743, 176);
            this.bDataGridItemExam.TabIndex = 8;
            this.bDataGridItemExam.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bDataGridItemExam_CellClick);
            // 
            // Item_Exam
            // 
            this.Item_Exam.DataPropertyName = "ItemName";
            this.Item_Exam.HeaderText = "项目名称";
            this.Item_Exam.Name = "Item_Exam";
            this.Item_Exam.ReadOnly = true;
            this.Item_Exam.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Item_Exam.Width = 250;
            // 
            // ItemQuantity
            // 
            this.ItemQuantity.DataPropertyName = "UnitQuantity";
            this.ItemQuantity.HeaderText = "例数";
            this.ItemQuantity.Name = "ItemQuantity";
            this.ItemQuantity.ReadOnly = true;
            this.ItemQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ItemQuantity.Width = 70;
            // 
            // ItemPrice
            // 
            this.ItemPrice.DataPropertyName = "Price";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.ItemPrice.DefaultCellStyle = dataGridViewCellStyle4;
            this.ItemPrice.HeaderText = "单价";
            this.ItemPrice.Name = "ItemPrice";
            this.ItemPrice.ReadOnly = true;
            this.ItemPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ItemPrice.Width = 90;
            // 
            // ItemAmount
            // 
            this.ItemAmount.DataPropertyName = "TotAmount";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.ItemAmount.DefaultCellStyle = dataGridViewCellStyle5;
            this.ItemAmount.HeaderText = "金额";
            this.ItemAmount.Name = "ItemAmount";
            this.ItemAmount.ReadOnly = true;
            this.ItemAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ItemAmount.Width = 90;
            // 
            // ItemOrgID_Exec
            // 
            this.ItemOrgID_Exec.DataPropertyName = "OrgID_ExecName";
            this.ItemOrgID_Exec.HeaderText = "执行科室";
            this.ItemOrgID_Exec.Name = "ItemOrgID_Exec";
            this.ItemOrgID_Exec.ReadOnly = true;
            this.ItemOrgID_Exec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ItemOrgID_Exec.Width = 120;
            // 
            // ItemRowNo
            // 
            this.ItemRowNo.DataPropertyName = "RowNo";
            this.ItemRowNo.HeaderText = "序号";
            this.ItemRowNo.Name = "ItemRowNo";
            this.ItemRowNo.ReadOnly = true;
            this.ItemRowNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ItemRowNo.Visible = false;
            // 
            // ItemOrdID
            // 
            this.ItemOrdID.DataPropertyName = "OrdID";
            this.ItemOrdID.HeaderText = "医嘱编码";
            this.ItemOrdID.Name = "ItemOrdID";
            this.ItemOrdID.ReadOnly = true;
            this.ItemOrdID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ItemOrdID.Visible = false;
            // 
            // BillFlag
            // 
            this.BillFlag.DataPropertyName = "BillFlag";
            this.BillFlag.FalseValue = "0";
            this.BillFlag.HeaderText = "记账";
            this.BillFlag.Name = "BillFlag";
            this.BillFlag.ReadOnly = true;
            this.BillFlag.TrueValue = "1";
            this.BillFlag.Width = 80;
            // 
            // FrmOutOrdExam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(749, 407);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "FrmOutOrdExam";
            this.Text = "项目医嘱开立与维护";
            this.Load += new System.EventHandler(this.FrmOutOrdExam_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmOutOrdExam_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bDataGridItemExam)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBoxNpDispFlag;
        private System.Windows.Forms.CheckBox checkBoxBillFlag;
        private Bright.Library.UI.Controls.BText bTxtRowNo;
        private Bright.Library.UI.Controls.BText bTxtOrdID;
        private Bright.Library.UI.Controls.BText bTxtPrice;
        private System.Windows.Forms.Button btnSaveAndNew;
        private Bright.Library.UI.Controls.BText bTxtName;
        private Bright.Library.UI.Controls.BNavigator bNavigatorItemOrExam;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private Bright.Library.UI.Controls.BCombo bCboOrgID_Exec;
        private Bright.Library.UI.Controls.BText bTxtUnitQuantity;
        private Bright.Library.UI.Controls.BText bTxtTotMount;
        private Bright.Library.UI.Controls.BText bTxtOrdGrID;
        private System.Windows.Forms.Splitter splitter1;
        private Bright.Library.UI.Controls.BDProperty bdPropertyGrdOrder;
        private Bright.Library.UI.Controls.BText bTxtPatiPayType;
        private System.Windows.Forms.ToolStripButton toolStripBtnExit;
        private System.Windows.Forms.Button btnModifyOK;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripDelete;
        private System.Windows.Forms.ToolStripButton toolStripBtnClear;
        private System.Windows.Forms.GroupBox groupBox3;
        private Bright.Library.UI.Controls.BDataGrid bDataGridItemExam;
        private System.Windows.Forms.ToolStripMenuItem ToolStripDelete_Cancle;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item_Exam;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemOrgID_Exec;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemRowNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemOrdID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn BillFlag;
    }
}
