namespace ElnoTor.TRAN.BPE.UI {
    partial class frmNewTechnicianInPut {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewTechnicianInPut));
            Bright.Library.UI.Controls.BTreeView.BTreeInfo btreeInfo1 = new global::Bright.Library.UI.Controls.BTreeView.BTreeInfo();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bTxtResDate = new Bright.Library.UI.Controls.BText();
            this.bhTxtUnit = new Bright.Library.UI.Controls.BHText();
            this.txtCardID = new Bright.Library.UI.Controls.BHText();
            this.txtAge = new Bright.Library.UI.Controls.BText();
            this.txtSex = new Bright.Library.UI.Controls.BText();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnRefursh = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGetRes = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnToPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnExit = new System.Windows.Forms.ToolStripButton();
            this.bhGrid1_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.bhGrid2_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.bhGrid2_Sheet2 = new FarPoint.Win.Spread.SheetView();
            this.bhGrid1_Sheet2 = new FarPoint.Win.Spread.SheetView();
            this.bhGrid2_Sheet3 = new FarPoint.Win.Spread.SheetView();
            this.bhGrid1_Sheet3 = new FarPoint.Win.Spread.SheetView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.brightSplitContainer1 = new Bright.Windows.Forms.BrightSplitContainer();
            this.bhGridListPerson = new BH.WinForm.BHGrid();
            this.bhGrid2_Sheet4 = new FarPoint.Win.Spread.SheetView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.bhGridItemInfo = new BH.WinForm.BHGrid();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dtDate = new Bright.Library.UI.Controls.BDate();
            this.txtDocEmpID = new Bright.Library.UI.Controls.BHText();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtAllNote = new System.Windows.Forms.TextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.bDateSummary = new Bright.Library.UI.Controls.BDate();
            this.btnDiag = new System.Windows.Forms.Button();
            this.btxtSummary_DOCTID = new Bright.Library.UI.Controls.BHText();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtFamilyHistory = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtHistoryIllness = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbGroupID = new Bright.Library.UI.Controls.BCombo();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.brightSplitContainer2 = new Bright.Windows.Forms.BrightSplitContainer();
            this.bTreeView1 = new Bright.Library.UI.Controls.BTreeView();
            this.bhGrid3 = new BH.WinForm.BHGrid();
            this.bhGrid1 = new BH.WinForm.BHGrid();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid2_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid2_Sheet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid2_Sheet3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet3)).BeginInit();
            this.panel2.SuspendLayout();
            this.brightSplitContainer1.Panel1.SuspendLayout();
            this.brightSplitContainer1.Panel2.SuspendLayout();
            this.brightSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bhGridListPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid2_Sheet4)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bhGridItemInfo)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.brightSplitContainer2.Panel1.SuspendLayout();
            this.brightSplitContainer2.Panel2.SuspendLayout();
            this.brightSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bTxtResDate);
            this.panel1.Controls.Add(this.bhTxtUnit);
            this.panel1.Controls.Add(this.txtCardID);
            this.panel1.Controls.Add(this.txtAge);
            this.panel1.Controls.Add(this.txtSex);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 35);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(844, 70);
            this.panel1.TabIndex = 4;
            // 
            // bTxtResDate
            // 
            this.bTxtResDate.BackColor = System.Drawing.SystemColors.Control;
            this.bTxtResDate.EmptyTextTip = null;
            this.bTxtResDate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtResDate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtResDate.LabelText = "预约时间：";
            this.bTxtResDate.Location = new System.Drawing.Point(284, 9);
            this.bTxtResDate.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtResDate.MaxUndoRedoSteps = 50;
            this.bTxtResDate.Name = "bTxtResDate";
            this.bTxtResDate.NumIntLength = ((byte)(2));
            this.bTxtResDate.ReadOnly = true;
            this.bTxtResDate.Size = new System.Drawing.Size(227, 23);
            this.bTxtResDate.TabIndex = 12;
            // 
            // bhTxtUnit
            // 
            this.bhTxtUnit.BackColor = System.Drawing.SystemColors.Control;
            this.bhTxtUnit.DataBindingsID = "RESID";
            this.bhTxtUnit.DataBindingsValue = "UNITNAME";
            this.bhTxtUnit.EmptyTextTip = null;
            this.bhTxtUnit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTxtUnit.HelpDB2SQL = "select B.UNITNAME,A.RESDATE,A.RESID from BPE02010 A Inner Join BPE01010 B ON A.PERSO" +
    "NID=B.UNITID where B.INPUTSTR like \'%##%\' Or B.UNITNAME like \'%##%\' Order by RESD" +
    "ATE desc";
            this.bhTxtUnit.HelpDispColsFormat = "|<单位名称          |<预约时间    |";
            this.bhTxtUnit.HelpMSSQL = "select B.UNITNAME,A.RESDATE,A.RESID from BPE02010 A Inner Join BPE01010 B ON A.PERSO" +
    "NID=B.UNITID where B.INPUTSTR like \'%##%\' Or B.UNITNAME like \'%##%\' Order by RESD" +
    "ATE desc";
            this.bhTxtUnit.HelpOracleSQL = "select B.UNITNAME,A.RESDATE,A.RESID from BPE02010 A Inner Join BPE01010 B ON A.PERSO" +
    "NID=B.UNITID where B.INPUTSTR like \'%##%\' Or B.UNITNAME like \'%##%\' Order by RESD" +
    "ATE desc";
            this.bhTxtUnit.HelpSQL = "select B.UNITNAME,A.RESDATE,A.RESID from BPE02010 A Inner Join BPE01010 B ON A.PERSO" +
    "NID=B.UNITID where B.INPUTSTR like \'%##%\' Or B.UNITNAME like \'%##%\' Order by RESD" +
    "ATE desc";
            this.bhTxtUnit.LabelText = "体检单位：";
            this.bhTxtUnit.Location = new System.Drawing.Point(8, 9);
            this.bhTxtUnit.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.bhTxtUnit.MaxUndoRedoSteps = 50;
            this.bhTxtUnit.Name = "bhTxtUnit";
            this.bhTxtUnit.Size = new System.Drawing.Size(264, 23);
            this.bhTxtUnit.TabIndex = 11;
            this.bhTxtUnit.SingleHelpRet += new Bright.Library.UI.Controls.BHText.HelpSingleInputEventHandle(this.bhTxtUnit_SingleHelpRet);
            // 
            // txtCardID
            // 
            this.txtCardID.BackColor = System.Drawing.SystemColors.Control;
            this.txtCardID.DataBindingsID = "SERIALNUMBER";
            this.txtCardID.DataBindingsValue = "PATINAME";
            this.txtCardID.EmptyTextTip = null;
            this.txtCardID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCardID.HelpDB2SQL = resources.GetString("txtCardID.HelpDB2SQL");
            this.txtCardID.HelpDispColsFormat = "|<患者姓名    |<性别             |";
            this.txtCardID.HelpMSSQL = resources.GetString("txtCardID.HelpMSSQL");
            this.txtCardID.HelpOracleSQL = resources.GetString("txtCardID.HelpOracleSQL");
            this.txtCardID.HelpSQL = resources.GetString("txtCardID.HelpSQL");
            this.txtCardID.LabelText = "就诊卡号：";
            this.txtCardID.Location = new System.Drawing.Point(8, 38);
            this.txtCardID.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.txtCardID.MaxUndoRedoSteps = 50;
            this.txtCardID.Name = "txtCardID";
            this.txtCardID.Size = new System.Drawing.Size(264, 23);
            this.txtCardID.TabIndex = 10;
            this.txtCardID.SingleHelpRet += new Bright.Library.UI.Controls.BHText.HelpSingleInputEventHandle(this.txtCardID_SingleHelpRet);
            // 
            // txtAge
            // 
            this.txtAge.BackColor = System.Drawing.SystemColors.Control;
            this.txtAge.EmptyTextTip = null;
            this.txtAge.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAge.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAge.LabelText = "年龄：";
            this.txtAge.Location = new System.Drawing.Point(414, 39);
            this.txtAge.Margin = new System.Windows.Forms.Padding(4);
            this.txtAge.MaxUndoRedoSteps = 50;
            this.txtAge.Name = "txtAge";
            this.txtAge.NumIntLength = ((byte)(2));
            this.txtAge.ReadOnly = true;
            this.txtAge.Size = new System.Drawing.Size(97, 23);
            this.txtAge.TabIndex = 9;
            // 
            // txtSex
            // 
            this.txtSex.BackColor = System.Drawing.SystemColors.Control;
            this.txtSex.EmptyTextTip = null;
            this.txtSex.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSex.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSex.LabelText = "性    别：";
            this.txtSex.Location = new System.Drawing.Point(283, 38);
            this.txtSex.Margin = new System.Windows.Forms.Padding(4);
            this.txtSex.MaxUndoRedoSteps = 50;
            this.txtSex.Name = "txtSex";
            this.txtSex.NumIntLength = ((byte)(2));
            this.txtSex.ReadOnly = true;
            this.txtSex.Size = new System.Drawing.Size(123, 23);
            this.txtSex.TabIndex = 8;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnRefursh,
            this.tsBtnSave,
            this.tsbtnGetRes,
            this.toolStripBtnToPrint,
            this.toolStripSeparator1,
            this.tsBtnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(844, 35);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsBtnRefursh
            // 
            this.tsBtnRefursh.Image = global::ElnoTor.TRAN.BPE.UI.Properties.Resources.刷新;
            this.tsBtnRefursh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRefursh.Name = "tsBtnRefursh";
            this.tsBtnRefursh.Size = new System.Drawing.Size(33, 32);
            this.tsBtnRefursh.Text = "刷新";
            this.tsBtnRefursh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnRefursh.Click += new System.EventHandler(this.tsBtnRefursh_Click);
            // 
            // tsBtnSave
            // 
            this.tsBtnSave.Image = global::ElnoTor.TRAN.BPE.UI.Properties.Resources.f存盘_多;
            this.tsBtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSave.Name = "tsBtnSave";
            this.tsBtnSave.Size = new System.Drawing.Size(33, 32);
            this.tsBtnSave.Text = "保存";
            this.tsBtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnSave.Click += new System.EventHandler(this.tsBtnSave_Click);
            // 
            // tsbtnGetRes
            // 
            this.tsbtnGetRes.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnGetRes.Image")));
            this.tsbtnGetRes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGetRes.Name = "tsbtnGetRes";
            this.tsbtnGetRes.Size = new System.Drawing.Size(57, 32);
            this.tsbtnGetRes.Text = "获取结果";
            this.tsbtnGetRes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripBtnToPrint
            // 
            this.toolStripBtnToPrint.Image = global::ElnoTor.TRAN.BPE.UI.Properties.Resources.f打印;
            this.toolStripBtnToPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnToPrint.Name = "toolStripBtnToPrint";
            this.toolStripBtnToPrint.Size = new System.Drawing.Size(33, 32);
            this.toolStripBtnToPrint.Text = "打印";
            this.toolStripBtnToPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnToPrint.Click += new System.EventHandler(this.toolStripBtnToPrint_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // tsBtnExit
            // 
            this.tsBtnExit.Image = global::ElnoTor.TRAN.BPE.UI.Properties.Resources.关闭;
            this.tsBtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnExit.Name = "tsBtnExit";
            this.tsBtnExit.Size = new System.Drawing.Size(33, 32);
            this.tsBtnExit.Text = "退出";
            this.tsBtnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnExit.Click += new System.EventHandler(this.tsBtnExit_Click);
            // 
            // bhGrid1_Sheet1
            // 
            this.bhGrid1_Sheet1.Reset();
            this.bhGrid1_Sheet1.SheetName = "Sheet1";
            // 
            // bhGrid2_Sheet1
            // 
            this.bhGrid2_Sheet1.Reset();
            this.bhGrid2_Sheet1.SheetName = "Sheet1";
            // 
            // bhGrid2_Sheet2
            // 
            this.bhGrid2_Sheet2.Reset();
            this.bhGrid2_Sheet2.SheetName = "Sheet1";
            // 
            // bhGrid1_Sheet2
            // 
            this.bhGrid1_Sheet2.Reset();
            this.bhGrid1_Sheet2.SheetName = "Sheet1";
            // 
            // bhGrid2_Sheet3
            // 
            this.bhGrid2_Sheet3.Reset();
            this.bhGrid2_Sheet3.SheetName = "";
            // 
            // bhGrid1_Sheet3
            // 
            this.bhGrid1_Sheet3.Reset();
            this.bhGrid1_Sheet3.SheetName = "";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.brightSplitContainer1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 105);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(844, 550);
            this.panel2.TabIndex = 5;
            // 
            // brightSplitContainer1
            // 
            this.brightSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.brightSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.brightSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.brightSplitContainer1.Margin = new System.Windows.Forms.Padding(4);
            this.brightSplitContainer1.Name = "brightSplitContainer1";
            // 
            // brightSplitContainer1.Panel1
            // 
            this.brightSplitContainer1.Panel1.Controls.Add(this.bhGridListPerson);
            // 
            // brightSplitContainer1.Panel2
            // 
            this.brightSplitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.brightSplitContainer1.Panel2.Controls.Add(this.bhGrid1);
            this.brightSplitContainer1.Size = new System.Drawing.Size(844, 550);
            this.brightSplitContainer1.SplitterDistance = 181;
            this.brightSplitContainer1.SplitterWidth = 5;
            this.brightSplitContainer1.TabIndex = 8;
            // 
            // bhGridListPerson
            // 
            this.bhGridListPerson.AccessibleDescription = "";
            this.bhGridListPerson.BindingObject = null;
            this.bhGridListPerson.BindingProperty = null;
            this.bhGridListPerson.BindingShowProperty = null;
            this.bhGridListPerson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bhGridListPerson.Location = new System.Drawing.Point(0, 0);
            this.bhGridListPerson.MaxCols = 500;
            this.bhGridListPerson.MaxRows = 500;
            this.bhGridListPerson.Name = "bhGridListPerson";
            this.bhGridListPerson.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.bhGrid2_Sheet4});
            this.bhGridListPerson.Size = new System.Drawing.Size(181, 550);
            this.bhGridListPerson.TabIndex = 0;
            this.bhGridListPerson.TemplateFile = "";
            this.bhGridListPerson.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.bhGridListPerson_CellClick);
            // 
            // bhGrid2_Sheet4
            // 
            this.bhGrid2_Sheet4.Reset();
            this.bhGrid2_Sheet4.SheetName = "Sheet1";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(658, 550);
            this.tabControl1.TabIndex = 6;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tabControl2);
            this.tabPage1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage1.Size = new System.Drawing.Size(650, 523);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "体检数据录入";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(4, 4);
            this.tabControl2.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(642, 515);
            this.tabControl2.TabIndex = 0;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.bhGridItemInfo);
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Controls.Add(this.panel5);
            this.tabPage3.Controls.Add(this.groupBox4);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage3.Size = new System.Drawing.Size(634, 488);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "体检结果";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // bhGridItemInfo
            // 
            this.bhGridItemInfo.AccessibleDescription = "";
            this.bhGridItemInfo.BindingObject = null;
            this.bhGridItemInfo.BindingProperty = null;
            this.bhGridItemInfo.BindingShowProperty = null;
            this.bhGridItemInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bhGridItemInfo.Location = new System.Drawing.Point(4, 84);
            this.bhGridItemInfo.Margin = new System.Windows.Forms.Padding(4);
            this.bhGridItemInfo.MaxCols = 1;
            this.bhGridItemInfo.MaxRows = 1;
            this.bhGridItemInfo.Name = "bhGridItemInfo";
            this.bhGridItemInfo.Size = new System.Drawing.Size(355, 152);
            this.bhGridItemInfo.TabIndex = 10;
            this.bhGridItemInfo.TemplateFile = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtNote);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox2.Location = new System.Drawing.Point(359, 84);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(271, 152);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "科室小结";
            // 
            // txtNote
            // 
            this.txtNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNote.Location = new System.Drawing.Point(4, 20);
            this.txtNote.Margin = new System.Windows.Forms.Padding(4);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(263, 128);
            this.txtNote.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dtDate);
            this.panel3.Controls.Add(this.txtDocEmpID);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(4, 51);
            this.panel3.Margin = new System.Windows.Forms.Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(626, 33);
            this.panel3.TabIndex = 7;
            // 
            // dtDate
            // 
            this.dtDate.BackColor = System.Drawing.SystemColors.Control;
            this.dtDate.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtDate.LabelText = "检查日期：";
            this.dtDate.Location = new System.Drawing.Point(332, 4);
            this.dtDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtDate.Name = "dtDate";
            this.dtDate.Size = new System.Drawing.Size(258, 26);
            this.dtDate.TabIndex = 1;
            this.dtDate.Value = new System.DateTime(2010, 12, 30, 10, 56, 36, 125);
            // 
            // txtDocEmpID
            // 
            this.txtDocEmpID.BackColor = System.Drawing.SystemColors.Control;
            this.txtDocEmpID.DataBindingsID = "EmpID";
            this.txtDocEmpID.DataBindingsValue = "EmpName";
            this.txtDocEmpID.EmptyTextTip = null;
            this.txtDocEmpID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDocEmpID.HelpDB2SQL = "select EMPID ,EMPNAME  from BHD03030 where EMPID LIKE \'##%\' OR EMPNAME LIKE \'##%" +
    "\' OR INPUTSTR LIKE \'##%\' ";
            this.txtDocEmpID.HelpDispColsFormat = "|^编码      |^名称     ";
            this.txtDocEmpID.HelpMSSQL = "select EMPID ,EMPNAME  from BHD03030 where EMPID LIKE \'##%\' OR EMPNAME LIKE \'##%" +
    "\' OR INPUTSTR LIKE \'##%\' ";
            this.txtDocEmpID.HelpOracleSQL = "select EMPID ,EMPNAME  from BHD03030 where EMPID LIKE \'##%\' OR EMPNAME LIKE \'##%" +
    "\' OR INPUTSTR LIKE \'##%\' ";
            this.txtDocEmpID.HelpSQL = "select EMPID ,EMPNAME  from BHD03030 where EMPID LIKE \'##%\' OR EMPNAME LIKE \'##%" +
    "\' OR INPUTSTR LIKE \'##%\' ";
            this.txtDocEmpID.LabelText = "检查医师：";
            this.txtDocEmpID.Location = new System.Drawing.Point(8, 4);
            this.txtDocEmpID.Margin = new System.Windows.Forms.Padding(9, 9, 9, 9);
            this.txtDocEmpID.MaxUndoRedoSteps = 50;
            this.txtDocEmpID.Name = "txtDocEmpID";
            this.txtDocEmpID.Size = new System.Drawing.Size(277, 26);
            this.txtDocEmpID.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.groupBox3);
            this.panel5.Controls.Add(this.groupBox1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(4, 236);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(626, 248);
            this.panel5.TabIndex = 6;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtAllNote);
            this.groupBox3.Controls.Add(this.panel6);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 70);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(626, 178);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "综合诊断及建议";
            // 
            // txtAllNote
            // 
            this.txtAllNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAllNote.Location = new System.Drawing.Point(4, 49);
            this.txtAllNote.Margin = new System.Windows.Forms.Padding(4);
            this.txtAllNote.Multiline = true;
            this.txtAllNote.Name = "txtAllNote";
            this.txtAllNote.Size = new System.Drawing.Size(618, 125);
            this.txtAllNote.TabIndex = 5;
            this.txtAllNote.Text = "一、\t诊断\r\n1、一般检查\r\n2、检验科\r\n3、心电图\r\n4、B超（彩超）\r\n5、放射科：\r\n\r\n二、\t建议";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.bDateSummary);
            this.panel6.Controls.Add(this.btnDiag);
            this.panel6.Controls.Add(this.btxtSummary_DOCTID);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(4, 20);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(618, 29);
            this.panel6.TabIndex = 0;
            // 
            // bDateSummary
            // 
            this.bDateSummary.BackColor = System.Drawing.SystemColors.Control;
            this.bDateSummary.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bDateSummary.LabelText = "检查日期：";
            this.bDateSummary.Location = new System.Drawing.Point(244, 0);
            this.bDateSummary.Margin = new System.Windows.Forms.Padding(4);
            this.bDateSummary.Name = "bDateSummary";
            this.bDateSummary.Size = new System.Drawing.Size(256, 26);
            this.bDateSummary.TabIndex = 7;
            this.bDateSummary.Value = new System.DateTime(2010, 12, 30, 10, 56, 36, 125);
            // 
            // btnDiag
            // 
            this.btnDiag.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDiag.Location = new System.Drawing.Point(517, 2);
            this.btnDiag.Name = "btnDiag";
            this.btnDiag.Size = new System.Drawing.Size(62, 23);
            this.btnDiag.TabIndex = 6;
            this.btnDiag.Text = "诊断";
            this.btnDiag.UseVisualStyleBackColor = true;
            this.btnDiag.Click += new System.EventHandler(this.btnDiag_Click);
            // 
            // btxtSummary_DOCTID
            // 
            this.btxtSummary_DOCTID.BackColor = System.Drawing.SystemColors.Control;
            this.btxtSummary_DOCTID.DataBindingsID = "EmpID";
            this.btxtSummary_DOCTID.DataBindingsValue = "EmpName";
            this.btxtSummary_DOCTID.Dock = System.Windows.Forms.DockStyle.Left;
            this.btxtSummary_DOCTID.EmptyTextTip = null;
            this.btxtSummary_DOCTID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btxtSummary_DOCTID.HelpDB2SQL = "select EMPID ,EMPNAME  from BHD03030 where EMPID LIKE \'##%\' OR EMPNAME LIKE \'##%" +
    "\' OR INPUTSTR LIKE \'##%\' ";
            this.btxtSummary_DOCTID.HelpDispColsFormat = "|^编码      |^名称     ";
            this.btxtSummary_DOCTID.HelpMSSQL = "select EMPID ,EMPNAME  from BHD03030 where EMPID LIKE \'##%\' OR EMPNAME LIKE \'##%" +
    "\' OR INPUTSTR LIKE \'##%\' ";
            this.btxtSummary_DOCTID.HelpOracleSQL = "select EMPID ,EMPNAME  from BHD03030 where EMPID LIKE \'##%\' OR EMPNAME LIKE \'##%" +
    "\' OR INPUTSTR LIKE \'##%\' ";
            this.btxtSummary_DOCTID.HelpSQL = "select EMPID ,EMPNAME  from BHD03030 where EMPID LIKE \'##%\' OR EMPNAME LIKE \'##%" +
    "\' OR INPUTSTR LIKE \'##%\' ";
            this.btxtSummary_DOCTID.LabelText = "总检医师：";
            this.btxtSummary_DOCTID.Location = new System.Drawing.Point(0, 0);
            this.btxtSummary_DOCTID.Margin = new System.Windows.Forms.Padding(9, 9, 9, 9);
            this.btxtSummary_DOCTID.MaxUndoRedoSteps = 50;
            this.btxtSummary_DOCTID.Name = "btxtSummary_DOCTID";
            this.btxtSummary_DOCTID.Size = new System.Drawing.Size(231, 26);
            this.btxtSummary_DOCTID.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtFamilyHistory);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtHistoryIllness);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(626, 70);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // txtFamilyHistory
            // 
            this.txtFamilyHistory.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFamilyHistory.Location = new System.Drawing.Point(368, 19);
            this.txtFamilyHistory.Margin = new System.Windows.Forms.Padding(4);
            this.txtFamilyHistory.Multiline = true;
            this.txtFamilyHistory.Name = "txtFamilyHistory";
            this.txtFamilyHistory.Size = new System.Drawing.Size(233, 48);
            this.txtFamilyHistory.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Location = new System.Drawing.Point(319, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 9;
            this.label2.Text = "家族史";
            // 
            // txtHistoryIllness
            // 
            this.txtHistoryIllness.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtHistoryIllness.Location = new System.Drawing.Point(52, 19);
            this.txtHistoryIllness.Margin = new System.Windows.Forms.Padding(4);
            this.txtHistoryIllness.Multiline = true;
            this.txtHistoryIllness.Name = "txtHistoryIllness";
            this.txtHistoryIllness.Size = new System.Drawing.Size(267, 48);
            this.txtHistoryIllness.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Location = new System.Drawing.Point(3, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 7;
            this.label1.Text = "既往史";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbGroupID);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(4, 4);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox4.Size = new System.Drawing.Size(626, 47);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "组套类别";
            // 
            // cmbGroupID
            // 
            this.cmbGroupID.BackColor = System.Drawing.SystemColors.Control;
            this.cmbGroupID.DataBindingsID = "PoseID";
            this.cmbGroupID.DataBindingsValue = "PoseName";
            this.cmbGroupID.DropDownWidth = 130;
            this.cmbGroupID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbGroupID.LabelText = "组套类别：";
            this.cmbGroupID.Location = new System.Drawing.Point(8, 17);
            this.cmbGroupID.Margin = new System.Windows.Forms.Padding(4);
            this.cmbGroupID.Name = "cmbGroupID";
            this.cmbGroupID.Size = new System.Drawing.Size(277, 24);
            this.cmbGroupID.TabIndex = 0;
            this.cmbGroupID.SelectedIndexChanged += new System.EventHandler(this.cmbGroupID_SelectedIndexChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.brightSplitContainer2);
            this.tabPage4.Location = new System.Drawing.Point(4, 23);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage4.Size = new System.Drawing.Size(634, 488);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "其他体检信息";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // brightSplitContainer2
            // 
            this.brightSplitContainer2.Cursor = System.Windows.Forms.Cursors.Default;
            this.brightSplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.brightSplitContainer2.Location = new System.Drawing.Point(4, 4);
            this.brightSplitContainer2.Margin = new System.Windows.Forms.Padding(4);
            this.brightSplitContainer2.Name = "brightSplitContainer2";
            // 
            // brightSplitContainer2.Panel1
            // 
            this.brightSplitContainer2.Panel1.Controls.Add(this.bTreeView1);
            // 
            // brightSplitContainer2.Panel2
            // 
            this.brightSplitContainer2.Panel2.Controls.Add(this.bhGrid3);
            this.brightSplitContainer2.Size = new System.Drawing.Size(626, 480);
            this.brightSplitContainer2.SplitterDistance = 143;
            this.brightSplitContainer2.SplitterWidth = 5;
            this.brightSplitContainer2.TabIndex = 3;
            // 
            // bTreeView1
            // 
            btreeInfo1.BranchImageIndex = null;
            btreeInfo1.BranchSelectedImageIndex = null;
            btreeInfo1.FillTreeSQL = "Select CodeID,CodeName,UpCode,Leaf From BHD01010 Where CodeTypeID =\'070311\' And StopFlag = 0 ";
            btreeInfo1.LeafImageIndex = null;
            btreeInfo1.LeafSelectedImageIndex = null;
            btreeInfo1.RootImageIndex = null;
            btreeInfo1.RootSelectedImageIndex = null;
            btreeInfo1.RootText = "";
            btreeInfo1.RootVisible = false;
            this.bTreeView1.BTrees.Add(btreeInfo1);
            this.bTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bTreeView1.HideSelection = false;
            this.bTreeView1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.bTreeView1.IsAutoSort = true;
            this.bTreeView1.Location = new System.Drawing.Point(0, 0);
            this.bTreeView1.Margin = new System.Windows.Forms.Padding(4);
            this.bTreeView1.Name = "bTreeView1";
            this.bTreeView1.SelectedNode = null;
            this.bTreeView1.ShowNodeToolTips = true;
            this.bTreeView1.Size = new System.Drawing.Size(143, 480);
            this.bTreeView1.TabIndex = 0;
            this.bTreeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.bTreeView1_AfterSelect);
            // 
            // bhGrid3
            // 
            this.bhGrid3.AccessibleDescription = "";
            this.bhGrid3.BindingObject = null;
            this.bhGrid3.BindingProperty = null;
            this.bhGrid3.BindingShowProperty = null;
            this.bhGrid3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bhGrid3.Location = new System.Drawing.Point(0, 0);
            this.bhGrid3.Margin = new System.Windows.Forms.Padding(4);
            this.bhGrid3.MaxCols = 1;
            this.bhGrid3.MaxRows = 1;
            this.bhGrid3.Name = "bhGrid3";
            this.bhGrid3.Size = new System.Drawing.Size(478, 480);
            this.bhGrid3.TabIndex = 0;
            this.bhGrid3.TemplateFile = "";
            // 
            // bhGrid1
            // 
            this.bhGrid1.AccessibleDescription = "";
            this.bhGrid1.BindingObject = null;
            this.bhGrid1.BindingProperty = null;
            this.bhGrid1.BindingShowProperty = null;
            this.bhGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bhGrid1.Location = new System.Drawing.Point(0, 0);
            this.bhGrid1.Margin = new System.Windows.Forms.Padding(4);
            this.bhGrid1.MaxCols = 1;
            this.bhGrid1.MaxRows = 1;
            this.bhGrid1.Name = "bhGrid1";
            this.bhGrid1.Size = new System.Drawing.Size(658, 550);
            this.bhGrid1.TabIndex = 0;
            this.bhGrid1.TemplateFile = "";
            // 
            // frmNewTechnicianInPut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 655);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Margin = new System.Windows.Forms.Padding(7);
            this.Name = "frmNewTechnicianInPut";
            this.Text = "frmNewTechnicianInPut";
            this.Load += new System.EventHandler(this.frmNewTechnicianInPut_Load);
            this.panel1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid2_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid2_Sheet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid2_Sheet3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet3)).EndInit();
            this.panel2.ResumeLayout(false);
            this.brightSplitContainer1.Panel1.ResumeLayout(false);
            this.brightSplitContainer1.Panel2.ResumeLayout(false);
            this.brightSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bhGridListPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid2_Sheet4)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bhGridItemInfo)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.brightSplitContainer2.Panel1.ResumeLayout(false);
            this.brightSplitContainer2.Panel2.ResumeLayout(false);
            this.brightSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Bright.Library.UI.Controls.BHText txtCardID;
        private Bright.Library.UI.Controls.BText txtAge;
        private Bright.Library.UI.Controls.BText txtSex;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsBtnRefursh;
        private System.Windows.Forms.ToolStripButton tsBtnSave;
        private System.Windows.Forms.ToolStripButton tsbtnGetRes;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsBtnExit;
        private FarPoint.Win.Spread.SheetView bhGrid1_Sheet1;
        private FarPoint.Win.Spread.SheetView bhGrid2_Sheet1;
        private FarPoint.Win.Spread.SheetView bhGrid2_Sheet2;
        private FarPoint.Win.Spread.SheetView bhGrid1_Sheet2;
        private FarPoint.Win.Spread.SheetView bhGrid2_Sheet3;
        private FarPoint.Win.Spread.SheetView bhGrid1_Sheet3;
        private System.Windows.Forms.Panel panel2;
        private Bright.Windows.Forms.BrightSplitContainer brightSplitContainer1;
        private BH.WinForm.BHGrid bhGridListPerson;
        private FarPoint.Win.Spread.SheetView bhGrid2_Sheet4;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private BH.WinForm.BHGrid bhGridItemInfo;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Panel panel3;
        private Bright.Library.UI.Controls.BDate dtDate;
        private Bright.Library.UI.Controls.BHText txtDocEmpID;
        private System.Windows.Forms.GroupBox groupBox4;
        private Bright.Library.UI.Controls.BCombo cmbGroupID;
        private System.Windows.Forms.TabPage tabPage4;
        private Bright.Windows.Forms.BrightSplitContainer brightSplitContainer2;
        private Bright.Library.UI.Controls.BTreeView bTreeView1;
        private BH.WinForm.BHGrid bhGrid3;
        private BH.WinForm.BHGrid bhGrid1;
        private System.Windows.Forms.ToolStripButton toolStripBtnToPrint;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtAllNote;
        private System.Windows.Forms.Panel panel6;
        private Bright.Library.UI.Controls.BHText btxtSummary_DOCTID;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtFamilyHistory;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtHistoryIllness;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnDiag;
        private Bright.Library.UI.Controls.BDate bDateSummary;
        private Bright.Library.UI.Controls.BText bTxtResDate;
        private Bright.Library.UI.Controls.BHText bhTxtUnit;
    }
}
