namespace ElnoTor.TRAN.BOW.UI
{
    partial class frmOutPatientSettle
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            Bright.Library.UI.Controls.BNavigator.eNavInfo eNavInfo1 = new Bright.Library.UI.Controls.BNavigator.eNavInfo();
            Bright.Library.UI.Controls.BNavigator.eNavInfo eNavInfo2 = new Bright.Library.UI.Controls.BNavigator.eNavInfo();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOutPatientSettle));
            FarPoint.Win.Spread.NamedStyle namedStyle1 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType1 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.NamedStyle namedStyle2 = new FarPoint.Win.Spread.NamedStyle("ColumnHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle3 = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle4 = new FarPoint.Win.Spread.NamedStyle("CornerEnhanced");
            FarPoint.Win.Spread.CellType.EnhancedCornerRenderer enhancedCornerRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle5 = new FarPoint.Win.Spread.NamedStyle("Style1");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType2 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.SpreadSkin spreadSkin1 = new FarPoint.Win.Spread.SpreadSkin();
            FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer enhancedFocusIndicatorRenderer1 = new FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer();
            FarPoint.Win.Spread.EnhancedInterfaceRenderer enhancedInterfaceRenderer1 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer1 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            FarPoint.Win.Spread.TipAppearance tipAppearance1 = new FarPoint.Win.Spread.TipAppearance();
            FarPoint.Win.Spread.CellType.CheckBoxCellType checkBoxCellType1 = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType3 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType4 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType5 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType6 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType7 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType8 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType9 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType10 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType11 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType1 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType12 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType13 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType14 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType15 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType16 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType17 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType18 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType19 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType20 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType21 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType1 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType22 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType23 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType24 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType25 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType26 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType27 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType28 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType29 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType30 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType31 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType32 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType33 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType34 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType35 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType36 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType37 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.CheckBoxCellType checkBoxCellType2 = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnSettle = new System.Windows.Forms.ToolStripButton();
            this.tsBtnUnSettle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnBackAll = new System.Windows.Forms.ToolStripButton();
            this.tsBtnBackNone = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnExit = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtOutVositICD = new Bright.Library.UI.Controls.BHText();
            this.txtYBCardID = new Bright.Library.UI.Controls.BText();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkFZ = new System.Windows.Forms.CheckBox();
            this.txtInvoiceID = new Bright.Library.UI.Controls.BText();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtAccount = new Bright.Library.UI.Controls.BText();
            this.cmbPatiCateID = new Bright.Library.UI.Controls.BCombo();
            this.txtHelpCardID = new Bright.Library.UI.Controls.BNavigator();
            this.txtPatiName = new Bright.Library.UI.Controls.BText();
            this.txtSex = new Bright.Library.UI.Controls.BText();
            this.txtAge = new Bright.Library.UI.Controls.BText();
            this.bhGridSettle = new BH.WinForm.BHGrid();
            this.bhGridSettle_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txtAmount = new Bright.Library.UI.Controls.BText();
            this.txtSelfAmount = new Bright.Library.UI.Controls.BText();
            this.txtSettleAmount = new Bright.Library.UI.Controls.BText();
            this.txtUnICD = new Bright.Library.UI.Controls.BHText();
            this.txtUnYBCardID = new Bright.Library.UI.Controls.BText();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtUnInvoiceID = new Bright.Library.UI.Controls.BText();
            this.cmbUnPatiCateID = new Bright.Library.UI.Controls.BCombo();
            this.txtUnPatiName = new Bright.Library.UI.Controls.BText();
            this.txtUnSexName = new Bright.Library.UI.Controls.BText();
            this.txtUnAge = new Bright.Library.UI.Controls.BText();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ucBillItem1 = new ElnoTor.TRAN.BOW.CTR.UCBillItem();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bhGridSettle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGridSettle_Sheet1)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // enhancedColumnHeaderRenderer2
            // 
            enhancedColumnHeaderRenderer2.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            enhancedColumnHeaderRenderer2.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer2.Name = "enhancedColumnHeaderRenderer2";
            enhancedColumnHeaderRenderer2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer2.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer2
            // 
            enhancedRowHeaderRenderer2.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            enhancedRowHeaderRenderer2.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer2.Name = "enhancedRowHeaderRenderer2";
            enhancedRowHeaderRenderer2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer2.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer1
            // 
            enhancedColumnHeaderRenderer1.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            enhancedColumnHeaderRenderer1.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer1.Name = "enhancedColumnHeaderRenderer1";
            enhancedColumnHeaderRenderer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer1.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer1
            // 
            enhancedRowHeaderRenderer1.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            enhancedRowHeaderRenderer1.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer1.Name = "enhancedRowHeaderRenderer1";
            enhancedRowHeaderRenderer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer1.TextRotationAngle = 0D;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnSettle,
            this.tsBtnUnSettle,
            this.toolStripSeparator1,
            this.tsBtnSave,
            this.toolStripSeparator4,
            this.tsBtnBackAll,
            this.tsBtnBackNone,
            this.toolStripSeparator3,
            this.tsBtnClear,
            this.toolStripSeparator2,
            this.tsBtnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1016, 37);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsBtnSettle
            // 
            this.tsBtnSettle.Checked = true;
            this.tsBtnSettle.CheckOnClick = true;
            this.tsBtnSettle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsBtnSettle.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsBtnSettle.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.f新建;
            this.tsBtnSettle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSettle.Name = "tsBtnSettle";
            this.tsBtnSettle.Size = new System.Drawing.Size(35, 34);
            this.tsBtnSettle.Text = "收费";
            this.tsBtnSettle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnSettle.ToolTipText = "收费-[Ctl+R]";
            this.tsBtnSettle.Click += new System.EventHandler(this.tsBtnSettle_Click);
            // 
            // tsBtnUnSettle
            // 
            this.tsBtnUnSettle.CheckOnClick = true;
            this.tsBtnUnSettle.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsBtnUnSettle.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.编辑;
            this.tsBtnUnSettle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnUnSettle.Name = "tsBtnUnSettle";
            this.tsBtnUnSettle.Size = new System.Drawing.Size(35, 34);
            this.tsBtnUnSettle.Text = "退费";
            this.tsBtnUnSettle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnUnSettle.ToolTipText = "退费-[Ctl+B]";
            this.tsBtnUnSettle.Click += new System.EventHandler(this.tsBtnUnSettle_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 37);
            // 
            // tsBtnSave
            // 
            this.tsBtnSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsBtnSave.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.f存盘;
            this.tsBtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSave.Name = "tsBtnSave";
            this.tsBtnSave.Size = new System.Drawing.Size(35, 34);
            this.tsBtnSave.Text = "存盘";
            this.tsBtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnSave.ToolTipText = "存盘-[F2]";
            this.tsBtnSave.Click += new System.EventHandler(this.tsBtnSave_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 37);
            // 
            // tsBtnBackAll
            // 
            this.tsBtnBackAll.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsBtnBackAll.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.全选;
            this.tsBtnBackAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnBackAll.Name = "tsBtnBackAll";
            this.tsBtnBackAll.Size = new System.Drawing.Size(35, 34);
            this.tsBtnBackAll.Text = "全选";
            this.tsBtnBackAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnBackAll.ToolTipText = "全选-[Ctl+A]";
            this.tsBtnBackAll.Click += new System.EventHandler(this.tsBtnBackAll_Click);
            // 
            // tsBtnBackNone
            // 
            this.tsBtnBackNone.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsBtnBackNone.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.全不选;
            this.tsBtnBackNone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnBackNone.Name = "tsBtnBackNone";
            this.tsBtnBackNone.Size = new System.Drawing.Size(47, 34);
            this.tsBtnBackNone.Text = "全非选";
            this.tsBtnBackNone.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnBackNone.ToolTipText = "全非选-[Ctl+N]";
            this.tsBtnBackNone.Click += new System.EventHandler(this.tsBtnBackNone_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 37);
            // 
            // tsBtnClear
            // 
            this.tsBtnClear.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsBtnClear.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.清屏;
            this.tsBtnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnClear.Name = "tsBtnClear";
            this.tsBtnClear.Size = new System.Drawing.Size(35, 34);
            this.tsBtnClear.Text = "清屏";
            this.tsBtnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnClear.ToolTipText = "清屏-[F6]";
            this.tsBtnClear.Click += new System.EventHandler(this.tsBtnClear_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 37);
            // 
            // tsBtnExit
            // 
            this.tsBtnExit.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsBtnExit.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.关闭;
            this.tsBtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnExit.Name = "tsBtnExit";
            this.tsBtnExit.Size = new System.Drawing.Size(35, 34);
            this.tsBtnExit.Text = "退出";
            this.tsBtnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnExit.ToolTipText = "退出-[Alt+Q]";
            this.tsBtnExit.Click += new System.EventHandler(this.tsBtnExit_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1016, 89);
            this.panel2.TabIndex = 10;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtOutVositICD);
            this.groupBox3.Controls.Add(this.txtYBCardID);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(726, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(290, 89);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            // 
            // txtOutVositICD
            // 
            this.txtOutVositICD.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtOutVositICD.DataBindingsID = "ICD";
            this.txtOutVositICD.DataBindingsValue = "ICDName";
            this.txtOutVositICD.EmptyTextTip = null;
            this.txtOutVositICD.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOutVositICD.HelpDispColsFormat = "|< 编码   |<    名称     |<   英文名称  |";
            this.txtOutVositICD.HelpSQL = "Select Distinct A.ICD,A.ICDName,A.ICDEName,A.InfectFlag From BHD07010 A Left Join BHD07011 B On B.ICD=A.ICD Where B.InputStr Like '##%' Or B.ICDAlias Like '##%'";
            this.txtOutVositICD.LabelText = "疾病诊断：";
            this.txtOutVositICD.Location = new System.Drawing.Point(6, 55);
            this.txtOutVositICD.Margin = new System.Windows.Forms.Padding(5);
            this.txtOutVositICD.Name = "txtOutVositICD";
            this.txtOutVositICD.Size = new System.Drawing.Size(273, 26);
            this.txtOutVositICD.TabIndex = 1;
            this.txtOutVositICD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOutVositICD_KeyDown);
            // 
            // txtYBCardID
            // 
            this.txtYBCardID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtYBCardID.EmptyTextTip = null;
            this.txtYBCardID.Enabled = false;
            this.txtYBCardID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtYBCardID.LabelText = "医保证号：";
            this.txtYBCardID.Location = new System.Drawing.Point(6, 23);
            this.txtYBCardID.Margin = new System.Windows.Forms.Padding(2);
            this.txtYBCardID.Name = "txtYBCardID";
            this.txtYBCardID.NumIntLength = ((byte)(2));
            this.txtYBCardID.Size = new System.Drawing.Size(273, 26);
            this.txtYBCardID.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkFZ);
            this.groupBox2.Controls.Add(this.txtInvoiceID);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Location = new System.Drawing.Point(538, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(188, 89);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            // 
            // chkFZ
            // 
            this.chkFZ.AutoSize = true;
            this.chkFZ.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFZ.Enabled = false;
            this.chkFZ.Location = new System.Drawing.Point(6, 59);
            this.chkFZ.Name = "chkFZ";
            this.chkFZ.Size = new System.Drawing.Size(75, 20);
            this.chkFZ.TabIndex = 1;
            this.chkFZ.Text = "复  诊";
            this.chkFZ.UseVisualStyleBackColor = true;
            // 
            // txtInvoiceID
            // 
            this.txtInvoiceID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtInvoiceID.EmptyTextTip = null;
            this.txtInvoiceID.Enabled = false;
            this.txtInvoiceID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtInvoiceID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtInvoiceID.LabelText = "收据号：";
            this.txtInvoiceID.Location = new System.Drawing.Point(6, 24);
            this.txtInvoiceID.Margin = new System.Windows.Forms.Padding(2);
            this.txtInvoiceID.Name = "txtInvoiceID";
            this.txtInvoiceID.NumIntLength = ((byte)(2));
            this.txtInvoiceID.ReadOnly = true;
            this.txtInvoiceID.Size = new System.Drawing.Size(172, 26);
            this.txtInvoiceID.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtAccount);
            this.groupBox1.Controls.Add(this.cmbPatiCateID);
            this.groupBox1.Controls.Add(this.txtHelpCardID);
            this.groupBox1.Controls.Add(this.txtPatiName);
            this.groupBox1.Controls.Add(this.txtSex);
            this.groupBox1.Controls.Add(this.txtAge);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(538, 89);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "患者信息";
            // 
            // txtAccount
            // 
            this.txtAccount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAccount.EmptyTextTip = null;
            this.txtAccount.Enabled = false;
            this.txtAccount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAccount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAccount.IsNumText = true;
            this.txtAccount.LabelText = "帐户：";
            this.txtAccount.Location = new System.Drawing.Point(399, 55);
            this.txtAccount.Margin = new System.Windows.Forms.Padding(2);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.NumIntLength = ((byte)(2));
            this.txtAccount.ReadOnly = true;
            this.txtAccount.Size = new System.Drawing.Size(130, 26);
            this.txtAccount.TabIndex = 5;
            this.txtAccount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAccount.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // cmbPatiCateID
            // 
            this.cmbPatiCateID.AllowNull = false;
            this.cmbPatiCateID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmbPatiCateID.DropDownWidth = 158;
            this.cmbPatiCateID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbPatiCateID.LabelText = "病人类型：";
            this.cmbPatiCateID.Location = new System.Drawing.Point(7, 55);
            this.cmbPatiCateID.Margin = new System.Windows.Forms.Padding(2);
            this.cmbPatiCateID.Name = "cmbPatiCateID";
            this.cmbPatiCateID.Size = new System.Drawing.Size(236, 24);
            this.cmbPatiCateID.TabIndex = 3;
            // 
            // txtHelpCardID
            // 
            this.txtHelpCardID.AllowNull = false;
            this.txtHelpCardID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtHelpCardID.DataBindingsID = "CardID";
            this.txtHelpCardID.DataBindingsValue = "CardID";
            this.txtHelpCardID.EmptyTextTip = null;
            this.txtHelpCardID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtHelpCardID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtHelpCardID.LabelText = "就诊卡号：";
            this.txtHelpCardID.Location = new System.Drawing.Point(7, 23);
            this.txtHelpCardID.Margin = new System.Windows.Forms.Padding(5);
            this.txtHelpCardID.Name = "txtHelpCardID";
            this.txtHelpCardID.NavIndex = 0;
            eNavInfo1.ColFormat = "|<就诊卡号   |<  姓 名  |<性别 |<出生日期  |";
            eNavInfo1.DispRatio = 1.5D;
            eNavInfo1.Label = "就诊卡号：";
            eNavInfo1.NavDB2SQL = "Select B.CardID,A.PatiName,A.SexName,Date(A.BirthDate) BirthDay,A.BirthDate,A.PatiID From BPI01010 A Left Join BPI02010 B On B.PatiID=A.PatiID And B.PauseFlag=0 And B.FailFlag=0 Where B.CardID = '##' ";
            eNavInfo1.NavMSSQL = "Select B.CardID,A.PatiName,A.SexName,Day(A.BirthDate) BirthDay,A.BirthDate,A.PatiID From BPI01010 A Left Join BPI02010 B On B.PatiID=A.PatiID And B.PauseFlag=0 And B.FailFlag=0 Where B.CardID = '##' ";
            eNavInfo1.NavOracleSQL = "Select B.CardID,A.PatiName,A.SexName,Day(A.BirthDate) BirthDay,A.BirthDate,A.PatiID From BPI01010 A Left Join BPI02010 B On B.PatiID=A.PatiID And B.PauseFlag=0 And B.FailFlag=0 Where B.CardID = '##' ";
            eNavInfo1.NavSQL = "Select B.CardID,A.PatiName,A.SexName,Date(A.BirthDate) BirthDay,A.BirthDate,A.PatiID From BPI01010 A Left Join BPI02010 B On B.PatiID=A.PatiID And B.PauseFlag=0 And B.FailFlag=0 Where B.CardID = '##' ";
            eNavInfo2.ColFormat = "|<就诊卡号   |<  姓 名  |<性别 |<出生日期  |";
            eNavInfo2.DispRatio = 1.5D;
            eNavInfo2.Label = "患者姓名：";
            eNavInfo2.NavDB2SQL = resources.GetString("eNavInfo2.NavDB2SQL");
            eNavInfo2.NavMSSQL = "Select B.CardID,A.PatiName,A.SexName,Day(A.BirthDate) BirthDay,A.BirthDate,A.PatiID From BPI01010 A Left Join BPI02010 B On B.PatiID=A.PatiID And B.PauseFlag=0 And B.FailFlag=0 Where A.PatiName = '##'";
            eNavInfo2.NavOracleSQL = "Select B.CardID,A.PatiName,A.SexName,Day(A.BirthDate) BirthDay,A.BirthDate,A.PatiID From BPI01010 A Left Join BPI02010 B On B.PatiID=A.PatiID And B.PauseFlag=0 And B.FailFlag=0 Where A.PatiName = '##'";
            eNavInfo2.NavSQL = resources.GetString("eNavInfo2.NavSQL");
            this.txtHelpCardID.NavItems.Add(eNavInfo1);
            this.txtHelpCardID.NavItems.Add(eNavInfo2);
            this.txtHelpCardID.Size = new System.Drawing.Size(236, 26);
            this.txtHelpCardID.TabIndex = 0;
            this.txtHelpCardID.NavigationBack += new Bright.Library.UI.Controls.BHText.HelpSingleInputEventHandle(this.bNavigator1_NavigationBack);
            this.txtHelpCardID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bNavigator1_KeyDown);
            // 
            // txtPatiName
            // 
            this.txtPatiName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtPatiName.EmptyTextTip = null;
            this.txtPatiName.Enabled = false;
            this.txtPatiName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPatiName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPatiName.LabelText = "姓名：";
            this.txtPatiName.Location = new System.Drawing.Point(248, 23);
            this.txtPatiName.Margin = new System.Windows.Forms.Padding(2);
            this.txtPatiName.Name = "txtPatiName";
            this.txtPatiName.NumIntLength = ((byte)(2));
            this.txtPatiName.ReadOnly = true;
            this.txtPatiName.Size = new System.Drawing.Size(146, 26);
            this.txtPatiName.TabIndex = 1;
            // 
            // txtSex
            // 
            this.txtSex.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtSex.EmptyTextTip = null;
            this.txtSex.Enabled = false;
            this.txtSex.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSex.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSex.LabelText = "性别：";
            this.txtSex.Location = new System.Drawing.Point(399, 23);
            this.txtSex.Margin = new System.Windows.Forms.Padding(2);
            this.txtSex.Name = "txtSex";
            this.txtSex.NumIntLength = ((byte)(2));
            this.txtSex.ReadOnly = true;
            this.txtSex.Size = new System.Drawing.Size(130, 26);
            this.txtSex.TabIndex = 2;
            // 
            // txtAge
            // 
            this.txtAge.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAge.EmptyTextTip = null;
            this.txtAge.Enabled = false;
            this.txtAge.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAge.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAge.LabelText = "年龄：";
            this.txtAge.Location = new System.Drawing.Point(248, 55);
            this.txtAge.Margin = new System.Windows.Forms.Padding(2);
            this.txtAge.Name = "txtAge";
            this.txtAge.NumIntLength = ((byte)(2));
            this.txtAge.ReadOnly = true;
            this.txtAge.Size = new System.Drawing.Size(145, 26);
            this.txtAge.TabIndex = 4;
            // 
            // bhGridSettle
            // 
            this.bhGridSettle.AccessibleDescription = "bhGridSettle, Sheet1, Row 0, Column 0, ";
            this.bhGridSettle.AllowCellOverflow = true;
            this.bhGridSettle.BackColor = System.Drawing.SystemColors.Control;
            this.bhGridSettle.BindingObject = null;
            this.bhGridSettle.BindingProperty = null;
            this.bhGridSettle.BindingShowProperty = null;
            this.bhGridSettle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bhGridSettle.EditModeReplace = true;
            this.bhGridSettle.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.bhGridSettle.Location = new System.Drawing.Point(3, 3);
            this.bhGridSettle.MaxCols = 41;
            this.bhGridSettle.MaxRows = 1;
            this.bhGridSettle.Name = "bhGridSettle";
            namedStyle1.BackColor = System.Drawing.SystemColors.Window;
            namedStyle1.CellType = generalCellType1;
            namedStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            namedStyle1.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle1.Renderer = generalCellType1;
            namedStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(220)))), ((int)(((byte)(233)))));
            namedStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle2.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle2.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle2.Renderer = enhancedColumnHeaderRenderer1;
            namedStyle2.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(236)))), ((int)(((byte)(247)))));
            namedStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle3.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle3.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle3.Renderer = enhancedRowHeaderRenderer1;
            namedStyle3.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(196)))), ((int)(((byte)(233)))));
            namedStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle4.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle4.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle4.Renderer = enhancedCornerRenderer1;
            namedStyle4.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle5.BackColor = System.Drawing.Color.White;
            namedStyle5.CellType = generalCellType2;
            namedStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            namedStyle5.Locked = false;
            namedStyle5.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle5.Renderer = generalCellType2;
            this.bhGridSettle.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle1,
            namedStyle2,
            namedStyle3,
            namedStyle4,
            namedStyle5});
            this.bhGridSettle.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.bhGridSettle.ScrollBarShowMax = false;
            this.bhGridSettle.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.bhGridSettle_Sheet1});
            this.bhGridSettle.Size = new System.Drawing.Size(1002, 486);
            spreadSkin1.ColumnHeaderDefaultStyle = namedStyle2;
            spreadSkin1.CornerDefaultStyle = namedStyle4;
            spreadSkin1.DefaultStyle = namedStyle5;
            spreadSkin1.FocusRenderer = enhancedFocusIndicatorRenderer1;
            enhancedInterfaceRenderer1.GrayAreaColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(227)))), ((int)(((byte)(255)))));
            enhancedInterfaceRenderer1.ScrollBoxBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            enhancedInterfaceRenderer1.SheetTabLowerActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(210)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer1.SheetTabLowerNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer1.SheetTabUpperActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer1.SheetTabUpperNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(229)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer1.TabStripBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            spreadSkin1.InterfaceRenderer = enhancedInterfaceRenderer1;
            spreadSkin1.Name = "CustomSkin1";
            spreadSkin1.RowHeaderDefaultStyle = namedStyle3;
            spreadSkin1.ScrollBarRenderer = enhancedScrollBarRenderer1;
            spreadSkin1.SelectionRenderer = new FarPoint.Win.Spread.DefaultSelectionRenderer();
            this.bhGridSettle.Skin = spreadSkin1;
            this.bhGridSettle.TabIndex = 13;
            this.bhGridSettle.TemplateFile = "C:\\Program Files\\ElnoTor\\Template\\Settle\\Out\\门诊结算.xml";
            tipAppearance1.BackColor = System.Drawing.Color.Silver;
            tipAppearance1.Font = new System.Drawing.Font("宋体", 12F);
            tipAppearance1.ForeColor = System.Drawing.Color.Blue;
            this.bhGridSettle.TextTipAppearance = tipAppearance1;
            this.bhGridSettle.TextTipDelay = 100;
            this.bhGridSettle.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.bhGridSettle.BH_AfterEditCell += new BH.WinForm.BHGrid.BH_AfterEditCellEventHandler(this.bhGridSettle_BH_AfterEditCell);
            // 
            // bhGridSettle_Sheet1
            // 
            this.bhGridSettle_Sheet1.Reset();
            this.bhGridSettle_Sheet1.SheetName = "Sheet1";
            this.bhGridSettle_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.bhGridSettle_Sheet1.ColumnCount = 41;
            this.bhGridSettle_Sheet1.RowCount = 1;
            this.bhGridSettle_Sheet1.AutoCalculation = false;
            this.bhGridSettle_Sheet1.Cells.Get(0, 0).CellType = checkBoxCellType1;
            this.bhGridSettle_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.bhGridSettle_Sheet1.Cells.Get(0, 0).Locked = false;
            this.bhGridSettle_Sheet1.Cells.Get(0, 0).Tag = "OldValue[False]OldText[False]";
            this.bhGridSettle_Sheet1.Cells.Get(0, 0).Value = false;
            this.bhGridSettle_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType1.MaxLength = 1000;
            this.bhGridSettle_Sheet1.Cells.Get(0, 1).CellType = textCellType1;
            this.bhGridSettle_Sheet1.Cells.Get(0, 1).Font = new System.Drawing.Font("宋体", 10.5F);
            this.bhGridSettle_Sheet1.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.bhGridSettle_Sheet1.Cells.Get(0, 1).Tag = "OldValue[False]OldText[False]";
            this.bhGridSettle_Sheet1.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.bhGridSettle_Sheet1.Cells.Get(0, 2).CellType = textCellType2;
            this.bhGridSettle_Sheet1.Cells.Get(0, 3).CellType = textCellType3;
            this.bhGridSettle_Sheet1.Cells.Get(0, 4).CellType = textCellType4;
            this.bhGridSettle_Sheet1.Cells.Get(0, 5).CellType = textCellType5;
            textCellType6.MaxLength = 1000;
            this.bhGridSettle_Sheet1.Cells.Get(0, 6).CellType = textCellType6;
            this.bhGridSettle_Sheet1.Cells.Get(0, 6).Font = new System.Drawing.Font("宋体", 10.5F);
            this.bhGridSettle_Sheet1.Cells.Get(0, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.bhGridSettle_Sheet1.Cells.Get(0, 6).Tag = "OldValue[False]OldText[False]";
            this.bhGridSettle_Sheet1.Cells.Get(0, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType7.MaxLength = 1000;
            this.bhGridSettle_Sheet1.Cells.Get(0, 7).CellType = textCellType7;
            this.bhGridSettle_Sheet1.Cells.Get(0, 7).Font = new System.Drawing.Font("宋体", 10.5F);
            this.bhGridSettle_Sheet1.Cells.Get(0, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.bhGridSettle_Sheet1.Cells.Get(0, 7).Tag = "";
            this.bhGridSettle_Sheet1.Cells.Get(0, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType8.MaxLength = 1000;
            this.bhGridSettle_Sheet1.Cells.Get(0, 8).CellType = textCellType8;
            this.bhGridSettle_Sheet1.Cells.Get(0, 8).Font = new System.Drawing.Font("宋体", 10.5F);
            this.bhGridSettle_Sheet1.Cells.Get(0, 8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.bhGridSettle_Sheet1.Cells.Get(0, 8).Tag = "OldValue[False]OldText[False]";
            this.bhGridSettle_Sheet1.Cells.Get(0, 8).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType9.MaxLength = 1000;
            this.bhGridSettle_Sheet1.Cells.Get(0, 9).CellType = textCellType9;
            this.bhGridSettle_Sheet1.Cells.Get(0, 9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.bhGridSettle_Sheet1.Cells.Get(0, 9).Tag = "";
            this.bhGridSettle_Sheet1.Cells.Get(0, 9).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType10.MaxLength = 1000;
            this.bhGridSettle_Sheet1.Cells.Get(0, 10).CellType = textCellType10;
            this.bhGridSettle_Sheet1.Cells.Get(0, 10).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.bhGridSettle_Sheet1.Cells.Get(0, 10).Tag = "OldValue[False]OldText[False]";
            this.bhGridSettle_Sheet1.Cells.Get(0, 10).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.bhGridSettle_Sheet1.Cells.Get(0, 11).CellType = textCellType11;
            numberCellType1.DecimalPlaces = 2;
            numberCellType1.DecimalSeparator = ".";
            numberCellType1.LeadingZero = FarPoint.Win.Spread.CellType.LeadingZero.Yes;
            numberCellType1.Separator = ",";
            numberCellType1.SpinDecimalIncrement = 1.1F;
            this.bhGridSettle_Sheet1.Cells.Get(0, 12).CellType = numberCellType1;
            this.bhGridSettle_Sheet1.Cells.Get(0, 12).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.bhGridSettle_Sheet1.Cells.Get(0, 12).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.bhGridSettle_Sheet1.Cells.Get(0, 13).CellType = textCellType12;
            this.bhGridSettle_Sheet1.Cells.Get(0, 14).CellType = textCellType13;
            this.bhGridSettle_Sheet1.Cells.Get(0, 15).CellType = textCellType14;
            this.bhGridSettle_Sheet1.Cells.Get(0, 16).CellType = textCellType15;
            this.bhGridSettle_Sheet1.Cells.Get(0, 17).CellType = textCellType16;
            this.bhGridSettle_Sheet1.Cells.Get(0, 18).CellType = textCellType17;
            this.bhGridSettle_Sheet1.Cells.Get(0, 19).CellType = textCellType18;
            this.bhGridSettle_Sheet1.Cells.Get(0, 20).CellType = textCellType19;
            this.bhGridSettle_Sheet1.Cells.Get(0, 21).CellType = textCellType20;
            this.bhGridSettle_Sheet1.Cells.Get(0, 21).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.bhGridSettle_Sheet1.Cells.Get(0, 21).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.bhGridSettle_Sheet1.Cells.Get(0, 22).CellType = textCellType21;
            dateTimeCellType1.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType1.Calendar")));
            dateTimeCellType1.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType1.DateDefault = new System.DateTime(2009, 4, 15, 17, 6, 17, 0);
            dateTimeCellType1.DateSeparator = "-";
            dateTimeCellType1.MaximumDate = new System.DateTime(2100, 1, 7, 0, 0, 0, 0);
            dateTimeCellType1.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType1.MinimumDate = new System.DateTime(1900, 1, 7, 0, 0, 0, 0);
            dateTimeCellType1.TimeDefault = new System.DateTime(2009, 4, 15, 17, 6, 17, 0);
            dateTimeCellType1.TimeSeparator = ":";
            this.bhGridSettle_Sheet1.Cells.Get(0, 23).CellType = dateTimeCellType1;
            this.bhGridSettle_Sheet1.Cells.Get(0, 23).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.bhGridSettle_Sheet1.Cells.Get(0, 23).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.bhGridSettle_Sheet1.Cells.Get(0, 24).CellType = textCellType22;
            this.bhGridSettle_Sheet1.Cells.Get(0, 25).CellType = textCellType23;
            this.bhGridSettle_Sheet1.Cells.Get(0, 26).CellType = textCellType24;
            this.bhGridSettle_Sheet1.Cells.Get(0, 27).CellType = textCellType25;
            this.bhGridSettle_Sheet1.Cells.Get(0, 28).CellType = textCellType26;
            this.bhGridSettle_Sheet1.Cells.Get(0, 29).CellType = textCellType27;
            this.bhGridSettle_Sheet1.Cells.Get(0, 30).CellType = textCellType28;
            this.bhGridSettle_Sheet1.Cells.Get(0, 31).CellType = textCellType29;
            this.bhGridSettle_Sheet1.Cells.Get(0, 32).CellType = textCellType30;
            this.bhGridSettle_Sheet1.Cells.Get(0, 33).CellType = textCellType31;
            this.bhGridSettle_Sheet1.Cells.Get(0, 34).CellType = textCellType32;
            this.bhGridSettle_Sheet1.Cells.Get(0, 35).CellType = textCellType33;
            this.bhGridSettle_Sheet1.Cells.Get(0, 36).CellType = textCellType34;
            this.bhGridSettle_Sheet1.Cells.Get(0, 37).CellType = textCellType35;
            this.bhGridSettle_Sheet1.Cells.Get(0, 38).CellType = textCellType36;
            this.bhGridSettle_Sheet1.Cells.Get(0, 39).CellType = textCellType37;
            this.bhGridSettle_Sheet1.Cells.Get(0, 40).CellType = checkBoxCellType2;
            this.bhGridSettle_Sheet1.Cells.Get(0, 40).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.bhGridSettle_Sheet1.Cells.Get(0, 40).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "收费";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "结算交易号";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "医院编码";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "人员编码";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "门诊流水号";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "病人信息";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 6).Value = "行号";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 7).Value = "相关医嘱编码";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 8).Value = "相关医嘱序号";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 9).Value = "项目编码";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 10).Value = "包装单位";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 11).Value = "包装数量";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 12).Value = "数量";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 13).Value = "单价";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 14).Value = "和基本单位的换算系数";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 15).Value = "零售价格对应包装单位数量";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 16).Value = "总金额";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 17).Value = "实收金额";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 18).Value = "医嘱科别";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 19).Value = "病人所在机构编码";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 20).Value = "应流向的机构编码";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 21).Value = "项目对应的收费科别";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 22).Value = "医师";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 23).Value = "结算日期";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 24).Value = "结算时间戳";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 25).Value = "已执行的数量";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 26).Value = "执行完成标志";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 27).Value = "作废时间";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 28).Value = "作废标志";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 29).Value = "作废原记帐ID";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 30).Value = "结帐报表分类";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 31).Value = "结帐报表分类描述";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 32).Value = "剂量单位";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 33).Value = "总剂量数";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 34).Value = "使用频次";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 35).Value = "频次数量";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 36).Value = "每次剂量数";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 37).Value = "每次数量";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 38).Value = "用法途径";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 39).Value = "医嘱组编码";
            this.bhGridSettle_Sheet1.ColumnHeader.Cells.Get(0, 40).Value = "收费标记";
            this.bhGridSettle_Sheet1.ColumnHeader.Columns.Default.MergePolicy = FarPoint.Win.Spread.Model.MergePolicy.None;
            this.bhGridSettle_Sheet1.ColumnHeader.Columns.Get(1).BackColor = System.Drawing.Color.Silver;
            this.bhGridSettle_Sheet1.ColumnHeader.Columns.Get(1).ForeColor = System.Drawing.Color.Black;
            this.bhGridSettle_Sheet1.ColumnHeader.Columns.Get(1).Label = "结算交易号";
            this.bhGridSettle_Sheet1.ColumnHeader.Columns.Get(1).Tag = "NextCol[0]PrevCol[0]ColID[BillID]";
            this.bhGridSettle_Sheet1.ColumnHeader.Columns.Get(6).BackColor = System.Drawing.Color.Silver;
            this.bhGridSettle_Sheet1.ColumnHeader.Columns.Get(6).ForeColor = System.Drawing.Color.Black;
            this.bhGridSettle_Sheet1.ColumnHeader.Columns.Get(6).Label = "行号";
            this.bhGridSettle_Sheet1.ColumnHeader.Columns.Get(6).Tag = "NextCol[3]PrevCol[3]ColID[RowNo]";
            this.bhGridSettle_Sheet1.ColumnHeader.Columns.Get(7).BackColor = System.Drawing.Color.Silver;
            this.bhGridSettle_Sheet1.ColumnHeader.Columns.Get(7).ForeColor = System.Drawing.Color.Black;
            this.bhGridSettle_Sheet1.ColumnHeader.Columns.Get(7).Label = "相关医嘱编码";
            this.bhGridSettle_Sheet1.ColumnHeader.Columns.Get(7).Tag = "ColID[OrdID]";
            this.bhGridSettle_Sheet1.ColumnHeader.Columns.Get(8).BackColor = System.Drawing.Color.Silver;
            this.bhGridSettle_Sheet1.ColumnHeader.Columns.Get(8).ForeColor = System.Drawing.Color.Black;
            this.bhGridSettle_Sheet1.ColumnHeader.Columns.Get(8).Label = "相关医嘱序号";
            this.bhGridSettle_Sheet1.ColumnHeader.Columns.Get(8).Tag = "NextCol[1]PrevCol[1]ColID[OrdRowNo]";
            this.bhGridSettle_Sheet1.ColumnHeader.Columns.Get(9).BackColor = System.Drawing.Color.Silver;
            this.bhGridSettle_Sheet1.ColumnHeader.Columns.Get(9).ForeColor = System.Drawing.Color.Black;
            this.bhGridSettle_Sheet1.ColumnHeader.Columns.Get(9).Label = "项目编码";
            this.bhGridSettle_Sheet1.ColumnHeader.Columns.Get(9).Tag = "ColID[ItemID]";
            this.bhGridSettle_Sheet1.ColumnHeader.Columns.Get(10).BackColor = System.Drawing.Color.Silver;
            this.bhGridSettle_Sheet1.ColumnHeader.Columns.Get(10).ForeColor = System.Drawing.Color.Black;
            this.bhGridSettle_Sheet1.ColumnHeader.Columns.Get(10).Label = "包装单位";
            this.bhGridSettle_Sheet1.ColumnHeader.Columns.Get(10).Tag = "ColID[UnitName]";
            this.bhGridSettle_Sheet1.ColumnHeader.Rows.Get(0).Height = 27F;
            this.bhGridSettle_Sheet1.Columns.Default.MergePolicy = FarPoint.Win.Spread.Model.MergePolicy.None;
            this.bhGridSettle_Sheet1.Columns.Get(0).Label = "收费";
            this.bhGridSettle_Sheet1.Columns.Get(0).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(0).Tag = "ColID[BillFlag]";
            this.bhGridSettle_Sheet1.Columns.Get(1).Label = "结算交易号";
            this.bhGridSettle_Sheet1.Columns.Get(1).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(1).Tag = "NextCol[0]PrevCol[0]ColID[BillID]";
            this.bhGridSettle_Sheet1.Columns.Get(1).Width = 88F;
            this.bhGridSettle_Sheet1.Columns.Get(2).Label = "医院编码";
            this.bhGridSettle_Sheet1.Columns.Get(2).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(2).Tag = "ColID[HospID]";
            this.bhGridSettle_Sheet1.Columns.Get(2).Width = 92F;
            this.bhGridSettle_Sheet1.Columns.Get(3).Label = "人员编码";
            this.bhGridSettle_Sheet1.Columns.Get(3).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(3).Tag = "ColID[PatiID]";
            this.bhGridSettle_Sheet1.Columns.Get(3).Width = 92F;
            this.bhGridSettle_Sheet1.Columns.Get(4).Label = "门诊流水号";
            this.bhGridSettle_Sheet1.Columns.Get(4).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(4).Tag = "ColID[SerialNumber]";
            this.bhGridSettle_Sheet1.Columns.Get(4).Width = 92F;
            this.bhGridSettle_Sheet1.Columns.Get(5).Label = "病人信息";
            this.bhGridSettle_Sheet1.Columns.Get(5).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(5).Tag = "ColID[PatiNote]";
            this.bhGridSettle_Sheet1.Columns.Get(5).Width = 92F;
            this.bhGridSettle_Sheet1.Columns.Get(6).Label = "行号";
            this.bhGridSettle_Sheet1.Columns.Get(6).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(6).Tag = "NextCol[3]PrevCol[3]ColID[RowNo]";
            this.bhGridSettle_Sheet1.Columns.Get(6).Width = 88F;
            this.bhGridSettle_Sheet1.Columns.Get(7).Label = "相关医嘱编码";
            this.bhGridSettle_Sheet1.Columns.Get(7).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(7).Tag = "ColID[OrdID]";
            this.bhGridSettle_Sheet1.Columns.Get(7).Width = 153F;
            this.bhGridSettle_Sheet1.Columns.Get(8).Label = "相关医嘱序号";
            this.bhGridSettle_Sheet1.Columns.Get(8).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(8).Tag = "NextCol[1]PrevCol[1]ColID[OrdRowNo]";
            this.bhGridSettle_Sheet1.Columns.Get(8).Width = 134F;
            this.bhGridSettle_Sheet1.Columns.Get(9).Label = "项目编码";
            this.bhGridSettle_Sheet1.Columns.Get(9).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(9).Tag = "ColID[ItemID]";
            this.bhGridSettle_Sheet1.Columns.Get(9).Width = 88F;
            this.bhGridSettle_Sheet1.Columns.Get(10).Label = "包装单位";
            this.bhGridSettle_Sheet1.Columns.Get(10).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(10).Tag = "ColID[UnitName]";
            this.bhGridSettle_Sheet1.Columns.Get(10).Width = 69F;
            this.bhGridSettle_Sheet1.Columns.Get(11).Label = "包装数量";
            this.bhGridSettle_Sheet1.Columns.Get(11).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(11).Tag = "ColID[UnitQuantity]";
            this.bhGridSettle_Sheet1.Columns.Get(11).Width = 88F;
            this.bhGridSettle_Sheet1.Columns.Get(12).Label = "数量";
            this.bhGridSettle_Sheet1.Columns.Get(12).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(12).Tag = "ColID[Quantity]";
            this.bhGridSettle_Sheet1.Columns.Get(12).Width = 78F;
            this.bhGridSettle_Sheet1.Columns.Get(13).Label = "单价";
            this.bhGridSettle_Sheet1.Columns.Get(13).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(13).Tag = "ColID[Price]";
            this.bhGridSettle_Sheet1.Columns.Get(13).Width = 70F;
            this.bhGridSettle_Sheet1.Columns.Get(14).Label = "和基本单位的换算系数";
            this.bhGridSettle_Sheet1.Columns.Get(14).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(14).Tag = "ColID[Factor]";
            this.bhGridSettle_Sheet1.Columns.Get(14).Width = 164F;
            this.bhGridSettle_Sheet1.Columns.Get(15).Label = "零售价格对应包装单位数量";
            this.bhGridSettle_Sheet1.Columns.Get(15).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(15).Tag = "ColID[PriceFactor]";
            this.bhGridSettle_Sheet1.Columns.Get(15).Width = 170F;
            this.bhGridSettle_Sheet1.Columns.Get(16).Label = "总金额";
            this.bhGridSettle_Sheet1.Columns.Get(16).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(16).Tag = "ColID[TotAmount]";
            this.bhGridSettle_Sheet1.Columns.Get(16).Width = 74F;
            this.bhGridSettle_Sheet1.Columns.Get(17).Label = "实收金额";
            this.bhGridSettle_Sheet1.Columns.Get(17).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(17).Tag = "ColID[RcvAmount]";
            this.bhGridSettle_Sheet1.Columns.Get(17).Width = 88F;
            this.bhGridSettle_Sheet1.Columns.Get(18).Label = "医嘱科别";
            this.bhGridSettle_Sheet1.Columns.Get(18).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(18).Tag = "ColID[OrgID_Diag]";
            this.bhGridSettle_Sheet1.Columns.Get(18).Width = 88F;
            this.bhGridSettle_Sheet1.Columns.Get(19).Label = "病人所在机构编码";
            this.bhGridSettle_Sheet1.Columns.Get(19).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(19).Tag = "ColID[OrgID_Loc]";
            this.bhGridSettle_Sheet1.Columns.Get(19).Width = 126F;
            this.bhGridSettle_Sheet1.Columns.Get(20).Label = "应流向的机构编码";
            this.bhGridSettle_Sheet1.Columns.Get(20).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(20).Tag = "ColID[OrgID_Exec]";
            this.bhGridSettle_Sheet1.Columns.Get(20).Width = 129F;
            this.bhGridSettle_Sheet1.Columns.Get(21).Label = "项目对应的收费科别";
            this.bhGridSettle_Sheet1.Columns.Get(21).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(21).Tag = "ColID[OrgID_Chg]";
            this.bhGridSettle_Sheet1.Columns.Get(21).Width = 141F;
            this.bhGridSettle_Sheet1.Columns.Get(22).Label = "医师";
            this.bhGridSettle_Sheet1.Columns.Get(22).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(22).Tag = "ColID[EmpID_Doct]";
            this.bhGridSettle_Sheet1.Columns.Get(22).Width = 88F;
            this.bhGridSettle_Sheet1.Columns.Get(23).Label = "结算日期";
            this.bhGridSettle_Sheet1.Columns.Get(23).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(23).Tag = "ColID[SettleDay]";
            this.bhGridSettle_Sheet1.Columns.Get(23).Width = 112F;
            this.bhGridSettle_Sheet1.Columns.Get(24).Label = "结算时间戳";
            this.bhGridSettle_Sheet1.Columns.Get(24).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(24).Tag = "ColID[SettleDate]";
            this.bhGridSettle_Sheet1.Columns.Get(24).Width = 88F;
            this.bhGridSettle_Sheet1.Columns.Get(25).Label = "已执行的数量";
            this.bhGridSettle_Sheet1.Columns.Get(25).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(25).Tag = "ColID[ExecQuantity]";
            this.bhGridSettle_Sheet1.Columns.Get(25).Width = 88F;
            this.bhGridSettle_Sheet1.Columns.Get(26).Label = "执行完成标志";
            this.bhGridSettle_Sheet1.Columns.Get(26).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(26).Tag = "ColID[FinishFlag]";
            this.bhGridSettle_Sheet1.Columns.Get(26).Width = 88F;
            this.bhGridSettle_Sheet1.Columns.Get(27).Label = "作废时间";
            this.bhGridSettle_Sheet1.Columns.Get(27).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(27).Tag = "ColID[CancDate]";
            this.bhGridSettle_Sheet1.Columns.Get(27).Width = 88F;
            this.bhGridSettle_Sheet1.Columns.Get(28).Label = "作废标志";
            this.bhGridSettle_Sheet1.Columns.Get(28).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(28).Tag = "ColID[CancFlag]";
            this.bhGridSettle_Sheet1.Columns.Get(28).Width = 88F;
            this.bhGridSettle_Sheet1.Columns.Get(29).Label = "作废原记帐ID";
            this.bhGridSettle_Sheet1.Columns.Get(29).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(29).Tag = "ColID[CancID]";
            this.bhGridSettle_Sheet1.Columns.Get(29).Width = 88F;
            this.bhGridSettle_Sheet1.Columns.Get(30).Label = "结帐报表分类";
            this.bhGridSettle_Sheet1.Columns.Get(30).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(30).Tag = "ColID[FootCateID]";
            this.bhGridSettle_Sheet1.Columns.Get(30).Width = 88F;
            this.bhGridSettle_Sheet1.Columns.Get(31).Label = "结帐报表分类描述";
            this.bhGridSettle_Sheet1.Columns.Get(31).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(31).Tag = "ColID[FootCateDes]";
            this.bhGridSettle_Sheet1.Columns.Get(31).Width = 129F;
            this.bhGridSettle_Sheet1.Columns.Get(32).Label = "剂量单位";
            this.bhGridSettle_Sheet1.Columns.Get(32).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(32).Tag = "ColID[DosageUnit]";
            this.bhGridSettle_Sheet1.Columns.Get(32).Width = 63F;
            this.bhGridSettle_Sheet1.Columns.Get(33).Label = "总剂量数";
            this.bhGridSettle_Sheet1.Columns.Get(33).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(33).Tag = "ColID[DosageQuantity]";
            this.bhGridSettle_Sheet1.Columns.Get(33).Width = 55F;
            this.bhGridSettle_Sheet1.Columns.Get(34).Label = "使用频次";
            this.bhGridSettle_Sheet1.Columns.Get(34).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(34).Tag = "ColID[FreqID]";
            this.bhGridSettle_Sheet1.Columns.Get(34).Width = 58F;
            this.bhGridSettle_Sheet1.Columns.Get(35).Label = "频次数量";
            this.bhGridSettle_Sheet1.Columns.Get(35).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(35).Tag = "ColID[FreqQuantity]";
            this.bhGridSettle_Sheet1.Columns.Get(35).Width = 53F;
            this.bhGridSettle_Sheet1.Columns.Get(36).Label = "每次剂量数";
            this.bhGridSettle_Sheet1.Columns.Get(36).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(36).Tag = "ColID[PerDosageQuantity]";
            this.bhGridSettle_Sheet1.Columns.Get(36).Width = 51F;
            this.bhGridSettle_Sheet1.Columns.Get(37).Label = "每次数量";
            this.bhGridSettle_Sheet1.Columns.Get(37).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(37).Tag = "ColID[PerQuantity]";
            this.bhGridSettle_Sheet1.Columns.Get(37).Width = 47F;
            this.bhGridSettle_Sheet1.Columns.Get(38).Label = "用法途径";
            this.bhGridSettle_Sheet1.Columns.Get(38).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(38).Tag = "ColID[UsageID]";
            this.bhGridSettle_Sheet1.Columns.Get(38).Width = 46F;
            this.bhGridSettle_Sheet1.Columns.Get(39).Label = "医嘱组编码";
            this.bhGridSettle_Sheet1.Columns.Get(39).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(39).Tag = "ColID[DictOrdID]";
            this.bhGridSettle_Sheet1.Columns.Get(39).Width = 88F;
            this.bhGridSettle_Sheet1.Columns.Get(40).Label = "收费标记";
            this.bhGridSettle_Sheet1.Columns.Get(40).Locked = true;
            this.bhGridSettle_Sheet1.Columns.Get(40).Tag = "ColID[BHSettleFlag]";
            this.bhGridSettle_Sheet1.Columns.Get(40).Width = 37F;
            this.bhGridSettle_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.bhGridSettle_Sheet1.DefaultStyle.Parent = "Style1";
            this.bhGridSettle_Sheet1.RowHeader.Columns.Default.Resizable = true;
            this.bhGridSettle_Sheet1.RowHeader.Columns.Get(0).Width = 19F;
            this.bhGridSettle_Sheet1.RowHeader.Rows.Default.MergePolicy = FarPoint.Win.Spread.Model.MergePolicy.None;
            this.bhGridSettle_Sheet1.RowHeader.Rows.Get(0).BackColor = System.Drawing.Color.Silver;
            this.bhGridSettle_Sheet1.RowHeader.Rows.Get(0).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(135)))), ((int)(((byte)(198)))));
            this.bhGridSettle_Sheet1.Rows.Default.MergePolicy = FarPoint.Win.Spread.Model.MergePolicy.None;
            this.bhGridSettle_Sheet1.Rows.Get(0).Height = 28F;
            this.bhGridSettle_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox7);
            this.panel3.Controls.Add(this.groupBox6);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 126);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1016, 87);
            this.panel3.TabIndex = 15;
            this.panel3.Visible = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.txtAmount);
            this.groupBox7.Controls.Add(this.txtSelfAmount);
            this.groupBox7.Controls.Add(this.txtSettleAmount);
            this.groupBox7.Controls.Add(this.txtUnICD);
            this.groupBox7.Controls.Add(this.txtUnYBCardID);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.Location = new System.Drawing.Point(538, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(478, 87);
            this.groupBox7.TabIndex = 14;
            this.groupBox7.TabStop = false;
            this.groupBox7.Enter += new System.EventHandler(this.groupBox7_Enter);
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAmount.EmptyTextTip = null;
            this.txtAmount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAmount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAmount.IsNumText = true;
            this.txtAmount.LabelText = "记帐：";
            this.txtAmount.Location = new System.Drawing.Point(347, 54);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(2);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.NumIntLength = ((byte)(2));
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(130, 26);
            this.txtAmount.TabIndex = 4;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // txtSelfAmount
            // 
            this.txtSelfAmount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtSelfAmount.EmptyTextTip = null;
            this.txtSelfAmount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSelfAmount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSelfAmount.IsNumText = true;
            this.txtSelfAmount.LabelText = "个人自付：";
            this.txtSelfAmount.Location = new System.Drawing.Point(179, 54);
            this.txtSelfAmount.Margin = new System.Windows.Forms.Padding(2);
            this.txtSelfAmount.Name = "txtSelfAmount";
            this.txtSelfAmount.NumIntLength = ((byte)(2));
            this.txtSelfAmount.ReadOnly = true;
            this.txtSelfAmount.Size = new System.Drawing.Size(160, 26);
            this.txtSelfAmount.TabIndex = 3;
            this.txtSelfAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSelfAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // txtSettleAmount
            // 
            this.txtSettleAmount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtSettleAmount.EmptyTextTip = null;
            this.txtSettleAmount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSettleAmount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSettleAmount.IsNumText = true;
            this.txtSettleAmount.LabelText = "结算金额：";
            this.txtSettleAmount.Location = new System.Drawing.Point(5, 54);
            this.txtSettleAmount.Margin = new System.Windows.Forms.Padding(2);
            this.txtSettleAmount.Name = "txtSettleAmount";
            this.txtSettleAmount.NumIntLength = ((byte)(2));
            this.txtSettleAmount.ReadOnly = true;
            this.txtSettleAmount.Size = new System.Drawing.Size(170, 26);
            this.txtSettleAmount.TabIndex = 2;
            this.txtSettleAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSettleAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // txtUnICD
            // 
            this.txtUnICD.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtUnICD.DataBindingsID = "ICD";
            this.txtUnICD.DataBindingsValue = "ICDName";
            this.txtUnICD.EmptyTextTip = null;
            this.txtUnICD.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUnICD.HelpDispColsFormat = "|< 编码   |<    名称     |<   英文名称  |";
            this.txtUnICD.HelpSQL = "Select Distinct A.ICD,A.ICDName,A.ICDEName,A.InfectFlag From BHD07010 A Left Join BHD07011 B On B.ICD=A.ICD Where B.InputStr Like '##%' Or B.ICDAlias Like '##%'";
            this.txtUnICD.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtUnICD.LabelText = "疾病诊断：";
            this.txtUnICD.Location = new System.Drawing.Point(263, 23);
            this.txtUnICD.Margin = new System.Windows.Forms.Padding(5);
            this.txtUnICD.Name = "txtUnICD";
            this.txtUnICD.ReadOnly = true;
            this.txtUnICD.Size = new System.Drawing.Size(200, 26);
            this.txtUnICD.TabIndex = 1;
            // 
            // txtUnYBCardID
            // 
            this.txtUnYBCardID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtUnYBCardID.EmptyTextTip = null;
            this.txtUnYBCardID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUnYBCardID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtUnYBCardID.LabelText = "医保证号：";
            this.txtUnYBCardID.Location = new System.Drawing.Point(6, 23);
            this.txtUnYBCardID.Margin = new System.Windows.Forms.Padding(2);
            this.txtUnYBCardID.Name = "txtUnYBCardID";
            this.txtUnYBCardID.NumIntLength = ((byte)(2));
            this.txtUnYBCardID.ReadOnly = true;
            this.txtUnYBCardID.Size = new System.Drawing.Size(250, 26);
            this.txtUnYBCardID.TabIndex = 0;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtUnInvoiceID);
            this.groupBox6.Controls.Add(this.cmbUnPatiCateID);
            this.groupBox6.Controls.Add(this.txtUnPatiName);
            this.groupBox6.Controls.Add(this.txtUnSexName);
            this.groupBox6.Controls.Add(this.txtUnAge);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox6.Location = new System.Drawing.Point(0, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(538, 87);
            this.groupBox6.TabIndex = 12;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "患者信息";
            // 
            // txtUnInvoiceID
            // 
            this.txtUnInvoiceID.AllowNull = false;
            this.txtUnInvoiceID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtUnInvoiceID.EmptyTextTip = null;
            this.txtUnInvoiceID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUnInvoiceID.LabelText = "发 票 号：";
            this.txtUnInvoiceID.Location = new System.Drawing.Point(6, 23);
            this.txtUnInvoiceID.Margin = new System.Windows.Forms.Padding(2);
            this.txtUnInvoiceID.Name = "txtUnInvoiceID";
            this.txtUnInvoiceID.Size = new System.Drawing.Size(237, 26);
            this.txtUnInvoiceID.TabIndex = 5;
            this.txtUnInvoiceID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnInvoiceID_KeyDown);
            // 
            // cmbUnPatiCateID
            // 
            this.cmbUnPatiCateID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmbUnPatiCateID.DropDownWidth = 158;
            this.cmbUnPatiCateID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbUnPatiCateID.LabelText = "病人类型：";
            this.cmbUnPatiCateID.Location = new System.Drawing.Point(7, 56);
            this.cmbUnPatiCateID.Margin = new System.Windows.Forms.Padding(2);
            this.cmbUnPatiCateID.Name = "cmbUnPatiCateID";
            this.cmbUnPatiCateID.ReadOnly = true;
            this.cmbUnPatiCateID.Size = new System.Drawing.Size(236, 24);
            this.cmbUnPatiCateID.TabIndex = 2;
            // 
            // txtUnPatiName
            // 
            this.txtUnPatiName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtUnPatiName.EmptyTextTip = null;
            this.txtUnPatiName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUnPatiName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtUnPatiName.LabelText = "姓名：";
            this.txtUnPatiName.Location = new System.Drawing.Point(250, 23);
            this.txtUnPatiName.Margin = new System.Windows.Forms.Padding(2);
            this.txtUnPatiName.Name = "txtUnPatiName";
            this.txtUnPatiName.NumIntLength = ((byte)(2));
            this.txtUnPatiName.ReadOnly = true;
            this.txtUnPatiName.Size = new System.Drawing.Size(143, 26);
            this.txtUnPatiName.TabIndex = 1;
            // 
            // txtUnSexName
            // 
            this.txtUnSexName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtUnSexName.EmptyTextTip = null;
            this.txtUnSexName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUnSexName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtUnSexName.LabelText = "性别：";
            this.txtUnSexName.Location = new System.Drawing.Point(399, 26);
            this.txtUnSexName.Margin = new System.Windows.Forms.Padding(2);
            this.txtUnSexName.Name = "txtUnSexName";
            this.txtUnSexName.NumIntLength = ((byte)(2));
            this.txtUnSexName.ReadOnly = true;
            this.txtUnSexName.Size = new System.Drawing.Size(120, 26);
            this.txtUnSexName.TabIndex = 3;
            // 
            // txtUnAge
            // 
            this.txtUnAge.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtUnAge.EmptyTextTip = null;
            this.txtUnAge.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUnAge.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtUnAge.LabelText = "年龄：";
            this.txtUnAge.Location = new System.Drawing.Point(250, 56);
            this.txtUnAge.Margin = new System.Windows.Forms.Padding(2);
            this.txtUnAge.Name = "txtUnAge";
            this.txtUnAge.NumIntLength = ((byte)(2));
            this.txtUnAge.ReadOnly = true;
            this.txtUnAge.Size = new System.Drawing.Size(145, 26);
            this.txtUnAge.TabIndex = 4;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 213);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1016, 521);
            this.tabControl1.TabIndex = 16;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.bhGridSettle);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1008, 492);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "收费";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ucBillItem1);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1008, 492);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "记帐";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ucBillItem1
            // 
            this.ucBillItem1.Cates = "";
            this.ucBillItem1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBillItem1.Location = new System.Drawing.Point(3, 3);
            this.ucBillItem1.Margin = new System.Windows.Forms.Padding(4);
            this.ucBillItem1.Name = "ucBillItem1";
            this.ucBillItem1.Size = new System.Drawing.Size(1002, 486);
            this.ucBillItem1.TabIndex = 0;
            // 
            // frmOutPatientSettle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmOutPatientSettle";
            this.Text = "门诊结算";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOutPatientSettle_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bhGridSettle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGridSettle_Sheet1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsBtnSettle;
        private System.Windows.Forms.ToolStripButton tsBtnUnSettle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsBtnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsBtnClear;
        private System.Windows.Forms.ToolStripButton tsBtnBackAll;
        private System.Windows.Forms.ToolStripButton tsBtnBackNone;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsBtnExit;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox3;
        private Bright.Library.UI.Controls.BHText txtOutVositICD;
        private Bright.Library.UI.Controls.BText txtYBCardID;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkFZ;
        private Bright.Library.UI.Controls.BText txtInvoiceID;
        private System.Windows.Forms.GroupBox groupBox1;
        private Bright.Library.UI.Controls.BText txtAccount;
        private Bright.Library.UI.Controls.BCombo cmbPatiCateID;
        private Bright.Library.UI.Controls.BNavigator txtHelpCardID;
        private Bright.Library.UI.Controls.BText txtPatiName;
        private Bright.Library.UI.Controls.BText txtSex;
        private Bright.Library.UI.Controls.BText txtAge;
        private BH.WinForm.BHGrid bhGridSettle;
        private FarPoint.Win.Spread.SheetView bhGridSettle_Sheet1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox6;
        private Bright.Library.UI.Controls.BCombo cmbUnPatiCateID;
        private Bright.Library.UI.Controls.BText txtUnPatiName;
        private Bright.Library.UI.Controls.BText txtUnSexName;
        private Bright.Library.UI.Controls.BText txtUnAge;
        private System.Windows.Forms.GroupBox groupBox7;
        private Bright.Library.UI.Controls.BText txtSelfAmount;
        private Bright.Library.UI.Controls.BText txtSettleAmount;
        private Bright.Library.UI.Controls.BHText txtUnICD;
        private Bright.Library.UI.Controls.BText txtUnYBCardID;
        private Bright.Library.UI.Controls.BText txtAmount;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private Bright.Library.UI.Controls.BText txtUnInvoiceID;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
    }
}
