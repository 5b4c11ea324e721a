namespace ElnoTor.TRAN.BOW.UI
{
    partial class FrmOutExec
    {
        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOutExec));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            Bright.Library.UI.Controls.BNavigator.eNavInfo eNavInfo5 = new Bright.Library.UI.Controls.BNavigator.eNavInfo();
            Bright.Library.UI.Controls.BNavigator.eNavInfo eNavInfo6 = new Bright.Library.UI.Controls.BNavigator.eNavInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            Bright.Library.UI.Controls.BNavigator.eNavInfo eNavInfo7 = new Bright.Library.UI.Controls.BNavigator.eNavInfo();
            Bright.Library.UI.Controls.BNavigator.eNavInfo eNavInfo8 = new Bright.Library.UI.Controls.BNavigator.eNavInfo();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolBtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnClear = new System.Windows.Forms.ToolStripButton();
            this.toolBtnRfb = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnQry = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnExit = new System.Windows.Forms.ToolStripButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabExec = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.bGridOrdItemExec = new Bright.Library.UI.Controls.BDataGrid();
            this.BillID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RowNo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdRowNo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemSpec2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsageID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FreqID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PerDosageQuantity2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DosageUnit2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FreqQuantity2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotAmount2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExecQuantity2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExecingQuan2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factor2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.bGridOrdExec = new Bright.Library.UI.Controls.BDataGrid();
            this.OrdSelect1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.OrdNotes1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PatiID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SerialNumber1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdTypeName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TimesQuantity1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotAmount1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdDate1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmpName_Input1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmpName_Doct1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrgName_Diag1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdStatusName_Create1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdStatusName_Bill1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdStatusName_Exec1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PcsrptTypeName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PatiCateName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillEmpName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.bTxtExecedQuanME = new Bright.Library.UI.Controls.BText();
            this.bTxtItemSpecME = new Bright.Library.UI.Controls.BText();
            this.bTxtUnitNameME = new Bright.Library.UI.Controls.BText();
            this.bTxtTotQuanME = new Bright.Library.UI.Controls.BText();
            this.btnME = new System.Windows.Forms.Button();
            this.bTxtItemME = new Bright.Library.UI.Controls.BText();
            this.bTxtExecingQuanME = new Bright.Library.UI.Controls.BText();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.bGridPati = new Bright.Library.UI.Controls.BDataGrid();
            this.CardID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PatiName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SexName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Age = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PatiID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bTxtAllTotAmountExec = new Bright.Library.UI.Controls.BText();
            this.bTxtOrgID_DiagExec = new Bright.Library.UI.Controls.BText();
            this.bTxtDiagNameExec = new Bright.Library.UI.Controls.BText();
            this.bCboFaciIDExec = new Bright.Library.UI.Controls.BCombo();
            this.bDateOrdDateExec = new Bright.Library.UI.Controls.BDate();
            this.bTxtEmpID_InputExec = new Bright.Library.UI.Controls.BText();
            this.bDateSettleExec = new Bright.Library.UI.Controls.BDate();
            this.bNavExec = new Bright.Library.UI.Controls.BNavigator();
            this.bTxtAgeExec = new Bright.Library.UI.Controls.BText();
            this.bTxtSexExec = new Bright.Library.UI.Controls.BText();
            this.bTxtPatiNameExec = new Bright.Library.UI.Controls.BText();
            this.bTxtPatiCateExec = new Bright.Library.UI.Controls.BText();
            this.tabCancel = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.bGridOrdItemCanc = new Bright.Library.UI.Controls.BDataGrid();
            this.BillID4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RowNo4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdID4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdRowNo4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factor4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemID4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemName4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemSpec4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExecQuantity4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExecingQuan4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotAmount4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsageID4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FreqID4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FreqQuantity4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DosageUnit4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PerDosageQuantity4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefundReason4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.bGridOrdCanc = new Bright.Library.UI.Controls.BDataGrid();
            this.OrdSelect3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.OrdNotes3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillID3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdID3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PatiID3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SerialNumber3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdName3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdTypeName3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TimesQuantity3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotAmount3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdDate3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmpName_Input3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmpName_Doct3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrgName_Diag3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PatiCateName3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdStatusName_Create3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdStatusName_Bill3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdStatusName_Exec3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PcsrptTypeName3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillEmpName3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.panCancInput = new System.Windows.Forms.Panel();
            this.bTxtItemMC = new Bright.Library.UI.Controls.BText();
            this.bTxtExecedQuanMC = new Bright.Library.UI.Controls.BText();
            this.bCboRefundReason = new Bright.Library.UI.Controls.BCombo();
            this.bTxtExecingQuanMC = new Bright.Library.UI.Controls.BText();
            this.bTxtItemSpecMC = new Bright.Library.UI.Controls.BText();
            this.btnMC = new System.Windows.Forms.Button();
            this.bTxtUnitNameMC = new Bright.Library.UI.Controls.BText();
            this.bCboRefundReason_All = new Bright.Library.UI.Controls.BCombo();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.bTxtAllTotAmountCanc = new Bright.Library.UI.Controls.BText();
            this.bTxtOrgID_DiagCanc = new Bright.Library.UI.Controls.BText();
            this.bCboFaciIDCanc = new Bright.Library.UI.Controls.BCombo();
            this.bTxtDiagNameCanc = new Bright.Library.UI.Controls.BText();
            this.bDateOrdDateCanc = new Bright.Library.UI.Controls.BDate();
            this.chkAllCanc = new System.Windows.Forms.CheckBox();
            this.bTxtEmpID_InputCanc = new Bright.Library.UI.Controls.BText();
            this.bDateSettleCanc = new Bright.Library.UI.Controls.BDate();
            this.bNavCanc = new Bright.Library.UI.Controls.BNavigator();
            this.bTxtAgeCanc = new Bright.Library.UI.Controls.BText();
            this.bTxtSexCanc = new Bright.Library.UI.Controls.BText();
            this.bTxtPatiNameCanc = new Bright.Library.UI.Controls.BText();
            this.bTxtPatiCateCanc = new Bright.Library.UI.Controls.BText();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabExec.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bGridOrdItemExec)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bGridOrdExec)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bGridPati)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabCancel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bGridOrdItemCanc)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bGridOrdCanc)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.panCancInput.SuspendLayout();
            this.groupBox4.SuspendLayout();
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
            this.toolBtnSave,
            this.toolStripSeparator1,
            this.toolBtnClear,
            this.toolBtnRfb,
            this.toolStripSeparator2,
            this.tsBtnQry,
            this.toolStripSeparator3,
            this.toolBtnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1012, 37);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // toolBtnSave
            // 
            this.toolBtnSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolBtnSave.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.f存盘;
            this.toolBtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnSave.Name = "toolBtnSave";
            this.toolBtnSave.Size = new System.Drawing.Size(35, 34);
            this.toolBtnSave.Text = "存盘";
            this.toolBtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBtnSave.ToolTipText = "存盘-[F2]";
            this.toolBtnSave.Click += new System.EventHandler(this.toolBtnSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 37);
            // 
            // toolBtnClear
            // 
            this.toolBtnClear.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolBtnClear.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.清屏;
            this.toolBtnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnClear.Name = "toolBtnClear";
            this.toolBtnClear.Size = new System.Drawing.Size(35, 34);
            this.toolBtnClear.Text = "清屏";
            this.toolBtnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBtnClear.ToolTipText = "清屏-[F6]";
            // 
            // toolBtnRfb
            // 
            this.toolBtnRfb.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolBtnRfb.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.刷新;
            this.toolBtnRfb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnRfb.Name = "toolBtnRfb";
            this.toolBtnRfb.Size = new System.Drawing.Size(35, 34);
            this.toolBtnRfb.Text = "刷新";
            this.toolBtnRfb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBtnRfb.ToolTipText = "刷新-[F5]";
            this.toolBtnRfb.Click += new System.EventHandler(this.toolBtnRfb_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 37);
            // 
            // tsBtnQry
            // 
            this.tsBtnQry.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.f查找;
            this.tsBtnQry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnQry.Name = "tsBtnQry";
            this.tsBtnQry.Size = new System.Drawing.Size(57, 34);
            this.tsBtnQry.Text = "执行查询";
            this.tsBtnQry.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnQry.Click += new System.EventHandler(this.tsBtnQry_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 37);
            // 
            // toolBtnExit
            // 
            this.toolBtnExit.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolBtnExit.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.关闭;
            this.toolBtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnExit.Name = "toolBtnExit";
            this.toolBtnExit.Size = new System.Drawing.Size(35, 34);
            this.toolBtnExit.Text = "退出";
            this.toolBtnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBtnExit.ToolTipText = "退出-[Alt+Q]";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabExec);
            this.tabControl1.Controls.Add(this.tabCancel);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 37);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1012, 689);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabExec
            // 
            this.tabExec.Controls.Add(this.panel1);
            this.tabExec.Controls.Add(this.groupBox1);
            this.tabExec.Location = new System.Drawing.Point(4, 25);
            this.tabExec.Name = "tabExec";
            this.tabExec.Padding = new System.Windows.Forms.Padding(3);
            this.tabExec.Size = new System.Drawing.Size(1004, 660);
            this.tabExec.TabIndex = 0;
            this.tabExec.Text = "执行确认";
            this.tabExec.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.splitter1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 81);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(998, 576);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(279, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(719, 576);
            this.panel2.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.bGridOrdItemExec);
            this.panel4.Controls.Add(this.splitter2);
            this.panel4.Controls.Add(this.groupBox6);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 79);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(719, 497);
            this.panel4.TabIndex = 1;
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
            this.BillID2,
            this.RowNo2,
            this.OrdID2,
            this.OrdRowNo2,
            this.ItemID2,
            this.ItemName2,
            this.ItemSpec2,
            this.UnitName2,
            this.Quantity2,
            this.UsageID2,
            this.FreqID2,
            this.PerDosageQuantity2,
            this.DosageUnit2,
            this.Price2,
            this.FreqQuantity2,
            this.TotAmount2,
            this.ExecQuantity2,
            this.ExecingQuan2,
            this.Factor2});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.bGridOrdItemExec.DefaultCellStyle = dataGridViewCellStyle3;
            this.bGridOrdItemExec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGridOrdItemExec.Location = new System.Drawing.Point(0, 171);
            this.bGridOrdItemExec.MultiSelect = false;
            this.bGridOrdItemExec.Name = "bGridOrdItemExec";
            this.bGridOrdItemExec.RowHeadersVisible = false;
            this.bGridOrdItemExec.RowHeadersWidth = 8;
            this.bGridOrdItemExec.RowTemplate.Height = 23;
            this.bGridOrdItemExec.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bGridOrdItemExec.Size = new System.Drawing.Size(719, 326);
            this.bGridOrdItemExec.TabIndex = 2;
            this.bGridOrdItemExec.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bGridOrdItemExec_CellClick);
            // 
            // BillID2
            // 
            this.BillID2.DataPropertyName = "BillID2";
            this.BillID2.HeaderText = "记账号";
            this.BillID2.Name = "BillID2";
            this.BillID2.ReadOnly = true;
            this.BillID2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BillID2.Visible = false;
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
            // ItemName2
            // 
            this.ItemName2.DataPropertyName = "ItemName";
            this.ItemName2.HeaderText = "项目名称";
            this.ItemName2.Name = "ItemName2";
            this.ItemName2.ReadOnly = true;
            this.ItemName2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ItemName2.Width = 178;
            // 
            // ItemSpec2
            // 
            this.ItemSpec2.DataPropertyName = "ItemSpec";
            this.ItemSpec2.HeaderText = "规格";
            this.ItemSpec2.Name = "ItemSpec2";
            this.ItemSpec2.ReadOnly = true;
            this.ItemSpec2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ItemSpec2.Width = 88;
            // 
            // UnitName2
            // 
            this.UnitName2.DataPropertyName = "UnitName";
            this.UnitName2.HeaderText = "单位";
            this.UnitName2.Name = "UnitName2";
            this.UnitName2.ReadOnly = true;
            this.UnitName2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UnitName2.Width = 50;
            // 
            // Quantity2
            // 
            this.Quantity2.DataPropertyName = "Quantity";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.Quantity2.DefaultCellStyle = dataGridViewCellStyle4;
            this.Quantity2.HeaderText = "总数量";
            this.Quantity2.Name = "Quantity2";
            this.Quantity2.ReadOnly = true;
            this.Quantity2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Quantity2.Width = 60;
            // 
            // UsageID2
            // 
            this.UsageID2.DataPropertyName = "UsageID";
            this.UsageID2.HeaderText = "用法";
            this.UsageID2.Name = "UsageID2";
            this.UsageID2.ReadOnly = true;
            this.UsageID2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UsageID2.Width = 70;
            // 
            // FreqID2
            // 
            this.FreqID2.DataPropertyName = "FreqID";
            this.FreqID2.HeaderText = "频次";
            this.FreqID2.Name = "FreqID2";
            this.FreqID2.ReadOnly = true;
            this.FreqID2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.FreqID2.Width = 55;
            // 
            // PerDosageQuantity2
            // 
            this.PerDosageQuantity2.DataPropertyName = "PerDosageQuantity";
            this.PerDosageQuantity2.HeaderText = "每次剂量";
            this.PerDosageQuantity2.Name = "PerDosageQuantity2";
            this.PerDosageQuantity2.ReadOnly = true;
            this.PerDosageQuantity2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PerDosageQuantity2.Width = 80;
            // 
            // DosageUnit2
            // 
            this.DosageUnit2.DataPropertyName = "DosageUnit2";
            this.DosageUnit2.HeaderText = "剂量单位";
            this.DosageUnit2.Name = "DosageUnit2";
            this.DosageUnit2.ReadOnly = true;
            this.DosageUnit2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DosageUnit2.Visible = false;
            this.DosageUnit2.Width = 80;
            // 
            // Price2
            // 
            this.Price2.DataPropertyName = "Price";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.Price2.DefaultCellStyle = dataGridViewCellStyle5;
            this.Price2.HeaderText = "单价";
            this.Price2.Name = "Price2";
            this.Price2.ReadOnly = true;
            this.Price2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Price2.Width = 80;
            // 
            // FreqQuantity2
            // 
            this.FreqQuantity2.DataPropertyName = "FreqQuantity";
            this.FreqQuantity2.HeaderText = "频次数量";
            this.FreqQuantity2.Name = "FreqQuantity2";
            this.FreqQuantity2.ReadOnly = true;
            this.FreqQuantity2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.FreqQuantity2.Width = 80;
            // 
            // TotAmount2
            // 
            this.TotAmount2.DataPropertyName = "TotAmount";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.TotAmount2.DefaultCellStyle = dataGridViewCellStyle6;
            this.TotAmount2.HeaderText = "金 额";
            this.TotAmount2.Name = "TotAmount2";
            this.TotAmount2.ReadOnly = true;
            this.TotAmount2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TotAmount2.Width = 80;
            // 
            // ExecQuantity2
            // 
            this.ExecQuantity2.DataPropertyName = "ExecQuantity";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.ExecQuantity2.DefaultCellStyle = dataGridViewCellStyle7;
            this.ExecQuantity2.HeaderText = "已执行";
            this.ExecQuantity2.Name = "ExecQuantity2";
            this.ExecQuantity2.ReadOnly = true;
            this.ExecQuantity2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ExecQuantity2.Width = 70;
            // 
            // ExecingQuan2
            // 
            this.ExecingQuan2.DataPropertyName = "ExecingQuan2";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.ExecingQuan2.DefaultCellStyle = dataGridViewCellStyle8;
            this.ExecingQuan2.HeaderText = "本次执行";
            this.ExecingQuan2.Name = "ExecingQuan2";
            this.ExecingQuan2.ReadOnly = true;
            this.ExecingQuan2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ExecingQuan2.Width = 80;
            // 
            // Factor2
            // 
            this.Factor2.DataPropertyName = "Factor2";
            this.Factor2.HeaderText = "Factor";
            this.Factor2.Name = "Factor2";
            this.Factor2.ReadOnly = true;
            this.Factor2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Factor2.Visible = false;
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter2.Location = new System.Drawing.Point(0, 168);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(719, 3);
            this.splitter2.TabIndex = 1;
            this.splitter2.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.bGridOrdExec);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox6.Location = new System.Drawing.Point(0, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(719, 168);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            // 
            // bGridOrdExec
            // 
            this.bGridOrdExec.AllowUserToAddRows = false;
            this.bGridOrdExec.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bGridOrdExec.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.bGridOrdExec.BackgroundColor = System.Drawing.Color.White;
            this.bGridOrdExec.BGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(147)))), ((int)(((byte)(191)))));
            this.bGridOrdExec.BLinearColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.bGridOrdExec.BLinearColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(207)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.bGridOrdExec.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.bGridOrdExec.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.bGridOrdExec.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OrdSelect1,
            this.OrdNotes1,
            this.BillID1,
            this.OrdID1,
            this.PatiID1,
            this.SerialNumber1,
            this.OrdName1,
            this.OrdTypeName1,
            this.TimesQuantity1,
            this.TotAmount1,
            this.OrdDate1,
            this.EmpName_Input1,
            this.EmpName_Doct1,
            this.OrgName_Diag1,
            this.OrdStatusName_Create1,
            this.OrdStatusName_Bill1,
            this.OrdStatusName_Exec1,
            this.PcsrptTypeName1,
            this.PatiCateName1,
            this.BillEmpName1});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.bGridOrdExec.DefaultCellStyle = dataGridViewCellStyle11;
            this.bGridOrdExec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGridOrdExec.Location = new System.Drawing.Point(3, 22);
            this.bGridOrdExec.MultiSelect = false;
            this.bGridOrdExec.Name = "bGridOrdExec";
            this.bGridOrdExec.ReadOnly = false;
            this.bGridOrdExec.RowHeadersVisible = false;
            this.bGridOrdExec.RowHeadersWidth = 8;
            this.bGridOrdExec.RowTemplate.Height = 23;
            this.bGridOrdExec.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bGridOrdExec.Size = new System.Drawing.Size(713, 143);
            this.bGridOrdExec.TabIndex = 1;
            this.bGridOrdExec.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.bGridOrdExec_CellValueChanged);
            this.bGridOrdExec.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bGridOrdExec_CellClick);
            this.bGridOrdExec.CurrentCellDirtyStateChanged += new System.EventHandler(this.bGridOrdExec_CurrentCellDirtyStateChanged);
            // 
            // OrdSelect1
            // 
            this.OrdSelect1.DataPropertyName = "OrdSelect1";
            this.OrdSelect1.HeaderText = "选择";
            this.OrdSelect1.Name = "OrdSelect1";
            this.OrdSelect1.Width = 50;
            // 
            // OrdNotes1
            // 
            this.OrdNotes1.DataPropertyName = "OrdNotes1";
            this.OrdNotes1.HeaderText = "描述";
            this.OrdNotes1.Name = "OrdNotes1";
            this.OrdNotes1.ReadOnly = true;
            this.OrdNotes1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.OrdNotes1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OrdNotes1.Width = 70;
            // 
            // BillID1
            // 
            this.BillID1.DataPropertyName = "BillID1";
            this.BillID1.HeaderText = "记帐号";
            this.BillID1.Name = "BillID1";
            this.BillID1.ReadOnly = true;
            this.BillID1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BillID1.Visible = false;
            // 
            // OrdID1
            // 
            this.OrdID1.DataPropertyName = "OrdID1";
            this.OrdID1.HeaderText = "医嘱编码";
            this.OrdID1.Name = "OrdID1";
            this.OrdID1.ReadOnly = true;
            this.OrdID1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OrdID1.Visible = false;
            // 
            // PatiID1
            // 
            this.PatiID1.DataPropertyName = "PatiID1";
            this.PatiID1.HeaderText = "病人编码";
            this.PatiID1.Name = "PatiID1";
            this.PatiID1.ReadOnly = true;
            this.PatiID1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PatiID1.Visible = false;
            // 
            // SerialNumber1
            // 
            this.SerialNumber1.DataPropertyName = "SerialNumber1";
            this.SerialNumber1.HeaderText = "门诊流水号";
            this.SerialNumber1.Name = "SerialNumber1";
            this.SerialNumber1.ReadOnly = true;
            this.SerialNumber1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SerialNumber1.Visible = false;
            // 
            // OrdName1
            // 
            this.OrdName1.DataPropertyName = "OrdName1";
            this.OrdName1.HeaderText = "医嘱名称";
            this.OrdName1.Name = "OrdName1";
            this.OrdName1.ReadOnly = true;
            this.OrdName1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OrdName1.Width = 258;
            // 
            // OrdTypeName1
            // 
            this.OrdTypeName1.DataPropertyName = "OrdTypeName1";
            this.OrdTypeName1.HeaderText = "医嘱类型";
            this.OrdTypeName1.Name = "OrdTypeName1";
            this.OrdTypeName1.ReadOnly = true;
            this.OrdTypeName1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OrdTypeName1.Width = 80;
            // 
            // TimesQuantity1
            // 
            this.TimesQuantity1.DataPropertyName = "TimesQuantity1";
            this.TimesQuantity1.HeaderText = "付数";
            this.TimesQuantity1.Name = "TimesQuantity1";
            this.TimesQuantity1.ReadOnly = true;
            this.TimesQuantity1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TimesQuantity1.Width = 50;
            // 
            // TotAmount1
            // 
            this.TotAmount1.DataPropertyName = "TotAmount1";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.TotAmount1.DefaultCellStyle = dataGridViewCellStyle12;
            this.TotAmount1.HeaderText = "总金额";
            this.TotAmount1.Name = "TotAmount1";
            this.TotAmount1.ReadOnly = true;
            this.TotAmount1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // OrdDate1
            // 
            this.OrdDate1.DataPropertyName = "OrdDate1";
            this.OrdDate1.HeaderText = "开立日期";
            this.OrdDate1.Name = "OrdDate1";
            this.OrdDate1.ReadOnly = true;
            this.OrdDate1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OrdDate1.Width = 162;
            // 
            // EmpName_Input1
            // 
            this.EmpName_Input1.DataPropertyName = "EmpName_Input1";
            this.EmpName_Input1.HeaderText = "录入人";
            this.EmpName_Input1.Name = "EmpName_Input1";
            this.EmpName_Input1.ReadOnly = true;
            this.EmpName_Input1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.EmpName_Input1.Width = 80;
            // 
            // EmpName_Doct1
            // 
            this.EmpName_Doct1.DataPropertyName = "EmpName_Doct1";
            this.EmpName_Doct1.HeaderText = "门诊医师";
            this.EmpName_Doct1.Name = "EmpName_Doct1";
            this.EmpName_Doct1.ReadOnly = true;
            this.EmpName_Doct1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.EmpName_Doct1.Width = 80;
            // 
            // OrgName_Diag1
            // 
            this.OrgName_Diag1.DataPropertyName = "OrgName_Diag1";
            this.OrgName_Diag1.HeaderText = "医嘱科别";
            this.OrgName_Diag1.Name = "OrgName_Diag1";
            this.OrgName_Diag1.ReadOnly = true;
            this.OrgName_Diag1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OrgName_Diag1.Width = 80;
            // 
            // OrdStatusName_Create1
            // 
            this.OrdStatusName_Create1.DataPropertyName = "OrdStatusName_Create1";
            this.OrdStatusName_Create1.HeaderText = "开立状态";
            this.OrdStatusName_Create1.Name = "OrdStatusName_Create1";
            this.OrdStatusName_Create1.ReadOnly = true;
            this.OrdStatusName_Create1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OrdStatusName_Create1.Width = 80;
            // 
            // OrdStatusName_Bill1
            // 
            this.OrdStatusName_Bill1.DataPropertyName = "OrdStatusName_Bill1";
            this.OrdStatusName_Bill1.HeaderText = "费用状态";
            this.OrdStatusName_Bill1.Name = "OrdStatusName_Bill1";
            this.OrdStatusName_Bill1.ReadOnly = true;
            this.OrdStatusName_Bill1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OrdStatusName_Bill1.Width = 80;
            // 
            // OrdStatusName_Exec1
            // 
            this.OrdStatusName_Exec1.DataPropertyName = "OrdStatusName_Exec1";
            this.OrdStatusName_Exec1.HeaderText = "执行状态";
            this.OrdStatusName_Exec1.Name = "OrdStatusName_Exec1";
            this.OrdStatusName_Exec1.ReadOnly = true;
            this.OrdStatusName_Exec1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OrdStatusName_Exec1.Width = 80;
            // 
            // PcsrptTypeName1
            // 
            this.PcsrptTypeName1.DataPropertyName = "PcsrptTypeName1";
            this.PcsrptTypeName1.HeaderText = "处方类型";
            this.PcsrptTypeName1.Name = "PcsrptTypeName1";
            this.PcsrptTypeName1.ReadOnly = true;
            this.PcsrptTypeName1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PcsrptTypeName1.Visible = false;
            // 
            // PatiCateName1
            // 
            this.PatiCateName1.DataPropertyName = "PatiCateName1";
            this.PatiCateName1.HeaderText = "患者类型";
            this.PatiCateName1.Name = "PatiCateName1";
            this.PatiCateName1.ReadOnly = true;
            this.PatiCateName1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PatiCateName1.Visible = false;
            // 
            // BillEmpName1
            // 
            this.BillEmpName1.DataPropertyName = "BillEmpName1";
            this.BillEmpName1.HeaderText = "记账人";
            this.BillEmpName1.Name = "BillEmpName1";
            this.BillEmpName1.ReadOnly = true;
            this.BillEmpName1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BillEmpName1.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.bTxtExecedQuanME);
            this.groupBox3.Controls.Add(this.bTxtItemSpecME);
            this.groupBox3.Controls.Add(this.bTxtUnitNameME);
            this.groupBox3.Controls.Add(this.bTxtTotQuanME);
            this.groupBox3.Controls.Add(this.btnME);
            this.groupBox3.Controls.Add(this.bTxtItemME);
            this.groupBox3.Controls.Add(this.bTxtExecingQuanME);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(719, 79);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "修改执行数量";
            // 
            // bTxtExecedQuanME
            // 
            this.bTxtExecedQuanME.EmptyTextTip = null;
            this.bTxtExecedQuanME.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtExecedQuanME.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtExecedQuanME.LabelText = "已执行：";
            this.bTxtExecedQuanME.Location = new System.Drawing.Point(217, 48);
            this.bTxtExecedQuanME.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtExecedQuanME.Name = "bTxtExecedQuanME";
            this.bTxtExecedQuanME.NumIntLength = ((byte)(2));
            this.bTxtExecedQuanME.ReadOnly = true;
            this.bTxtExecedQuanME.Size = new System.Drawing.Size(116, 26);
            this.bTxtExecedQuanME.TabIndex = 23;
            // 
            // bTxtItemSpecME
            // 
            this.bTxtItemSpecME.EmptyTextTip = null;
            this.bTxtItemSpecME.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtItemSpecME.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtItemSpecME.LabelText = "规    格：";
            this.bTxtItemSpecME.Location = new System.Drawing.Point(338, 18);
            this.bTxtItemSpecME.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtItemSpecME.Name = "bTxtItemSpecME";
            this.bTxtItemSpecME.NumIntLength = ((byte)(2));
            this.bTxtItemSpecME.ReadOnly = true;
            this.bTxtItemSpecME.Size = new System.Drawing.Size(162, 26);
            this.bTxtItemSpecME.TabIndex = 22;
            // 
            // bTxtUnitNameME
            // 
            this.bTxtUnitNameME.EmptyTextTip = null;
            this.bTxtUnitNameME.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtUnitNameME.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtUnitNameME.LabelText = "单位：";
            this.bTxtUnitNameME.Location = new System.Drawing.Point(122, 48);
            this.bTxtUnitNameME.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtUnitNameME.Name = "bTxtUnitNameME";
            this.bTxtUnitNameME.NumIntLength = ((byte)(2));
            this.bTxtUnitNameME.ReadOnly = true;
            this.bTxtUnitNameME.Size = new System.Drawing.Size(91, 26);
            this.bTxtUnitNameME.TabIndex = 21;
            // 
            // bTxtTotQuanME
            // 
            this.bTxtTotQuanME.EmptyTextTip = null;
            this.bTxtTotQuanME.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtTotQuanME.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtTotQuanME.LabelText = "总数量：";
            this.bTxtTotQuanME.Location = new System.Drawing.Point(3, 48);
            this.bTxtTotQuanME.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtTotQuanME.Name = "bTxtTotQuanME";
            this.bTxtTotQuanME.NumIntLength = ((byte)(2));
            this.bTxtTotQuanME.ReadOnly = true;
            this.bTxtTotQuanME.Size = new System.Drawing.Size(116, 26);
            this.bTxtTotQuanME.TabIndex = 20;
            // 
            // btnME
            // 
            this.btnME.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.确认项;
            this.btnME.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnME.Location = new System.Drawing.Point(506, 48);
            this.btnME.Name = "btnME";
            this.btnME.Size = new System.Drawing.Size(76, 28);
            this.btnME.TabIndex = 1;
            this.btnME.Text = "修 改";
            this.btnME.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnME.UseVisualStyleBackColor = true;
            this.btnME.Click += new System.EventHandler(this.btnME_Click);
            // 
            // bTxtItemME
            // 
            this.bTxtItemME.EmptyTextTip = null;
            this.bTxtItemME.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtItemME.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtItemME.LabelText = "项  目：";
            this.bTxtItemME.Location = new System.Drawing.Point(3, 18);
            this.bTxtItemME.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtItemME.Name = "bTxtItemME";
            this.bTxtItemME.NumIntLength = ((byte)(2));
            this.bTxtItemME.ReadOnly = true;
            this.bTxtItemME.Size = new System.Drawing.Size(329, 26);
            this.bTxtItemME.TabIndex = 17;
            // 
            // bTxtExecingQuanME
            // 
            this.bTxtExecingQuanME.EmptyTextTip = null;
            this.bTxtExecingQuanME.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtExecingQuanME.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtExecingQuanME.IsNumText = true;
            this.bTxtExecingQuanME.LabelText = "本次执行：";
            this.bTxtExecingQuanME.Location = new System.Drawing.Point(338, 48);
            this.bTxtExecingQuanME.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtExecingQuanME.Name = "bTxtExecingQuanME";
            this.bTxtExecingQuanME.NumIntLength = ((byte)(2));
            this.bTxtExecingQuanME.Size = new System.Drawing.Size(162, 26);
            this.bTxtExecingQuanME.TabIndex = 0;
            this.bTxtExecingQuanME.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtExecingQuanME.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.bTxtExecingQuanME.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bTxtExecingQuanME_KeyDown);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(276, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 576);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.bGridPati);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(276, 576);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // bGridPati
            // 
            this.bGridPati.AllowUserToAddRows = false;
            this.bGridPati.AllowUserToDeleteRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bGridPati.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.bGridPati.BackgroundColor = System.Drawing.Color.White;
            this.bGridPati.BGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(147)))), ((int)(((byte)(191)))));
            this.bGridPati.BLinearColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.bGridPati.BLinearColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(207)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.bGridPati.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.bGridPati.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.bGridPati.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CardID,
            this.PatiName,
            this.SexName,
            this.Age,
            this.PatiID});
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.bGridPati.DefaultCellStyle = dataGridViewCellStyle15;
            this.bGridPati.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGridPati.Location = new System.Drawing.Point(3, 22);
            this.bGridPati.MultiSelect = false;
            this.bGridPati.Name = "bGridPati";
            this.bGridPati.RowHeadersVisible = false;
            this.bGridPati.RowHeadersWidth = 8;
            this.bGridPati.RowTemplate.Height = 23;
            this.bGridPati.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bGridPati.Size = new System.Drawing.Size(270, 551);
            this.bGridPati.TabIndex = 0;
            this.bGridPati.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bGridPati_CellClick);
            // 
            // CardID
            // 
            this.CardID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CardID.DataPropertyName = "CardID";
            this.CardID.HeaderText = "卡号";
            this.CardID.Name = "CardID";
            this.CardID.ReadOnly = true;
            this.CardID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CardID.Width = 90;
            // 
            // PatiName
            // 
            this.PatiName.DataPropertyName = "PatiName";
            this.PatiName.HeaderText = "姓名";
            this.PatiName.Name = "PatiName";
            this.PatiName.ReadOnly = true;
            this.PatiName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PatiName.Width = 70;
            // 
            // SexName
            // 
            this.SexName.DataPropertyName = "SexName";
            this.SexName.HeaderText = "性别";
            this.SexName.Name = "SexName";
            this.SexName.ReadOnly = true;
            this.SexName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SexName.Width = 46;
            // 
            // Age
            // 
            this.Age.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Age.DataPropertyName = "Age";
            this.Age.HeaderText = "年龄";
            this.Age.Name = "Age";
            this.Age.ReadOnly = true;
            this.Age.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Age.Width = 60;
            // 
            // PatiID
            // 
            this.PatiID.DataPropertyName = "PatiID";
            this.PatiID.HeaderText = "PatiID";
            this.PatiID.Name = "PatiID";
            this.PatiID.ReadOnly = true;
            this.PatiID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PatiID.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bTxtAllTotAmountExec);
            this.groupBox1.Controls.Add(this.bTxtOrgID_DiagExec);
            this.groupBox1.Controls.Add(this.bTxtDiagNameExec);
            this.groupBox1.Controls.Add(this.bCboFaciIDExec);
            this.groupBox1.Controls.Add(this.bDateOrdDateExec);
            this.groupBox1.Controls.Add(this.bTxtEmpID_InputExec);
            this.groupBox1.Controls.Add(this.bDateSettleExec);
            this.groupBox1.Controls.Add(this.bNavExec);
            this.groupBox1.Controls.Add(this.bTxtAgeExec);
            this.groupBox1.Controls.Add(this.bTxtSexExec);
            this.groupBox1.Controls.Add(this.bTxtPatiNameExec);
            this.groupBox1.Controls.Add(this.bTxtPatiCateExec);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(998, 78);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // bTxtAllTotAmountExec
            // 
            this.bTxtAllTotAmountExec.EmptyTextTip = null;
            this.bTxtAllTotAmountExec.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtAllTotAmountExec.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtAllTotAmountExec.IsNumText = true;
            this.bTxtAllTotAmountExec.LabelText = "总金额：";
            this.bTxtAllTotAmountExec.Location = new System.Drawing.Point(748, 14);
            this.bTxtAllTotAmountExec.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtAllTotAmountExec.Name = "bTxtAllTotAmountExec";
            this.bTxtAllTotAmountExec.NumIntLength = ((byte)(2));
            this.bTxtAllTotAmountExec.ReadOnly = true;
            this.bTxtAllTotAmountExec.Size = new System.Drawing.Size(228, 26);
            this.bTxtAllTotAmountExec.TabIndex = 19;
            this.bTxtAllTotAmountExec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtAllTotAmountExec.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // bTxtOrgID_DiagExec
            // 
            this.bTxtOrgID_DiagExec.EmptyTextTip = null;
            this.bTxtOrgID_DiagExec.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtOrgID_DiagExec.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtOrgID_DiagExec.LabelText = "就诊科室：";
            this.bTxtOrgID_DiagExec.Location = new System.Drawing.Point(564, 46);
            this.bTxtOrgID_DiagExec.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtOrgID_DiagExec.Name = "bTxtOrgID_DiagExec";
            this.bTxtOrgID_DiagExec.NumIntLength = ((byte)(2));
            this.bTxtOrgID_DiagExec.ReadOnly = true;
            this.bTxtOrgID_DiagExec.Size = new System.Drawing.Size(183, 26);
            this.bTxtOrgID_DiagExec.TabIndex = 16;
            // 
            // bTxtDiagNameExec
            // 
            this.bTxtDiagNameExec.EmptyTextTip = null;
            this.bTxtDiagNameExec.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtDiagNameExec.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtDiagNameExec.LabelText = "诊  断：";
            this.bTxtDiagNameExec.Location = new System.Drawing.Point(748, 46);
            this.bTxtDiagNameExec.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtDiagNameExec.Name = "bTxtDiagNameExec";
            this.bTxtDiagNameExec.NumIntLength = ((byte)(2));
            this.bTxtDiagNameExec.ReadOnly = true;
            this.bTxtDiagNameExec.Size = new System.Drawing.Size(228, 26);
            this.bTxtDiagNameExec.TabIndex = 18;
            // 
            // bCboFaciIDExec
            // 
            this.bCboFaciIDExec.DropDownWidth = 157;
            this.bCboFaciIDExec.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bCboFaciIDExec.LabelText = "窗口：";
            this.bCboFaciIDExec.Location = new System.Drawing.Point(209, 47);
            this.bCboFaciIDExec.Name = "bCboFaciIDExec";
            this.bCboFaciIDExec.Size = new System.Drawing.Size(223, 24);
            this.bCboFaciIDExec.TabIndex = 1;
            // 
            // bDateOrdDateExec
            // 
            this.bDateOrdDateExec.Enabled = false;
            this.bDateOrdDateExec.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bDateOrdDateExec.LabelText = "处方日期：";
            this.bDateOrdDateExec.Location = new System.Drawing.Point(747, 46);
            this.bDateOrdDateExec.Name = "bDateOrdDateExec";
            this.bDateOrdDateExec.Size = new System.Drawing.Size(181, 26);
            this.bDateOrdDateExec.TabIndex = 17;
            this.bDateOrdDateExec.Value = new System.DateTime(2008, 11, 12, 15, 12, 0, 0);
            // 
            // bTxtEmpID_InputExec
            // 
            this.bTxtEmpID_InputExec.EmptyTextTip = null;
            this.bTxtEmpID_InputExec.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtEmpID_InputExec.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtEmpID_InputExec.LabelText = "医生：";
            this.bTxtEmpID_InputExec.Location = new System.Drawing.Point(435, 46);
            this.bTxtEmpID_InputExec.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtEmpID_InputExec.Name = "bTxtEmpID_InputExec";
            this.bTxtEmpID_InputExec.NumIntLength = ((byte)(2));
            this.bTxtEmpID_InputExec.ReadOnly = true;
            this.bTxtEmpID_InputExec.Size = new System.Drawing.Size(126, 26);
            this.bTxtEmpID_InputExec.TabIndex = 15;
            // 
            // bDateSettleExec
            // 
            this.bDateSettleExec.DateFormat = "yyyy-MM-dd";
            this.bDateSettleExec.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bDateSettleExec.LabelText = "收费日期：";
            this.bDateSettleExec.Location = new System.Drawing.Point(0, 46);
            this.bDateSettleExec.Name = "bDateSettleExec";
            this.bDateSettleExec.Size = new System.Drawing.Size(209, 26);
            this.bDateSettleExec.TabIndex = 12;
            this.bDateSettleExec.Value = new System.DateTime(2008, 11, 12, 0, 0, 0, 0);
            // 
            // bNavExec
            // 
            this.bNavExec.EmptyTextTip = null;
            this.bNavExec.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bNavExec.ForeColor = System.Drawing.Color.DarkGreen;
            this.bNavExec.LabelText = "标题：";
            this.bNavExec.Location = new System.Drawing.Point(0, 14);
            this.bNavExec.Margin = new System.Windows.Forms.Padding(5);
            this.bNavExec.Name = "bNavExec";
            this.bNavExec.NavIndex = 0;
            eNavInfo5.DispRatio = 1;
            eNavInfo5.Label = "就 诊 卡：";
            eNavInfo5.NavDB2SQL = "";
            eNavInfo5.NavMSSQL = "";
            eNavInfo5.NavOracleSQL = "";
            eNavInfo6.DispRatio = 1;
            eNavInfo6.Label = "发 票 号：";
            eNavInfo6.NavDB2SQL = "";
            eNavInfo6.NavMSSQL = "";
            eNavInfo6.NavOracleSQL = "";
            this.bNavExec.NavItems.Add(eNavInfo5);
            this.bNavExec.NavItems.Add(eNavInfo6);
            this.bNavExec.Size = new System.Drawing.Size(209, 26);
            this.bNavExec.TabIndex = 0;
            this.bNavExec.NavigationBack += new Bright.Library.UI.Controls.BHText.HelpSingleInputEventHandle(this.bNavExec_NavigationBack);
            // 
            // bTxtAgeExec
            // 
            this.bTxtAgeExec.EmptyTextTip = null;
            this.bTxtAgeExec.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtAgeExec.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtAgeExec.LabelText = "年龄：";
            this.bTxtAgeExec.Location = new System.Drawing.Point(435, 14);
            this.bTxtAgeExec.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtAgeExec.Name = "bTxtAgeExec";
            this.bTxtAgeExec.NumIntLength = ((byte)(2));
            this.bTxtAgeExec.ReadOnly = true;
            this.bTxtAgeExec.Size = new System.Drawing.Size(126, 26);
            this.bTxtAgeExec.TabIndex = 10;
            // 
            // bTxtSexExec
            // 
            this.bTxtSexExec.EmptyTextTip = null;
            this.bTxtSexExec.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtSexExec.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtSexExec.LabelText = "性别：";
            this.bTxtSexExec.Location = new System.Drawing.Point(342, 14);
            this.bTxtSexExec.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtSexExec.Name = "bTxtSexExec";
            this.bTxtSexExec.NumIntLength = ((byte)(2));
            this.bTxtSexExec.ReadOnly = true;
            this.bTxtSexExec.Size = new System.Drawing.Size(90, 26);
            this.bTxtSexExec.TabIndex = 9;
            // 
            // bTxtPatiNameExec
            // 
            this.bTxtPatiNameExec.EmptyTextTip = null;
            this.bTxtPatiNameExec.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtPatiNameExec.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtPatiNameExec.LabelText = "姓名：";
            this.bTxtPatiNameExec.Location = new System.Drawing.Point(209, 14);
            this.bTxtPatiNameExec.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtPatiNameExec.Name = "bTxtPatiNameExec";
            this.bTxtPatiNameExec.NumIntLength = ((byte)(2));
            this.bTxtPatiNameExec.ReadOnly = true;
            this.bTxtPatiNameExec.Size = new System.Drawing.Size(130, 26);
            this.bTxtPatiNameExec.TabIndex = 7;
            // 
            // bTxtPatiCateExec
            // 
            this.bTxtPatiCateExec.EmptyTextTip = null;
            this.bTxtPatiCateExec.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtPatiCateExec.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtPatiCateExec.LabelText = "患者类型：";
            this.bTxtPatiCateExec.Location = new System.Drawing.Point(564, 14);
            this.bTxtPatiCateExec.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtPatiCateExec.Name = "bTxtPatiCateExec";
            this.bTxtPatiCateExec.NumIntLength = ((byte)(2));
            this.bTxtPatiCateExec.ReadOnly = true;
            this.bTxtPatiCateExec.Size = new System.Drawing.Size(183, 26);
            this.bTxtPatiCateExec.TabIndex = 6;
            // 
            // tabCancel
            // 
            this.tabCancel.Controls.Add(this.panel3);
            this.tabCancel.Controls.Add(this.groupBox4);
            this.tabCancel.Location = new System.Drawing.Point(4, 25);
            this.tabCancel.Name = "tabCancel";
            this.tabCancel.Padding = new System.Windows.Forms.Padding(3);
            this.tabCancel.Size = new System.Drawing.Size(1004, 660);
            this.tabCancel.TabIndex = 1;
            this.tabCancel.Text = "执行取消";
            this.tabCancel.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.groupBox5);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 81);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(998, 576);
            this.panel3.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.splitter3);
            this.panel5.Controls.Add(this.bGridOrdItemCanc);
            this.panel5.Controls.Add(this.groupBox7);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 88);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(998, 488);
            this.panel5.TabIndex = 1;
            // 
            // splitter3
            // 
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter3.Location = new System.Drawing.Point(0, 168);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(998, 3);
            this.splitter3.TabIndex = 4;
            this.splitter3.TabStop = false;
            // 
            // bGridOrdItemCanc
            // 
            this.bGridOrdItemCanc.AllowUserToAddRows = false;
            this.bGridOrdItemCanc.AllowUserToDeleteRows = false;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bGridOrdItemCanc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
            this.bGridOrdItemCanc.BackgroundColor = System.Drawing.Color.White;
            this.bGridOrdItemCanc.BGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(147)))), ((int)(((byte)(191)))));
            this.bGridOrdItemCanc.BLinearColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.bGridOrdItemCanc.BLinearColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(207)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.bGridOrdItemCanc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.bGridOrdItemCanc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.bGridOrdItemCanc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BillID4,
            this.RowNo4,
            this.OrdID4,
            this.OrdRowNo4,
            this.Factor4,
            this.ItemID4,
            this.ItemName4,
            this.ItemSpec4,
            this.UnitName4,
            this.Price4,
            this.Quantity4,
            this.ExecQuantity4,
            this.ExecingQuan4,
            this.TotAmount4,
            this.UsageID4,
            this.FreqID4,
            this.FreqQuantity4,
            this.DosageUnit4,
            this.PerDosageQuantity4,
            this.RefundReason4});
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.bGridOrdItemCanc.DefaultCellStyle = dataGridViewCellStyle18;
            this.bGridOrdItemCanc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGridOrdItemCanc.Location = new System.Drawing.Point(0, 168);
            this.bGridOrdItemCanc.MultiSelect = false;
            this.bGridOrdItemCanc.Name = "bGridOrdItemCanc";
            this.bGridOrdItemCanc.RowHeadersWidth = 8;
            this.bGridOrdItemCanc.RowTemplate.Height = 23;
            this.bGridOrdItemCanc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bGridOrdItemCanc.Size = new System.Drawing.Size(998, 320);
            this.bGridOrdItemCanc.TabIndex = 3;
            this.bGridOrdItemCanc.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bGridOrdItemCanc_CellClick);
            // 
            // BillID4
            // 
            this.BillID4.DataPropertyName = "BillID";
            this.BillID4.HeaderText = "记账号";
            this.BillID4.Name = "BillID4";
            this.BillID4.ReadOnly = true;
            this.BillID4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BillID4.Visible = false;
            // 
            // RowNo4
            // 
            this.RowNo4.DataPropertyName = "RowNo";
            this.RowNo4.HeaderText = "记账No";
            this.RowNo4.Name = "RowNo4";
            this.RowNo4.ReadOnly = true;
            this.RowNo4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RowNo4.Visible = false;
            // 
            // OrdID4
            // 
            this.OrdID4.DataPropertyName = "OrdID";
            this.OrdID4.HeaderText = "医嘱编码";
            this.OrdID4.Name = "OrdID4";
            this.OrdID4.ReadOnly = true;
            this.OrdID4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OrdID4.Visible = false;
            // 
            // OrdRowNo4
            // 
            this.OrdRowNo4.DataPropertyName = "OrdRowNo";
            this.OrdRowNo4.HeaderText = "医嘱No";
            this.OrdRowNo4.Name = "OrdRowNo4";
            this.OrdRowNo4.ReadOnly = true;
            this.OrdRowNo4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OrdRowNo4.Visible = false;
            // 
            // Factor4
            // 
            this.Factor4.DataPropertyName = "Factor";
            this.Factor4.HeaderText = "Factor";
            this.Factor4.Name = "Factor4";
            this.Factor4.ReadOnly = true;
            this.Factor4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Factor4.Visible = false;
            // 
            // ItemID4
            // 
            this.ItemID4.DataPropertyName = "ItemID";
            this.ItemID4.HeaderText = "项目编码";
            this.ItemID4.Name = "ItemID4";
            this.ItemID4.ReadOnly = true;
            this.ItemID4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ItemID4.Visible = false;
            // 
            // ItemName4
            // 
            this.ItemName4.DataPropertyName = "ItemName";
            this.ItemName4.HeaderText = "项目名称";
            this.ItemName4.Name = "ItemName4";
            this.ItemName4.ReadOnly = true;
            this.ItemName4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ItemName4.Width = 150;
            // 
            // ItemSpec4
            // 
            this.ItemSpec4.DataPropertyName = "ItemSpec";
            this.ItemSpec4.HeaderText = "规格";
            this.ItemSpec4.Name = "ItemSpec4";
            this.ItemSpec4.ReadOnly = true;
            this.ItemSpec4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // UnitName4
            // 
            this.UnitName4.DataPropertyName = "UnitName";
            this.UnitName4.HeaderText = "单位";
            this.UnitName4.Name = "UnitName4";
            this.UnitName4.ReadOnly = true;
            this.UnitName4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UnitName4.Width = 60;
            // 
            // Price4
            // 
            this.Price4.DataPropertyName = "Price";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.NullValue = null;
            this.Price4.DefaultCellStyle = dataGridViewCellStyle19;
            this.Price4.HeaderText = "单价";
            this.Price4.Name = "Price4";
            this.Price4.ReadOnly = true;
            this.Price4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Price4.Width = 80;
            // 
            // Quantity4
            // 
            this.Quantity4.DataPropertyName = "Quantity";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = null;
            this.Quantity4.DefaultCellStyle = dataGridViewCellStyle20;
            this.Quantity4.HeaderText = "总数量";
            this.Quantity4.Name = "Quantity4";
            this.Quantity4.ReadOnly = true;
            this.Quantity4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Quantity4.Width = 65;
            // 
            // ExecQuantity4
            // 
            this.ExecQuantity4.DataPropertyName = "ExecQuantity";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            dataGridViewCellStyle21.NullValue = null;
            this.ExecQuantity4.DefaultCellStyle = dataGridViewCellStyle21;
            this.ExecQuantity4.HeaderText = "已执行";
            this.ExecQuantity4.Name = "ExecQuantity4";
            this.ExecQuantity4.ReadOnly = true;
            this.ExecQuantity4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ExecQuantity4.Width = 65;
            // 
            // ExecingQuan4
            // 
            this.ExecingQuan4.DataPropertyName = "ExecingQuan";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            dataGridViewCellStyle22.NullValue = null;
            this.ExecingQuan4.DefaultCellStyle = dataGridViewCellStyle22;
            this.ExecingQuan4.HeaderText = "退数量";
            this.ExecingQuan4.Name = "ExecingQuan4";
            this.ExecingQuan4.ReadOnly = true;
            this.ExecingQuan4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ExecingQuan4.Width = 70;
            // 
            // TotAmount4
            // 
            this.TotAmount4.DataPropertyName = "TotAmount";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            dataGridViewCellStyle23.NullValue = null;
            this.TotAmount4.DefaultCellStyle = dataGridViewCellStyle23;
            this.TotAmount4.HeaderText = "总金额";
            this.TotAmount4.Name = "TotAmount4";
            this.TotAmount4.ReadOnly = true;
            this.TotAmount4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TotAmount4.Width = 80;
            // 
            // UsageID4
            // 
            this.UsageID4.DataPropertyName = "UsageID";
            this.UsageID4.HeaderText = "用法";
            this.UsageID4.Name = "UsageID4";
            this.UsageID4.ReadOnly = true;
            this.UsageID4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UsageID4.Width = 55;
            // 
            // FreqID4
            // 
            this.FreqID4.DataPropertyName = "FreqID";
            this.FreqID4.HeaderText = "频次";
            this.FreqID4.Name = "FreqID4";
            this.FreqID4.ReadOnly = true;
            this.FreqID4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.FreqID4.Width = 50;
            // 
            // FreqQuantity4
            // 
            this.FreqQuantity4.DataPropertyName = "FreqQuantity";
            this.FreqQuantity4.HeaderText = "频次数量";
            this.FreqQuantity4.Name = "FreqQuantity4";
            this.FreqQuantity4.ReadOnly = true;
            this.FreqQuantity4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.FreqQuantity4.Width = 80;
            // 
            // DosageUnit4
            // 
            this.DosageUnit4.DataPropertyName = "DosageUnit";
            this.DosageUnit4.HeaderText = "剂量单位";
            this.DosageUnit4.Name = "DosageUnit4";
            this.DosageUnit4.ReadOnly = true;
            this.DosageUnit4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DosageUnit4.Width = 80;
            // 
            // PerDosageQuantity4
            // 
            this.PerDosageQuantity4.DataPropertyName = "PerDosageQuantity";
            this.PerDosageQuantity4.HeaderText = "每次剂量数";
            this.PerDosageQuantity4.Name = "PerDosageQuantity4";
            this.PerDosageQuantity4.ReadOnly = true;
            this.PerDosageQuantity4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // RefundReason4
            // 
            this.RefundReason4.DataPropertyName = "RefundReason";
            this.RefundReason4.HeaderText = "退原因";
            this.RefundReason4.Name = "RefundReason4";
            this.RefundReason4.ReadOnly = true;
            this.RefundReason4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RefundReason4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RefundReason4.Width = 128;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.bGridOrdCanc);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox7.Location = new System.Drawing.Point(0, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(998, 168);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            // 
            // bGridOrdCanc
            // 
            this.bGridOrdCanc.AllowUserToAddRows = false;
            this.bGridOrdCanc.AllowUserToDeleteRows = false;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bGridOrdCanc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle24;
            this.bGridOrdCanc.BackgroundColor = System.Drawing.Color.White;
            this.bGridOrdCanc.BGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(147)))), ((int)(((byte)(191)))));
            this.bGridOrdCanc.BLinearColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.bGridOrdCanc.BLinearColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(207)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.bGridOrdCanc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.bGridOrdCanc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.bGridOrdCanc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OrdSelect3,
            this.OrdNotes3,
            this.BillID3,
            this.OrdID3,
            this.PatiID3,
            this.SerialNumber3,
            this.OrdName3,
            this.OrdTypeName3,
            this.TimesQuantity3,
            this.TotAmount3,
            this.OrdDate3,
            this.EmpName_Input3,
            this.EmpName_Doct3,
            this.OrgName_Diag3,
            this.PatiCateName3,
            this.OrdStatusName_Create3,
            this.OrdStatusName_Bill3,
            this.OrdStatusName_Exec3,
            this.PcsrptTypeName3,
            this.BillEmpName3});
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.bGridOrdCanc.DefaultCellStyle = dataGridViewCellStyle26;
            this.bGridOrdCanc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGridOrdCanc.Location = new System.Drawing.Point(3, 22);
            this.bGridOrdCanc.MultiSelect = false;
            this.bGridOrdCanc.Name = "bGridOrdCanc";
            this.bGridOrdCanc.ReadOnly = false;
            this.bGridOrdCanc.RowHeadersWidth = 8;
            this.bGridOrdCanc.RowTemplate.Height = 23;
            this.bGridOrdCanc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bGridOrdCanc.Size = new System.Drawing.Size(992, 143);
            this.bGridOrdCanc.TabIndex = 2;
            this.bGridOrdCanc.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.bGridOrdCanc_CellValueChanged);
            this.bGridOrdCanc.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bGridOrdCanc_CellClick);
            this.bGridOrdCanc.CurrentCellDirtyStateChanged += new System.EventHandler(this.bGridOrdCanc_CurrentCellDirtyStateChanged);
            // 
            // OrdSelect3
            // 
            this.OrdSelect3.DataPropertyName = "OrdSelect3";
            this.OrdSelect3.HeaderText = "选择";
            this.OrdSelect3.Name = "OrdSelect3";
            this.OrdSelect3.Width = 50;
            // 
            // OrdNotes3
            // 
            this.OrdNotes3.DataPropertyName = "OrdNotes3";
            this.OrdNotes3.HeaderText = "描述";
            this.OrdNotes3.Name = "OrdNotes3";
            this.OrdNotes3.ReadOnly = true;
            this.OrdNotes3.Width = 70;
            // 
            // BillID3
            // 
            this.BillID3.DataPropertyName = "BillID";
            this.BillID3.HeaderText = "记帐号";
            this.BillID3.Name = "BillID3";
            this.BillID3.ReadOnly = true;
            this.BillID3.Visible = false;
            // 
            // OrdID3
            // 
            this.OrdID3.DataPropertyName = "OrdID";
            this.OrdID3.HeaderText = "医嘱编码";
            this.OrdID3.Name = "OrdID3";
            this.OrdID3.ReadOnly = true;
            this.OrdID3.Visible = false;
            // 
            // PatiID3
            // 
            this.PatiID3.DataPropertyName = "PatiID";
            this.PatiID3.HeaderText = "病人编码";
            this.PatiID3.Name = "PatiID3";
            this.PatiID3.ReadOnly = true;
            this.PatiID3.Visible = false;
            // 
            // SerialNumber3
            // 
            this.SerialNumber3.DataPropertyName = "SerialNumber";
            this.SerialNumber3.HeaderText = "门诊流水号";
            this.SerialNumber3.Name = "SerialNumber3";
            this.SerialNumber3.ReadOnly = true;
            this.SerialNumber3.Visible = false;
            // 
            // OrdName3
            // 
            this.OrdName3.DataPropertyName = "OrdName";
            this.OrdName3.HeaderText = "医嘱名称";
            this.OrdName3.Name = "OrdName3";
            this.OrdName3.ReadOnly = true;
            this.OrdName3.Width = 200;
            // 
            // OrdTypeName3
            // 
            this.OrdTypeName3.DataPropertyName = "OrdTypeName";
            this.OrdTypeName3.HeaderText = "医嘱类型";
            this.OrdTypeName3.Name = "OrdTypeName3";
            this.OrdTypeName3.ReadOnly = true;
            this.OrdTypeName3.Width = 80;
            // 
            // TimesQuantity3
            // 
            this.TimesQuantity3.DataPropertyName = "TimesQuantity";
            this.TimesQuantity3.HeaderText = "付数";
            this.TimesQuantity3.Name = "TimesQuantity3";
            this.TimesQuantity3.ReadOnly = true;
            this.TimesQuantity3.Width = 50;
            // 
            // TotAmount3
            // 
            this.TotAmount3.DataPropertyName = "TotAmount3";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N2";
            dataGridViewCellStyle27.NullValue = null;
            this.TotAmount3.DefaultCellStyle = dataGridViewCellStyle27;
            this.TotAmount3.HeaderText = "总金额";
            this.TotAmount3.Name = "TotAmount3";
            this.TotAmount3.ReadOnly = true;
            this.TotAmount3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // OrdDate3
            // 
            this.OrdDate3.DataPropertyName = "OrdDate";
            this.OrdDate3.HeaderText = "开立日期";
            this.OrdDate3.Name = "OrdDate3";
            this.OrdDate3.ReadOnly = true;
            this.OrdDate3.Width = 162;
            // 
            // EmpName_Input3
            // 
            this.EmpName_Input3.DataPropertyName = "EmpName_Input";
            this.EmpName_Input3.HeaderText = "录入人";
            this.EmpName_Input3.Name = "EmpName_Input3";
            this.EmpName_Input3.ReadOnly = true;
            this.EmpName_Input3.Width = 70;
            // 
            // EmpName_Doct3
            // 
            this.EmpName_Doct3.DataPropertyName = "EmpName_Doct";
            this.EmpName_Doct3.HeaderText = "门诊医师";
            this.EmpName_Doct3.Name = "EmpName_Doct3";
            this.EmpName_Doct3.ReadOnly = true;
            this.EmpName_Doct3.Width = 80;
            // 
            // OrgName_Diag3
            // 
            this.OrgName_Diag3.DataPropertyName = "OrgName_Diag";
            this.OrgName_Diag3.HeaderText = "医嘱科别";
            this.OrgName_Diag3.Name = "OrgName_Diag3";
            this.OrgName_Diag3.ReadOnly = true;
            // 
            // PatiCateName3
            // 
            this.PatiCateName3.DataPropertyName = "PatiCateName";
            this.PatiCateName3.HeaderText = "患者类型";
            this.PatiCateName3.Name = "PatiCateName3";
            this.PatiCateName3.ReadOnly = true;
            // 
            // OrdStatusName_Create3
            // 
            this.OrdStatusName_Create3.DataPropertyName = "OrdStatusName_Create";
            this.OrdStatusName_Create3.HeaderText = "开立状态";
            this.OrdStatusName_Create3.Name = "OrdStatusName_Create3";
            this.OrdStatusName_Create3.ReadOnly = true;
            this.OrdStatusName_Create3.Width = 80;
            // 
            // OrdStatusName_Bill3
            // 
            this.OrdStatusName_Bill3.DataPropertyName = "OrdStatusName_Bill";
            this.OrdStatusName_Bill3.HeaderText = "费用状态";
            this.OrdStatusName_Bill3.Name = "OrdStatusName_Bill3";
            this.OrdStatusName_Bill3.ReadOnly = true;
            this.OrdStatusName_Bill3.Width = 80;
            // 
            // OrdStatusName_Exec3
            // 
            this.OrdStatusName_Exec3.DataPropertyName = "OrdStatusName_Exec";
            this.OrdStatusName_Exec3.HeaderText = "执行状态";
            this.OrdStatusName_Exec3.Name = "OrdStatusName_Exec3";
            this.OrdStatusName_Exec3.ReadOnly = true;
            this.OrdStatusName_Exec3.Width = 80;
            // 
            // PcsrptTypeName3
            // 
            this.PcsrptTypeName3.DataPropertyName = "PcsrptTypeName";
            this.PcsrptTypeName3.HeaderText = "处方类型";
            this.PcsrptTypeName3.Name = "PcsrptTypeName3";
            this.PcsrptTypeName3.ReadOnly = true;
            this.PcsrptTypeName3.Visible = false;
            this.PcsrptTypeName3.Width = 80;
            // 
            // BillEmpName3
            // 
            this.BillEmpName3.DataPropertyName = "BillEmpName3";
            this.BillEmpName3.HeaderText = "记账人";
            this.BillEmpName3.Name = "BillEmpName3";
            this.BillEmpName3.ReadOnly = true;
            this.BillEmpName3.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.panCancInput);
            this.groupBox5.Controls.Add(this.bCboRefundReason_All);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(998, 88);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "退信息录入";
            // 
            // panCancInput
            // 
            this.panCancInput.Controls.Add(this.bTxtItemMC);
            this.panCancInput.Controls.Add(this.bTxtExecedQuanMC);
            this.panCancInput.Controls.Add(this.bCboRefundReason);
            this.panCancInput.Controls.Add(this.bTxtExecingQuanMC);
            this.panCancInput.Controls.Add(this.bTxtItemSpecMC);
            this.panCancInput.Controls.Add(this.btnMC);
            this.panCancInput.Controls.Add(this.bTxtUnitNameMC);
            this.panCancInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panCancInput.Location = new System.Drawing.Point(3, 22);
            this.panCancInput.Name = "panCancInput";
            this.panCancInput.Size = new System.Drawing.Size(992, 63);
            this.panCancInput.TabIndex = 21;
            // 
            // bTxtItemMC
            // 
            this.bTxtItemMC.EmptyTextTip = null;
            this.bTxtItemMC.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtItemMC.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtItemMC.LabelText = "项  目：";
            this.bTxtItemMC.Location = new System.Drawing.Point(3, 1);
            this.bTxtItemMC.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtItemMC.Name = "bTxtItemMC";
            this.bTxtItemMC.NumIntLength = ((byte)(2));
            this.bTxtItemMC.ReadOnly = true;
            this.bTxtItemMC.Size = new System.Drawing.Size(205, 26);
            this.bTxtItemMC.TabIndex = 11;
            // 
            // bTxtExecedQuanMC
            // 
            this.bTxtExecedQuanMC.EmptyTextTip = null;
            this.bTxtExecedQuanMC.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtExecedQuanMC.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtExecedQuanMC.IsNumText = true;
            this.bTxtExecedQuanMC.LabelText = "已执行：";
            this.bTxtExecedQuanMC.Location = new System.Drawing.Point(345, 1);
            this.bTxtExecedQuanMC.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtExecedQuanMC.Name = "bTxtExecedQuanMC";
            this.bTxtExecedQuanMC.NumIntLength = ((byte)(2));
            this.bTxtExecedQuanMC.ReadOnly = true;
            this.bTxtExecedQuanMC.Size = new System.Drawing.Size(125, 26);
            this.bTxtExecedQuanMC.TabIndex = 14;
            this.bTxtExecedQuanMC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtExecedQuanMC.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // bCboRefundReason
            // 
            this.bCboRefundReason.DropDownWidth = 143;
            this.bCboRefundReason.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bCboRefundReason.LabelText = "退原因：";
            this.bCboRefundReason.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID =\'070100\' And Leaf = 1 And " +
                "CodeID Like \'01%\'";
            this.bCboRefundReason.Location = new System.Drawing.Point(3, 31);
            this.bCboRefundReason.Name = "bCboRefundReason";
            this.bCboRefundReason.Size = new System.Drawing.Size(205, 24);
            this.bCboRefundReason.TabIndex = 0;
            // 
            // bTxtExecingQuanMC
            // 
            this.bTxtExecingQuanMC.EmptyTextTip = null;
            this.bTxtExecingQuanMC.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtExecingQuanMC.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtExecingQuanMC.IsNumText = true;
            this.bTxtExecingQuanMC.LabelText = "退数量：";
            this.bTxtExecingQuanMC.Location = new System.Drawing.Point(345, 31);
            this.bTxtExecingQuanMC.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtExecingQuanMC.Name = "bTxtExecingQuanMC";
            this.bTxtExecingQuanMC.NumIntLength = ((byte)(2));
            this.bTxtExecingQuanMC.Size = new System.Drawing.Size(125, 26);
            this.bTxtExecingQuanMC.TabIndex = 1;
            this.bTxtExecingQuanMC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtExecingQuanMC.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // bTxtItemSpecMC
            // 
            this.bTxtItemSpecMC.EmptyTextTip = null;
            this.bTxtItemSpecMC.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtItemSpecMC.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtItemSpecMC.LabelText = "规格：";
            this.bTxtItemSpecMC.Location = new System.Drawing.Point(213, 1);
            this.bTxtItemSpecMC.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtItemSpecMC.Name = "bTxtItemSpecMC";
            this.bTxtItemSpecMC.NumIntLength = ((byte)(2));
            this.bTxtItemSpecMC.ReadOnly = true;
            this.bTxtItemSpecMC.Size = new System.Drawing.Size(127, 26);
            this.bTxtItemSpecMC.TabIndex = 19;
            // 
            // btnMC
            // 
            this.btnMC.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.确认项;
            this.btnMC.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMC.Location = new System.Drawing.Point(493, 30);
            this.btnMC.Name = "btnMC";
            this.btnMC.Size = new System.Drawing.Size(76, 28);
            this.btnMC.TabIndex = 2;
            this.btnMC.Text = "修 改";
            this.btnMC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMC.UseVisualStyleBackColor = true;
            this.btnMC.Click += new System.EventHandler(this.btnMC_Click);
            // 
            // bTxtUnitNameMC
            // 
            this.bTxtUnitNameMC.EmptyTextTip = null;
            this.bTxtUnitNameMC.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtUnitNameMC.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtUnitNameMC.LabelText = "单位：";
            this.bTxtUnitNameMC.Location = new System.Drawing.Point(213, 31);
            this.bTxtUnitNameMC.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtUnitNameMC.Name = "bTxtUnitNameMC";
            this.bTxtUnitNameMC.NumIntLength = ((byte)(2));
            this.bTxtUnitNameMC.ReadOnly = true;
            this.bTxtUnitNameMC.Size = new System.Drawing.Size(127, 26);
            this.bTxtUnitNameMC.TabIndex = 18;
            // 
            // bCboRefundReason_All
            // 
            this.bCboRefundReason_All.DropDownWidth = 143;
            this.bCboRefundReason_All.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bCboRefundReason_All.LabelText = "退 原 因：";
            this.bCboRefundReason_All.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID =\'070100\' And Leaf = 1 And " +
                "CodeID Like \'01%\'";
            this.bCboRefundReason_All.Location = new System.Drawing.Point(0, 19);
            this.bCboRefundReason_All.Name = "bCboRefundReason_All";
            this.bCboRefundReason_All.Size = new System.Drawing.Size(432, 24);
            this.bCboRefundReason_All.TabIndex = 20;
            this.bCboRefundReason_All.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.bTxtAllTotAmountCanc);
            this.groupBox4.Controls.Add(this.bTxtOrgID_DiagCanc);
            this.groupBox4.Controls.Add(this.bCboFaciIDCanc);
            this.groupBox4.Controls.Add(this.bTxtDiagNameCanc);
            this.groupBox4.Controls.Add(this.bDateOrdDateCanc);
            this.groupBox4.Controls.Add(this.chkAllCanc);
            this.groupBox4.Controls.Add(this.bTxtEmpID_InputCanc);
            this.groupBox4.Controls.Add(this.bDateSettleCanc);
            this.groupBox4.Controls.Add(this.bNavCanc);
            this.groupBox4.Controls.Add(this.bTxtAgeCanc);
            this.groupBox4.Controls.Add(this.bTxtSexCanc);
            this.groupBox4.Controls.Add(this.bTxtPatiNameCanc);
            this.groupBox4.Controls.Add(this.bTxtPatiCateCanc);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(998, 78);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            // 
            // bTxtAllTotAmountCanc
            // 
            this.bTxtAllTotAmountCanc.EmptyTextTip = null;
            this.bTxtAllTotAmountCanc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtAllTotAmountCanc.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtAllTotAmountCanc.IsNumText = true;
            this.bTxtAllTotAmountCanc.LabelText = "总金额：";
            this.bTxtAllTotAmountCanc.Location = new System.Drawing.Point(748, 14);
            this.bTxtAllTotAmountCanc.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtAllTotAmountCanc.Name = "bTxtAllTotAmountCanc";
            this.bTxtAllTotAmountCanc.NumIntLength = ((byte)(2));
            this.bTxtAllTotAmountCanc.ReadOnly = true;
            this.bTxtAllTotAmountCanc.Size = new System.Drawing.Size(228, 26);
            this.bTxtAllTotAmountCanc.TabIndex = 23;
            this.bTxtAllTotAmountCanc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtAllTotAmountCanc.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // bTxtOrgID_DiagCanc
            // 
            this.bTxtOrgID_DiagCanc.EmptyTextTip = null;
            this.bTxtOrgID_DiagCanc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtOrgID_DiagCanc.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtOrgID_DiagCanc.LabelText = "就诊科室：";
            this.bTxtOrgID_DiagCanc.Location = new System.Drawing.Point(564, 46);
            this.bTxtOrgID_DiagCanc.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtOrgID_DiagCanc.Name = "bTxtOrgID_DiagCanc";
            this.bTxtOrgID_DiagCanc.NumIntLength = ((byte)(2));
            this.bTxtOrgID_DiagCanc.ReadOnly = true;
            this.bTxtOrgID_DiagCanc.Size = new System.Drawing.Size(183, 26);
            this.bTxtOrgID_DiagCanc.TabIndex = 20;
            // 
            // bCboFaciIDCanc
            // 
            this.bCboFaciIDCanc.DropDownWidth = 91;
            this.bCboFaciIDCanc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bCboFaciIDCanc.LabelText = "窗口：";
            this.bCboFaciIDCanc.Location = new System.Drawing.Point(271, 47);
            this.bCboFaciIDCanc.Name = "bCboFaciIDCanc";
            this.bCboFaciIDCanc.Size = new System.Drawing.Size(161, 24);
            this.bCboFaciIDCanc.TabIndex = 1;
            // 
            // bTxtDiagNameCanc
            // 
            this.bTxtDiagNameCanc.EmptyTextTip = null;
            this.bTxtDiagNameCanc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtDiagNameCanc.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtDiagNameCanc.LabelText = "诊  断：";
            this.bTxtDiagNameCanc.Location = new System.Drawing.Point(748, 46);
            this.bTxtDiagNameCanc.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtDiagNameCanc.Name = "bTxtDiagNameCanc";
            this.bTxtDiagNameCanc.NumIntLength = ((byte)(2));
            this.bTxtDiagNameCanc.ReadOnly = true;
            this.bTxtDiagNameCanc.Size = new System.Drawing.Size(228, 26);
            this.bTxtDiagNameCanc.TabIndex = 22;
            // 
            // bDateOrdDateCanc
            // 
            this.bDateOrdDateCanc.Enabled = false;
            this.bDateOrdDateCanc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bDateOrdDateCanc.LabelText = "处方日期：";
            this.bDateOrdDateCanc.Location = new System.Drawing.Point(765, 46);
            this.bDateOrdDateCanc.Name = "bDateOrdDateCanc";
            this.bDateOrdDateCanc.Size = new System.Drawing.Size(181, 26);
            this.bDateOrdDateCanc.TabIndex = 21;
            this.bDateOrdDateCanc.Value = new System.DateTime(2008, 11, 12, 15, 12, 26, 0);
            // 
            // chkAllCanc
            // 
            this.chkAllCanc.AutoSize = true;
            this.chkAllCanc.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAllCanc.ForeColor = System.Drawing.Color.Blue;
            this.chkAllCanc.Location = new System.Drawing.Point(209, 49);
            this.chkAllCanc.Name = "chkAllCanc";
            this.chkAllCanc.Size = new System.Drawing.Size(59, 20);
            this.chkAllCanc.TabIndex = 17;
            this.chkAllCanc.Text = "全退";
            this.chkAllCanc.UseVisualStyleBackColor = true;
            this.chkAllCanc.Click += new System.EventHandler(this.chkAllCanc_Click);
            // 
            // bTxtEmpID_InputCanc
            // 
            this.bTxtEmpID_InputCanc.EmptyTextTip = null;
            this.bTxtEmpID_InputCanc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtEmpID_InputCanc.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtEmpID_InputCanc.LabelText = "医生：";
            this.bTxtEmpID_InputCanc.Location = new System.Drawing.Point(435, 46);
            this.bTxtEmpID_InputCanc.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtEmpID_InputCanc.Name = "bTxtEmpID_InputCanc";
            this.bTxtEmpID_InputCanc.NumIntLength = ((byte)(2));
            this.bTxtEmpID_InputCanc.ReadOnly = true;
            this.bTxtEmpID_InputCanc.Size = new System.Drawing.Size(126, 26);
            this.bTxtEmpID_InputCanc.TabIndex = 19;
            // 
            // bDateSettleCanc
            // 
            this.bDateSettleCanc.DateFormat = "yyyy-MM-dd";
            this.bDateSettleCanc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bDateSettleCanc.LabelText = "收费日期：";
            this.bDateSettleCanc.Location = new System.Drawing.Point(0, 46);
            this.bDateSettleCanc.Name = "bDateSettleCanc";
            this.bDateSettleCanc.Size = new System.Drawing.Size(209, 26);
            this.bDateSettleCanc.TabIndex = 12;
            this.bDateSettleCanc.Value = new System.DateTime(2008, 11, 12, 0, 0, 0, 0);
            // 
            // bNavCanc
            // 
            this.bNavCanc.EmptyTextTip = null;
            this.bNavCanc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bNavCanc.ForeColor = System.Drawing.Color.DarkGreen;
            this.bNavCanc.LabelText = "标题：";
            this.bNavCanc.Location = new System.Drawing.Point(0, 14);
            this.bNavCanc.Margin = new System.Windows.Forms.Padding(5);
            this.bNavCanc.Name = "bNavCanc";
            this.bNavCanc.NavIndex = 0;
            eNavInfo7.DispRatio = 1;
            eNavInfo7.Label = "就 诊 卡：";
            eNavInfo7.NavDB2SQL = "";
            eNavInfo7.NavMSSQL = "";
            eNavInfo7.NavOracleSQL = "";
            eNavInfo8.DispRatio = 1;
            eNavInfo8.Label = "发 票 号：";
            eNavInfo8.NavDB2SQL = "";
            eNavInfo8.NavMSSQL = "";
            eNavInfo8.NavOracleSQL = "";
            this.bNavCanc.NavItems.Add(eNavInfo7);
            this.bNavCanc.NavItems.Add(eNavInfo8);
            this.bNavCanc.Size = new System.Drawing.Size(209, 26);
            this.bNavCanc.TabIndex = 0;
            this.bNavCanc.NavigationBack += new Bright.Library.UI.Controls.BHText.HelpSingleInputEventHandle(this.bNavCanc_NavigationBack);
            // 
            // bTxtAgeCanc
            // 
            this.bTxtAgeCanc.EmptyTextTip = null;
            this.bTxtAgeCanc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtAgeCanc.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtAgeCanc.LabelText = "年龄：";
            this.bTxtAgeCanc.Location = new System.Drawing.Point(435, 14);
            this.bTxtAgeCanc.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtAgeCanc.Name = "bTxtAgeCanc";
            this.bTxtAgeCanc.NumIntLength = ((byte)(2));
            this.bTxtAgeCanc.ReadOnly = true;
            this.bTxtAgeCanc.Size = new System.Drawing.Size(126, 26);
            this.bTxtAgeCanc.TabIndex = 10;
            // 
            // bTxtSexCanc
            // 
            this.bTxtSexCanc.EmptyTextTip = null;
            this.bTxtSexCanc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtSexCanc.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtSexCanc.LabelText = "性别：";
            this.bTxtSexCanc.Location = new System.Drawing.Point(342, 14);
            this.bTxtSexCanc.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtSexCanc.Name = "bTxtSexCanc";
            this.bTxtSexCanc.NumIntLength = ((byte)(2));
            this.bTxtSexCanc.ReadOnly = true;
            this.bTxtSexCanc.Size = new System.Drawing.Size(90, 26);
            this.bTxtSexCanc.TabIndex = 9;
            // 
            // bTxtPatiNameCanc
            // 
            this.bTxtPatiNameCanc.EmptyTextTip = null;
            this.bTxtPatiNameCanc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtPatiNameCanc.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtPatiNameCanc.LabelText = "姓名：";
            this.bTxtPatiNameCanc.Location = new System.Drawing.Point(209, 14);
            this.bTxtPatiNameCanc.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtPatiNameCanc.Name = "bTxtPatiNameCanc";
            this.bTxtPatiNameCanc.NumIntLength = ((byte)(2));
            this.bTxtPatiNameCanc.ReadOnly = true;
            this.bTxtPatiNameCanc.Size = new System.Drawing.Size(130, 26);
            this.bTxtPatiNameCanc.TabIndex = 7;
            // 
            // bTxtPatiCateCanc
            // 
            this.bTxtPatiCateCanc.EmptyTextTip = null;
            this.bTxtPatiCateCanc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtPatiCateCanc.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtPatiCateCanc.LabelText = "患者类型：";
            this.bTxtPatiCateCanc.Location = new System.Drawing.Point(564, 14);
            this.bTxtPatiCateCanc.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtPatiCateCanc.Name = "bTxtPatiCateCanc";
            this.bTxtPatiCateCanc.NumIntLength = ((byte)(2));
            this.bTxtPatiCateCanc.ReadOnly = true;
            this.bTxtPatiCateCanc.Size = new System.Drawing.Size(183, 26);
            this.bTxtPatiCateCanc.TabIndex = 6;
            // 
            // FrmOutExec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 726);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmOutExec";
            this.ShowInTaskbar = false;
            this.Text = "FrmOutExec";
            this.Load += new System.EventHandler(this.FrmOutExec_Load);
            this.Shown += new System.EventHandler(this.FrmOutExec_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmOutExec_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabExec.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bGridOrdItemExec)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bGridOrdExec)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bGridPati)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tabCancel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bGridOrdItemCanc)).EndInit();
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bGridOrdCanc)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.panCancInput.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
