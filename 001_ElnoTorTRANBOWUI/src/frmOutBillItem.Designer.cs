namespace ElnoTor.TRAN.BOW.UI
{
    partial class frmOutBillItem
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOutBillItem));
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            Bright.Library.UI.Controls.BNavigator.eNavInfo eNavInfo1 = new Bright.Library.UI.Controls.BNavigator.eNavInfo();
            Bright.Library.UI.Controls.BNavigator.eNavInfo eNavInfo2 = new Bright.Library.UI.Controls.BNavigator.eNavInfo();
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
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType3 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType4 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType5 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType6 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType7 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType8 = new FarPoint.Win.Spread.CellType.TextCellType();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSettle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnExit = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btxtTimesQuantity = new Bright.Library.UI.Controls.BText();
            this.btxtOrgID_Loc = new Bright.Library.UI.Controls.BHText();
            this.btxtAccount = new Bright.Library.UI.Controls.BText();
            this.btxtOrgID_Diag = new Bright.Library.UI.Controls.BHText();
            this.btxtEmpID_Doct = new Bright.Library.UI.Controls.BHText();
            this.bcmbPatiCateID = new Bright.Library.UI.Controls.BCombo();
            this.bNavigator1 = new Bright.Library.UI.Controls.BNavigator();
            this.btxtPatiName = new Bright.Library.UI.Controls.BText();
            this.btxtSex = new Bright.Library.UI.Controls.BText();
            this.btxtAge = new Bright.Library.UI.Controls.BText();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BHGridItem = new BH.WinForm.BHGrid();
            this.bhGrid1_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BHGridItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet1)).BeginInit();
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
            // enhancedColumnHeaderRenderer1
            // 
            enhancedColumnHeaderRenderer1.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            enhancedColumnHeaderRenderer1.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer1.Name = "enhancedColumnHeaderRenderer1";
            enhancedColumnHeaderRenderer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer1.TextRotationAngle = 0;
            // 
            // enhancedRowHeaderRenderer1
            // 
            enhancedRowHeaderRenderer1.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            enhancedRowHeaderRenderer1.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer1.Name = "enhancedRowHeaderRenderer1";
            enhancedRowHeaderRenderer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer1.TextRotationAngle = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnSave,
            this.tsBtnSettle,
            this.toolStripSeparator4,
            this.tsBtnClear,
            this.toolStripSeparator2,
            this.tsBtnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1028, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsBtnSave
            // 
            this.tsBtnSave.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsBtnSave.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.f存盘;
            this.tsBtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSave.Name = "tsBtnSave";
            this.tsBtnSave.Size = new System.Drawing.Size(74, 22);
            this.tsBtnSave.Text = "记账[F2]";
            this.tsBtnSave.Click += new System.EventHandler(this.tsBtnSave_Click);
            // 
            // tsBtnSettle
            // 
            this.tsBtnSettle.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsBtnSettle.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSettle.Image")));
            this.tsBtnSettle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSettle.Name = "tsBtnSettle";
            this.tsBtnSettle.Size = new System.Drawing.Size(88, 22);
            this.tsBtnSettle.Text = "结算[Ctl+J]";
            this.tsBtnSettle.Click += new System.EventHandler(this.tsBtnSettle_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnClear
            // 
            this.tsBtnClear.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsBtnClear.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.清屏;
            this.tsBtnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnClear.Name = "tsBtnClear";
            this.tsBtnClear.Size = new System.Drawing.Size(74, 22);
            this.tsBtnClear.Text = "清屏[F6]";
            this.tsBtnClear.Click += new System.EventHandler(this.tsBtnClear_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnExit
            // 
            this.tsBtnExit.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsBtnExit.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnExit.Image")));
            this.tsBtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnExit.Name = "tsBtnExit";
            this.tsBtnExit.Size = new System.Drawing.Size(93, 22);
            this.tsBtnExit.Text = "退出[Alt+Q]";
            this.tsBtnExit.Click += new System.EventHandler(this.tsBtnExit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btxtTimesQuantity);
            this.groupBox1.Controls.Add(this.btxtOrgID_Loc);
            this.groupBox1.Controls.Add(this.btxtAccount);
            this.groupBox1.Controls.Add(this.btxtOrgID_Diag);
            this.groupBox1.Controls.Add(this.btxtEmpID_Doct);
            this.groupBox1.Controls.Add(this.bcmbPatiCateID);
            this.groupBox1.Controls.Add(this.bNavigator1);
            this.groupBox1.Controls.Add(this.btxtPatiName);
            this.groupBox1.Controls.Add(this.btxtSex);
            this.groupBox1.Controls.Add(this.btxtAge);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1028, 85);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "患者信息";
            // 
            // btxtTimesQuantity
            // 
            this.btxtTimesQuantity.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btxtTimesQuantity.EmptyTextTip = null;
            this.btxtTimesQuantity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btxtTimesQuantity.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.btxtTimesQuantity.IsNumText = true;
            this.btxtTimesQuantity.LabelText = "付数：";
            this.btxtTimesQuantity.Location = new System.Drawing.Point(630, 54);
            this.btxtTimesQuantity.Margin = new System.Windows.Forms.Padding(4);
            this.btxtTimesQuantity.Name = "btxtTimesQuantity";
            this.btxtTimesQuantity.NumDigits = ((byte)(0));
            this.btxtTimesQuantity.NumTextFormatString = "0";
            this.btxtTimesQuantity.Size = new System.Drawing.Size(85, 26);
            this.btxtTimesQuantity.TabIndex = 4;
            this.btxtTimesQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.btxtTimesQuantity.Value = ((object)(1));
            // 
            // btxtOrgID_Loc
            // 
            this.btxtOrgID_Loc.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btxtOrgID_Loc.EmptyTextTip = null;
            this.btxtOrgID_Loc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btxtOrgID_Loc.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.btxtOrgID_Loc.IsTextWithHelp = false;
            this.btxtOrgID_Loc.LabelText = "就诊科室：";
            this.btxtOrgID_Loc.Location = new System.Drawing.Point(240, 22);
            this.btxtOrgID_Loc.Margin = new System.Windows.Forms.Padding(5);
            this.btxtOrgID_Loc.Name = "btxtOrgID_Loc";
            this.btxtOrgID_Loc.ReadOnly = true;
            this.btxtOrgID_Loc.Size = new System.Drawing.Size(223, 26);
            this.btxtOrgID_Loc.TabIndex = 6;
            // 
            // btxtAccount
            // 
            this.btxtAccount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btxtAccount.EmptyTextTip = null;
            this.btxtAccount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btxtAccount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.btxtAccount.IsNumText = true;
            this.btxtAccount.LabelText = "帐户：";
            this.btxtAccount.Location = new System.Drawing.Point(865, 22);
            this.btxtAccount.Margin = new System.Windows.Forms.Padding(4);
            this.btxtAccount.Name = "btxtAccount";
            this.btxtAccount.ReadOnly = true;
            this.btxtAccount.Size = new System.Drawing.Size(122, 26);
            this.btxtAccount.TabIndex = 10;
            this.btxtAccount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.btxtAccount.Value = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            131072})));
            // 
            // btxtOrgID_Diag
            // 
            this.btxtOrgID_Diag.AllowNull = false;
            this.btxtOrgID_Diag.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btxtOrgID_Diag.DataBindingsID = "OrgID";
            this.btxtOrgID_Diag.DataBindingsValue = "OrgName";
            this.btxtOrgID_Diag.EmptyTextTip = null;
            this.btxtOrgID_Diag.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btxtOrgID_Diag.HelpDispColsFormat = "|<  编  码  |<  名   称  ";
            this.btxtOrgID_Diag.HelpSQL = "Select OrgID,OrgName From BHD03010 Where InputStr Like \'##%\' And OrgReceiptFlag=1" +
    " And (UsedID In (\'10\',\'11\'))";
            this.btxtOrgID_Diag.LabelText = "开立科室：";
            this.btxtOrgID_Diag.Location = new System.Drawing.Point(240, 54);
            this.btxtOrgID_Diag.Margin = new System.Windows.Forms.Padding(5);
            this.btxtOrgID_Diag.Name = "btxtOrgID_Diag";
            this.btxtOrgID_Diag.Size = new System.Drawing.Size(223, 26);
            this.btxtOrgID_Diag.TabIndex = 2;
            // 
            // btxtEmpID_Doct
            // 
            this.btxtEmpID_Doct.AllowNull = false;
            this.btxtEmpID_Doct.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btxtEmpID_Doct.DataBindingsID = "EmpID";
            this.btxtEmpID_Doct.DataBindingsValue = "EmpName";
            this.btxtEmpID_Doct.EmptyTextTip = null;
            this.btxtEmpID_Doct.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btxtEmpID_Doct.HelpDispColsFormat = "|<  编  码  |<   姓 名    ";
            this.btxtEmpID_Doct.HelpSQL = "Select EmpID,EmpName From BHD03030 Where InputStr Like \'##%\' And EmpTypeID=\'01\'" +
    " And StopFlag=0";
            this.btxtEmpID_Doct.LabelText = "医生：";
            this.btxtEmpID_Doct.Location = new System.Drawing.Point(472, 54);
            this.btxtEmpID_Doct.Margin = new System.Windows.Forms.Padding(5);
            this.btxtEmpID_Doct.Name = "btxtEmpID_Doct";
            this.btxtEmpID_Doct.Size = new System.Drawing.Size(149, 26);
            this.btxtEmpID_Doct.TabIndex = 3;
            // 
            // bcmbPatiCateID
            // 
            this.bcmbPatiCateID.AllowNull = false;
            this.bcmbPatiCateID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bcmbPatiCateID.DataBindingsID = "CodeID";
            this.bcmbPatiCateID.DataBindingsValue = "CodeName";
            this.bcmbPatiCateID.DropDownWidth = 158;
            this.bcmbPatiCateID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bcmbPatiCateID.LabelText = "患者身份：";
            this.bcmbPatiCateID.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID=\'000007\'";
            this.bcmbPatiCateID.Location = new System.Drawing.Point(9, 55);
            this.bcmbPatiCateID.Margin = new System.Windows.Forms.Padding(2);
            this.bcmbPatiCateID.Name = "bcmbPatiCateID";
            this.bcmbPatiCateID.Size = new System.Drawing.Size(222, 24);
            this.bcmbPatiCateID.TabIndex = 1;
            // 
            // bNavigator1
            // 
            this.bNavigator1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bNavigator1.DataBindingsID = "CardID";
            this.bNavigator1.DataBindingsValue = "CardID";
            this.bNavigator1.EmptyTextTip = null;
            this.bNavigator1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bNavigator1.LabelText = "就诊卡号：";
            this.bNavigator1.Location = new System.Drawing.Point(9, 22);
            this.bNavigator1.Margin = new System.Windows.Forms.Padding(5);
            this.bNavigator1.Name = "bNavigator1";
            this.bNavigator1.NavIndex = 0;
            eNavInfo1.ColFormat = "|<就诊卡号   |<  姓 名  |<性别 |<出生日期  |< 就 诊 机 构  |";
            eNavInfo1.Label = "就诊卡号：";
            eNavInfo1.NavDB2SQL = resources.GetString("eNavInfo1.NavDB2SQL");
            eNavInfo1.NavMSSQL = "";
            eNavInfo1.NavOracleSQL = "";
            eNavInfo1.NavSQL = resources.GetString("eNavInfo1.NavSQL");
            eNavInfo2.ColFormat = "|<就诊卡号   |<  姓 名  |<性别 |<出生日期  |< 就 诊 机 构  |";
            eNavInfo2.Label = "患者姓名：";
            eNavInfo2.NavDB2SQL = "";
            eNavInfo2.NavMSSQL = "";
            eNavInfo2.NavOracleSQL = "";
            eNavInfo2.NavSQL = resources.GetString("eNavInfo2.NavSQL");
            this.bNavigator1.NavItems.Add(eNavInfo1);
            this.bNavigator1.NavItems.Add(eNavInfo2);
            this.bNavigator1.Size = new System.Drawing.Size(222, 26);
            this.bNavigator1.TabIndex = 0;
            this.bNavigator1.NavigationBack += new Bright.Library.UI.Controls.BHText.HelpSingleInputEventHandle(this.bNavigator1_NavigationBack);
            // 
            // btxtPatiName
            // 
            this.btxtPatiName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btxtPatiName.EmptyTextTip = null;
            this.btxtPatiName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btxtPatiName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.btxtPatiName.LabelText = "姓名：";
            this.btxtPatiName.Location = new System.Drawing.Point(472, 22);
            this.btxtPatiName.Margin = new System.Windows.Forms.Padding(4);
            this.btxtPatiName.Name = "btxtPatiName";
            this.btxtPatiName.ReadOnly = true;
            this.btxtPatiName.Size = new System.Drawing.Size(149, 26);
            this.btxtPatiName.TabIndex = 7;
            // 
            // btxtSex
            // 
            this.btxtSex.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btxtSex.EmptyTextTip = null;
            this.btxtSex.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btxtSex.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.btxtSex.LabelText = "性别：";
            this.btxtSex.Location = new System.Drawing.Point(630, 22);
            this.btxtSex.Margin = new System.Windows.Forms.Padding(4);
            this.btxtSex.Name = "btxtSex";
            this.btxtSex.ReadOnly = true;
            this.btxtSex.Size = new System.Drawing.Size(85, 26);
            this.btxtSex.TabIndex = 8;
            // 
            // btxtAge
            // 
            this.btxtAge.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btxtAge.EmptyTextTip = null;
            this.btxtAge.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btxtAge.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.btxtAge.LabelText = "年龄：";
            this.btxtAge.Location = new System.Drawing.Point(724, 22);
            this.btxtAge.Margin = new System.Windows.Forms.Padding(4);
            this.btxtAge.Name = "btxtAge";
            this.btxtAge.ReadOnly = true;
            this.btxtAge.Size = new System.Drawing.Size(132, 26);
            this.btxtAge.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 656);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1028, 90);
            this.panel1.TabIndex = 4;
            // 
            // BHGridItem
            // 
            this.BHGridItem.AccessibleDescription = "bhGrid1, Sheet1, Row 0, Column 0, ";
            this.BHGridItem.BackColor = System.Drawing.SystemColors.Control;
            this.BHGridItem.BindingObject = null;
            this.BHGridItem.BindingProperty = null;
            this.BHGridItem.BindingShowProperty = null;
            this.BHGridItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BHGridItem.EditModeReplace = true;
            this.BHGridItem.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.BHGridItem.Location = new System.Drawing.Point(0, 110);
            this.BHGridItem.MaxCols = 8;
            this.BHGridItem.MaxRows = 1;
            this.BHGridItem.Name = "BHGridItem";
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
            this.BHGridItem.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle1,
            namedStyle2,
            namedStyle3,
            namedStyle4,
            namedStyle5});
            this.BHGridItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BHGridItem.ScrollBarShowMax = false;
            this.BHGridItem.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.bhGrid1_Sheet1});
            this.BHGridItem.Size = new System.Drawing.Size(1028, 546);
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
            this.BHGridItem.Skin = spreadSkin1;
            this.BHGridItem.TabIndex = 5;
            this.BHGridItem.TemplateFile = "C:\\Program Files\\ElnoTor\\Template\\Settle\\Out\\门诊记帐.xml";
            tipAppearance1.BackColor = System.Drawing.Color.Silver;
            tipAppearance1.Font = new System.Drawing.Font("宋体", 12F);
            tipAppearance1.ForeColor = System.Drawing.Color.Blue;
            this.BHGridItem.TextTipAppearance = tipAppearance1;
            this.BHGridItem.TextTipDelay = 100;
            this.BHGridItem.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.BHGridItem.BH_AfterEditCell += new BH.WinForm.BHGrid.BH_AfterEditCellEventHandler(this.BHGridItem_BH_AfterEditCell);
            this.BHGridItem.ComboSelChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.BHGridItem_ComboSelChange);
            // 
            // bhGrid1_Sheet1
            // 
            this.bhGrid1_Sheet1.Reset();
            this.bhGrid1_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.bhGrid1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.bhGrid1_Sheet1.ColumnCount = 8;
            this.bhGrid1_Sheet1.RowCount = 1;
            this.bhGrid1_Sheet1.AutoCalculation = false;
            textCellType1.MaxLength = 1000;
            this.bhGrid1_Sheet1.Cells.Get(0, 0).CellType = textCellType1;
            this.bhGrid1_Sheet1.Cells.Get(0, 0).Font = new System.Drawing.Font("宋体", 10.5F);
            this.bhGrid1_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.bhGrid1_Sheet1.Cells.Get(0, 0).Tag = "";
            this.bhGrid1_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType2.MaxLength = 1000;
            this.bhGrid1_Sheet1.Cells.Get(0, 1).CellType = textCellType2;
            this.bhGrid1_Sheet1.Cells.Get(0, 1).Font = new System.Drawing.Font("宋体", 10.5F);
            this.bhGrid1_Sheet1.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.bhGrid1_Sheet1.Cells.Get(0, 1).Tag = "OldValue[False]OldText[False]";
            this.bhGrid1_Sheet1.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType3.MaxLength = 1000;
            this.bhGrid1_Sheet1.Cells.Get(0, 2).CellType = textCellType3;
            this.bhGrid1_Sheet1.Cells.Get(0, 2).Font = new System.Drawing.Font("宋体", 10.5F);
            this.bhGrid1_Sheet1.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.bhGrid1_Sheet1.Cells.Get(0, 2).Tag = "";
            this.bhGrid1_Sheet1.Cells.Get(0, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType4.MaxLength = 1000;
            this.bhGrid1_Sheet1.Cells.Get(0, 3).CellType = textCellType4;
            this.bhGrid1_Sheet1.Cells.Get(0, 3).Font = new System.Drawing.Font("宋体", 10.5F);
            this.bhGrid1_Sheet1.Cells.Get(0, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.bhGrid1_Sheet1.Cells.Get(0, 3).Tag = "OldValue[False]OldText[False]";
            this.bhGrid1_Sheet1.Cells.Get(0, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType5.MaxLength = 1000;
            this.bhGrid1_Sheet1.Cells.Get(0, 4).CellType = textCellType5;
            this.bhGrid1_Sheet1.Cells.Get(0, 4).Font = new System.Drawing.Font("宋体", 10.5F);
            this.bhGrid1_Sheet1.Cells.Get(0, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.bhGrid1_Sheet1.Cells.Get(0, 4).Tag = "OldValue[False]OldText[False]";
            this.bhGrid1_Sheet1.Cells.Get(0, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType6.MaxLength = 1000;
            this.bhGrid1_Sheet1.Cells.Get(0, 5).CellType = textCellType6;
            this.bhGrid1_Sheet1.Cells.Get(0, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.bhGrid1_Sheet1.Cells.Get(0, 5).Tag = "OldValue[False]OldText[False]";
            this.bhGrid1_Sheet1.Cells.Get(0, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType7.MaxLength = 1000;
            this.bhGrid1_Sheet1.Cells.Get(0, 6).CellType = textCellType7;
            this.bhGrid1_Sheet1.Cells.Get(0, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.bhGrid1_Sheet1.Cells.Get(0, 6).Tag = "OldValue[False]OldText[False]";
            this.bhGrid1_Sheet1.Cells.Get(0, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType8.MaxLength = 1000;
            this.bhGrid1_Sheet1.Cells.Get(0, 7).CellType = textCellType8;
            this.bhGrid1_Sheet1.Cells.Get(0, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.bhGrid1_Sheet1.Cells.Get(0, 7).Tag = "OldValue[False]OldText[False]";
            this.bhGrid1_Sheet1.Cells.Get(0, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.bhGrid1_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "项目编码";
            this.bhGrid1_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "项目名称";
            this.bhGrid1_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "规格";
            this.bhGrid1_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "包装";
            this.bhGrid1_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "单价";
            this.bhGrid1_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "数量";
            this.bhGrid1_Sheet1.ColumnHeader.Cells.Get(0, 6).Value = "金额";
            this.bhGrid1_Sheet1.ColumnHeader.Cells.Get(0, 7).Value = "执行科室";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(0).BackColor = System.Drawing.Color.Silver;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(0).ForeColor = System.Drawing.Color.Black;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(0).Label = "项目编码";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(0).Tag = "ColID[ItemID]NextCol[3]PrevCol[5]";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(1).BackColor = System.Drawing.Color.Silver;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(1).ForeColor = System.Drawing.Color.Black;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(1).Label = "项目名称";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(1).Tag = "NextCol[3]PrevCol[3]ColID[ItemName]";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(2).BackColor = System.Drawing.Color.Silver;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(2).ForeColor = System.Drawing.Color.Black;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(2).Label = "规格";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(2).Tag = "ColID[Space]";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(3).BackColor = System.Drawing.Color.Silver;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(3).ForeColor = System.Drawing.Color.Black;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(3).Label = "包装";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(3).Tag = "ColID[Unit]NextCol[5]PrevCol[0]";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(4).BackColor = System.Drawing.Color.Silver;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(4).ForeColor = System.Drawing.Color.Black;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(4).Label = "单价";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(4).Tag = "ColID[Price]";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(5).BackColor = System.Drawing.Color.Silver;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(5).ForeColor = System.Drawing.Color.Black;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(5).Label = "数量";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(5).Tag = "ColID[Quanty]NextCol[0]PrevCol[3]";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(6).BackColor = System.Drawing.Color.Silver;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(6).ForeColor = System.Drawing.Color.Black;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(6).Label = "金额";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(6).Tag = "ColID[Amount]";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(7).BackColor = System.Drawing.Color.Silver;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(7).ForeColor = System.Drawing.Color.Black;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(7).Label = "执行科室";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(7).Tag = "ColID[ExecOrgID]";
            this.bhGrid1_Sheet1.ColumnHeader.Rows.Get(0).Height = 24F;
            this.bhGrid1_Sheet1.Columns.Get(0).Label = "项目编码";
            this.bhGrid1_Sheet1.Columns.Get(0).Tag = "ColID[ItemID]NextCol[3]PrevCol[5]";
            this.bhGrid1_Sheet1.Columns.Get(0).Width = 118F;
            this.bhGrid1_Sheet1.Columns.Get(1).Label = "项目名称";
            this.bhGrid1_Sheet1.Columns.Get(1).Locked = true;
            this.bhGrid1_Sheet1.Columns.Get(1).Tag = "NextCol[3]PrevCol[3]ColID[ItemName]";
            this.bhGrid1_Sheet1.Columns.Get(1).Width = 99F;
            this.bhGrid1_Sheet1.Columns.Get(2).Label = "规格";
            this.bhGrid1_Sheet1.Columns.Get(2).Locked = true;
            this.bhGrid1_Sheet1.Columns.Get(2).Tag = "ColID[Space]";
            this.bhGrid1_Sheet1.Columns.Get(2).Width = 108F;
            this.bhGrid1_Sheet1.Columns.Get(3).Label = "包装";
            this.bhGrid1_Sheet1.Columns.Get(3).Tag = "ColID[Unit]NextCol[5]PrevCol[0]";
            this.bhGrid1_Sheet1.Columns.Get(3).Width = 115F;
            this.bhGrid1_Sheet1.Columns.Get(4).Label = "单价";
            this.bhGrid1_Sheet1.Columns.Get(4).Locked = true;
            this.bhGrid1_Sheet1.Columns.Get(4).Tag = "ColID[Price]";
            this.bhGrid1_Sheet1.Columns.Get(4).Width = 118F;
            this.bhGrid1_Sheet1.Columns.Get(5).Label = "数量";
            this.bhGrid1_Sheet1.Columns.Get(5).Tag = "ColID[Quanty]NextCol[0]PrevCol[3]";
            this.bhGrid1_Sheet1.Columns.Get(5).Width = 111F;
            this.bhGrid1_Sheet1.Columns.Get(6).Label = "金额";
            this.bhGrid1_Sheet1.Columns.Get(6).Locked = true;
            this.bhGrid1_Sheet1.Columns.Get(6).Tag = "ColID[Amount]";
            this.bhGrid1_Sheet1.Columns.Get(6).Width = 107F;
            this.bhGrid1_Sheet1.Columns.Get(7).Label = "执行科室";
            this.bhGrid1_Sheet1.Columns.Get(7).Locked = true;
            this.bhGrid1_Sheet1.Columns.Get(7).Tag = "ColID[ExecOrgID]";
            this.bhGrid1_Sheet1.Columns.Get(7).Width = 85F;
            this.bhGrid1_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.bhGrid1_Sheet1.DefaultStyle.Parent = "Style1";
            this.bhGrid1_Sheet1.RowHeader.Columns.Default.Resizable = true;
            this.bhGrid1_Sheet1.RowHeader.Columns.Get(0).Width = 19F;
            this.bhGrid1_Sheet1.RowHeader.Rows.Get(0).BackColor = System.Drawing.Color.Silver;
            this.bhGrid1_Sheet1.RowHeader.Rows.Get(0).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(135)))), ((int)(((byte)(198)))));
            this.bhGrid1_Sheet1.Rows.Get(0).Height = 28F;
            this.bhGrid1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // frmOutBillItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 746);
            this.Controls.Add(this.BHGridItem);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmOutBillItem";
            this.Text = "门诊记帐";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BHGridItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsBtnSave;
        private System.Windows.Forms.ToolStripButton tsBtnSettle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsBtnClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsBtnExit;
        private System.Windows.Forms.GroupBox groupBox1;
        private Bright.Library.UI.Controls.BText btxtTimesQuantity;
        private Bright.Library.UI.Controls.BHText btxtOrgID_Loc;
        private Bright.Library.UI.Controls.BText btxtAccount;
        private Bright.Library.UI.Controls.BHText btxtOrgID_Diag;
        private Bright.Library.UI.Controls.BHText btxtEmpID_Doct;
        private Bright.Library.UI.Controls.BCombo bcmbPatiCateID;
        private Bright.Library.UI.Controls.BNavigator bNavigator1;
        private Bright.Library.UI.Controls.BText btxtPatiName;
        private Bright.Library.UI.Controls.BText btxtSex;
        private Bright.Library.UI.Controls.BText btxtAge;
        private System.Windows.Forms.Panel panel1;
        private BH.WinForm.BHGrid BHGridItem;
        private FarPoint.Win.Spread.SheetView bhGrid1_Sheet1;
    }
}
