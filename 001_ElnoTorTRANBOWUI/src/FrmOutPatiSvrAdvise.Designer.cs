namespace ElnoTor.TRAN.BOW.UI
{
    partial class FrmOutPatiSvrAdvise
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOutPatiSvrAdvise));
            Bright.Library.UI.Controls.BNavigator.eNavInfo eNavInfo1 = new Bright.Library.UI.Controls.BNavigator.eNavInfo();
            Bright.Library.UI.Controls.BNavigator.eNavInfo eNavInfo2 = new Bright.Library.UI.Controls.BNavigator.eNavInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            Bright.Library.UI.Controls.BTreeView.BTreeInfo bTreeInfo1 = new Bright.Library.UI.Controls.BTreeView.BTreeInfo();
            Bright.Library.UI.Controls.BTreeView.BTreeInfo bTreeInfo2 = new Bright.Library.UI.Controls.BTreeView.BTreeInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            Bright.Library.UI.Controls.BTreeView.BTreeInfo bTreeInfo3 = new Bright.Library.UI.Controls.BTreeView.BTreeInfo();
            Bright.Library.UI.Controls.BTreeView.BTreeInfo bTreeInfo4 = new Bright.Library.UI.Controls.BTreeView.BTreeInfo();
            Bright.Library.UI.Controls.BTreeView.BTreeInfo bTreeInfo5 = new Bright.Library.UI.Controls.BTreeView.BTreeInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripBtnQueryVisit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtnTakePati = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnCancelTake = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnEndTake = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripbtnSaveDiag = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnDelDiag = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtnInhosNote = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtnDetail = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteAdv = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtnAddNumber = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnPrint = new System.Windows.Forms.ToolStripButton();
            this.QuyCardID = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtnExit = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bTextSerialnumber = new Bright.Library.UI.Controls.BText();
            this.bNavigatorRegOrPati = new Bright.Library.UI.Controls.BNavigator();
            this.bTxtPatiPayType = new Bright.Library.UI.Controls.BText();
            this.bTxtAge = new Bright.Library.UI.Controls.BText();
            this.bTxtDiagName = new Bright.Library.UI.Controls.BText();
            this.bTxtPatiName = new Bright.Library.UI.Controls.BText();
            this.bTxtSex = new Bright.Library.UI.Controls.BText();
            this.tabCtrlPatiCare = new System.Windows.Forms.TabControl();
            this.tabPagePatiList = new System.Windows.Forms.TabPage();
            this.groupBoxPatiList = new System.Windows.Forms.GroupBox();
            this.bDataGridWaitList = new Bright.Library.UI.Controls.BDataGrid();
            this.SerialNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PatiPayID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PatiName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PatiCateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SexName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BirthDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RsrcTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiagOrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OutStatusID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PatiID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PatiListMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.RefurshPatiToolStrip = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.uCtrPatiColor2 = new ElnoTor.TRAN.BOW.CTR.UCtrPatiColor();
            this.uCtrPatiColor1 = new ElnoTor.TRAN.BOW.CTR.UCtrPatiColor();
            this.RadBtnContinuePati = new System.Windows.Forms.RadioButton();
            this.RadBtnWatiPati = new System.Windows.Forms.RadioButton();
            this.tabPageDiag = new System.Windows.Forms.TabPage();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.panel6 = new System.Windows.Forms.Panel();
            this.bChkFirstVisit = new System.Windows.Forms.CheckBox();
            this.bTxtDiagRowNo = new Bright.Library.UI.Controls.BText();
            this.bDateDisease = new Bright.Library.UI.Controls.BDate();
            this.bComboChinesDiag = new Bright.Library.UI.Controls.BCombo();
            this.bComboDiagSite = new Bright.Library.UI.Controls.BCombo();
            this.bComboDiagResult = new Bright.Library.UI.Controls.BCombo();
            this.bComboDiagClass = new Bright.Library.UI.Controls.BCombo();
            this.btnDiagClear = new System.Windows.Forms.Button();
            this.btnAddDiag = new System.Windows.Forms.Button();
            this.bhTxtDiagName = new Bright.Library.UI.Controls.BHText();
            this.bComDiagRoleID = new Bright.Library.UI.Controls.BCombo();
            this.groupBoxDiagList = new System.Windows.Forms.GroupBox();
            this.bDataGridDiagList = new Bright.Library.UI.Controls.BDataGrid();
            this.DiagClassName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChinseDiagType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiagRole = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RowNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiagID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiagName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiseaseDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstVisit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DiagSite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiagResultID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiagMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripDeleteDiag = new System.Windows.Forms.ToolStripMenuItem();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bTreeViewDiag = new Bright.Library.UI.Controls.BTreeView();
            this.bLine3 = new Bright.Library.UI.Controls.BLine();
            this.panel10 = new System.Windows.Forms.Panel();
            this.bhTxtDiagNameQuey = new Bright.Library.UI.Controls.BHText();
            this.tabPageAdvice = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.bDataGridOrdList = new Bright.Library.UI.Controls.BDataGrid();
            this.OrdDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdDes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdStatusID_Create = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdStatusID_Bill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdStatusID_Exec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmpID_Input = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataListMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripRefurshOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripDeleteOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStrippaste = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.splitter5 = new System.Windows.Forms.Splitter();
            this.panelItemMingxi = new System.Windows.Forms.Panel();
            this.tabControlOrd = new System.Windows.Forms.TabControl();
            this.tabPageDrug = new System.Windows.Forms.TabPage();
            this.uCtrDurgItem1 = new ElnoTor.TRAN.BOW.CTR.UCtrDurgItem();
            this.tabPageExamine = new System.Windows.Forms.TabPage();
            this.uCtrExecItem1 = new ElnoTor.TRAN.BOW.CTR.UCtrExecItem();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btxtSkinHelp = new Bright.Library.UI.Controls.BHText();
            this.ChkSkinTest = new System.Windows.Forms.CheckBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.bhTxtEmpID_Doct = new Bright.Library.UI.Controls.BHText();
            this.bCboOrdTypeID = new Bright.Library.UI.Controls.BCombo();
            this.bDateCreate = new Bright.Library.UI.Controls.BDate();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bTxtTallyFee = new Bright.Library.UI.Controls.BText();
            this.bTxtOwnFee = new Bright.Library.UI.Controls.BText();
            this.bTxtTotalFee = new Bright.Library.UI.Controls.BText();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel3 = new System.Windows.Forms.Panel();
            this.bTreeViewOrdGr = new Bright.Library.UI.Controls.BTreeView();
            this.GroupTreeMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.EditGroupTree = new System.Windows.Forms.ToolStripMenuItem();
            this.RefurshGroupTree = new System.Windows.Forms.ToolStripMenuItem();
            this.panel7 = new System.Windows.Forms.Panel();
            this.bhTxtDoctorAdName = new Bright.Library.UI.Controls.BHText();
            this.tabPagePatiHistory = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.bDataGridHistoryOrder = new Bright.Library.UI.Controls.BDataGrid();
            this.HistoryOrdDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HistoryOrdType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HistoryOrdDes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HistoryOrdCreate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HistoryOrdBill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HistoryOrdExec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HistoryOrdID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HistoryOrdTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SkinTestResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.bDateHistory_VisitDate = new Bright.Library.UI.Controls.BText();
            this.label5 = new System.Windows.Forms.Label();
            this.labTolVisit = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labCurrTimes = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.bTxtHistory_DoctorEmp = new Bright.Library.UI.Controls.BText();
            this.bTxtHistory_DiagOrg = new Bright.Library.UI.Controls.BText();
            this.bTxtHistory_DateType = new Bright.Library.UI.Controls.BText();
            this.bTxtHistory_DiagName = new Bright.Library.UI.Controls.BText();
            this.bTxtHistory_Age = new Bright.Library.UI.Controls.BText();
            this.bTxtHistory_PatiName = new Bright.Library.UI.Controls.BText();
            this.bTxtHistory_RsrcType = new Bright.Library.UI.Controls.BText();
            this.bTxtHistory_PatiPayType = new Bright.Library.UI.Controls.BText();
            this.splitter4 = new System.Windows.Forms.Splitter();
            this.groupBoxDigHistory = new System.Windows.Forms.GroupBox();
            this.bDataGridHistoryVisitList = new Bright.Library.UI.Controls.BDataGrid();
            this.HistoryPatiName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DigDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiagOrgName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoctorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HistoryPatiPayName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HistorySerialnumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HistoryRsrcTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HistoryDiagName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HistoryBirthDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HistPatiID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PatiOrdHistryMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TSOrdHistryParst = new System.Windows.Forms.ToolStripMenuItem();
            this.bLine1 = new Bright.Library.UI.Controls.BLine();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabCtrlPatiCare.SuspendLayout();
            this.tabPagePatiList.SuspendLayout();
            this.groupBoxPatiList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bDataGridWaitList)).BeginInit();
            this.PatiListMenu.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPageDiag.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBoxDiagList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bDataGridDiagList)).BeginInit();
            this.DiagMenu.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel10.SuspendLayout();
            this.tabPageAdvice.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bDataGridOrdList)).BeginInit();
            this.DataListMenu.SuspendLayout();
            this.panelItemMingxi.SuspendLayout();
            this.tabControlOrd.SuspendLayout();
            this.tabPageDrug.SuspendLayout();
            this.tabPageExamine.SuspendLayout();
            this.panel8.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.GroupTreeMenu.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tabPagePatiHistory.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bDataGridHistoryOrder)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBoxDigHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bDataGridHistoryVisitList)).BeginInit();
            this.PatiOrdHistryMenu.SuspendLayout();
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
            this.toolStripBtnQueryVisit,
            this.toolStripSeparator7,
            this.toolStripBtnTakePati,
            this.toolStripBtnCancelTake,
            this.toolStripBtnEndTake,
            this.toolStripSeparator1,
            this.toolStripbtnSaveDiag,
            this.toolStripBtnDelDiag,
            this.toolStripSeparator3,
            this.toolStripBtnInhosNote,
            this.toolStripSeparator2,
            this.toolStripBtnDetail,
            this.toolStripBtnNew,
            this.toolStripBtnSave,
            this.toolStripButtonDeleteAdv,
            this.toolStripSeparator4,
            this.toolStripBtnAddNumber,
            this.toolStripSeparator5,
            this.toolStripBtnRefresh,
            this.toolStripBtnPrint,
            this.QuyCardID,
            this.toolStripSeparator6,
            this.toolStripBtnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1028, 37);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripBtnQueryVisit
            // 
            this.toolStripBtnQueryVisit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripBtnQueryVisit.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.f查找;
            this.toolStripBtnQueryVisit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnQueryVisit.Name = "toolStripBtnQueryVisit";
            this.toolStripBtnQueryVisit.Size = new System.Drawing.Size(35, 34);
            this.toolStripBtnQueryVisit.Text = "查询";
            this.toolStripBtnQueryVisit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnQueryVisit.ToolTipText = "查询[F3]";
            this.toolStripBtnQueryVisit.Click += new System.EventHandler(this.toolStripBtnQueryVisit_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 37);
            // 
            // toolStripBtnTakePati
            // 
            this.toolStripBtnTakePati.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolStripBtnTakePati.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnTakePati.Image")));
            this.toolStripBtnTakePati.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnTakePati.Name = "toolStripBtnTakePati";
            this.toolStripBtnTakePati.Size = new System.Drawing.Size(35, 34);
            this.toolStripBtnTakePati.Text = "接诊";
            this.toolStripBtnTakePati.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnTakePati.Click += new System.EventHandler(this.toolStripBtnTakePati_Click);
            // 
            // toolStripBtnCancelTake
            // 
            this.toolStripBtnCancelTake.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripBtnCancelTake.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnCancelTake.Image")));
            this.toolStripBtnCancelTake.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnCancelTake.Name = "toolStripBtnCancelTake";
            this.toolStripBtnCancelTake.Size = new System.Drawing.Size(59, 34);
            this.toolStripBtnCancelTake.Text = "取消接诊";
            this.toolStripBtnCancelTake.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnCancelTake.Click += new System.EventHandler(this.toolStripBtnCancelTake_Click);
            // 
            // toolStripBtnEndTake
            // 
            this.toolStripBtnEndTake.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolStripBtnEndTake.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnEndTake.Image")));
            this.toolStripBtnEndTake.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnEndTake.Name = "toolStripBtnEndTake";
            this.toolStripBtnEndTake.Size = new System.Drawing.Size(59, 34);
            this.toolStripBtnEndTake.Text = "接诊结束";
            this.toolStripBtnEndTake.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnEndTake.Click += new System.EventHandler(this.toolStripBtnEndTake_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 37);
            // 
            // toolStripbtnSaveDiag
            // 
            this.toolStripbtnSaveDiag.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolStripbtnSaveDiag.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.f存盘;
            this.toolStripbtnSaveDiag.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripbtnSaveDiag.Name = "toolStripbtnSaveDiag";
            this.toolStripbtnSaveDiag.Size = new System.Drawing.Size(59, 34);
            this.toolStripbtnSaveDiag.Text = "保存诊断";
            this.toolStripbtnSaveDiag.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripbtnSaveDiag.ToolTipText = "保存诊断[F2]";
            this.toolStripbtnSaveDiag.Click += new System.EventHandler(this.toolStripbtnSaveDiag_Click);
            // 
            // toolStripBtnDelDiag
            // 
            this.toolStripBtnDelDiag.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolStripBtnDelDiag.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.删除;
            this.toolStripBtnDelDiag.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnDelDiag.Name = "toolStripBtnDelDiag";
            this.toolStripBtnDelDiag.Size = new System.Drawing.Size(59, 34);
            this.toolStripBtnDelDiag.Text = "删除诊断";
            this.toolStripBtnDelDiag.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnDelDiag.Click += new System.EventHandler(this.toolStripBtnDelDiag_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 37);
            // 
            // toolStripBtnInhosNote
            // 
            this.toolStripBtnInhosNote.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolStripBtnInhosNote.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnInhosNote.Image")));
            this.toolStripBtnInhosNote.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnInhosNote.Name = "toolStripBtnInhosNote";
            this.toolStripBtnInhosNote.Size = new System.Drawing.Size(59, 34);
            this.toolStripBtnInhosNote.Text = "住院通知";
            this.toolStripBtnInhosNote.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnInhosNote.Click += new System.EventHandler(this.toolStripBtnInhosNote_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 37);
            // 
            // toolStripBtnDetail
            // 
            this.toolStripBtnDetail.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolStripBtnDetail.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.查询返回;
            this.toolStripBtnDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnDetail.Name = "toolStripBtnDetail";
            this.toolStripBtnDetail.Size = new System.Drawing.Size(35, 34);
            this.toolStripBtnDetail.Text = "明细";
            this.toolStripBtnDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnDetail.Click += new System.EventHandler(this.toolStripBtnDetail_Click);
            // 
            // toolStripBtnNew
            // 
            this.toolStripBtnNew.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolStripBtnNew.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.f新建;
            this.toolStripBtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnNew.Name = "toolStripBtnNew";
            this.toolStripBtnNew.Size = new System.Drawing.Size(35, 34);
            this.toolStripBtnNew.Text = "新建";
            this.toolStripBtnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnNew.ToolTipText = "新建[F4]";
            this.toolStripBtnNew.Click += new System.EventHandler(this.toolStripBtnNew_Click);
            // 
            // toolStripBtnSave
            // 
            this.toolStripBtnSave.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolStripBtnSave.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.f存盘_多;
            this.toolStripBtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnSave.Name = "toolStripBtnSave";
            this.toolStripBtnSave.Size = new System.Drawing.Size(35, 34);
            this.toolStripBtnSave.Text = "保存";
            this.toolStripBtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnSave.ToolTipText = "保存[F2]";
            this.toolStripBtnSave.Click += new System.EventHandler(this.toolStripBtnSave_Click);
            // 
            // toolStripButtonDeleteAdv
            // 
            this.toolStripButtonDeleteAdv.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolStripButtonDeleteAdv.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.删除;
            this.toolStripButtonDeleteAdv.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeleteAdv.Name = "toolStripButtonDeleteAdv";
            this.toolStripButtonDeleteAdv.Size = new System.Drawing.Size(35, 34);
            this.toolStripButtonDeleteAdv.Text = "删除";
            this.toolStripButtonDeleteAdv.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonDeleteAdv.Click += new System.EventHandler(this.toolStripButtonDeleteAdv_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 37);
            // 
            // toolStripBtnAddNumber
            // 
            this.toolStripBtnAddNumber.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.增加项;
            this.toolStripBtnAddNumber.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnAddNumber.Name = "toolStripBtnAddNumber";
            this.toolStripBtnAddNumber.Size = new System.Drawing.Size(33, 34);
            this.toolStripBtnAddNumber.Text = "加号";
            this.toolStripBtnAddNumber.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnAddNumber.Click += new System.EventHandler(this.toolStripBtnAddNumber_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 37);
            // 
            // toolStripBtnRefresh
            // 
            this.toolStripBtnRefresh.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolStripBtnRefresh.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.刷新;
            this.toolStripBtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnRefresh.Name = "toolStripBtnRefresh";
            this.toolStripBtnRefresh.Size = new System.Drawing.Size(35, 34);
            this.toolStripBtnRefresh.Text = "刷新";
            this.toolStripBtnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnRefresh.ToolTipText = "刷新[F5]";
            this.toolStripBtnRefresh.Click += new System.EventHandler(this.toolStripBtnRefresh_Click);
            // 
            // toolStripBtnPrint
            // 
            this.toolStripBtnPrint.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolStripBtnPrint.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.f打印;
            this.toolStripBtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnPrint.Name = "toolStripBtnPrint";
            this.toolStripBtnPrint.Size = new System.Drawing.Size(35, 34);
            this.toolStripBtnPrint.Text = "打印";
            this.toolStripBtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnPrint.ToolTipText = "打印[F9]";
            this.toolStripBtnPrint.Click += new System.EventHandler(this.toolStripBtnPrint_Click);
            // 
            // QuyCardID
            // 
            this.QuyCardID.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.QuyCardID.Image = ((System.Drawing.Image)(resources.GetObject("QuyCardID.Image")));
            this.QuyCardID.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.QuyCardID.Name = "QuyCardID";
            this.QuyCardID.Size = new System.Drawing.Size(59, 34);
            this.QuyCardID.Text = "患者辅助";
            this.QuyCardID.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.QuyCardID.Click += new System.EventHandler(this.QuyCardID_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 37);
            // 
            // toolStripBtnExit
            // 
            this.toolStripBtnExit.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolStripBtnExit.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.关闭;
            this.toolStripBtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnExit.Name = "toolStripBtnExit";
            this.toolStripBtnExit.Size = new System.Drawing.Size(35, 34);
            this.toolStripBtnExit.Text = "退出";
            this.toolStripBtnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnExit.ToolTipText = "退出[Alt+Q]";
            this.toolStripBtnExit.Click += new System.EventHandler(this.toolStripBtnExit_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bTextSerialnumber);
            this.panel1.Controls.Add(this.bNavigatorRegOrPati);
            this.panel1.Controls.Add(this.bTxtPatiPayType);
            this.panel1.Controls.Add(this.bTxtAge);
            this.panel1.Controls.Add(this.bTxtDiagName);
            this.panel1.Controls.Add(this.bTxtPatiName);
            this.panel1.Controls.Add(this.bTxtSex);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1028, 31);
            this.panel1.TabIndex = 0;
            // 
            // bTextSerialnumber
            // 
            this.bTextSerialnumber.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextSerialnumber.EmptyTextTip = null;
            this.bTextSerialnumber.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextSerialnumber.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTextSerialnumber.LabelText = "Serialnumber：";
            this.bTextSerialnumber.Location = new System.Drawing.Point(279, 37);
            this.bTextSerialnumber.Margin = new System.Windows.Forms.Padding(2);
            this.bTextSerialnumber.MaxUndoRedoSteps = 50;
            this.bTextSerialnumber.Name = "bTextSerialnumber";
            this.bTextSerialnumber.NumIntLength = ((byte)(2));
            this.bTextSerialnumber.ReadOnly = true;
            this.bTextSerialnumber.Size = new System.Drawing.Size(147, 23);
            this.bTextSerialnumber.TabIndex = 6;
            this.bTextSerialnumber.Visible = false;
            // 
            // bNavigatorRegOrPati
            // 
            this.bNavigatorRegOrPati.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bNavigatorRegOrPati.DataBindingsID = "CardID";
            this.bNavigatorRegOrPati.DataBindingsValue = "CardID";
            this.bNavigatorRegOrPati.EmptyTextTip = null;
            this.bNavigatorRegOrPati.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bNavigatorRegOrPati.ForeColor = System.Drawing.Color.ForestGreen;
            this.bNavigatorRegOrPati.LabelText = "挂号导航：";
            this.bNavigatorRegOrPati.Location = new System.Drawing.Point(5, 6);
            this.bNavigatorRegOrPati.Margin = new System.Windows.Forms.Padding(5);
            this.bNavigatorRegOrPati.MaxUndoRedoSteps = 50;
            this.bNavigatorRegOrPati.Name = "bNavigatorRegOrPati";
            this.bNavigatorRegOrPati.NavIndex = 0;
            eNavInfo1.Label = "挂号导航：";
            eNavInfo1.NavDB2SQL = "";
            eNavInfo1.NavMSSQL = "";
            eNavInfo1.NavOracleSQL = "";
            eNavInfo2.Label = "病人导航：";
            eNavInfo2.NavDB2SQL = "";
            eNavInfo2.NavMSSQL = "";
            eNavInfo2.NavOracleSQL = "";
            this.bNavigatorRegOrPati.NavItems.Add(eNavInfo1);
            this.bNavigatorRegOrPati.NavItems.Add(eNavInfo2);
            this.bNavigatorRegOrPati.Size = new System.Drawing.Size(266, 23);
            this.bNavigatorRegOrPati.TabIndex = 0;
            this.bNavigatorRegOrPati.NavigationBack += new Bright.Library.UI.Controls.BHText.HelpSingleInputEventHandle(this.bNavigatorRegOrPati_NavigationBack);
            this.bNavigatorRegOrPati.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bNavigatorRegOrPati_KeyDown);
            // 
            // bTxtPatiPayType
            // 
            this.bTxtPatiPayType.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTxtPatiPayType.EmptyTextTip = null;
            this.bTxtPatiPayType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtPatiPayType.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtPatiPayType.LabelText = "患者身份：";
            this.bTxtPatiPayType.Location = new System.Drawing.Point(636, 6);
            this.bTxtPatiPayType.Margin = new System.Windows.Forms.Padding(2);
            this.bTxtPatiPayType.MaxUndoRedoSteps = 50;
            this.bTxtPatiPayType.Name = "bTxtPatiPayType";
            this.bTxtPatiPayType.NumIntLength = ((byte)(2));
            this.bTxtPatiPayType.ReadOnly = true;
            this.bTxtPatiPayType.Size = new System.Drawing.Size(149, 23);
            this.bTxtPatiPayType.TabIndex = 4;
            // 
            // bTxtAge
            // 
            this.bTxtAge.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTxtAge.EmptyTextTip = null;
            this.bTxtAge.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtAge.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtAge.LabelText = "年龄：";
            this.bTxtAge.Location = new System.Drawing.Point(532, 6);
            this.bTxtAge.Margin = new System.Windows.Forms.Padding(2);
            this.bTxtAge.MaxUndoRedoSteps = 50;
            this.bTxtAge.Name = "bTxtAge";
            this.bTxtAge.NumIntLength = ((byte)(2));
            this.bTxtAge.ReadOnly = true;
            this.bTxtAge.Size = new System.Drawing.Size(100, 23);
            this.bTxtAge.TabIndex = 3;
            // 
            // bTxtDiagName
            // 
            this.bTxtDiagName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTxtDiagName.EmptyTextTip = null;
            this.bTxtDiagName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtDiagName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtDiagName.LabelText = "诊断：";
            this.bTxtDiagName.Location = new System.Drawing.Point(789, 6);
            this.bTxtDiagName.Margin = new System.Windows.Forms.Padding(2);
            this.bTxtDiagName.MaxUndoRedoSteps = 50;
            this.bTxtDiagName.Name = "bTxtDiagName";
            this.bTxtDiagName.NumIntLength = ((byte)(2));
            this.bTxtDiagName.ReadOnly = true;
            this.bTxtDiagName.Size = new System.Drawing.Size(217, 23);
            this.bTxtDiagName.TabIndex = 5;
            // 
            // bTxtPatiName
            // 
            this.bTxtPatiName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTxtPatiName.EmptyTextTip = null;
            this.bTxtPatiName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtPatiName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtPatiName.LabelText = "患者姓名：";
            this.bTxtPatiName.Location = new System.Drawing.Point(279, 6);
            this.bTxtPatiName.Margin = new System.Windows.Forms.Padding(2);
            this.bTxtPatiName.MaxUndoRedoSteps = 50;
            this.bTxtPatiName.Name = "bTxtPatiName";
            this.bTxtPatiName.NumIntLength = ((byte)(2));
            this.bTxtPatiName.ReadOnly = true;
            this.bTxtPatiName.Size = new System.Drawing.Size(147, 23);
            this.bTxtPatiName.TabIndex = 1;
            // 
            // bTxtSex
            // 
            this.bTxtSex.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTxtSex.EmptyTextTip = null;
            this.bTxtSex.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtSex.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtSex.LabelText = "性别：";
            this.bTxtSex.Location = new System.Drawing.Point(435, 6);
            this.bTxtSex.Margin = new System.Windows.Forms.Padding(2);
            this.bTxtSex.MaxUndoRedoSteps = 50;
            this.bTxtSex.Name = "bTxtSex";
            this.bTxtSex.NumIntLength = ((byte)(2));
            this.bTxtSex.ReadOnly = true;
            this.bTxtSex.Size = new System.Drawing.Size(93, 23);
            this.bTxtSex.TabIndex = 2;
            // 
            // tabCtrlPatiCare
            // 
            this.tabCtrlPatiCare.Controls.Add(this.tabPagePatiList);
            this.tabCtrlPatiCare.Controls.Add(this.tabPageDiag);
            this.tabCtrlPatiCare.Controls.Add(this.tabPageAdvice);
            this.tabCtrlPatiCare.Controls.Add(this.tabPagePatiHistory);
            this.tabCtrlPatiCare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrlPatiCare.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabCtrlPatiCare.Location = new System.Drawing.Point(0, 68);
            this.tabCtrlPatiCare.Name = "tabCtrlPatiCare";
            this.tabCtrlPatiCare.SelectedIndex = 0;
            this.tabCtrlPatiCare.Size = new System.Drawing.Size(1028, 588);
            this.tabCtrlPatiCare.TabIndex = 5;
            this.tabCtrlPatiCare.SelectedIndexChanged += new System.EventHandler(this.tabCtrlPatiCare_SelectedIndexChanged);
            // 
            // tabPagePatiList
            // 
            this.tabPagePatiList.Controls.Add(this.groupBoxPatiList);
            this.tabPagePatiList.Controls.Add(this.groupBox2);
            this.tabPagePatiList.Location = new System.Drawing.Point(4, 23);
            this.tabPagePatiList.Name = "tabPagePatiList";
            this.tabPagePatiList.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePatiList.Size = new System.Drawing.Size(1020, 561);
            this.tabPagePatiList.TabIndex = 0;
            this.tabPagePatiList.Text = "患者列表";
            this.tabPagePatiList.UseVisualStyleBackColor = true;
            // 
            // groupBoxPatiList
            // 
            this.groupBoxPatiList.Controls.Add(this.bDataGridWaitList);
            this.groupBoxPatiList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxPatiList.Location = new System.Drawing.Point(3, 49);
            this.groupBoxPatiList.Name = "groupBoxPatiList";
            this.groupBoxPatiList.Size = new System.Drawing.Size(1014, 509);
            this.groupBoxPatiList.TabIndex = 0;
            this.groupBoxPatiList.TabStop = false;
            this.groupBoxPatiList.Text = "待诊患者列表";
            // 
            // bDataGridWaitList
            // 
            this.bDataGridWaitList.AllowUserToAddRows = false;
            this.bDataGridWaitList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bDataGridWaitList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.bDataGridWaitList.BackgroundColor = System.Drawing.Color.White;
            this.bDataGridWaitList.BGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(147)))), ((int)(((byte)(191)))));
            this.bDataGridWaitList.BLinearColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.bDataGridWaitList.BLinearColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(207)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.bDataGridWaitList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.bDataGridWaitList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.bDataGridWaitList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SerialNo,
            this.PatiPayID,
            this.CardID,
            this.SerialNumber,
            this.PatiName,
            this.PatiCateName,
            this.SexName,
            this.BirthDate,
            this.DateType,
            this.RsrcTypeID,
            this.DiagOrg,
            this.OutStatusID,
            this.PatiID});
            this.bDataGridWaitList.ContextMenuStrip = this.PatiListMenu;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.bDataGridWaitList.DefaultCellStyle = dataGridViewCellStyle3;
            this.bDataGridWaitList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bDataGridWaitList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.bDataGridWaitList.Location = new System.Drawing.Point(3, 19);
            this.bDataGridWaitList.MultiSelect = false;
            this.bDataGridWaitList.Name = "bDataGridWaitList";
            this.bDataGridWaitList.RowHeadersWidth = 40;
            this.bDataGridWaitList.RowTemplate.Height = 23;
            this.bDataGridWaitList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bDataGridWaitList.ShowRowIndex = true;
            this.bDataGridWaitList.Size = new System.Drawing.Size(1008, 487);
            this.bDataGridWaitList.TabIndex = 1;
            this.bDataGridWaitList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bDataGridWaitList_CellDoubleClick);
            this.bDataGridWaitList.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.bDataGridWaitList_CellMouseDown);
            this.bDataGridWaitList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bDataGridWaitList_CellClick);
            this.bDataGridWaitList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bDataGridWaitList_KeyDown);
            // 
            // SerialNo
            // 
            this.SerialNo.DataPropertyName = "SerialNo";
            this.SerialNo.HeaderText = "序号";
            this.SerialNo.Name = "SerialNo";
            this.SerialNo.ReadOnly = true;
            this.SerialNo.Width = 80;
            // 
            // PatiPayID
            // 
            this.PatiPayID.DataPropertyName = "PatiPayID";
            this.PatiPayID.HeaderText = "付款类型";
            this.PatiPayID.Name = "PatiPayID";
            this.PatiPayID.ReadOnly = true;
            this.PatiPayID.Visible = false;
            // 
            // CardID
            // 
            this.CardID.DataPropertyName = "CardID";
            this.CardID.HeaderText = "就诊卡号";
            this.CardID.Name = "CardID";
            this.CardID.ReadOnly = true;
            // 
            // SerialNumber
            // 
            this.SerialNumber.DataPropertyName = "SerialNumber";
            this.SerialNumber.HeaderText = "门诊流水号";
            this.SerialNumber.Name = "SerialNumber";
            this.SerialNumber.ReadOnly = true;
            this.SerialNumber.Visible = false;
            // 
            // PatiName
            // 
            this.PatiName.DataPropertyName = "PatiName";
            this.PatiName.HeaderText = "姓名";
            this.PatiName.Name = "PatiName";
            this.PatiName.ReadOnly = true;
            this.PatiName.Width = 110;
            // 
            // PatiCateName
            // 
            this.PatiCateName.DataPropertyName = "PatiCateName";
            this.PatiCateName.HeaderText = "患者身份";
            this.PatiCateName.Name = "PatiCateName";
            this.PatiCateName.ReadOnly = true;
            this.PatiCateName.Width = 110;
            // 
            // SexName
            // 
            this.SexName.DataPropertyName = "SexName";
            this.SexName.HeaderText = "性别";
            this.SexName.Name = "SexName";
            this.SexName.ReadOnly = true;
            // 
            // BirthDate
            // 
            this.BirthDate.DataPropertyName = "BirthDate";
            this.BirthDate.HeaderText = "出生日期";
            this.BirthDate.Name = "BirthDate";
            this.BirthDate.ReadOnly = true;
            this.BirthDate.Width = 110;
            // 
            // DateType
            // 
            this.DateType.DataPropertyName = "DateTypeName";
            this.DateType.HeaderText = "午别";
            this.DateType.Name = "DateType";
            this.DateType.ReadOnly = true;
            // 
            // RsrcTypeID
            // 
            this.RsrcTypeID.DataPropertyName = "RsrcTypeName";
            this.RsrcTypeID.HeaderText = "挂号类别";
            this.RsrcTypeID.Name = "RsrcTypeID";
            this.RsrcTypeID.ReadOnly = true;
            this.RsrcTypeID.Width = 110;
            // 
            // DiagOrg
            // 
            this.DiagOrg.DataPropertyName = "DiagOrgName";
            this.DiagOrg.HeaderText = "就诊科别";
            this.DiagOrg.Name = "DiagOrg";
            this.DiagOrg.ReadOnly = true;
            this.DiagOrg.Width = 140;
            // 
            // OutStatusID
            // 
            this.OutStatusID.DataPropertyName = "OutStatusID";
            this.OutStatusID.HeaderText = "门诊状态";
            this.OutStatusID.Name = "OutStatusID";
            this.OutStatusID.ReadOnly = true;
            this.OutStatusID.Visible = false;
            // 
            // PatiID
            // 
            this.PatiID.DataPropertyName = "PatiID";
            this.PatiID.HeaderText = "患者编码";
            this.PatiID.Name = "PatiID";
            this.PatiID.ReadOnly = true;
            this.PatiID.Visible = false;
            // 
            // PatiListMenu
            // 
            this.PatiListMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RefurshPatiToolStrip});
            this.PatiListMenu.Name = "PatiListMenu";
            this.PatiListMenu.Size = new System.Drawing.Size(95, 26);
            // 
            // RefurshPatiToolStrip
            // 
            this.RefurshPatiToolStrip.Name = "RefurshPatiToolStrip";
            this.RefurshPatiToolStrip.Size = new System.Drawing.Size(94, 22);
            this.RefurshPatiToolStrip.Text = "刷新";
            this.RefurshPatiToolStrip.Click += new System.EventHandler(this.RefurshPatiToolStrip_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.uCtrPatiColor2);
            this.groupBox2.Controls.Add(this.uCtrPatiColor1);
            this.groupBox2.Controls.Add(this.RadBtnContinuePati);
            this.groupBox2.Controls.Add(this.RadBtnWatiPati);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1014, 46);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            // 
            // uCtrPatiColor2
            // 
            this.uCtrPatiColor2.LabelColor = System.Drawing.Color.DarkViolet;
            this.uCtrPatiColor2.LabelText = "接诊结束";
            this.uCtrPatiColor2.Location = new System.Drawing.Point(490, 16);
            this.uCtrPatiColor2.Name = "uCtrPatiColor2";
            this.uCtrPatiColor2.Size = new System.Drawing.Size(104, 28);
            this.uCtrPatiColor2.TabIndex = 4;
            // 
            // uCtrPatiColor1
            // 
            this.uCtrPatiColor1.LabelColor = System.Drawing.Color.Red;
            this.uCtrPatiColor1.LabelText = "已预约入院";
            this.uCtrPatiColor1.Location = new System.Drawing.Point(300, 16);
            this.uCtrPatiColor1.Name = "uCtrPatiColor1";
            this.uCtrPatiColor1.Size = new System.Drawing.Size(119, 24);
            this.uCtrPatiColor1.TabIndex = 3;
            // 
            // RadBtnContinuePati
            // 
            this.RadBtnContinuePati.AutoSize = true;
            this.RadBtnContinuePati.Location = new System.Drawing.Point(139, 18);
            this.RadBtnContinuePati.Name = "RadBtnContinuePati";
            this.RadBtnContinuePati.Size = new System.Drawing.Size(81, 18);
            this.RadBtnContinuePati.TabIndex = 2;
            this.RadBtnContinuePati.Text = "续诊患者";
            this.RadBtnContinuePati.UseVisualStyleBackColor = true;
            this.RadBtnContinuePati.CheckedChanged += new System.EventHandler(this.RadBtnContinuePati_CheckedChanged);
            // 
            // RadBtnWatiPati
            // 
            this.RadBtnWatiPati.AutoSize = true;
            this.RadBtnWatiPati.Checked = true;
            this.RadBtnWatiPati.Location = new System.Drawing.Point(6, 19);
            this.RadBtnWatiPati.Name = "RadBtnWatiPati";
            this.RadBtnWatiPati.Size = new System.Drawing.Size(81, 18);
            this.RadBtnWatiPati.TabIndex = 1;
            this.RadBtnWatiPati.TabStop = true;
            this.RadBtnWatiPati.Text = "待诊患者";
            this.RadBtnWatiPati.UseVisualStyleBackColor = true;
            this.RadBtnWatiPati.CheckedChanged += new System.EventHandler(this.RadBtnWatiPati_CheckedChanged);
            // 
            // tabPageDiag
            // 
            this.tabPageDiag.Controls.Add(this.splitter3);
            this.tabPageDiag.Controls.Add(this.panel6);
            this.tabPageDiag.Controls.Add(this.groupBoxDiagList);
            this.tabPageDiag.Controls.Add(this.splitter2);
            this.tabPageDiag.Controls.Add(this.panel2);
            this.tabPageDiag.Location = new System.Drawing.Point(4, 23);
            this.tabPageDiag.Name = "tabPageDiag";
            this.tabPageDiag.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDiag.Size = new System.Drawing.Size(1020, 561);
            this.tabPageDiag.TabIndex = 1;
            this.tabPageDiag.Text = "诊断";
            this.tabPageDiag.UseVisualStyleBackColor = true;
            // 
            // splitter3
            // 
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter3.Location = new System.Drawing.Point(283, 230);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(734, 3);
            this.splitter3.TabIndex = 12;
            this.splitter3.TabStop = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.bChkFirstVisit);
            this.panel6.Controls.Add(this.bTxtDiagRowNo);
            this.panel6.Controls.Add(this.bDateDisease);
            this.panel6.Controls.Add(this.bComboChinesDiag);
            this.panel6.Controls.Add(this.bComboDiagSite);
            this.panel6.Controls.Add(this.bComboDiagResult);
            this.panel6.Controls.Add(this.bComboDiagClass);
            this.panel6.Controls.Add(this.btnDiagClear);
            this.panel6.Controls.Add(this.btnAddDiag);
            this.panel6.Controls.Add(this.bhTxtDiagName);
            this.panel6.Controls.Add(this.bComDiagRoleID);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(283, 230);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(734, 328);
            this.panel6.TabIndex = 11;
            // 
            // bChkFirstVisit
            // 
            this.bChkFirstVisit.AutoSize = true;
            this.bChkFirstVisit.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bChkFirstVisit.Checked = true;
            this.bChkFirstVisit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.bChkFirstVisit.Location = new System.Drawing.Point(221, 78);
            this.bChkFirstVisit.Name = "bChkFirstVisit";
            this.bChkFirstVisit.Size = new System.Drawing.Size(96, 18);
            this.bChkFirstVisit.TabIndex = 10;
            this.bChkFirstVisit.Text = "是否初诊：";
            this.bChkFirstVisit.UseVisualStyleBackColor = true;
            // 
            // bTxtDiagRowNo
            // 
            this.bTxtDiagRowNo.EmptyTextTip = null;
            this.bTxtDiagRowNo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtDiagRowNo.LabelText = "序号：";
            this.bTxtDiagRowNo.Location = new System.Drawing.Point(592, 13);
            this.bTxtDiagRowNo.Margin = new System.Windows.Forms.Padding(2);
            this.bTxtDiagRowNo.MaxUndoRedoSteps = 50;
            this.bTxtDiagRowNo.Name = "bTxtDiagRowNo";
            this.bTxtDiagRowNo.NumIntLength = ((byte)(2));
            this.bTxtDiagRowNo.Size = new System.Drawing.Size(96, 23);
            this.bTxtDiagRowNo.TabIndex = 3;
            this.bTxtDiagRowNo.Visible = false;
            // 
            // bDateDisease
            // 
            this.bDateDisease.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bDateDisease.LabelText = "发病日期：";
            this.bDateDisease.Location = new System.Drawing.Point(26, 76);
            this.bDateDisease.Name = "bDateDisease";
            this.bDateDisease.Size = new System.Drawing.Size(168, 23);
            this.bDateDisease.TabIndex = 9;
            this.bDateDisease.Value = new System.DateTime(3000, 1, 1, 0, 0, 0, 0);
            // 
            // bComboChinesDiag
            // 
            this.bComboChinesDiag.DataBindingsID = "CodeID";
            this.bComboChinesDiag.DataBindingsValue = "CodeName";
            this.bComboChinesDiag.DropDownWidth = 98;
            this.bComboChinesDiag.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bComboChinesDiag.ItemHeight = 14;
            this.bComboChinesDiag.LabelText = "中医类型：";
            this.bComboChinesDiag.ListSQL = "select CodeID,CodeName from bhd01010 where codetypeid=\'070059\'";
            this.bComboChinesDiag.Location = new System.Drawing.Point(223, 13);
            this.bComboChinesDiag.Margin = new System.Windows.Forms.Padding(2);
            this.bComboChinesDiag.Name = "bComboChinesDiag";
            this.bComboChinesDiag.Size = new System.Drawing.Size(150, 22);
            this.bComboChinesDiag.TabIndex = 1;
            // 
            // bComboDiagSite
            // 
            this.bComboDiagSite.DataBindingsID = "CodeID";
            this.bComboDiagSite.DataBindingsValue = "CodeName";
            this.bComboDiagSite.DropDownWidth = 93;
            this.bComboDiagSite.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bComboDiagSite.ItemHeight = 14;
            this.bComboDiagSite.LabelText = "诊断部位：";
            this.bComboDiagSite.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID=\'070032\'";
            this.bComboDiagSite.Location = new System.Drawing.Point(26, 108);
            this.bComboDiagSite.Margin = new System.Windows.Forms.Padding(2);
            this.bComboDiagSite.Name = "bComboDiagSite";
            this.bComboDiagSite.Size = new System.Drawing.Size(168, 22);
            this.bComboDiagSite.TabIndex = 5;
            // 
            // bComboDiagResult
            // 
            this.bComboDiagResult.DataBindingsID = "CodeID";
            this.bComboDiagResult.DataBindingsValue = "CodeName";
            this.bComboDiagResult.DropDownWidth = 91;
            this.bComboDiagResult.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bComboDiagResult.ItemHeight = 14;
            this.bComboDiagResult.LabelText = "诊断结果：";
            this.bComboDiagResult.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID=\'070026\'";
            this.bComboDiagResult.Location = new System.Drawing.Point(221, 108);
            this.bComboDiagResult.Margin = new System.Windows.Forms.Padding(2);
            this.bComboDiagResult.Name = "bComboDiagResult";
            this.bComboDiagResult.Size = new System.Drawing.Size(152, 22);
            this.bComboDiagResult.TabIndex = 6;
            // 
            // bComboDiagClass
            // 
            this.bComboDiagClass.AllowNull = false;
            this.bComboDiagClass.DataBindingsID = "CodeID";
            this.bComboDiagClass.DataBindingsValue = "CodeName";
            this.bComboDiagClass.DropDownWidth = 83;
            this.bComboDiagClass.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bComboDiagClass.ItemHeight = 14;
            this.bComboDiagClass.LabelText = "诊断类别：";
            this.bComboDiagClass.ListSQL = "Select CodeID,CodeName  From BHD01010 Where CodeTypeID=\'070058\'";
            this.bComboDiagClass.Location = new System.Drawing.Point(26, 13);
            this.bComboDiagClass.Margin = new System.Windows.Forms.Padding(2);
            this.bComboDiagClass.Name = "bComboDiagClass";
            this.bComboDiagClass.Size = new System.Drawing.Size(168, 22);
            this.bComboDiagClass.TabIndex = 0;
            this.bComboDiagClass.SelectedIndexChanged += new System.EventHandler(this.bComboDiagClass_SelectedIndexChanged);
            // 
            // btnDiagClear
            // 
            this.btnDiagClear.BackColor = System.Drawing.Color.Transparent;
            this.btnDiagClear.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDiagClear.Location = new System.Drawing.Point(514, 106);
            this.btnDiagClear.Name = "btnDiagClear";
            this.btnDiagClear.Size = new System.Drawing.Size(69, 27);
            this.btnDiagClear.TabIndex = 8;
            this.btnDiagClear.Text = "清空";
            this.btnDiagClear.UseVisualStyleBackColor = false;
            this.btnDiagClear.Click += new System.EventHandler(this.btnDiagClear_Click);
            // 
            // btnAddDiag
            // 
            this.btnAddDiag.BackColor = System.Drawing.Color.Transparent;
            this.btnAddDiag.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddDiag.Location = new System.Drawing.Point(408, 106);
            this.btnAddDiag.Name = "btnAddDiag";
            this.btnAddDiag.Size = new System.Drawing.Size(74, 27);
            this.btnAddDiag.TabIndex = 7;
            this.btnAddDiag.Text = "保存";
            this.btnAddDiag.UseVisualStyleBackColor = false;
            this.btnAddDiag.Click += new System.EventHandler(this.btnAddDiag_Click);
            // 
            // bhTxtDiagName
            // 
            this.bhTxtDiagName.DataBindingsID = "ICD";
            this.bhTxtDiagName.DataBindingsValue = "ICDName";
            this.bhTxtDiagName.EmptyTextTip = null;
            this.bhTxtDiagName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTxtDiagName.HelpDispRatio = 1.2;
            this.bhTxtDiagName.LabelText = "诊断名称：";
            this.bhTxtDiagName.Location = new System.Drawing.Point(26, 44);
            this.bhTxtDiagName.Margin = new System.Windows.Forms.Padding(5);
            this.bhTxtDiagName.MaxUndoRedoSteps = 50;
            this.bhTxtDiagName.Name = "bhTxtDiagName";
            this.bhTxtDiagName.Size = new System.Drawing.Size(349, 23);
            this.bhTxtDiagName.TabIndex = 4;
            this.bhTxtDiagName.SingleHelpRet += new Bright.Library.UI.Controls.BHText.HelpSingleInputEventHandle(this.bhTxtDiagName_SingleHelpRet);
            this.bhTxtDiagName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bhTxtDiagName_KeyDown);
            // 
            // bComDiagRoleID
            // 
            this.bComDiagRoleID.DataBindingsID = "CodeID";
            this.bComDiagRoleID.DataBindingsValue = "CodeName";
            this.bComDiagRoleID.DropDownWidth = 100;
            this.bComDiagRoleID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bComDiagRoleID.ItemHeight = 14;
            this.bComDiagRoleID.LabelText = "诊断角色：";
            this.bComDiagRoleID.ListSQL = "Select CodeID,CodeName From Bhd01010 Where CodeTypeID=\'070028\' And Leaf=1 And UpC" +
    "ode=\'1\'";
            this.bComDiagRoleID.Location = new System.Drawing.Point(408, 13);
            this.bComDiagRoleID.Margin = new System.Windows.Forms.Padding(2);
            this.bComDiagRoleID.Name = "bComDiagRoleID";
            this.bComDiagRoleID.Size = new System.Drawing.Size(163, 22);
            this.bComDiagRoleID.TabIndex = 2;
            // 
            // groupBoxDiagList
            // 
            this.groupBoxDiagList.Controls.Add(this.bDataGridDiagList);
            this.groupBoxDiagList.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxDiagList.Location = new System.Drawing.Point(283, 3);
            this.groupBoxDiagList.Name = "groupBoxDiagList";
            this.groupBoxDiagList.Size = new System.Drawing.Size(734, 227);
            this.groupBoxDiagList.TabIndex = 10;
            this.groupBoxDiagList.TabStop = false;
            this.groupBoxDiagList.Text = "诊断列表";
            // 
            // bDataGridDiagList
            // 
            this.bDataGridDiagList.AllowUserToAddRows = false;
            this.bDataGridDiagList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bDataGridDiagList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.bDataGridDiagList.BackgroundColor = System.Drawing.Color.White;
            this.bDataGridDiagList.BGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(147)))), ((int)(((byte)(191)))));
            this.bDataGridDiagList.BLinearColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.bDataGridDiagList.BLinearColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(207)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.bDataGridDiagList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.bDataGridDiagList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.bDataGridDiagList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DiagClassName,
            this.ChinseDiagType,
            this.DiagRole,
            this.RowNo,
            this.DiagID,
            this.DiagName,
            this.DiseaseDate,
            this.FirstVisit,
            this.DiagSite,
            this.DiagResultID});
            this.bDataGridDiagList.ContextMenuStrip = this.DiagMenu;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.bDataGridDiagList.DefaultCellStyle = dataGridViewCellStyle6;
            this.bDataGridDiagList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bDataGridDiagList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.bDataGridDiagList.Location = new System.Drawing.Point(3, 19);
            this.bDataGridDiagList.MultiSelect = false;
            this.bDataGridDiagList.Name = "bDataGridDiagList";
            this.bDataGridDiagList.RowTemplate.Height = 23;
            this.bDataGridDiagList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bDataGridDiagList.Size = new System.Drawing.Size(728, 205);
            this.bDataGridDiagList.TabIndex = 1;
            this.bDataGridDiagList.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.bDataGridDiagList_CellMouseDown);
            this.bDataGridDiagList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bDataGridDiagList_CellClick);
            // 
            // DiagClassName
            // 
            this.DiagClassName.DataPropertyName = "DiagClassName";
            this.DiagClassName.HeaderText = "诊断类别";
            this.DiagClassName.Name = "DiagClassName";
            this.DiagClassName.ReadOnly = true;
            this.DiagClassName.Width = 90;
            // 
            // ChinseDiagType
            // 
            this.ChinseDiagType.DataPropertyName = "ChinseDiagType";
            this.ChinseDiagType.HeaderText = "中医类型";
            this.ChinseDiagType.Name = "ChinseDiagType";
            this.ChinseDiagType.ReadOnly = true;
            this.ChinseDiagType.Width = 90;
            // 
            // DiagRole
            // 
            this.DiagRole.DataPropertyName = "DiagRole";
            this.DiagRole.HeaderText = "诊断角色";
            this.DiagRole.Name = "DiagRole";
            this.DiagRole.ReadOnly = true;
            // 
            // RowNo
            // 
            this.RowNo.DataPropertyName = "RowNo";
            this.RowNo.HeaderText = "序号";
            this.RowNo.Name = "RowNo";
            this.RowNo.ReadOnly = true;
            this.RowNo.Visible = false;
            // 
            // DiagID
            // 
            this.DiagID.DataPropertyName = "DiagID";
            this.DiagID.HeaderText = "诊断编码";
            this.DiagID.Name = "DiagID";
            this.DiagID.ReadOnly = true;
            this.DiagID.Visible = false;
            // 
            // DiagName
            // 
            this.DiagName.DataPropertyName = "DiagName";
            this.DiagName.HeaderText = "诊断名称";
            this.DiagName.Name = "DiagName";
            this.DiagName.ReadOnly = true;
            this.DiagName.Width = 250;
            // 
            // DiseaseDate
            // 
            this.DiseaseDate.DataPropertyName = "DiseaseDate";
            this.DiseaseDate.HeaderText = "发病日期";
            this.DiseaseDate.Name = "DiseaseDate";
            this.DiseaseDate.ReadOnly = true;
            // 
            // FirstVisit
            // 
            this.FirstVisit.DataPropertyName = "FirstVisit";
            this.FirstVisit.HeaderText = "是否初诊";
            this.FirstVisit.Name = "FirstVisit";
            this.FirstVisit.ReadOnly = true;
            this.FirstVisit.Width = 80;
            // 
            // DiagSite
            // 
            this.DiagSite.DataPropertyName = "DiagSite";
            this.DiagSite.HeaderText = "诊断部位";
            this.DiagSite.Name = "DiagSite";
            this.DiagSite.ReadOnly = true;
            // 
            // DiagResultID
            // 
            this.DiagResultID.DataPropertyName = "DiagResultID";
            this.DiagResultID.HeaderText = "诊断结果";
            this.DiagResultID.Name = "DiagResultID";
            this.DiagResultID.ReadOnly = true;
            // 
            // DiagMenu
            // 
            this.DiagMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripDeleteDiag});
            this.DiagMenu.Name = "DiagMenu";
            this.DiagMenu.Size = new System.Drawing.Size(95, 26);
            this.DiagMenu.Opening += new System.ComponentModel.CancelEventHandler(this.DiagMenu_Opening);
            // 
            // ToolStripDeleteDiag
            // 
            this.ToolStripDeleteDiag.Name = "ToolStripDeleteDiag";
            this.ToolStripDeleteDiag.Size = new System.Drawing.Size(94, 22);
            this.ToolStripDeleteDiag.Text = "删除";
            this.ToolStripDeleteDiag.Click += new System.EventHandler(this.ToolStripDeleteDiag_Click);
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(280, 3);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 555);
            this.splitter2.TabIndex = 8;
            this.splitter2.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.bTreeViewDiag);
            this.panel2.Controls.Add(this.bLine3);
            this.panel2.Controls.Add(this.panel10);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(277, 555);
            this.panel2.TabIndex = 2;
            // 
            // bTreeViewDiag
            // 
            bTreeInfo1.BranchImageIndex = 1;
            bTreeInfo1.BranchSelectedImageIndex = 2;
            bTreeInfo1.FillTreeSQL = "";
            bTreeInfo1.LeafImageIndex = 3;
            bTreeInfo1.LeafSelectedImageIndex = 4;
            bTreeInfo1.RootImageIndex = 0;
            bTreeInfo1.RootSelectedImageIndex = 0;
            bTreeInfo1.RootText = "";
            bTreeInfo1.RootVisible = true;
            bTreeInfo2.BranchImageIndex = 1;
            bTreeInfo2.BranchSelectedImageIndex = 2;
            bTreeInfo2.FillTreeSQL = null;
            bTreeInfo2.LeafImageIndex = 3;
            bTreeInfo2.LeafSelectedImageIndex = 4;
            bTreeInfo2.RootImageIndex = 0;
            bTreeInfo2.RootSelectedImageIndex = 0;
            bTreeInfo2.RootText = null;
            bTreeInfo2.RootVisible = true;
            this.bTreeViewDiag.BTrees.Add(bTreeInfo1);
            this.bTreeViewDiag.BTrees.Add(bTreeInfo2);
            this.bTreeViewDiag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bTreeViewDiag.HideSelection = false;
            this.bTreeViewDiag.ImageIndex = 0;
            this.bTreeViewDiag.ImageList = this.imageList1;
            this.bTreeViewDiag.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.bTreeViewDiag.IsAutoSort = true;
            this.bTreeViewDiag.Location = new System.Drawing.Point(0, 32);
            this.bTreeViewDiag.Name = "bTreeViewDiag";
            this.bTreeViewDiag.SelectedImageIndex = 0;
            this.bTreeViewDiag.SelectedNode = null;
            this.bTreeViewDiag.ShowNodeToolTips = true;
            this.bTreeViewDiag.Size = new System.Drawing.Size(277, 523);
            this.bTreeViewDiag.TabIndex = 0;
            this.bTreeViewDiag.DoubleClick += new System.EventHandler(this.bTreeViewDiag_DoubleClick);
            // 
            // bLine3
            // 
            this.bLine3.BackColor = System.Drawing.Color.DarkGray;
            this.bLine3.Dock = System.Windows.Forms.DockStyle.Top;
            this.bLine3.LineLong = 277;
            this.bLine3.Location = new System.Drawing.Point(0, 31);
            this.bLine3.Margin = new System.Windows.Forms.Padding(4);
            this.bLine3.Name = "bLine3";
            this.bLine3.Size = new System.Drawing.Size(277, 1);
            this.bLine3.TabIndex = 3;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.bhTxtDiagNameQuey);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(277, 31);
            this.panel10.TabIndex = 2;
            this.panel10.Visible = false;
            // 
            // bhTxtDiagNameQuey
            // 
            this.bhTxtDiagNameQuey.DataBindingsID = "DiagID";
            this.bhTxtDiagNameQuey.DataBindingsValue = "DiagName";
            this.bhTxtDiagNameQuey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bhTxtDiagNameQuey.EmptyTextTip = null;
            this.bhTxtDiagNameQuey.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTxtDiagNameQuey.LabelText = "诊断字典：";
            this.bhTxtDiagNameQuey.Location = new System.Drawing.Point(0, 0);
            this.bhTxtDiagNameQuey.Margin = new System.Windows.Forms.Padding(5);
            this.bhTxtDiagNameQuey.MaxUndoRedoSteps = 50;
            this.bhTxtDiagNameQuey.Name = "bhTxtDiagNameQuey";
            this.bhTxtDiagNameQuey.Size = new System.Drawing.Size(277, 23);
            this.bhTxtDiagNameQuey.TabIndex = 0;
            this.bhTxtDiagNameQuey.Visible = false;
            this.bhTxtDiagNameQuey.SingleHelpRet += new Bright.Library.UI.Controls.BHText.HelpSingleInputEventHandle(this.bhTxtDiagNameQuey_SingleHelpRet);
            // 
            // tabPageAdvice
            // 
            this.tabPageAdvice.Controls.Add(this.panel4);
            this.tabPageAdvice.Controls.Add(this.groupBox1);
            this.tabPageAdvice.Controls.Add(this.splitter1);
            this.tabPageAdvice.Controls.Add(this.panel3);
            this.tabPageAdvice.Location = new System.Drawing.Point(4, 23);
            this.tabPageAdvice.Name = "tabPageAdvice";
            this.tabPageAdvice.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAdvice.Size = new System.Drawing.Size(1020, 561);
            this.tabPageAdvice.TabIndex = 2;
            this.tabPageAdvice.Text = "本院医嘱";
            this.tabPageAdvice.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.bDataGridOrdList);
            this.panel4.Controls.Add(this.splitter5);
            this.panel4.Controls.Add(this.panelItemMingxi);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(190, 48);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(827, 510);
            this.panel4.TabIndex = 18;
            // 
            // bDataGridOrdList
            // 
            this.bDataGridOrdList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bDataGridOrdList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.bDataGridOrdList.BackgroundColor = System.Drawing.Color.White;
            this.bDataGridOrdList.BGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(147)))), ((int)(((byte)(191)))));
            this.bDataGridOrdList.BLinearColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.bDataGridOrdList.BLinearColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(207)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.bDataGridOrdList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.bDataGridOrdList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.bDataGridOrdList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OrdDate,
            this.OrdID,
            this.OrdTypeName,
            this.OrdTypeID,
            this.OrdDes,
            this.OrdStatusID_Create,
            this.OrdStatusID_Bill,
            this.OrdStatusID_Exec,
            this.EmpID_Input});
            this.bDataGridOrdList.ContextMenuStrip = this.DataListMenu;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.bDataGridOrdList.DefaultCellStyle = dataGridViewCellStyle9;
            this.bDataGridOrdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bDataGridOrdList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.bDataGridOrdList.Location = new System.Drawing.Point(0, 0);
            this.bDataGridOrdList.MultiSelect = false;
            this.bDataGridOrdList.Name = "bDataGridOrdList";
            this.bDataGridOrdList.RowTemplate.Height = 23;
            this.bDataGridOrdList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bDataGridOrdList.Size = new System.Drawing.Size(827, 156);
            this.bDataGridOrdList.TabIndex = 20;
            this.bDataGridOrdList.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.bDataGridOrdList_CellMouseDown);
            this.bDataGridOrdList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bDataGridOrdList_CellClick);
            // 
            // OrdDate
            // 
            this.OrdDate.DataPropertyName = "OrdDate";
            this.OrdDate.HeaderText = "日期";
            this.OrdDate.Name = "OrdDate";
            this.OrdDate.ReadOnly = true;
            this.OrdDate.Width = 155;
            // 
            // OrdID
            // 
            this.OrdID.DataPropertyName = "OrdID";
            this.OrdID.HeaderText = "医嘱编码";
            this.OrdID.Name = "OrdID";
            this.OrdID.ReadOnly = true;
            this.OrdID.Visible = false;
            // 
            // OrdTypeName
            // 
            this.OrdTypeName.DataPropertyName = "OrdTypeName";
            this.OrdTypeName.HeaderText = "类型";
            this.OrdTypeName.Name = "OrdTypeName";
            this.OrdTypeName.ReadOnly = true;
            this.OrdTypeName.Width = 70;
            // 
            // OrdTypeID
            // 
            this.OrdTypeID.DataPropertyName = "OrdTypeID";
            this.OrdTypeID.HeaderText = "医嘱类型编码";
            this.OrdTypeID.Name = "OrdTypeID";
            this.OrdTypeID.ReadOnly = true;
            this.OrdTypeID.Visible = false;
            // 
            // OrdDes
            // 
            this.OrdDes.DataPropertyName = "OrdDes";
            this.OrdDes.HeaderText = "医嘱描述";
            this.OrdDes.Name = "OrdDes";
            this.OrdDes.ReadOnly = true;
            this.OrdDes.Width = 280;
            // 
            // OrdStatusID_Create
            // 
            this.OrdStatusID_Create.DataPropertyName = "OrdStatusID_Create";
            this.OrdStatusID_Create.HeaderText = "开立";
            this.OrdStatusID_Create.Name = "OrdStatusID_Create";
            this.OrdStatusID_Create.ReadOnly = true;
            this.OrdStatusID_Create.Width = 65;
            // 
            // OrdStatusID_Bill
            // 
            this.OrdStatusID_Bill.DataPropertyName = "OrdStatusID_Bill";
            this.OrdStatusID_Bill.HeaderText = "费用";
            this.OrdStatusID_Bill.Name = "OrdStatusID_Bill";
            this.OrdStatusID_Bill.ReadOnly = true;
            this.OrdStatusID_Bill.Width = 65;
            // 
            // OrdStatusID_Exec
            // 
            this.OrdStatusID_Exec.DataPropertyName = "OrdStatusID_Exec";
            this.OrdStatusID_Exec.HeaderText = "执行";
            this.OrdStatusID_Exec.Name = "OrdStatusID_Exec";
            this.OrdStatusID_Exec.ReadOnly = true;
            this.OrdStatusID_Exec.Width = 65;
            // 
            // EmpID_Input
            // 
            this.EmpID_Input.DataPropertyName = "EmpID_InputName";
            this.EmpID_Input.HeaderText = "录入";
            this.EmpID_Input.Name = "EmpID_Input";
            this.EmpID_Input.ReadOnly = true;
            this.EmpID_Input.Width = 65;
            // 
            // DataListMenu
            // 
            this.DataListMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripRefurshOrder,
            this.ToolStripDeleteOrder,
            this.ToolStripCopy,
            this.ToolStrippaste,
            this.ToolStripPrint});
            this.DataListMenu.Name = "DataListMenu";
            this.DataListMenu.Size = new System.Drawing.Size(95, 114);
            this.DataListMenu.Opening += new System.ComponentModel.CancelEventHandler(this.DataListMenu_Opening);
            // 
            // ToolStripRefurshOrder
            // 
            this.ToolStripRefurshOrder.Name = "ToolStripRefurshOrder";
            this.ToolStripRefurshOrder.Size = new System.Drawing.Size(94, 22);
            this.ToolStripRefurshOrder.Text = "刷新";
            this.ToolStripRefurshOrder.Click += new System.EventHandler(this.ToolStripRefurshOrder_Click);
            // 
            // ToolStripDeleteOrder
            // 
            this.ToolStripDeleteOrder.Name = "ToolStripDeleteOrder";
            this.ToolStripDeleteOrder.Size = new System.Drawing.Size(94, 22);
            this.ToolStripDeleteOrder.Text = "删除";
            this.ToolStripDeleteOrder.Click += new System.EventHandler(this.ToolStripDeleteOrder_Click);
            // 
            // ToolStripCopy
            // 
            this.ToolStripCopy.Name = "ToolStripCopy";
            this.ToolStripCopy.Size = new System.Drawing.Size(94, 22);
            this.ToolStripCopy.Text = "复制";
            this.ToolStripCopy.Click += new System.EventHandler(this.ToolStripCopy_Click);
            // 
            // ToolStrippaste
            // 
            this.ToolStrippaste.Name = "ToolStrippaste";
            this.ToolStrippaste.Size = new System.Drawing.Size(94, 22);
            this.ToolStrippaste.Text = "粘贴";
            this.ToolStrippaste.Click += new System.EventHandler(this.ToolStrippaste_Click);
            // 
            // ToolStripPrint
            // 
            this.ToolStripPrint.Name = "ToolStripPrint";
            this.ToolStripPrint.Size = new System.Drawing.Size(94, 22);
            this.ToolStripPrint.Text = "打印";
            this.ToolStripPrint.Click += new System.EventHandler(this.ToolStripPrint_Click);
            // 
            // splitter5
            // 
            this.splitter5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter5.Location = new System.Drawing.Point(0, 156);
            this.splitter5.Name = "splitter5";
            this.splitter5.Size = new System.Drawing.Size(827, 3);
            this.splitter5.TabIndex = 21;
            this.splitter5.TabStop = false;
            // 
            // panelItemMingxi
            // 
            this.panelItemMingxi.Controls.Add(this.tabControlOrd);
            this.panelItemMingxi.Controls.Add(this.panel8);
            this.panelItemMingxi.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelItemMingxi.Location = new System.Drawing.Point(0, 159);
            this.panelItemMingxi.Name = "panelItemMingxi";
            this.panelItemMingxi.Size = new System.Drawing.Size(827, 351);
            this.panelItemMingxi.TabIndex = 19;
            // 
            // tabControlOrd
            // 
            this.tabControlOrd.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabControlOrd.Controls.Add(this.tabPageDrug);
            this.tabControlOrd.Controls.Add(this.tabPageExamine);
            this.tabControlOrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlOrd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControlOrd.Location = new System.Drawing.Point(0, 27);
            this.tabControlOrd.Multiline = true;
            this.tabControlOrd.Name = "tabControlOrd";
            this.tabControlOrd.SelectedIndex = 0;
            this.tabControlOrd.Size = new System.Drawing.Size(827, 324);
            this.tabControlOrd.TabIndex = 14;
            this.tabControlOrd.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControlOrd_DrawItem);
            // 
            // tabPageDrug
            // 
            this.tabPageDrug.Controls.Add(this.uCtrDurgItem1);
            this.tabPageDrug.Location = new System.Drawing.Point(25, 4);
            this.tabPageDrug.Name = "tabPageDrug";
            this.tabPageDrug.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDrug.Size = new System.Drawing.Size(798, 316);
            this.tabPageDrug.TabIndex = 0;
            this.tabPageDrug.Text = "药品";
            this.tabPageDrug.UseVisualStyleBackColor = true;
            // 
            // uCtrDurgItem1
            // 
            this.uCtrDurgItem1.BackColor = System.Drawing.Color.Transparent;
            this.uCtrDurgItem1.CurrOrgID = null;
            this.uCtrDurgItem1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCtrDurgItem1.Location = new System.Drawing.Point(3, 3);
            this.uCtrDurgItem1.Name = "uCtrDurgItem1";
            this.uCtrDurgItem1.OrdTypeID = null;
            this.uCtrDurgItem1.PatiOutInfo = null;
            this.uCtrDurgItem1.Size = new System.Drawing.Size(792, 310);
            this.uCtrDurgItem1.TabIndex = 0;
            this.uCtrDurgItem1.TranDiagObj = null;
            this.uCtrDurgItem1.TransItemObj = null;
            this.uCtrDurgItem1.TransMainObj = null;
            // 
            // tabPageExamine
            // 
            this.tabPageExamine.Controls.Add(this.uCtrExecItem1);
            this.tabPageExamine.Location = new System.Drawing.Point(25, 4);
            this.tabPageExamine.Name = "tabPageExamine";
            this.tabPageExamine.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageExamine.Size = new System.Drawing.Size(798, 316);
            this.tabPageExamine.TabIndex = 1;
            this.tabPageExamine.Text = "医疗项目";
            this.tabPageExamine.UseVisualStyleBackColor = true;
            // 
            // uCtrExecItem1
            // 
            this.uCtrExecItem1.BackColor = System.Drawing.Color.Transparent;
            this.uCtrExecItem1.CurrOrgID = null;
            this.uCtrExecItem1.DataGidReadOnly = false;
            this.uCtrExecItem1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCtrExecItem1.Location = new System.Drawing.Point(3, 3);
            this.uCtrExecItem1.Name = "uCtrExecItem1";
            this.uCtrExecItem1.OrdTypeID = null;
            this.uCtrExecItem1.PatiOutInfo = null;
            this.uCtrExecItem1.ReadOnly = false;
            this.uCtrExecItem1.Size = new System.Drawing.Size(792, 310);
            this.uCtrExecItem1.TabIndex = 0;
            this.uCtrExecItem1.TranDiagObj = null;
            this.uCtrExecItem1.TransItemObj = null;
            this.uCtrExecItem1.TransMainObj = null;
            this.uCtrExecItem1.EventSaveItemOrder += new System.EventHandler(this.frmOutItemordr_SaveItemOrder);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.btxtSkinHelp);
            this.panel8.Controls.Add(this.ChkSkinTest);
            this.panel8.Controls.Add(this.btnApply);
            this.panel8.Controls.Add(this.bhTxtEmpID_Doct);
            this.panel8.Controls.Add(this.bCboOrdTypeID);
            this.panel8.Controls.Add(this.bDateCreate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(827, 27);
            this.panel8.TabIndex = 12;
            // 
            // btxtSkinHelp
            // 
            this.btxtSkinHelp.AllowNull = false;
            this.btxtSkinHelp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btxtSkinHelp.DataBindingsID = "CODEID";
            this.btxtSkinHelp.DataBindingsValue = "CODENAME";
            this.btxtSkinHelp.EmptyTextTip = null;
            this.btxtSkinHelp.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btxtSkinHelp.HelpDB2SQL = "select CODEID,CODENAME  from BHD01010 where CODETYPEID=\'070070\' And STOPFLAG=0 and" +
    " (INPUTSTR like \'##%\' or CODENAME like \'##%\') order by CODEVALUE,CODEID  ";
            this.btxtSkinHelp.HelpDispColsFormat = "|^编   码   |^ 类   型   |";
            this.btxtSkinHelp.HelpMSSQL = "select CODEID,CODENAME  from BHD01010 where CODETYPEID=\'070070\' And STOPFLAG=0 and" +
    " (INPUTSTR like \'##%\' or CODENAME like \'##%\') order by CODEVALUE,CODEID  ";
            this.btxtSkinHelp.HelpOracleSQL = "select CODEID,CODENAME  from BHD01010 where CODETYPEID=\'070070\' And STOPFLAG=0 and" +
    " (INPUTSTR like \'##%\' or CODENAME like \'##%\') order by CODEVALUE,CODEID  ";
            this.btxtSkinHelp.HelpSQL = "select CODEID,CODENAME  from BHD01010 where CODETYPEID=\'070070\' And STOPFLAG=0 and" +
    " (INPUTSTR like \'##%\' or CODENAME like \'##%\') order by CODEVALUE,CODEID  ";
            this.btxtSkinHelp.LabelText = "皮试类型：";
            this.btxtSkinHelp.Location = new System.Drawing.Point(814, 2);
            this.btxtSkinHelp.Margin = new System.Windows.Forms.Padding(7);
            this.btxtSkinHelp.MaxUndoRedoSteps = 50;
            this.btxtSkinHelp.Name = "btxtSkinHelp";
            this.btxtSkinHelp.Size = new System.Drawing.Size(200, 23);
            this.btxtSkinHelp.TabIndex = 7;
            // 
            // ChkSkinTest
            // 
            this.ChkSkinTest.AutoSize = true;
            this.ChkSkinTest.Location = new System.Drawing.Point(741, 4);
            this.ChkSkinTest.Name = "ChkSkinTest";
            this.ChkSkinTest.Size = new System.Drawing.Size(54, 18);
            this.ChkSkinTest.TabIndex = 6;
            this.ChkSkinTest.Text = "皮试";
            this.ChkSkinTest.UseVisualStyleBackColor = true;
            this.ChkSkinTest.CheckedChanged += new System.EventHandler(this.ChkSkinTest_CheckedChanged);
            // 
            // btnApply
            // 
            this.btnApply.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnApply.Location = new System.Drawing.Point(563, 3);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(64, 23);
            this.btnApply.TabIndex = 4;
            this.btnApply.Text = "申请单";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // bhTxtEmpID_Doct
            // 
            this.bhTxtEmpID_Doct.DataBindingsID = "EmpID";
            this.bhTxtEmpID_Doct.DataBindingsValue = "EmpName";
            this.bhTxtEmpID_Doct.EmptyTextTip = null;
            this.bhTxtEmpID_Doct.Enabled = false;
            this.bhTxtEmpID_Doct.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTxtEmpID_Doct.HelpSQL = "select EmpID,EmpName  from BHD03030 ";
            this.bhTxtEmpID_Doct.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bhTxtEmpID_Doct.LabelText = "医师：";
            this.bhTxtEmpID_Doct.Location = new System.Drawing.Point(193, 3);
            this.bhTxtEmpID_Doct.Margin = new System.Windows.Forms.Padding(5);
            this.bhTxtEmpID_Doct.MaxUndoRedoSteps = 50;
            this.bhTxtEmpID_Doct.Name = "bhTxtEmpID_Doct";
            this.bhTxtEmpID_Doct.ReadOnly = true;
            this.bhTxtEmpID_Doct.Size = new System.Drawing.Size(134, 23);
            this.bhTxtEmpID_Doct.TabIndex = 3;
            // 
            // bCboOrdTypeID
            // 
            this.bCboOrdTypeID.DataBindingsID = "CodeID";
            this.bCboOrdTypeID.DataBindingsValue = "CodeName";
            this.bCboOrdTypeID.DropDownWidth = 83;
            this.bCboOrdTypeID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bCboOrdTypeID.ItemHeight = 14;
            this.bCboOrdTypeID.LabelText = "医嘱类型F4：";
            this.bCboOrdTypeID.Location = new System.Drawing.Point(3, 3);
            this.bCboOrdTypeID.Margin = new System.Windows.Forms.Padding(2);
            this.bCboOrdTypeID.Name = "bCboOrdTypeID";
            this.bCboOrdTypeID.Size = new System.Drawing.Size(184, 22);
            this.bCboOrdTypeID.TabIndex = 0;
            this.bCboOrdTypeID.SelectedIndexChanged += new System.EventHandler(this.bCboOrdTypeID_SelectedIndexChanged);
            this.bCboOrdTypeID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bCboOrdTypeID_KeyDown);
            // 
            // bDateCreate
            // 
            this.bDateCreate.Enabled = false;
            this.bDateCreate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bDateCreate.LabelText = "开立时间：";
            this.bDateCreate.Location = new System.Drawing.Point(333, 3);
            this.bDateCreate.Margin = new System.Windows.Forms.Padding(2);
            this.bDateCreate.Name = "bDateCreate";
            this.bDateCreate.ReadOnly = true;
            this.bDateCreate.Size = new System.Drawing.Size(224, 23);
            this.bDateCreate.TabIndex = 1;
            this.bDateCreate.Value = new System.DateTime(2008, 11, 5, 10, 22, 34, 0);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bTxtTallyFee);
            this.groupBox1.Controls.Add(this.bTxtOwnFee);
            this.groupBox1.Controls.Add(this.bTxtTotalFee);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(190, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(827, 45);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "费用信息";
            // 
            // bTxtTallyFee
            // 
            this.bTxtTallyFee.EmptyTextTip = null;
            this.bTxtTallyFee.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtTallyFee.IsNumText = true;
            this.bTxtTallyFee.LabelText = "记帐金额：";
            this.bTxtTallyFee.Location = new System.Drawing.Point(390, 14);
            this.bTxtTallyFee.Margin = new System.Windows.Forms.Padding(2);
            this.bTxtTallyFee.MaxUndoRedoSteps = 50;
            this.bTxtTallyFee.Name = "bTxtTallyFee";
            this.bTxtTallyFee.NumIntLength = ((byte)(2));
            this.bTxtTallyFee.Size = new System.Drawing.Size(163, 23);
            this.bTxtTallyFee.TabIndex = 7;
            this.bTxtTallyFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtTallyFee.Value = ((decimal)(new decimal(new int[] {
            0,
            0,
            0,
            131072})));
            // 
            // bTxtOwnFee
            // 
            this.bTxtOwnFee.EmptyTextTip = null;
            this.bTxtOwnFee.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtOwnFee.IsNumText = true;
            this.bTxtOwnFee.LabelText = "自费金额：";
            this.bTxtOwnFee.Location = new System.Drawing.Point(196, 14);
            this.bTxtOwnFee.Margin = new System.Windows.Forms.Padding(2);
            this.bTxtOwnFee.MaxUndoRedoSteps = 50;
            this.bTxtOwnFee.Name = "bTxtOwnFee";
            this.bTxtOwnFee.NumIntLength = ((byte)(2));
            this.bTxtOwnFee.Size = new System.Drawing.Size(164, 23);
            this.bTxtOwnFee.TabIndex = 6;
            this.bTxtOwnFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtOwnFee.Value = ((decimal)(new decimal(new int[] {
            0,
            0,
            0,
            131072})));
            // 
            // bTxtTotalFee
            // 
            this.bTxtTotalFee.EmptyTextTip = null;
            this.bTxtTotalFee.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtTotalFee.IsNumText = true;
            this.bTxtTotalFee.LabelText = "总金额：";
            this.bTxtTotalFee.Location = new System.Drawing.Point(15, 14);
            this.bTxtTotalFee.Margin = new System.Windows.Forms.Padding(2);
            this.bTxtTotalFee.MaxUndoRedoSteps = 50;
            this.bTxtTotalFee.Name = "bTxtTotalFee";
            this.bTxtTotalFee.NumIntLength = ((byte)(2));
            this.bTxtTotalFee.Size = new System.Drawing.Size(161, 23);
            this.bTxtTotalFee.TabIndex = 5;
            this.bTxtTotalFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtTotalFee.Value = ((decimal)(new decimal(new int[] {
            0,
            0,
            0,
            131072})));
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(187, 3);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 555);
            this.splitter1.TabIndex = 7;
            this.splitter1.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.bTreeViewOrdGr);
            this.panel3.Controls.Add(this.panel7);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(184, 555);
            this.panel3.TabIndex = 6;
            // 
            // bTreeViewOrdGr
            // 
            bTreeInfo3.BranchImageIndex = 1;
            bTreeInfo3.BranchSelectedImageIndex = 2;
            bTreeInfo3.FillTreeSQL = "";
            bTreeInfo3.LeafImageIndex = 3;
            bTreeInfo3.LeafSelectedImageIndex = 4;
            bTreeInfo3.RootImageIndex = 0;
            bTreeInfo3.RootSelectedImageIndex = 0;
            bTreeInfo3.RootText = "全院用";
            bTreeInfo3.RootVisible = true;
            bTreeInfo4.BranchImageIndex = 1;
            bTreeInfo4.BranchSelectedImageIndex = 2;
            bTreeInfo4.FillTreeSQL = null;
            bTreeInfo4.LeafImageIndex = 3;
            bTreeInfo4.LeafSelectedImageIndex = 4;
            bTreeInfo4.RootImageIndex = 0;
            bTreeInfo4.RootSelectedImageIndex = 0;
            bTreeInfo4.RootText = "科室";
            bTreeInfo4.RootVisible = true;
            bTreeInfo5.BranchImageIndex = 1;
            bTreeInfo5.BranchSelectedImageIndex = 2;
            bTreeInfo5.FillTreeSQL = null;
            bTreeInfo5.LeafImageIndex = 3;
            bTreeInfo5.LeafSelectedImageIndex = 4;
            bTreeInfo5.RootImageIndex = 0;
            bTreeInfo5.RootSelectedImageIndex = 0;
            bTreeInfo5.RootText = "个人";
            bTreeInfo5.RootVisible = true;
            this.bTreeViewOrdGr.BTrees.Add(bTreeInfo3);
            this.bTreeViewOrdGr.BTrees.Add(bTreeInfo4);
            this.bTreeViewOrdGr.BTrees.Add(bTreeInfo5);
            this.bTreeViewOrdGr.ContextMenuStrip = this.GroupTreeMenu;
            this.bTreeViewOrdGr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bTreeViewOrdGr.HideSelection = false;
            this.bTreeViewOrdGr.ImageIndex = 0;
            this.bTreeViewOrdGr.ImageList = this.imageList1;
            this.bTreeViewOrdGr.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.bTreeViewOrdGr.IsAutoSort = true;
            this.bTreeViewOrdGr.Location = new System.Drawing.Point(0, 31);
            this.bTreeViewOrdGr.Name = "bTreeViewOrdGr";
            this.bTreeViewOrdGr.SelectedImageIndex = 0;
            this.bTreeViewOrdGr.SelectedNode = null;
            this.bTreeViewOrdGr.ShowNodeToolTips = true;
            this.bTreeViewOrdGr.Size = new System.Drawing.Size(184, 524);
            this.bTreeViewOrdGr.StateImageList = this.imageList1;
            this.bTreeViewOrdGr.TabIndex = 3;
            this.bTreeViewOrdGr.DoubleClick += new System.EventHandler(this.bTreeViewOrdGr_DoubleClick);
            // 
            // GroupTreeMenu
            // 
            this.GroupTreeMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EditGroupTree,
            this.RefurshGroupTree});
            this.GroupTreeMenu.Name = "contextMenuGroupTree";
            this.GroupTreeMenu.Size = new System.Drawing.Size(95, 48);
            // 
            // EditGroupTree
            // 
            this.EditGroupTree.Name = "EditGroupTree";
            this.EditGroupTree.Size = new System.Drawing.Size(94, 22);
            this.EditGroupTree.Text = "编辑";
            this.EditGroupTree.Click += new System.EventHandler(this.EditGroupTree_Click);
            // 
            // RefurshGroupTree
            // 
            this.RefurshGroupTree.Name = "RefurshGroupTree";
            this.RefurshGroupTree.Size = new System.Drawing.Size(94, 22);
            this.RefurshGroupTree.Text = "刷新";
            this.RefurshGroupTree.Click += new System.EventHandler(this.RefurshGroupTree_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.bhTxtDoctorAdName);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(184, 31);
            this.panel7.TabIndex = 2;
            this.panel7.Visible = false;
            // 
            // bhTxtDoctorAdName
            // 
            this.bhTxtDoctorAdName.DataBindingsID = "DICTORDID";
            this.bhTxtDoctorAdName.DataBindingsValue = "DICTORDNAME";
            this.bhTxtDoctorAdName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bhTxtDoctorAdName.EmptyTextTip = null;
            this.bhTxtDoctorAdName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTxtDoctorAdName.LabelText = "诊疗计划：";
            this.bhTxtDoctorAdName.Location = new System.Drawing.Point(0, 0);
            this.bhTxtDoctorAdName.Margin = new System.Windows.Forms.Padding(5);
            this.bhTxtDoctorAdName.MaxUndoRedoSteps = 50;
            this.bhTxtDoctorAdName.Name = "bhTxtDoctorAdName";
            this.bhTxtDoctorAdName.Size = new System.Drawing.Size(184, 23);
            this.bhTxtDoctorAdName.TabIndex = 0;
            this.bhTxtDoctorAdName.SingleHelpRet += new Bright.Library.UI.Controls.BHText.HelpSingleInputEventHandle(this.bhTxtDoctorAdName_SingleHelpRet);
            // 
            // tabPagePatiHistory
            // 
            this.tabPagePatiHistory.Controls.Add(this.groupBox3);
            this.tabPagePatiHistory.Controls.Add(this.groupBox5);
            this.tabPagePatiHistory.Controls.Add(this.splitter4);
            this.tabPagePatiHistory.Controls.Add(this.groupBoxDigHistory);
            this.tabPagePatiHistory.Location = new System.Drawing.Point(4, 23);
            this.tabPagePatiHistory.Name = "tabPagePatiHistory";
            this.tabPagePatiHistory.Size = new System.Drawing.Size(1020, 561);
            this.tabPagePatiHistory.TabIndex = 3;
            this.tabPagePatiHistory.Text = "患者就诊历史";
            this.tabPagePatiHistory.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.bDataGridHistoryOrder);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(405, 163);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(615, 398);
            this.groupBox3.TabIndex = 17;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "医嘱开立信息";
            // 
            // bDataGridHistoryOrder
            // 
            this.bDataGridHistoryOrder.AllowUserToDeleteRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bDataGridHistoryOrder.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.bDataGridHistoryOrder.BackgroundColor = System.Drawing.Color.White;
            this.bDataGridHistoryOrder.BGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(147)))), ((int)(((byte)(191)))));
            this.bDataGridHistoryOrder.BLinearColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.bDataGridHistoryOrder.BLinearColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(207)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.bDataGridHistoryOrder.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.bDataGridHistoryOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.bDataGridHistoryOrder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HistoryOrdDate,
            this.HistoryOrdType,
            this.HistoryOrdDes,
            this.HistoryOrdCreate,
            this.HistoryOrdBill,
            this.HistoryOrdExec,
            this.HistoryOrdID,
            this.HistoryOrdTypeID,
            this.SkinTestResult});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.bDataGridHistoryOrder.DefaultCellStyle = dataGridViewCellStyle12;
            this.bDataGridHistoryOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bDataGridHistoryOrder.ContextMenuStrip = this.PatiOrdHistryMenu;
            this.bDataGridHistoryOrder.Location = new System.Drawing.Point(3, 19);
            this.bDataGridHistoryOrder.MultiSelect = false;
            this.bDataGridHistoryOrder.Name = "bDataGridHistoryOrder";
            this.bDataGridHistoryOrder.RowHeadersWidth = 10;
            this.bDataGridHistoryOrder.RowTemplate.Height = 23;
            this.bDataGridHistoryOrder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bDataGridHistoryOrder.Size = new System.Drawing.Size(609, 376);
            this.bDataGridHistoryOrder.TabIndex = 0;
            this.bDataGridHistoryOrder.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bDataGridHistoryOrder_CellDoubleClick);
            // 
            // HistoryOrdDate
            // 
            this.HistoryOrdDate.DataPropertyName = "HistoryOrdDate";
            this.HistoryOrdDate.HeaderText = "开立时间";
            this.HistoryOrdDate.Name = "HistoryOrdDate";
            this.HistoryOrdDate.ReadOnly = true;
            this.HistoryOrdDate.Width = 120;
            // 
            // HistoryOrdType
            // 
            this.HistoryOrdType.DataPropertyName = "HistoryOrdType";
            this.HistoryOrdType.HeaderText = "类型";
            this.HistoryOrdType.Name = "HistoryOrdType";
            this.HistoryOrdType.ReadOnly = true;
            this.HistoryOrdType.Width = 70;
            // 
            // HistoryOrdDes
            // 
            this.HistoryOrdDes.DataPropertyName = "HistoryOrdDes";
            this.HistoryOrdDes.HeaderText = "医嘱描述";
            this.HistoryOrdDes.Name = "HistoryOrdDes";
            this.HistoryOrdDes.ReadOnly = true;
            this.HistoryOrdDes.Width = 200;
            // 
            // HistoryOrdCreate
            // 
            this.HistoryOrdCreate.DataPropertyName = "HistoryOrdCreate";
            this.HistoryOrdCreate.HeaderText = "状态";
            this.HistoryOrdCreate.Name = "HistoryOrdCreate";
            this.HistoryOrdCreate.ReadOnly = true;
            this.HistoryOrdCreate.Width = 65;
            // 
            // HistoryOrdBill
            // 
            this.HistoryOrdBill.DataPropertyName = "HistoryOrdBill";
            this.HistoryOrdBill.HeaderText = "费用";
            this.HistoryOrdBill.Name = "HistoryOrdBill";
            this.HistoryOrdBill.ReadOnly = true;
            this.HistoryOrdBill.Width = 65;
            // 
            // HistoryOrdExec
            // 
            this.HistoryOrdExec.DataPropertyName = "HistoryOrdExec";
            this.HistoryOrdExec.HeaderText = "执行";
            this.HistoryOrdExec.Name = "HistoryOrdExec";
            this.HistoryOrdExec.ReadOnly = true;
            this.HistoryOrdExec.Width = 65;
            // 
            // HistoryOrdID
            // 
            this.HistoryOrdID.DataPropertyName = "HistoryOrdID";
            this.HistoryOrdID.HeaderText = "医嘱编码";
            this.HistoryOrdID.Name = "HistoryOrdID";
            this.HistoryOrdID.ReadOnly = true;
            this.HistoryOrdID.Visible = false;
            // 
            // HistoryOrdTypeID
            // 
            this.HistoryOrdTypeID.DataPropertyName = "HistoryOrdTypeID";
            this.HistoryOrdTypeID.HeaderText = "类型编码";
            this.HistoryOrdTypeID.Name = "HistoryOrdTypeID";
            this.HistoryOrdTypeID.ReadOnly = true;
            this.HistoryOrdTypeID.Visible = false;
            // 
            // SkinTestResult
            // 
            this.SkinTestResult.DataPropertyName = "SkinTestResult";
            this.SkinTestResult.HeaderText = "皮试结果";
            this.SkinTestResult.Name = "SkinTestResult";
            this.SkinTestResult.ReadOnly = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.bDateHistory_VisitDate);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.labTolVisit);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.labCurrTimes);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.bTxtHistory_DoctorEmp);
            this.groupBox5.Controls.Add(this.bTxtHistory_DiagOrg);
            this.groupBox5.Controls.Add(this.bTxtHistory_DateType);
            this.groupBox5.Controls.Add(this.bTxtHistory_DiagName);
            this.groupBox5.Controls.Add(this.bTxtHistory_Age);
            this.groupBox5.Controls.Add(this.bTxtHistory_PatiName);
            this.groupBox5.Controls.Add(this.bTxtHistory_RsrcType);
            this.groupBox5.Controls.Add(this.bTxtHistory_PatiPayType);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.Location = new System.Drawing.Point(405, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(615, 163);
            this.groupBox5.TabIndex = 16;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "患者就诊历史信息";
            // 
            // bDateHistory_VisitDate
            // 
            this.bDateHistory_VisitDate.EmptyTextTip = null;
            this.bDateHistory_VisitDate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bDateHistory_VisitDate.LabelText = "就诊日期：";
            this.bDateHistory_VisitDate.Location = new System.Drawing.Point(1, 77);
            this.bDateHistory_VisitDate.Margin = new System.Windows.Forms.Padding(2);
            this.bDateHistory_VisitDate.MaxUndoRedoSteps = 50;
            this.bDateHistory_VisitDate.Name = "bDateHistory_VisitDate";
            this.bDateHistory_VisitDate.Size = new System.Drawing.Size(202, 23);
            this.bDateHistory_VisitDate.TabIndex = 15;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(218, 144);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 14);
            this.label5.TabIndex = 14;
            this.label5.Text = "次就诊";
            // 
            // labTolVisit
            // 
            this.labTolVisit.AutoSize = true;
            this.labTolVisit.BackColor = System.Drawing.Color.Transparent;
            this.labTolVisit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labTolVisit.Location = new System.Drawing.Point(182, 144);
            this.labTolVisit.Name = "labTolVisit";
            this.labTolVisit.Size = new System.Drawing.Size(14, 14);
            this.labTolVisit.TabIndex = 13;
            this.labTolVisit.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(81, 144);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 14);
            this.label3.TabIndex = 12;
            this.label3.Text = "次就诊， 共";
            // 
            // labCurrTimes
            // 
            this.labCurrTimes.BackColor = System.Drawing.Color.Transparent;
            this.labCurrTimes.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labCurrTimes.Location = new System.Drawing.Point(38, 140);
            this.labCurrTimes.Name = "labCurrTimes";
            this.labCurrTimes.Size = new System.Drawing.Size(49, 21);
            this.labCurrTimes.TabIndex = 11;
            this.labCurrTimes.Text = "0";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(3, 140);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 21);
            this.label1.TabIndex = 10;
            this.label1.Text = "第";
            // 
            // bTxtHistory_DoctorEmp
            // 
            this.bTxtHistory_DoctorEmp.EmptyTextTip = null;
            this.bTxtHistory_DoctorEmp.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtHistory_DoctorEmp.LabelText = "就诊医生：";
            this.bTxtHistory_DoctorEmp.Location = new System.Drawing.Point(378, 46);
            this.bTxtHistory_DoctorEmp.Margin = new System.Windows.Forms.Padding(2);
            this.bTxtHistory_DoctorEmp.MaxUndoRedoSteps = 50;
            this.bTxtHistory_DoctorEmp.Name = "bTxtHistory_DoctorEmp";
            this.bTxtHistory_DoctorEmp.NumIntLength = ((byte)(2));
            this.bTxtHistory_DoctorEmp.Size = new System.Drawing.Size(156, 23);
            this.bTxtHistory_DoctorEmp.TabIndex = 9;
            // 
            // bTxtHistory_DiagOrg
            // 
            this.bTxtHistory_DiagOrg.EmptyTextTip = null;
            this.bTxtHistory_DiagOrg.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtHistory_DiagOrg.LabelText = "就诊科别：";
            this.bTxtHistory_DiagOrg.Location = new System.Drawing.Point(209, 46);
            this.bTxtHistory_DiagOrg.Margin = new System.Windows.Forms.Padding(2);
            this.bTxtHistory_DiagOrg.MaxUndoRedoSteps = 50;
            this.bTxtHistory_DiagOrg.Name = "bTxtHistory_DiagOrg";
            this.bTxtHistory_DiagOrg.NumIntLength = ((byte)(2));
            this.bTxtHistory_DiagOrg.Size = new System.Drawing.Size(164, 23);
            this.bTxtHistory_DiagOrg.TabIndex = 8;
            // 
            // bTxtHistory_DateType
            // 
            this.bTxtHistory_DateType.EmptyTextTip = null;
            this.bTxtHistory_DateType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtHistory_DateType.LabelText = "午    别：";
            this.bTxtHistory_DateType.Location = new System.Drawing.Point(378, 75);
            this.bTxtHistory_DateType.Margin = new System.Windows.Forms.Padding(2);
            this.bTxtHistory_DateType.MaxUndoRedoSteps = 50;
            this.bTxtHistory_DateType.Name = "bTxtHistory_DateType";
            this.bTxtHistory_DateType.NumIntLength = ((byte)(2));
            this.bTxtHistory_DateType.Size = new System.Drawing.Size(156, 23);
            this.bTxtHistory_DateType.TabIndex = 6;
            // 
            // bTxtHistory_DiagName
            // 
            this.bTxtHistory_DiagName.EmptyTextTip = null;
            this.bTxtHistory_DiagName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtHistory_DiagName.LabelText = "诊    断：";
            this.bTxtHistory_DiagName.Location = new System.Drawing.Point(1, 106);
            this.bTxtHistory_DiagName.Margin = new System.Windows.Forms.Padding(2);
            this.bTxtHistory_DiagName.MaxUndoRedoSteps = 50;
            this.bTxtHistory_DiagName.Name = "bTxtHistory_DiagName";
            this.bTxtHistory_DiagName.NumIntLength = ((byte)(2));
            this.bTxtHistory_DiagName.Size = new System.Drawing.Size(533, 23);
            this.bTxtHistory_DiagName.TabIndex = 5;
            // 
            // bTxtHistory_Age
            // 
            this.bTxtHistory_Age.EmptyTextTip = null;
            this.bTxtHistory_Age.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtHistory_Age.LabelText = "年    龄：";
            this.bTxtHistory_Age.Location = new System.Drawing.Point(208, 19);
            this.bTxtHistory_Age.Margin = new System.Windows.Forms.Padding(2);
            this.bTxtHistory_Age.MaxUndoRedoSteps = 50;
            this.bTxtHistory_Age.Name = "bTxtHistory_Age";
            this.bTxtHistory_Age.NumIntLength = ((byte)(2));
            this.bTxtHistory_Age.Size = new System.Drawing.Size(164, 23);
            this.bTxtHistory_Age.TabIndex = 3;
            // 
            // bTxtHistory_PatiName
            // 
            this.bTxtHistory_PatiName.EmptyTextTip = null;
            this.bTxtHistory_PatiName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtHistory_PatiName.LabelText = "患者姓名：";
            this.bTxtHistory_PatiName.Location = new System.Drawing.Point(1, 19);
            this.bTxtHistory_PatiName.Margin = new System.Windows.Forms.Padding(2);
            this.bTxtHistory_PatiName.MaxUndoRedoSteps = 50;
            this.bTxtHistory_PatiName.Name = "bTxtHistory_PatiName";
            this.bTxtHistory_PatiName.NumIntLength = ((byte)(2));
            this.bTxtHistory_PatiName.Size = new System.Drawing.Size(203, 23);
            this.bTxtHistory_PatiName.TabIndex = 2;
            // 
            // bTxtHistory_RsrcType
            // 
            this.bTxtHistory_RsrcType.EmptyTextTip = null;
            this.bTxtHistory_RsrcType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtHistory_RsrcType.LabelText = "挂号类型：";
            this.bTxtHistory_RsrcType.Location = new System.Drawing.Point(1, 48);
            this.bTxtHistory_RsrcType.Margin = new System.Windows.Forms.Padding(2);
            this.bTxtHistory_RsrcType.MaxUndoRedoSteps = 50;
            this.bTxtHistory_RsrcType.Name = "bTxtHistory_RsrcType";
            this.bTxtHistory_RsrcType.NumIntLength = ((byte)(2));
            this.bTxtHistory_RsrcType.Size = new System.Drawing.Size(202, 23);
            this.bTxtHistory_RsrcType.TabIndex = 1;
            // 
            // bTxtHistory_PatiPayType
            // 
            this.bTxtHistory_PatiPayType.EmptyTextTip = null;
            this.bTxtHistory_PatiPayType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtHistory_PatiPayType.LabelText = "患者身份：";
            this.bTxtHistory_PatiPayType.Location = new System.Drawing.Point(378, 19);
            this.bTxtHistory_PatiPayType.Margin = new System.Windows.Forms.Padding(2);
            this.bTxtHistory_PatiPayType.MaxUndoRedoSteps = 50;
            this.bTxtHistory_PatiPayType.Name = "bTxtHistory_PatiPayType";
            this.bTxtHistory_PatiPayType.NumIntLength = ((byte)(2));
            this.bTxtHistory_PatiPayType.Size = new System.Drawing.Size(156, 23);
            this.bTxtHistory_PatiPayType.TabIndex = 0;
            // 
            // splitter4
            // 
            this.splitter4.Location = new System.Drawing.Point(402, 0);
            this.splitter4.Name = "splitter4";
            this.splitter4.Size = new System.Drawing.Size(3, 561);
            this.splitter4.TabIndex = 15;
            this.splitter4.TabStop = false;
            // 
            // groupBoxDigHistory
            // 
            this.groupBoxDigHistory.Controls.Add(this.bDataGridHistoryVisitList);
            this.groupBoxDigHistory.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBoxDigHistory.Location = new System.Drawing.Point(0, 0);
            this.groupBoxDigHistory.Name = "groupBoxDigHistory";
            this.groupBoxDigHistory.Size = new System.Drawing.Size(402, 561);
            this.groupBoxDigHistory.TabIndex = 14;
            this.groupBoxDigHistory.TabStop = false;
            this.groupBoxDigHistory.Text = "患者就诊历史列表";
            // 
            // bDataGridHistoryVisitList
            // 
            this.bDataGridHistoryVisitList.AllowUserToAddRows = false;
            this.bDataGridHistoryVisitList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bDataGridHistoryVisitList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.bDataGridHistoryVisitList.BackgroundColor = System.Drawing.Color.White;
            this.bDataGridHistoryVisitList.BGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(147)))), ((int)(((byte)(191)))));
            this.bDataGridHistoryVisitList.BLinearColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.bDataGridHistoryVisitList.BLinearColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(207)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.bDataGridHistoryVisitList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.bDataGridHistoryVisitList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.bDataGridHistoryVisitList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HistoryPatiName,
            this.DigDate,
            this.DiagOrgName,
            this.DoctorName,
            this.HistoryPatiPayName,
            this.HistorySerialnumber,
            this.HistoryRsrcTypeName,
            this.HistoryDiagName,
            this.DateTypeName,
            this.HistoryBirthDate,
            this.HistPatiID});
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.bDataGridHistoryVisitList.DefaultCellStyle = dataGridViewCellStyle15;
            this.bDataGridHistoryVisitList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bDataGridHistoryVisitList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.bDataGridHistoryVisitList.Location = new System.Drawing.Point(3, 19);
            this.bDataGridHistoryVisitList.MultiSelect = false;
            this.bDataGridHistoryVisitList.Name = "bDataGridHistoryVisitList";
            this.bDataGridHistoryVisitList.RowHeadersWidth = 8;
            this.bDataGridHistoryVisitList.RowTemplate.Height = 23;
            this.bDataGridHistoryVisitList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bDataGridHistoryVisitList.Size = new System.Drawing.Size(396, 539);
            this.bDataGridHistoryVisitList.TabIndex = 0;
            this.bDataGridHistoryVisitList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bDataGridHistoryVisitList_CellClick);
            // 
            // HistoryPatiName
            // 
            this.HistoryPatiName.DataPropertyName = "HistoryPatiName";
            this.HistoryPatiName.HeaderText = "患者姓名";
            this.HistoryPatiName.Name = "HistoryPatiName";
            this.HistoryPatiName.ReadOnly = true;
            this.HistoryPatiName.Width = 70;
            // 
            // DigDate
            // 
            this.DigDate.DataPropertyName = "DigDate";
            this.DigDate.HeaderText = "就诊日期";
            this.DigDate.Name = "DigDate";
            this.DigDate.ReadOnly = true;
            this.DigDate.Width = 130;
            // 
            // DiagOrgName
            // 
            this.DiagOrgName.DataPropertyName = "DiagOrgName";
            this.DiagOrgName.HeaderText = "就诊科别";
            this.DiagOrgName.Name = "DiagOrgName";
            this.DiagOrgName.ReadOnly = true;
            this.DiagOrgName.Width = 110;
            // 
            // DoctorName
            // 
            this.DoctorName.DataPropertyName = "DoctorName";
            this.DoctorName.HeaderText = "医生";
            this.DoctorName.Name = "DoctorName";
            this.DoctorName.ReadOnly = true;
            this.DoctorName.Width = 80;
            // 
            // HistoryPatiPayName
            // 
            this.HistoryPatiPayName.DataPropertyName = "HistoryPatiPayName";
            this.HistoryPatiPayName.HeaderText = "患者身份";
            this.HistoryPatiPayName.Name = "HistoryPatiPayName";
            this.HistoryPatiPayName.ReadOnly = true;
            this.HistoryPatiPayName.Visible = false;
            // 
            // HistorySerialnumber
            // 
            this.HistorySerialnumber.DataPropertyName = "HistorySerialnumber";
            this.HistorySerialnumber.HeaderText = "门诊流水号";
            this.HistorySerialnumber.Name = "HistorySerialnumber";
            this.HistorySerialnumber.ReadOnly = true;
            this.HistorySerialnumber.Visible = false;
            // 
            // HistoryRsrcTypeName
            // 
            this.HistoryRsrcTypeName.DataPropertyName = "HistoryRsrcTypeName";
            this.HistoryRsrcTypeName.HeaderText = "挂号类型";
            this.HistoryRsrcTypeName.Name = "HistoryRsrcTypeName";
            this.HistoryRsrcTypeName.ReadOnly = true;
            this.HistoryRsrcTypeName.Visible = false;
            // 
            // HistoryDiagName
            // 
            this.HistoryDiagName.DataPropertyName = "HistoryDiagName";
            this.HistoryDiagName.HeaderText = "诊断";
            this.HistoryDiagName.Name = "HistoryDiagName";
            this.HistoryDiagName.ReadOnly = true;
            this.HistoryDiagName.Visible = false;
            // 
            // DateTypeName
            // 
            this.DateTypeName.DataPropertyName = "DateTypeName";
            this.DateTypeName.HeaderText = "午别";
            this.DateTypeName.Name = "DateTypeName";
            this.DateTypeName.ReadOnly = true;
            this.DateTypeName.Visible = false;
            // 
            // HistoryBirthDate
            // 
            this.HistoryBirthDate.DataPropertyName = "HistoryBirthDate";
            this.HistoryBirthDate.HeaderText = "出生日期";
            this.HistoryBirthDate.Name = "HistoryBirthDate";
            this.HistoryBirthDate.ReadOnly = true;
            this.HistoryBirthDate.Visible = false;
            // 
            // HistPatiID
            // 
            this.HistPatiID.DataPropertyName = "HistPatiID";
            this.HistPatiID.HeaderText = "病人编码";
            this.HistPatiID.Name = "HistPatiID";
            this.HistPatiID.ReadOnly = true;
            this.HistPatiID.Visible = false;
            // 
            // PatiOrdHistryMenu
            // 
            this.PatiOrdHistryMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSOrdHistryParst});
            this.PatiOrdHistryMenu.Name = "PatiOrdHistryMenu";
            this.PatiOrdHistryMenu.Size = new System.Drawing.Size(95, 26);
            // 
            // TSOrdHistryParst
            // 
            this.TSOrdHistryParst.Name = "TSOrdHistryParst";
            this.TSOrdHistryParst.Size = new System.Drawing.Size(94, 22);
            this.TSOrdHistryParst.Text = "复制";
            this.TSOrdHistryParst.Click += new System.EventHandler(this.TSOrdHistryParst_Click);
            // 
            // bLine1
            // 
            this.bLine1.BackColor = System.Drawing.Color.DarkGray;
            this.bLine1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bLine1.LineLong = 1028;
            this.bLine1.Location = new System.Drawing.Point(0, 68);
            this.bLine1.Margin = new System.Windows.Forms.Padding(4);
            this.bLine1.Name = "bLine1";
            this.bLine1.Size = new System.Drawing.Size(1028, 1);
            this.bLine1.TabIndex = 1;
            // 
            // FrmOutPatiSvrAdvise
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1028, 656);
            this.Controls.Add(this.bLine1);
            this.Controls.Add(this.tabCtrlPatiCare);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmOutPatiSvrAdvise";
            this.Text = "门诊医师工作台";
            this.Load += new System.EventHandler(this.FrmOutPatiSvrAdvise_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmOutPatiSvrAdvise_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tabCtrlPatiCare.ResumeLayout(false);
            this.tabPagePatiList.ResumeLayout(false);
            this.groupBoxPatiList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bDataGridWaitList)).EndInit();
            this.PatiListMenu.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPageDiag.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.groupBoxDiagList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bDataGridDiagList)).EndInit();
            this.DiagMenu.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.tabPageAdvice.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bDataGridOrdList)).EndInit();
            this.DataListMenu.ResumeLayout(false);
            this.panelItemMingxi.ResumeLayout(false);
            this.tabControlOrd.ResumeLayout(false);
            this.tabPageDrug.ResumeLayout(false);
            this.tabPageExamine.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.GroupTreeMenu.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.tabPagePatiHistory.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bDataGridHistoryOrder)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBoxDigHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bDataGridHistoryVisitList)).EndInit();
            this.PatiOrdHistryMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
