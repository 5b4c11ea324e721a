namespace ElnoTor.TRAN.BOW.UI
{
    partial class FrmOutSkinTest
    {
        private System.ComponentModel.IContainer components = null;

        private FarPoint.Win.Spread.SheetView bhGrid1_Sheet1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsBtnQry;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsBtnClear;
        private System.Windows.Forms.ToolStripButton tsBtnExit;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtCard;
        private System.Windows.Forms.Label label1;
        private Bright.Library.UI.Controls.BText txtName;
        private Bright.Library.UI.Controls.BText txtDesease;
        private Bright.Library.UI.Controls.BText txtAge;
        private Bright.Library.UI.Controls.BText txtSex;
        private FarPoint.Win.Spread.SheetView bhGrid1_Sheet2;
        private FarPoint.Win.Spread.SheetView bhGrid1_Sheet3;
        private System.Windows.Forms.GroupBox groupBox2;
        private Bright.Library.UI.Controls.BText btxtSkinInfo;
        private Bright.Library.UI.Controls.BHText btxtSkinHelp;
        private Bright.Library.UI.Controls.BCombo bCombSkinTestList;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn BillID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PatiID;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdSerialNumb;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdID;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SkinResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmpName_Doct;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrgName_Diag;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdStatusName_Bill1;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillEmpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn PatiCateName;
        private System.Windows.Forms.ToolStripButton tbtnSave;
        private Bright.Library.UI.Controls.BDate bEndDate;
        private Bright.Library.UI.Controls.BDate bBeginDate;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
        /// 设计器支持所必需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOutSkinTest));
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
            this.bhGrid1_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnQry = new System.Windows.Forms.ToolStripButton();
            this.tbtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnClear = new System.Windows.Forms.ToolStripButton();
            this.tsBtnExit = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bEndDate = new Bright.Library.UI.Controls.BDate();
            this.bBeginDate = new Bright.Library.UI.Controls.BDate();
            this.txtDesease = new Bright.Library.UI.Controls.BText();
            this.txtAge = new Bright.Library.UI.Controls.BText();
            this.txtSex = new Bright.Library.UI.Controls.BText();
            this.txtName = new Bright.Library.UI.Controls.BText();
            this.txtCard = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bhGrid1_Sheet2 = new FarPoint.Win.Spread.SheetView();
            this.bhGrid1_Sheet3 = new FarPoint.Win.Spread.SheetView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btxtSkinInfo = new Bright.Library.UI.Controls.BText();
            this.btxtSkinHelp = new Bright.Library.UI.Controls.BHText();
            this.bCombSkinTestList = new Bright.Library.UI.Controls.BCombo();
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
            this.BillID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PatiID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdSerialNumb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SkinResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmpName_Doct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrgName_Diag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdStatusName_Bill1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillEmpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PatiCateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet3)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bGridOrdItemExec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bGridOrdExec)).BeginInit();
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
            // bhGrid1_Sheet1
            // 
            this.bhGrid1_Sheet1.Reset();
            this.bhGrid1_Sheet1.SheetName = "Sheet1";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnQry,
            this.tbtnSave,
            this.toolStripSeparator1,
            this.tsBtnClear,
            this.tsBtnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1193, 35);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsBtnQry
            // 
            this.tsBtnQry.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.f查找;
            this.tsBtnQry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnQry.Name = "tsBtnQry";
            this.tsBtnQry.Size = new System.Drawing.Size(33, 32);
            this.tsBtnQry.Text = "查询";
            this.tsBtnQry.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnQry.ToolTipText = "查询[F3]";
            this.tsBtnQry.Click += new System.EventHandler(this.tsBtnQry_Click);
            // 
            // tbtnSave
            // 
            this.tbtnSave.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.f存盘;
            this.tbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnSave.Name = "tbtnSave";
            this.tbtnSave.Size = new System.Drawing.Size(33, 32);
            this.tbtnSave.Text = "存盘";
            this.tbtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnSave.ToolTipText = "存盘[F2]";
            this.tbtnSave.Click += new System.EventHandler(this.tbtnSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // tsBtnClear
            // 
            this.tsBtnClear.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.清屏;
            this.tsBtnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnClear.Name = "tsBtnClear";
            this.tsBtnClear.Size = new System.Drawing.Size(33, 32);
            this.tsBtnClear.Text = "清屏";
            this.tsBtnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnClear.ToolTipText = "清屏[F5]";
            this.tsBtnClear.Click += new System.EventHandler(this.tsBtnClear_Click);
            // 
            // tsBtnExit
            // 
            this.tsBtnExit.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.关闭;
            this.tsBtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnExit.Name = "tsBtnExit";
            this.tsBtnExit.Size = new System.Drawing.Size(33, 32);
            this.tsBtnExit.Text = "退出";
            this.tsBtnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnExit.ToolTipText = "退出[Alt+Q]";
            this.tsBtnExit.Click += new System.EventHandler(this.tsBtnExit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bEndDate);
            this.groupBox1.Controls.Add(this.bBeginDate);
            this.groupBox1.Controls.Add(this.txtDesease);
            this.groupBox1.Controls.Add(this.txtAge);
            this.groupBox1.Controls.Add(this.txtSex);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.txtCard);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 35);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(1193, 86);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // bEndDate
            // 
            this.bEndDate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bEndDate.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bEndDate.LabelText = "至  ";
            this.bEndDate.Location = new System.Drawing.Point(600, 17);
            this.bEndDate.Name = "bEndDate";
            this.bEndDate.Size = new System.Drawing.Size(229, 26);
            this.bEndDate.TabIndex = 10;
            this.bEndDate.Value = new System.DateTime(2010, 12, 15, 13, 22, 23, 468);
            // 
            // bBeginDate
            // 
            this.bBeginDate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bBeginDate.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bBeginDate.LabelText = "收费时间：";
            this.bBeginDate.Location = new System.Drawing.Point(320, 17);
            this.bBeginDate.Name = "bBeginDate";
            this.bBeginDate.Size = new System.Drawing.Size(274, 26);
            this.bBeginDate.TabIndex = 9;
            this.bBeginDate.Value = new System.DateTime(2010, 12, 15, 13, 21, 27, 765);
            // 
            // txtDesease
            // 
            this.txtDesease.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtDesease.EmptyTextTip = null;
            this.txtDesease.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDesease.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDesease.LabelText = "诊断：";
            this.txtDesease.Location = new System.Drawing.Point(419, 51);
            this.txtDesease.Margin = new System.Windows.Forms.Padding(5);
            this.txtDesease.Name = "txtDesease";
            this.txtDesease.ReadOnly = true;
            this.txtDesease.Size = new System.Drawing.Size(397, 26);
            this.txtDesease.TabIndex = 8;
            // 
            // txtAge
            // 
            this.txtAge.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAge.EmptyTextTip = null;
            this.txtAge.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAge.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAge.LabelText = "年龄：";
            this.txtAge.Location = new System.Drawing.Point(293, 51);
            this.txtAge.Margin = new System.Windows.Forms.Padding(5);
            this.txtAge.Name = "txtAge";
            this.txtAge.ReadOnly = true;
            this.txtAge.Size = new System.Drawing.Size(104, 26);
            this.txtAge.TabIndex = 7;
            // 
            // txtSex
            // 
            this.txtSex.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtSex.EmptyTextTip = null;
            this.txtSex.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSex.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSex.LabelText = "性别：";
            this.txtSex.Location = new System.Drawing.Point(167, 52);
            this.txtSex.Margin = new System.Windows.Forms.Padding(5);
            this.txtSex.Name = "txtSex";
            this.txtSex.ReadOnly = true;
            this.txtSex.Size = new System.Drawing.Size(104, 26);
            this.txtSex.TabIndex = 6;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtName.EmptyTextTip = null;
            this.txtName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtName.LabelText = "姓名：";
            this.txtName.Location = new System.Drawing.Point(41, 51);
            this.txtName.Margin = new System.Windows.Forms.Padding(5);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(104, 26);
            this.txtName.TabIndex = 5;
            // 
            // txtCard
            // 
            this.txtCard.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCard.Location = new System.Drawing.Point(86, 17);
            this.txtCard.Margin = new System.Windows.Forms.Padding(4);
            this.txtCard.Name = "txtCard";
            this.txtCard.Size = new System.Drawing.Size(174, 26);
            this.txtCard.TabIndex = 0;
            this.txtCard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCard_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(9, 20);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "就诊卡号：";
            // 
            // bhGrid1_Sheet2
            // 
            this.bhGrid1_Sheet2.Reset();
            this.bhGrid1_Sheet2.SheetName = "Sheet1";
            // 
            // bhGrid1_Sheet3
            // 
            this.bhGrid1_Sheet3.Reset();
            this.bhGrid1_Sheet3.SheetName = "Sheet1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btxtSkinInfo);
            this.groupBox2.Controls.Add(this.btxtSkinHelp);
            this.groupBox2.Controls.Add(this.bCombSkinTestList);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 121);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1193, 62);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "皮试结果";
            // 
            // btxtSkinInfo
            // 
            this.btxtSkinInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btxtSkinInfo.EmptyTextTip = null;
            this.btxtSkinInfo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btxtSkinInfo.LabelText = "皮试备注：";
            this.btxtSkinInfo.Location = new System.Drawing.Point(515, 21);
            this.btxtSkinInfo.Margin = new System.Windows.Forms.Padding(4);
            this.btxtSkinInfo.Name = "btxtSkinInfo";
            this.btxtSkinInfo.Size = new System.Drawing.Size(505, 26);
            this.btxtSkinInfo.TabIndex = 4;
            // 
            // btxtSkinHelp
            // 
            this.btxtSkinHelp.AllowNull = false;
            this.btxtSkinHelp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btxtSkinHelp.DataBindingsID = "CODEID";
            this.btxtSkinHelp.DataBindingsValue = "CODENAME";
            this.btxtSkinHelp.EmptyTextTip = null;
            this.btxtSkinHelp.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btxtSkinHelp.HelpDispColsFormat = "|^编   码   |^ 类   型   |";
            this.btxtSkinHelp.HelpSQL = "select CODEID,CODENAME  from BHD01010 where CODETYPEID=\'070070\'  and (INPUTSTR lik" +
                "e \'##%\' or CODENAME like \'##%\') order by CODEVALUE,CODEID  ";
            this.btxtSkinHelp.LabelText = "皮试类型：";
            this.btxtSkinHelp.Location = new System.Drawing.Point(16, 23);
            this.btxtSkinHelp.Margin = new System.Windows.Forms.Padding(7);
            this.btxtSkinHelp.Name = "btxtSkinHelp";
            this.btxtSkinHelp.Size = new System.Drawing.Size(250, 26);
            this.btxtSkinHelp.TabIndex = 2;
            // 
            // bCombSkinTestList
            // 
            this.bCombSkinTestList.AllowNull = false;
            this.bCombSkinTestList.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bCombSkinTestList.DropDownWidth = 131;
            this.bCombSkinTestList.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bCombSkinTestList.LabelText = "皮试结果：";
            this.bCombSkinTestList.ListSQL = "select CodeID,CodeName From BHD01010 Where CodeTypeID=\'070069\'";
            this.bCombSkinTestList.Location = new System.Drawing.Point(285, 23);
            this.bCombSkinTestList.Name = "bCombSkinTestList";
            this.bCombSkinTestList.Size = new System.Drawing.Size(209, 24);
            this.bCombSkinTestList.TabIndex = 3;
            // 
            // bGridOrdItemExec
            // 
            this.bGridOrdItemExec.AllowUserToAddRows = false;
            this.bGridOrdItemExec.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bGridOrdItemExec.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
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
            this.bGridOrdItemExec.Dock = System.Windows.Forms.DockStyle.Top;
            this.bGridOrdItemExec.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.bGridOrdItemExec.Location = new System.Drawing.Point(0, 432);
            this.bGridOrdItemExec.Margin = new System.Windows.Forms.Padding(4);
            this.bGridOrdItemExec.MultiSelect = false;
            this.bGridOrdItemExec.Name = "bGridOrdItemExec";
            this.bGridOrdItemExec.RowHeadersWidth = 8;
            this.bGridOrdItemExec.RowTemplate.Height = 23;
            this.bGridOrdItemExec.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bGridOrdItemExec.Size = new System.Drawing.Size(1193, 270);
            this.bGridOrdItemExec.TabIndex = 7;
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
            this.ExecDate.HeaderText = "执行时间";
            this.ExecDate.Name = "ExecDate";
            this.ExecDate.ReadOnly = true;
            this.ExecDate.Width = 180;
            // 
            // ItemName2
            // 
            this.ItemName2.DataPropertyName = "ItemName";
            this.ItemName2.FillWeight = 89.53738F;
            this.ItemName2.HeaderText = "项目名称";
            this.ItemName2.Name = "ItemName2";
            this.ItemName2.ReadOnly = true;
            this.ItemName2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ItemName2.Width = 280;
            // 
            // ItemSpec2
            // 
            this.ItemSpec2.DataPropertyName = "ItemSpec";
            this.ItemSpec2.FillWeight = 33.05122F;
            this.ItemSpec2.HeaderText = "规格";
            this.ItemSpec2.Name = "ItemSpec2";
            this.ItemSpec2.ReadOnly = true;
            this.ItemSpec2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ItemSpec2.Width = 88;
            // 
            // UnitName2
            // 
            this.UnitName2.DataPropertyName = "UnitName";
            this.UnitName2.FillWeight = 33.05122F;
            this.UnitName2.HeaderText = "单位";
            this.UnitName2.Name = "UnitName2";
            this.UnitName2.ReadOnly = true;
            this.UnitName2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UnitName2.Width = 87;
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
            this.Price2.Width = 87;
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
            this.Quantity2.Width = 87;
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
            this.TotAmount2.Width = 88;
            // 
            // UsageID2
            // 
            this.UsageID2.DataPropertyName = "UsageID";
            this.UsageID2.FillWeight = 33.05122F;
            this.UsageID2.HeaderText = "用法";
            this.UsageID2.Name = "UsageID2";
            this.UsageID2.ReadOnly = true;
            this.UsageID2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UsageID2.Width = 87;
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
            this.FreqID2.Width = 75;
            // 
            // FreqQuantity2
            // 
            this.FreqQuantity2.DataPropertyName = "FreqQuantity";
            this.FreqQuantity2.FillWeight = 36F;
            this.FreqQuantity2.HeaderText = "单次数量";
            this.FreqQuantity2.Name = "FreqQuantity2";
            this.FreqQuantity2.ReadOnly = true;
            this.FreqQuantity2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.FreqQuantity2.Width = 95;
            // 
            // PerDosageQuantity2
            // 
            this.PerDosageQuantity2.DataPropertyName = "DosageUnit2";
            this.PerDosageQuantity2.FillWeight = 36F;
            this.PerDosageQuantity2.HeaderText = "剂量单位";
            this.PerDosageQuantity2.Name = "PerDosageQuantity2";
            this.PerDosageQuantity2.ReadOnly = true;
            this.PerDosageQuantity2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PerDosageQuantity2.Width = 95;
            // 
            // bGridOrdExec
            // 
            this.bGridOrdExec.AllowUserToAddRows = false;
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
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.bGridOrdExec.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.bGridOrdExec.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.bGridOrdExec.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BillID,
            this.PatiID,
            this.OrdSerialNumb,
            this.OrdID,
            this.OrdName,
            this.SkinResult,
            this.OrdDate,
            this.EmpName_Doct,
            this.OrgName_Diag,
            this.OrdStatusName_Bill1,
            this.BillEmpName,
            this.BillDate,
            this.PatiCateName});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.bGridOrdExec.DefaultCellStyle = dataGridViewCellStyle10;
            this.bGridOrdExec.Dock = System.Windows.Forms.DockStyle.Top;
            this.bGridOrdExec.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.bGridOrdExec.Location = new System.Drawing.Point(0, 183);
            this.bGridOrdExec.Margin = new System.Windows.Forms.Padding(4);
            this.bGridOrdExec.MultiSelect = false;
            this.bGridOrdExec.Name = "bGridOrdExec";
            this.bGridOrdExec.ReadOnly = false;
            this.bGridOrdExec.RowHeadersWidth = 8;
            this.bGridOrdExec.RowTemplate.Height = 23;
            this.bGridOrdExec.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bGridOrdExec.Size = new System.Drawing.Size(1193, 249);
            this.bGridOrdExec.TabIndex = 6;
            this.bGridOrdExec.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.bGridOrdExec_CellMouseClick);
            // 
            // BillID
            // 
            this.BillID.DataPropertyName = "BillID";
            this.BillID.HeaderText = "结算交易号";
            this.BillID.Name = "BillID";
            this.BillID.Visible = false;
            // 
            // PatiID
            // 
            this.PatiID.DataPropertyName = "PatiID";
            this.PatiID.HeaderText = "患者编号";
            this.PatiID.Name = "PatiID";
            this.PatiID.Visible = false;
            // 
            // OrdSerialNumb
            // 
            this.OrdSerialNumb.DataPropertyName = "OrdInserial";
            this.OrdSerialNumb.HeaderText = "门诊流水号";
            this.OrdSerialNumb.Name = "OrdSerialNumb";
            this.OrdSerialNumb.Visible = false;
            // 
            // OrdID
            // 
            this.OrdID.DataPropertyName = "OrdID1";
            this.OrdID.HeaderText = "医嘱编码";
            this.OrdID.Name = "OrdID";
            this.OrdID.ReadOnly = true;
            this.OrdID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OrdID.Visible = false;
            // 
            // OrdName
            // 
            this.OrdName.DataPropertyName = "OrdName1";
            this.OrdName.FillWeight = 200F;
            this.OrdName.HeaderText = "医嘱描述";
            this.OrdName.Name = "OrdName";
            this.OrdName.ReadOnly = true;
            this.OrdName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OrdName.Width = 316;
            // 
            // SkinResult
            // 
            this.SkinResult.DataPropertyName = "OrdTypeName";
            this.SkinResult.FillWeight = 50F;
            this.SkinResult.HeaderText = "皮试结果";
            this.SkinResult.Name = "SkinResult";
            this.SkinResult.Width = 79;
            // 
            // OrdDate
            // 
            this.OrdDate.DataPropertyName = "OrdDate1";
            this.OrdDate.FillWeight = 130F;
            this.OrdDate.HeaderText = "开立日期";
            this.OrdDate.Name = "OrdDate";
            this.OrdDate.ReadOnly = true;
            this.OrdDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OrdDate.Width = 205;
            // 
            // EmpName_Doct
            // 
            this.EmpName_Doct.DataPropertyName = "EmpName_Doct1";
            this.EmpName_Doct.FillWeight = 50F;
            this.EmpName_Doct.HeaderText = "医生";
            this.EmpName_Doct.Name = "EmpName_Doct";
            this.EmpName_Doct.ReadOnly = true;
            this.EmpName_Doct.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.EmpName_Doct.Width = 79;
            // 
            // OrgName_Diag
            // 
            this.OrgName_Diag.DataPropertyName = "OrgName_Diag1";
            this.OrgName_Diag.FillWeight = 80F;
            this.OrgName_Diag.HeaderText = "医嘱开立科别";
            this.OrgName_Diag.Name = "OrgName_Diag";
            this.OrgName_Diag.ReadOnly = true;
            this.OrgName_Diag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OrgName_Diag.Width = 126;
            // 
            // OrdStatusName_Bill1
            // 
            this.OrdStatusName_Bill1.DataPropertyName = "OrdStatusName_Bill1";
            this.OrdStatusName_Bill1.HeaderText = "费用状态";
            this.OrdStatusName_Bill1.Name = "OrdStatusName_Bill1";
            this.OrdStatusName_Bill1.ReadOnly = true;
            this.OrdStatusName_Bill1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OrdStatusName_Bill1.Visible = false;
            // 
            // BillEmpName
            // 
            this.BillEmpName.DataPropertyName = "BillEmpName";
            this.BillEmpName.FillWeight = 50F;
            this.BillEmpName.HeaderText = "记账人";
            this.BillEmpName.Name = "BillEmpName";
            this.BillEmpName.Width = 79;
            // 
            // BillDate
            // 
            this.BillDate.DataPropertyName = "BillDate";
            this.BillDate.FillWeight = 130F;
            this.BillDate.HeaderText = "记账日期";
            this.BillDate.Name = "BillDate";
            this.BillDate.Width = 206;
            // 
            // PatiCateName
            // 
            this.PatiCateName.DataPropertyName = "PatiCateName1";
            this.PatiCateName.FillWeight = 60F;
            this.PatiCateName.HeaderText = "患者类型";
            this.PatiCateName.Name = "PatiCateName";
            this.PatiCateName.ReadOnly = true;
            this.PatiCateName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PatiCateName.Width = 95;
            // 
            // FrmOutSkinTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1193, 631);
            this.Controls.Add(this.bGridOrdItemExec);
            this.Controls.Add(this.bGridOrdExec);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmOutSkinTest";
            this.Text = "皮试记录";
            this.Load += new System.EventHandler(this.FrmOutSkinTest_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmOutSkinTest_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet3)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bGridOrdItemExec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bGridOrdExec)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
