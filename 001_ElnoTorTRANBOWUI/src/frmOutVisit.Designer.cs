using Bright.Library.UI.InputHelp;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
namespace ElnoTor.TRAN.BOW.UI
{
    using Library = Bright.Library;
    partial class frmOutVisit
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOutVisit));
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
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
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType1 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType2 = new FarPoint.Win.Spread.CellType.NumberCellType();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnOK = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnOutVisit = new System.Windows.Forms.ToolStripButton();
            this.tsbtnOutVisitReserve = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblfrmName = new System.Windows.Forms.Label();
            this.lblAccountBalance = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtInvoiceID = new Bright.Library.UI.Controls.BText();
            this.txtName = new Bright.Library.UI.Controls.BText();
            this.txtIdentityID = new Bright.Library.UI.Controls.BText();
            this.txtIdentityType = new Bright.Library.UI.Controls.BHText();
            this.txtAge = new Bright.Library.UI.Controls.BText();
            this.cmbSex = new Bright.Library.UI.Controls.BCombo();
            this.txtCardID = new Bright.Library.UI.Controls.BHText();
            this.panel12 = new System.Windows.Forms.Panel();
            this.txtOutVisitDiag = new Bright.Library.UI.Controls.BHText();
            this.txtWeek = new Bright.Library.UI.Controls.BText();
            this.txtDoctor = new Bright.Library.UI.Controls.BHText();
            this.txtOrg = new Bright.Library.UI.Controls.BHText();
            this.txtDisType = new Bright.Library.UI.Controls.BHText();
            this.cmbDayType = new Bright.Library.UI.Controls.BCombo();
            this.dtResReg = new Bright.Library.UI.Controls.BDate();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.bhGrid1 = new BH.WinForm.BHGrid();
            this.bhGrid1_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet1)).BeginInit();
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
            this.tsbtnOK,
            this.toolStripSeparator1,
            this.tsbtnOutVisit,
            this.tsbtnOutVisitReserve,
            this.toolStripSeparator2,
            this.tsbtnClear,
            this.toolStripSeparator3,
            this.tsbtnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(968, 37);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbtnOK
            // 
            this.tsbtnOK.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbtnOK.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.f存盘;
            this.tsbtnOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnOK.Name = "tsbtnOK";
            this.tsbtnOK.Size = new System.Drawing.Size(35, 34);
            this.tsbtnOK.Text = "存盘";
            this.tsbtnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnOK.ToolTipText = "存盘-[F2]";
            this.tsbtnOK.Click += new System.EventHandler(this.tsbtnOK_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 37);
            // 
            // tsbtnOutVisit
            // 
            this.tsbtnOutVisit.Checked = true;
            this.tsbtnOutVisit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbtnOutVisit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbtnOutVisit.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.挂号;
            this.tsbtnOutVisit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnOutVisit.Name = "tsbtnOutVisit";
            this.tsbtnOutVisit.Size = new System.Drawing.Size(35, 34);
            this.tsbtnOutVisit.Text = "挂号";
            this.tsbtnOutVisit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnOutVisit.ToolTipText = "挂号-[F11]";
            this.tsbtnOutVisit.Click += new System.EventHandler(this.tsbtnOutVisit_Click);
            // 
            // tsbtnOutVisitReserve
            // 
            this.tsbtnOutVisitReserve.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbtnOutVisitReserve.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.预约;
            this.tsbtnOutVisitReserve.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnOutVisitReserve.Name = "tsbtnOutVisitReserve";
            this.tsbtnOutVisitReserve.Size = new System.Drawing.Size(35, 34);
            this.tsbtnOutVisitReserve.Text = "预约";
            this.tsbtnOutVisitReserve.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnOutVisitReserve.ToolTipText = "预约-[F12]";
            this.tsbtnOutVisitReserve.Click += new System.EventHandler(this.tsbtnOutVisitReserve_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 37);
            // 
            // tsbtnClear
            // 
            this.tsbtnClear.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbtnClear.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.清屏;
            this.tsbtnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClear.Name = "tsbtnClear";
            this.tsbtnClear.Size = new System.Drawing.Size(35, 34);
            this.tsbtnClear.Text = "清屏";
            this.tsbtnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnClear.ToolTipText = "清屏-[F6]";
            this.tsbtnClear.Click += new System.EventHandler(this.tsbtnClear_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 37);
            // 
            // tsbtnExit
            // 
            this.tsbtnExit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbtnExit.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.关闭;
            this.tsbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnExit.Name = "tsbtnExit";
            this.tsbtnExit.Size = new System.Drawing.Size(35, 34);
            this.tsbtnExit.Text = "退出";
            this.tsbtnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnExit.ToolTipText = "退出-[Alt+Q]";
            this.tsbtnExit.Click += new System.EventHandler(this.tsbtnExit_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblfrmName);
            this.panel1.Controls.Add(this.lblAccountBalance);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtInvoiceID);
            this.panel1.Controls.Add(this.txtName);
            this.panel1.Controls.Add(this.txtIdentityID);
            this.panel1.Controls.Add(this.txtIdentityType);
            this.panel1.Controls.Add(this.txtAge);
            this.panel1.Controls.Add(this.cmbSex);
            this.panel1.Controls.Add(this.txtCardID);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(968, 98);
            this.panel1.TabIndex = 0;
            // 
            // lblfrmName
            // 
            this.lblfrmName.AutoSize = true;
            this.lblfrmName.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblfrmName.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblfrmName.Location = new System.Drawing.Point(387, 0);
            this.lblfrmName.Name = "lblfrmName";
            this.lblfrmName.Size = new System.Drawing.Size(229, 29);
            this.lblfrmName.TabIndex = 9;
            this.lblfrmName.Text = "门  诊  挂  号";
            // 
            // lblAccountBalance
            // 
            this.lblAccountBalance.AutoSize = true;
            this.lblAccountBalance.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAccountBalance.ForeColor = System.Drawing.Color.Red;
            this.lblAccountBalance.Location = new System.Drawing.Point(898, 33);
            this.lblAccountBalance.Name = "lblAccountBalance";
            this.lblAccountBalance.Size = new System.Drawing.Size(0, 21);
            this.lblAccountBalance.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(819, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 21);
            this.label5.TabIndex = 7;
            this.label5.Text = "帐户：";
            // 
            // txtInvoiceID
            // 
            this.txtInvoiceID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtInvoiceID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtInvoiceID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtInvoiceID.LabelText = "收据号：";
            this.txtInvoiceID.Location = new System.Drawing.Point(623, 64);
            this.txtInvoiceID.Margin = new System.Windows.Forms.Padding(4);
            this.txtInvoiceID.Name = "txtInvoiceID";
            this.txtInvoiceID.ReadOnly = true;
            this.txtInvoiceID.Size = new System.Drawing.Size(189, 26);
            this.txtInvoiceID.TabIndex = 6;
            this.txtInvoiceID.TabStop = false;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtName.LabelText = "姓名：";
            this.txtName.Location = new System.Drawing.Point(264, 33);
            this.txtName.Margin = new System.Windows.Forms.Padding(4);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(177, 26);
            this.txtName.TabIndex = 1;
            this.txtName.TabStop = false;
            // 
            // txtIdentityID
            // 
            this.txtIdentityID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtIdentityID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtIdentityID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtIdentityID.LabelText = "证号：";
            this.txtIdentityID.Location = new System.Drawing.Point(264, 66);
            this.txtIdentityID.Margin = new System.Windows.Forms.Padding(4);
            this.txtIdentityID.Name = "txtIdentityID";
            this.txtIdentityID.ReadOnly = true;
            this.txtIdentityID.Size = new System.Drawing.Size(330, 26);
            this.txtIdentityID.TabIndex = 5;
            this.txtIdentityID.TabStop = false;
            // 
            // txtIdentityType
            // 
            this.txtIdentityType.AllowNull = false;
            this.txtIdentityType.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtIdentityType.DataBindingsID = "CodeID";
            this.txtIdentityType.DataBindingsValue = "CodeName";
            this.txtIdentityType.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtIdentityType.HelpDispColsFormat = "|^编码         |^名称         ";
            this.txtIdentityType.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtIdentityType.LabelText = "身    份：";
            this.txtIdentityType.Location = new System.Drawing.Point(6, 67);
            this.txtIdentityType.Margin = new System.Windows.Forms.Padding(5);
            this.txtIdentityType.Name = "txtIdentityType";
            this.txtIdentityType.Size = new System.Drawing.Size(230, 26);
            this.txtIdentityType.TabIndex = 4;
            this.txtIdentityType.SingleHelpRet += new Library.UI.Controls.BHText.HelpSingleInputEventHandle(this.txtIdentityType_SingleHelpRet);
            this.txtIdentityType.Leave += new System.EventHandler(this.txtIdentityType_Leave);
            // 
            // txtAge
            // 
            this.txtAge.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAge.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAge.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAge.LabelText = "年  龄：";
            this.txtAge.Location = new System.Drawing.Point(623, 31);
            this.txtAge.Margin = new System.Windows.Forms.Padding(4);
            this.txtAge.Name = "txtAge";
            this.txtAge.ReadOnly = true;
            this.txtAge.Size = new System.Drawing.Size(189, 26);
            this.txtAge.TabIndex = 3;
            this.txtAge.TabStop = false;
            // 
            // cmbSex
            // 
            this.cmbSex.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmbSex.DropDownWidth = 57;
            this.cmbSex.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbSex.LabelText = "性别：";
            this.cmbSex.ListSQL = "SELECT CodeID,COdeName FROM BHD01010 WHERE CodeTypeID = \'000118\'";
            this.cmbSex.Location = new System.Drawing.Point(441, 35);
            this.cmbSex.Margin = new System.Windows.Forms.Padding(4);
            this.cmbSex.Name = "cmbSex";
            this.cmbSex.ReadOnly = true;
            this.cmbSex.Size = new System.Drawing.Size(153, 24);
            this.cmbSex.TabIndex = 2;
            this.cmbSex.TabStop = false;
            // 
            // txtCardID
            // 
            this.txtCardID.AllowNull = false;
            this.txtCardID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtCardID.DataBindingsID = "CardID";
            this.txtCardID.DataBindingsValue = "CardID";
            this.txtCardID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCardID.HelpDispColsFormat = "|^卡号         |^姓名          |";
            this.txtCardID.HelpSQL = resources.GetString("txtCardID.HelpSQL");
            this.txtCardID.LabelText = "就诊卡号：";
            this.txtCardID.Location = new System.Drawing.Point(6, 31);
            this.txtCardID.Margin = new System.Windows.Forms.Padding(5);
            this.txtCardID.Name = "txtCardID";
            this.txtCardID.Size = new System.Drawing.Size(230, 26);
            this.txtCardID.TabIndex = 0;
            this.txtCardID.SingleHelpRet += new Library.UI.Controls.BHText.HelpSingleInputEventHandle(this.txtCardID_SingleHelpRet);
            this.txtCardID.Leave += new System.EventHandler(this.txtCardID_Leave);
            this.txtCardID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardID_KeyDown);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.txtOutVisitDiag);
            this.panel12.Controls.Add(this.txtWeek);
            this.panel12.Controls.Add(this.txtDoctor);
            this.panel12.Controls.Add(this.txtOrg);
            this.panel12.Controls.Add(this.txtDisType);
            this.panel12.Controls.Add(this.cmbDayType);
            this.panel12.Controls.Add(this.dtResReg);
            this.panel12.Controls.Add(this.label1);
            this.panel12.Controls.Add(this.label2);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 135);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(968, 100);
            this.panel12.TabIndex = 1;
            // 
            // txtOutVisitDiag
            // 
            this.txtOutVisitDiag.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtOutVisitDiag.DataBindingsID = "ICD";
            this.txtOutVisitDiag.DataBindingsValue = "ICDName";
            this.txtOutVisitDiag.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOutVisitDiag.HelpDispColsFormat = "|^编码      |^名称         ";
            this.txtOutVisitDiag.HelpSQL = "select BHD07010.ICD,BHD07010.ICDName from BHD07010 Inner join BHD07011 ON BHD0701" +
    "0.ICD = BHD07011.ICD AND (BHD07011.InPutStr LIKE \'##%\' OR BHD07010.ICDName LIKE" +
    " \'##%\')  ORDER BY BHD07010.ICD";
            this.txtOutVisitDiag.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOutVisitDiag.LabelText = "门诊诊断：";
            this.txtOutVisitDiag.Location = new System.Drawing.Point(604, 66);
            this.txtOutVisitDiag.Margin = new System.Windows.Forms.Padding(5);
            this.txtOutVisitDiag.Name = "txtOutVisitDiag";
            this.txtOutVisitDiag.Size = new System.Drawing.Size(230, 26);
            this.txtOutVisitDiag.TabIndex = 6;
            this.txtOutVisitDiag.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOutVisitDiag_KeyDown);
            // 
            // txtWeek
            // 
            this.txtWeek.AllowNull = false;
            this.txtWeek.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtWeek.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWeek.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtWeek.LabelText = "周别：";
            this.txtWeek.Location = new System.Drawing.Point(264, 31);
            this.txtWeek.Margin = new System.Windows.Forms.Padding(4);
            this.txtWeek.Name = "txtWeek";
            this.txtWeek.ReadOnly = true;
            this.txtWeek.Size = new System.Drawing.Size(177, 26);
            this.txtWeek.TabIndex = 1;
            this.txtWeek.TabStop = false;
            this.txtWeek.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDoctor
            // 
            this.txtDoctor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtDoctor.DataBindingsID = "ID";
            this.txtDoctor.DataBindingsValue = "Name";
            this.txtDoctor.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDoctor.HelpDispColsFormat = "|^编码        |^名称     ";
            this.txtDoctor.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDoctor.LabelText = "专家：";
            this.txtDoctor.Location = new System.Drawing.Point(441, 65);
            this.txtDoctor.Margin = new System.Windows.Forms.Padding(5);
            this.txtDoctor.Name = "txtDoctor";
            this.txtDoctor.Size = new System.Drawing.Size(153, 26);
            this.txtDoctor.TabIndex = 5;
            this.txtDoctor.SingleHelpRet += new Library.UI.Controls.BHText.HelpSingleInputEventHandle(this.txtDoctor_SingleHelpRet);
            this.txtDoctor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHelp_KeyDown);
            // 
            // txtOrg
            // 
            this.txtOrg.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtOrg.DataBindingsID = "ID";
            this.txtOrg.DataBindingsValue = "Name";
            this.txtOrg.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOrg.HelpDispColsFormat = "|^编码        |^名称     ";
            this.txtOrg.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOrg.LabelText = "科室：";
            this.txtOrg.Location = new System.Drawing.Point(264, 66);
            this.txtOrg.Margin = new System.Windows.Forms.Padding(5);
            this.txtOrg.Name = "txtOrg";
            this.txtOrg.Size = new System.Drawing.Size(177, 26);
            this.txtOrg.TabIndex = 4;
            this.txtOrg.SingleHelpRet += new Library.UI.Controls.BHText.HelpSingleInputEventHandle(this.txtOrg_SingleHelpRet);
            this.txtOrg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHelp_KeyDown);
            // 
            // txtDisType
            // 
            this.txtDisType.AllowNull = false;
            this.txtDisType.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtDisType.DataBindingsID = "CodeID";
            this.txtDisType.DataBindingsValue = "CodeName";
            this.txtDisType.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDisType.HelpDispColsFormat = "|^编码        |^名称     ";
            this.txtDisType.HelpSQL = "select CodeID,CodeName from BHD01010 where CodeTypeID = \'000113\' AND Leaf = 1 A" +
    "ND CodeID LIKE \'00%\' AND (InPutStr LIKE \'##%\' OR CodeID LIKE \'##%\' OR CodeNam" +
    "e like \'##%\')";
            this.txtDisType.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDisType.LabelText = "号    型：";
            this.txtDisType.Location = new System.Drawing.Point(5, 65);
            this.txtDisType.Margin = new System.Windows.Forms.Padding(5);
            this.txtDisType.Name = "txtDisType";
            this.txtDisType.Size = new System.Drawing.Size(231, 26);
            this.txtDisType.TabIndex = 3;
            this.txtDisType.SingleHelpRet += new Library.UI.Controls.BHText.HelpSingleInputEventHandle(this.txtDisType_SingleHelpRet);
            this.txtDisType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHelp_KeyDown);
            // 
            // cmbDayType
            // 
            this.cmbDayType.AllowNull = false;
            this.cmbDayType.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmbDayType.DropDownWidth = 128;
            this.cmbDayType.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbDayType.LabelText = "午别：";
            this.cmbDayType.Location = new System.Drawing.Point(441, 33);
            this.cmbDayType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbDayType.Name = "cmbDayType";
            this.cmbDayType.ReadOnly = true;
            this.cmbDayType.Size = new System.Drawing.Size(153, 24);
            this.cmbDayType.TabIndex = 2;
            // 
            // dtResReg
            // 
            this.dtResReg.AllowNull = false;
            this.dtResReg.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dtResReg.DateFormat = "yyyy-MM-dd";
            this.dtResReg.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtResReg.LabelText = "日    期：";
            this.dtResReg.Location = new System.Drawing.Point(5, 31);
            this.dtResReg.Margin = new System.Windows.Forms.Padding(4);
            this.dtResReg.Name = "dtResReg";
            this.dtResReg.ReadOnly = true;
            this.dtResReg.Size = new System.Drawing.Size(231, 26);
            this.dtResReg.TabIndex = 0;
            this.dtResReg.TabStop = false;
            this.dtResReg.Value = new System.DateTime(2008, 12, 22, 0, 0, 0, 0);
            this.dtResReg.DateChanged += new System.EventHandler(this.dtResReg_DateChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "挂号信息：";
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(12, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(2000, 1);
            this.label2.TabIndex = 1;
            this.label2.Text = "label2";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.bhGrid1);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 235);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(968, 502);
            this.panel3.TabIndex = 3;
            this.panel3.TabStop = true;
            // 
            // bhGrid1
            // 
            this.bhGrid1.AccessibleDescription = "bhGrid1, Sheet1, Row 0, Column 0, False";
            this.bhGrid1.BackColor = System.Drawing.SystemColors.Control;
            this.bhGrid1.BindingObject = null;
            this.bhGrid1.BindingProperty = null;
            this.bhGrid1.BindingShowProperty = null;
            this.bhGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bhGrid1.EditModeReplace = true;
            this.bhGrid1.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.bhGrid1.Location = new System.Drawing.Point(0, 0);
            this.bhGrid1.MaxCols = 5;
            this.bhGrid1.MaxRows = 1;
            this.bhGrid1.Name = "bhGrid1";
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
            this.bhGrid1.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle1,
            namedStyle2,
            namedStyle3,
            namedStyle4,
            namedStyle5});
            this.bhGrid1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.bhGrid1.ScrollBarShowMax = false;
            this.bhGrid1.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.bhGrid1_Sheet1});
            this.bhGrid1.Size = new System.Drawing.Size(968, 502);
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
            this.bhGrid1.Skin = spreadSkin1;
            this.bhGrid1.TabIndex = 1;
            this.bhGrid1.TemplateFile = "C:\\Program Files\\ElnoTor\\Template\\Qry\\Out\\Register\\门诊挂号列表.xml";
            tipAppearance1.BackColor = System.Drawing.Color.Silver;
            tipAppearance1.Font = new System.Drawing.Font("宋体", 12F);
            tipAppearance1.ForeColor = System.Drawing.Color.Blue;
            this.bhGrid1.TextTipAppearance = tipAppearance1;
            this.bhGrid1.TextTipDelay = 100;
            this.bhGrid1.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.bhGrid1.BH_AfterEditCell += new BH.WinForm.BHGrid.BH_AfterEditCellEventHandler(this.bhGrid1_BH_AfterEditCell);
            // 
            // bhGrid1_Sheet1
            // 
            this.bhGrid1_Sheet1.Reset();
            this.bhGrid1_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.bhGrid1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.bhGrid1_Sheet1.ColumnCount = 5;
            this.bhGrid1_Sheet1.RowCount = 1;
            this.bhGrid1_Sheet1.NamedStyles = new FarPoint.Win.Spread.NamedStyleCollection();
            this.bhGrid1_Sheet1.AutoCalculation = false;
            checkBoxCellType1.Caption = "收费";
            this.bhGrid1_Sheet1.Cells.Get(0, 0).CellType = checkBoxCellType1;
            this.bhGrid1_Sheet1.Cells.Get(0, 0).Font = new System.Drawing.Font("宋体", 10.5F);
            this.bhGrid1_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.bhGrid1_Sheet1.Cells.Get(0, 0).Tag = "OldValue[False]OldText[False]";
            this.bhGrid1_Sheet1.Cells.Get(0, 0).Value = false;
            this.bhGrid1_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType1.MaxLength = 1000;
            this.bhGrid1_Sheet1.Cells.Get(0, 1).CellType = textCellType1;
            this.bhGrid1_Sheet1.Cells.Get(0, 1).Font = new System.Drawing.Font("宋体", 10.5F);
            this.bhGrid1_Sheet1.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.bhGrid1_Sheet1.Cells.Get(0, 1).Tag = "OldValue[False]OldText[False]";
            this.bhGrid1_Sheet1.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType2.MaxLength = 1000;
            this.bhGrid1_Sheet1.Cells.Get(0, 2).CellType = textCellType2;
            this.bhGrid1_Sheet1.Cells.Get(0, 2).Font = new System.Drawing.Font("宋体", 10.5F);
            this.bhGrid1_Sheet1.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.bhGrid1_Sheet1.Cells.Get(0, 2).Tag = "";
            this.bhGrid1_Sheet1.Cells.Get(0, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType1.DecimalPlaces = 2;
            numberCellType1.DecimalSeparator = ".";
            numberCellType1.LeadingZero = FarPoint.Win.Spread.CellType.LeadingZero.Yes;
            numberCellType1.Separator = ",";
            numberCellType1.SpinDecimalIncrement = 1.1F;
            this.bhGrid1_Sheet1.Cells.Get(0, 3).CellType = numberCellType1;
            this.bhGrid1_Sheet1.Cells.Get(0, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.bhGrid1_Sheet1.Cells.Get(0, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            numberCellType2.DecimalPlaces = 2;
            numberCellType2.DecimalSeparator = ".";
            numberCellType2.LeadingZero = FarPoint.Win.Spread.CellType.LeadingZero.Yes;
            numberCellType2.Separator = ",";
            numberCellType2.SpinDecimalIncrement = 1.1F;
            this.bhGrid1_Sheet1.Cells.Get(0, 4).CellType = numberCellType2;
            this.bhGrid1_Sheet1.Cells.Get(0, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.bhGrid1_Sheet1.Cells.Get(0, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.bhGrid1_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "收费";
            this.bhGrid1_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "项目编码";
            this.bhGrid1_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "项目名称";
            this.bhGrid1_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "数量";
            this.bhGrid1_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "单价";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(0).BackColor = System.Drawing.Color.Silver;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(0).ForeColor = System.Drawing.Color.Black;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(0).Label = "收费";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(0).Tag = "NextCol[0]PrevCol[0]ColID[TollFlag]";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(1).BackColor = System.Drawing.Color.Silver;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(1).ForeColor = System.Drawing.Color.Black;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(1).Label = "项目编码";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(1).Tag = "NextCol[3]PrevCol[3]ColID[ItemID]";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(1).Visible = false;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(2).BackColor = System.Drawing.Color.Silver;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(2).ForeColor = System.Drawing.Color.Black;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(2).Label = "项目名称";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(2).Tag = "ColID[ItemName]";
            this.bhGrid1_Sheet1.ColumnHeader.Rows.Get(0).Height = 27F;
            this.bhGrid1_Sheet1.Columns.Get(0).Label = "收费";
            this.bhGrid1_Sheet1.Columns.Get(0).Tag = "NextCol[0]PrevCol[0]ColID[TollFlag]";
            this.bhGrid1_Sheet1.Columns.Get(0).Width = 64F;
            this.bhGrid1_Sheet1.Columns.Get(1).Label = "项目编码";
            this.bhGrid1_Sheet1.Columns.Get(1).Tag = "NextCol[3]PrevCol[3]ColID[ItemID]";
            this.bhGrid1_Sheet1.Columns.Get(1).Visible = false;
            this.bhGrid1_Sheet1.Columns.Get(1).Width = 108F;
            this.bhGrid1_Sheet1.Columns.Get(2).Label = "项目名称";
            this.bhGrid1_Sheet1.Columns.Get(2).Tag = "ColID[ItemName]";
            this.bhGrid1_Sheet1.Columns.Get(2).Width = 175F;
            this.bhGrid1_Sheet1.Columns.Get(3).Label = "数量";
            this.bhGrid1_Sheet1.Columns.Get(3).Tag = "ColID[Quan]";
            this.bhGrid1_Sheet1.Columns.Get(3).Width = 121F;
            this.bhGrid1_Sheet1.Columns.Get(4).Label = "单价";
            this.bhGrid1_Sheet1.Columns.Get(4).Tag = "ColID[Price]";
            this.bhGrid1_Sheet1.Columns.Get(4).Width = 127F;
            this.bhGrid1_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.bhGrid1_Sheet1.DefaultStyle.Parent = "Style1";
            this.bhGrid1_Sheet1.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle1,
            namedStyle2,
            namedStyle3,
            namedStyle4,
            namedStyle5});
            this.bhGrid1_Sheet1.RowHeader.Columns.Default.Resizable = true;
            this.bhGrid1_Sheet1.RowHeader.Columns.Get(0).Width = 19F;
            this.bhGrid1_Sheet1.RowHeader.Rows.Get(0).BackColor = System.Drawing.Color.Silver;
            this.bhGrid1_Sheet1.RowHeader.Rows.Get(0).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(135)))), ((int)(((byte)(198)))));
            this.bhGrid1_Sheet1.Rows.Get(0).Height = 28F;
            this.bhGrid1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "费用信息：";
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(13, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1168, 1);
            this.label4.TabIndex = 3;
            this.label4.Text = "label4";
            // 
            // frmOutVisit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 737);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmOutVisit";
            this.Text = "门诊挂号";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOutVisit_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        Library.UI.Controls.BText txtInvoiceID;
        Library.UI.Controls.BText txtName;
        Library.UI.Controls.BText txtIdentityID;
        private Library.UI.Controls.BHText txtIdentityType;
        Library.UI.Controls.BText txtAge;
        Library.UI.Controls.BCombo cmbSex;
        private Bright.Library.UI.Controls.BHText txtCardID;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Library.UI.Controls.BCombo cmbDayType;
        private Library.UI.Controls.BDate dtResReg;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtnClear;
        private System.Windows.Forms.ToolStripButton tsbtnOK;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbtnOutVisit;
        private System.Windows.Forms.ToolStripButton tsbtnOutVisitReserve;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbtnExit;
        private Bright.Library.UI.Controls.BHText txtDoctor;
        private Bright.Library.UI.Controls.BHText txtOrg;
        private Bright.Library.UI.Controls.BHText txtDisType;
        private Bright.Library.UI.Controls.BHText txtOutVisitDiag;
        private Library.UI.Controls.BText txtWeek;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblAccountBalance;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblfrmName;
        private BH.WinForm.BHGrid bhGrid1;
        private FarPoint.Win.Spread.SheetView bhGrid1_Sheet1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    }
}
