namespace ElnoTor.TRAN.BOW.UI
{
    partial class FrmOutOrdDrug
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOutOrdDrug));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSaveAndContinue = new System.Windows.Forms.Button();
            this.btnSaveAndExit = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnModify_OK = new System.Windows.Forms.Button();
            this.OrdInfo = new System.Windows.Forms.GroupBox();
            this.checkBoxDoctFlag = new System.Windows.Forms.CheckBox();
            this.checkBoxBillFlag = new System.Windows.Forms.CheckBox();
            this.bhTxtItemID = new Bright.Library.UI.Controls.BHText();
            this.bTxtDosageUnit = new Bright.Library.UI.Controls.BText();
            this.bTxtPackageUnit = new Bright.Library.UI.Controls.BText();
            this.bTxtPerQuantity = new Bright.Library.UI.Controls.BText();
            this.bTxtPerDosageQuantity = new Bright.Library.UI.Controls.BText();
            this.bTxtTotAmount = new Bright.Library.UI.Controls.BText();
            this.bCboOrgID_Exec = new Bright.Library.UI.Controls.BCombo();
            this.bTxtUnitQuantity = new Bright.Library.UI.Controls.BText();
            this.bCobUnitName = new Bright.Library.UI.Controls.BCombo();
            this.bTxtPrice = new Bright.Library.UI.Controls.BText();
            this.bCboCateTypeID = new Bright.Library.UI.Controls.BCombo();
            this.bTxtItemSpec = new Bright.Library.UI.Controls.BText();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bTxtOrdID = new Bright.Library.UI.Controls.BText();
            this.bTxtFactor = new Bright.Library.UI.Controls.BText();
            this.bTxtRowNo = new Bright.Library.UI.Controls.BText();
            this.bTxtQuantity = new Bright.Library.UI.Controls.BText();
            this.bTxtPDFactor = new Bright.Library.UI.Controls.BText();
            this.bTxtSalesPrice = new Bright.Library.UI.Controls.BText();
            this.bTxtPriceFactor = new Bright.Library.UI.Controls.BText();
            this.bTxtDosageQuantity = new Bright.Library.UI.Controls.BText();
            this.bTxtRcvAmount = new Bright.Library.UI.Controls.BText();
            this.bTxtRealTotAmount = new Bright.Library.UI.Controls.BText();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripRefursh = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripDelete_Cancle = new System.Windows.Forms.ToolStripMenuItem();
            this.OrdUsage = new System.Windows.Forms.GroupBox();
            this.bTxtFreqQuantity = new Bright.Library.UI.Controls.BText();
            this.bhTxtFreqID = new Bright.Library.UI.Controls.BHText();
            this.bhTxtUsageID = new Bright.Library.UI.Controls.BHText();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.bDataGridAdviceItem = new Bright.Library.UI.Controls.BDataGrid();
            this.ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemSpec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PerDosageQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PerQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FreqID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrgID_Exec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsageID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mOrdID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mRowNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripBtnClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnExit = new System.Windows.Forms.ToolStripButton();
            this.bdPropertyOutItem = new Bright.Library.UI.Controls.BDProperty();
            this.OrdInfo.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.OrdUsage.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bDataGridAdviceItem)).BeginInit();
            this.toolStrip1.SuspendLayout();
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
            // btnSaveAndContinue
            // 
            this.btnSaveAndContinue.Location = new System.Drawing.Point(767, 22);
            this.btnSaveAndContinue.Margin = new System.Windows.Forms.Padding(4);
            this.btnSaveAndContinue.Name = "btnSaveAndContinue";
            this.btnSaveAndContinue.Size = new System.Drawing.Size(115, 26);
            this.btnSaveAndContinue.TabIndex = 4;
            this.btnSaveAndContinue.Text = "保存并添加[F2]";
            this.btnSaveAndContinue.UseVisualStyleBackColor = true;
            this.btnSaveAndContinue.Click += new System.EventHandler(this.btnSaveAndContinue_Click);
            // 
            // btnSaveAndExit
            // 
            this.btnSaveAndExit.Location = new System.Drawing.Point(767, 55);
            this.btnSaveAndExit.Margin = new System.Windows.Forms.Padding(4);
            this.btnSaveAndExit.Name = "btnSaveAndExit";
            this.btnSaveAndExit.Size = new System.Drawing.Size(115, 26);
            this.btnSaveAndExit.TabIndex = 5;
            this.btnSaveAndExit.Text = "保存并退出[F3]";
            this.btnSaveAndExit.UseVisualStyleBackColor = true;
            this.btnSaveAndExit.Click += new System.EventHandler(this.btnSaveAndExit_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(767, 121);
            this.btnExit.Margin = new System.Windows.Forms.Padding(4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(115, 26);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "退出[F7]";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnModify_OK
            // 
            this.btnModify_OK.Location = new System.Drawing.Point(767, 89);
            this.btnModify_OK.Margin = new System.Windows.Forms.Padding(4);
            this.btnModify_OK.Name = "btnModify_OK";
            this.btnModify_OK.Size = new System.Drawing.Size(115, 26);
            this.btnModify_OK.TabIndex = 6;
            this.btnModify_OK.Text = "确认修改[F4]";
            this.btnModify_OK.UseVisualStyleBackColor = true;
            this.btnModify_OK.Click += new System.EventHandler(this.btnModify_OK_Click);
            // 
            // OrdInfo
            // 
            this.OrdInfo.Controls.Add(this.checkBoxDoctFlag);
            this.OrdInfo.Controls.Add(this.checkBoxBillFlag);
            this.OrdInfo.Controls.Add(this.btnSaveAndExit);
            this.OrdInfo.Controls.Add(this.btnExit);
            this.OrdInfo.Controls.Add(this.btnSaveAndContinue);
            this.OrdInfo.Controls.Add(this.bhTxtItemID);
            this.OrdInfo.Controls.Add(this.btnModify_OK);
            this.OrdInfo.Controls.Add(this.bTxtDosageUnit);
            this.OrdInfo.Controls.Add(this.bTxtPackageUnit);
            this.OrdInfo.Controls.Add(this.bTxtPerQuantity);
            this.OrdInfo.Controls.Add(this.bTxtPerDosageQuantity);
            this.OrdInfo.Controls.Add(this.bTxtTotAmount);
            this.OrdInfo.Controls.Add(this.bCboOrgID_Exec);
            this.OrdInfo.Controls.Add(this.bTxtUnitQuantity);
            this.OrdInfo.Controls.Add(this.bCobUnitName);
            this.OrdInfo.Controls.Add(this.bTxtPrice);
            this.OrdInfo.Controls.Add(this.bCboCateTypeID);
            this.OrdInfo.Controls.Add(this.bTxtItemSpec);
            this.OrdInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.OrdInfo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OrdInfo.Location = new System.Drawing.Point(0, 25);
            this.OrdInfo.Name = "OrdInfo";
            this.OrdInfo.Size = new System.Drawing.Size(916, 154);
            this.OrdInfo.TabIndex = 43;
            this.OrdInfo.TabStop = false;
            this.OrdInfo.Text = "项目基本信息";
            // 
            // checkBoxDoctFlag
            // 
            this.checkBoxDoctFlag.AutoSize = true;
            this.checkBoxDoctFlag.Location = new System.Drawing.Point(173, 128);
            this.checkBoxDoctFlag.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxDoctFlag.Name = "checkBoxDoctFlag";
            this.checkBoxDoctFlag.Size = new System.Drawing.Size(82, 18);
            this.checkBoxDoctFlag.TabIndex = 14;
            this.checkBoxDoctFlag.Text = "是否显示";
            this.checkBoxDoctFlag.UseVisualStyleBackColor = true;
            // 
            // checkBoxBillFlag
            // 
            this.checkBoxBillFlag.AutoSize = true;
            this.checkBoxBillFlag.Location = new System.Drawing.Point(8, 128);
            this.checkBoxBillFlag.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxBillFlag.Name = "checkBoxBillFlag";
            this.checkBoxBillFlag.Size = new System.Drawing.Size(82, 18);
            this.checkBoxBillFlag.TabIndex = 13;
            this.checkBoxBillFlag.Text = "是否记账";
            this.checkBoxBillFlag.UseVisualStyleBackColor = true;
            // 
            // bhTxtItemID
            // 
            this.bhTxtItemID.AllowNull = false;
            this.bhTxtItemID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bdPropertyOutItem.SetBDPropertyDefault(this.bhTxtItemID, "");
            this.bdPropertyOutItem.SetBDPropertyName(this.bhTxtItemID, "ItemID|ItemName");
            this.bhTxtItemID.DataBindingsID = "ItemID";
            this.bhTxtItemID.DataBindingsValue = "ItemName";
            this.bhTxtItemID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTxtItemID.LabelText = "项目名称：";
            this.bhTxtItemID.Location = new System.Drawing.Point(6, 22);
            this.bhTxtItemID.Margin = new System.Windows.Forms.Padding(7);
            this.bhTxtItemID.Name = "bhTxtItemID";
            this.bhTxtItemID.Size = new System.Drawing.Size(319, 26);
            this.bhTxtItemID.TabIndex = 0;
            this.bhTxtItemID.SingleHelpRet += new Bright.Library.UI.Controls.BHText.HelpSingleInputEventHandle(this.bhTxtItemID_SingleHelpRet);
            // 
            // bTxtDosageUnit
            // 
            this.bTxtDosageUnit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bdPropertyOutItem.SetBDPropertyDefault(this.bTxtDosageUnit, "");
            this.bdPropertyOutItem.SetBDPropertyName(this.bTxtDosageUnit, "DosageUnit");
            this.bTxtDosageUnit.DataBindingsID = "DosageUnit";
            this.bTxtDosageUnit.DataBindingsValue = "DosageUnit";
            this.bTxtDosageUnit.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtDosageUnit.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtDosageUnit.LabelText = "剂量单位：";
            this.bTxtDosageUnit.Location = new System.Drawing.Point(173, 56);
            this.bTxtDosageUnit.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtDosageUnit.Name = "bTxtDosageUnit";
            this.bTxtDosageUnit.ReadOnly = true;
            this.bTxtDosageUnit.Size = new System.Drawing.Size(150, 26);
            this.bTxtDosageUnit.TabIndex = 10;
            // 
            // bTxtPackageUnit
            // 
            this.bTxtPackageUnit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bdPropertyOutItem.SetBDPropertyDefault(this.bTxtPackageUnit, "");
            this.bdPropertyOutItem.SetBDPropertyName(this.bTxtPackageUnit, "PackageUnit");
            this.bTxtPackageUnit.DataBindingsID = "PackageUnit";
            this.bTxtPackageUnit.DataBindingsValue = "PackageUnit";
            this.bTxtPackageUnit.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtPackageUnit.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtPackageUnit.LabelText = "数量单位：";
            this.bTxtPackageUnit.Location = new System.Drawing.Point(173, 90);
            this.bTxtPackageUnit.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtPackageUnit.Name = "bTxtPackageUnit";
            this.bTxtPackageUnit.ReadOnly = true;
            this.bTxtPackageUnit.Size = new System.Drawing.Size(152, 26);
            this.bTxtPackageUnit.TabIndex = 12;
            // 
            // bTxtPerQuantity
            // 
            this.bTxtPerQuantity.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bdPropertyOutItem.SetBDPropertyDefault(this.bTxtPerQuantity, "");
            this.bdPropertyOutItem.SetBDPropertyName(this.bTxtPerQuantity, "PerQuantity");
            this.bTxtPerQuantity.DataBindingsID = "PerQuantity";
            this.bTxtPerQuantity.DataBindingsValue = "PerQuantity";
            this.bTxtPerQuantity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtPerQuantity.IsNumText = true;
            this.bTxtPerQuantity.LabelText = "单次数量：";
            this.bTxtPerQuantity.Location = new System.Drawing.Point(7, 89);
            this.bTxtPerQuantity.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtPerQuantity.Name = "bTxtPerQuantity";
            this.bTxtPerQuantity.NumDigits = ((byte)(4));
            this.bTxtPerQuantity.NumIntLength = ((byte)(10));
            this.bTxtPerQuantity.NumTextFormatString = "0.00##";
            this.bTxtPerQuantity.Size = new System.Drawing.Size(156, 26);
            this.bTxtPerQuantity.TabIndex = 2;
            this.bTxtPerQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtPerQuantity.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            this.bTxtPerQuantity.TextChanged += new System.EventHandler(this.bTxtPerQuantity_TextChanged);
            // 
            // bTxtPerDosageQuantity
            // 
            this.bTxtPerDosageQuantity.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bdPropertyOutItem.SetBDPropertyDefault(this.bTxtPerDosageQuantity, "");
            this.bdPropertyOutItem.SetBDPropertyName(this.bTxtPerDosageQuantity, "PerDosageQuantity");
            this.bTxtPerDosageQuantity.DataBindingsID = "PerDosageQuantity";
            this.bTxtPerDosageQuantity.DataBindingsValue = "PerDosageQuantity";
            this.bTxtPerDosageQuantity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtPerDosageQuantity.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtPerDosageQuantity.IsNumText = true;
            this.bTxtPerDosageQuantity.LabelText = "单次剂量：";
            this.bTxtPerDosageQuantity.Location = new System.Drawing.Point(6, 56);
            this.bTxtPerDosageQuantity.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtPerDosageQuantity.Name = "bTxtPerDosageQuantity";
            this.bTxtPerDosageQuantity.NumDigits = ((byte)(4));
            this.bTxtPerDosageQuantity.NumIntLength = ((byte)(10));
            this.bTxtPerDosageQuantity.NumTextFormatString = "0.00##";
            this.bTxtPerDosageQuantity.ReadOnly = true;
            this.bTxtPerDosageQuantity.Size = new System.Drawing.Size(156, 26);
            this.bTxtPerDosageQuantity.TabIndex = 9;
            this.bTxtPerDosageQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtPerDosageQuantity.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // bTxtTotAmount
            // 
            this.bTxtTotAmount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTxtTotAmount.DataBindingsID = "TotAmount";
            this.bTxtTotAmount.DataBindingsValue = "TotAmount";
            this.bTxtTotAmount.Enabled = false;
            this.bTxtTotAmount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtTotAmount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtTotAmount.IsNumText = true;
            this.bTxtTotAmount.LabelText = "金    额：";
            this.bTxtTotAmount.Location = new System.Drawing.Point(555, 123);
            this.bTxtTotAmount.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtTotAmount.Name = "bTxtTotAmount";
            this.bTxtTotAmount.NumDigits = ((byte)(4));
            this.bTxtTotAmount.NumIntLength = ((byte)(10));
            this.bTxtTotAmount.NumTextFormatString = "0.00##";
            this.bTxtTotAmount.ReadOnly = true;
            this.bTxtTotAmount.Size = new System.Drawing.Size(194, 26);
            this.bTxtTotAmount.TabIndex = 16;
            this.bTxtTotAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtTotAmount.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // bCboOrgID_Exec
            // 
            this.bCboOrgID_Exec.AllowNull = false;
            this.bCboOrgID_Exec.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bdPropertyOutItem.SetBDPropertyDefault(this.bCboOrgID_Exec, "-1");
            this.bdPropertyOutItem.SetBDPropertyName(this.bCboOrgID_Exec, "OrgID_Exec|OrgID_ExecName");
            this.bCboOrgID_Exec.DataBindingsID = "OrgID_Exec";
            this.bCboOrgID_Exec.DataBindingsValue = "OrgID_ExecName";
            this.bCboOrgID_Exec.DropDownWidth = 201;
            this.bCboOrgID_Exec.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bCboOrgID_Exec.LabelText = "执行科室：";
            this.bCboOrgID_Exec.Location = new System.Drawing.Point(335, 92);
            this.bCboOrgID_Exec.Margin = new System.Windows.Forms.Padding(4);
            this.bCboOrgID_Exec.Name = "bCboOrgID_Exec";
            this.bCboOrgID_Exec.Size = new System.Drawing.Size(212, 24);
            this.bCboOrgID_Exec.TabIndex = 2;
            // 
            // bTxtUnitQuantity
            // 
            this.bTxtUnitQuantity.AllowNull = false;
            this.bTxtUnitQuantity.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bdPropertyOutItem.SetBDPropertyDefault(this.bTxtUnitQuantity, "0.00");
            this.bdPropertyOutItem.SetBDPropertyName(this.bTxtUnitQuantity, "UnitQuantity");
            this.bTxtUnitQuantity.DataBindingsID = "UnitQuantity";
            this.bTxtUnitQuantity.DataBindingsValue = "UnitQuantity";
            this.bTxtUnitQuantity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtUnitQuantity.IsNumText = true;
            this.bTxtUnitQuantity.LabelText = "项目总数：";
            this.bTxtUnitQuantity.Location = new System.Drawing.Point(555, 89);
            this.bTxtUnitQuantity.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtUnitQuantity.Name = "bTxtUnitQuantity";
            this.bTxtUnitQuantity.NumIntLength = ((byte)(5));
            this.bTxtUnitQuantity.NumTextFormatString = "0";
            this.bTxtUnitQuantity.Size = new System.Drawing.Size(194, 26);
            this.bTxtUnitQuantity.TabIndex = 3;
            this.bTxtUnitQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtUnitQuantity.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.bTxtUnitQuantity.TextChanged += new System.EventHandler(this.bTxtUnitQuantity_TextChanged);
            this.bTxtUnitQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.bTxtUnitQuantity_KeyPress);
            // 
            // bCobUnitName
            // 
            this.bCobUnitName.AllowNull = false;
            this.bCobUnitName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bdPropertyOutItem.SetBDPropertyDefault(this.bCobUnitName, "-1");
            this.bdPropertyOutItem.SetBDPropertyName(this.bCobUnitName, "UnitTypeID|UnitName");
            this.bCobUnitName.DataBindingsID = "UnitTypeID";
            this.bCobUnitName.DataBindingsValue = "UnitName";
            this.bCobUnitName.DropDownWidth = 64;
            this.bCobUnitName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bCobUnitName.LabelText = "包装单位：";
            this.bCobUnitName.Location = new System.Drawing.Point(335, 58);
            this.bCobUnitName.Margin = new System.Windows.Forms.Padding(4);
            this.bCobUnitName.Name = "bCobUnitName";
            this.bCobUnitName.Size = new System.Drawing.Size(212, 24);
            this.bCobUnitName.TabIndex = 1;
            this.bCobUnitName.SelectedIndexChanged += new System.EventHandler(this.bCobUnitName_SelectedIndexChanged);
            // 
            // bTxtPrice
            // 
            this.bTxtPrice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTxtPrice.DataBindingsID = "UnitPrice";
            this.bTxtPrice.DataBindingsValue = "UnitPrice";
            this.bTxtPrice.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtPrice.IsNumText = true;
            this.bTxtPrice.LabelText = "项目单价：";
            this.bTxtPrice.Location = new System.Drawing.Point(555, 55);
            this.bTxtPrice.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtPrice.Name = "bTxtPrice";
            this.bTxtPrice.NumDigits = ((byte)(4));
            this.bTxtPrice.NumIntLength = ((byte)(18));
            this.bTxtPrice.ReadOnly = true;
            this.bTxtPrice.Size = new System.Drawing.Size(194, 26);
            this.bTxtPrice.TabIndex = 11;
            this.bTxtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtPrice.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // bCboCateTypeID
            // 
            this.bCboCateTypeID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bCboCateTypeID.DataBindingsID = "CodeID";
            this.bCboCateTypeID.DataBindingsValue = "CodeName";
            this.bCboCateTypeID.DropDownWidth = 105;
            this.bCboCateTypeID.Enabled = false;
            this.bCboCateTypeID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bCboCateTypeID.LabelText = "项目类型：";
            this.bCboCateTypeID.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID='000119' And Leaf=1";
            this.bCboCateTypeID.Location = new System.Drawing.Point(335, 24);
            this.bCboCateTypeID.Name = "bCboCateTypeID";
            this.bCboCateTypeID.ReadOnly = true;
            this.bCboCateTypeID.Size = new System.Drawing.Size(212, 24);
            this.bCboCateTypeID.TabIndex = 7;
            // 
            // bTxtItemSpec
            // 
            this.bTxtItemSpec.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bdPropertyOutItem.SetBDPropertyDefault(this.bTxtItemSpec, "");
            this.bdPropertyOutItem.SetBDPropertyName(this.bTxtItemSpec, "ItemSpec");
            this.bTxtItemSpec.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtItemSpec.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtItemSpec.LabelText = "项目规格：";
            this.bTxtItemSpec.Location = new System.Drawing.Point(555, 21);
            this.bTxtItemSpec.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtItemSpec.Name = "bTxtItemSpec";
            this.bTxtItemSpec.ReadOnly = true;
            this.bTxtItemSpec.Size = new System.Drawing.Size(194, 26);
            this.bTxtItemSpec.TabIndex = 8;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bTxtOrdID);
            this.groupBox1.Controls.Add(this.bTxtFactor);
            this.groupBox1.Controls.Add(this.bTxtRowNo);
            this.groupBox1.Controls.Add(this.bTxtQuantity);
            this.groupBox1.Controls.Add(this.bTxtPDFactor);
            this.groupBox1.Controls.Add(this.bTxtSalesPrice);
            this.groupBox1.Controls.Add(this.bTxtPriceFactor);
            this.groupBox1.Controls.Add(this.bTxtDosageQuantity);
            this.groupBox1.Controls.Add(this.bTxtRcvAmount);
            this.groupBox1.Controls.Add(this.bTxtRealTotAmount);
            this.groupBox1.Location = new System.Drawing.Point(3, 357);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(898, 76);
            this.groupBox1.TabIndex = 46;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // bTxtOrdID
            // 
            this.bTxtOrdID.BackColor = System.Drawing.SystemColors.Control;
            this.bdPropertyOutItem.SetBDPropertyDefault(this.bTxtOrdID, "");
            this.bdPropertyOutItem.SetBDPropertyName(this.bTxtOrdID, "OrdID");
            this.bTxtOrdID.DataBindingsID = "OrdID";
            this.bTxtOrdID.DataBindingsValue = "OrdID";
            this.bTxtOrdID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtOrdID.LabelText = "医嘱编码：";
            this.bTxtOrdID.Location = new System.Drawing.Point(6, 14);
            this.bTxtOrdID.Name = "bTxtOrdID";
            this.bTxtOrdID.Size = new System.Drawing.Size(155, 26);
            this.bTxtOrdID.TabIndex = 32;
            // 
            // bTxtFactor
            // 
            this.bTxtFactor.BackColor = System.Drawing.SystemColors.Control;
            this.bdPropertyOutItem.SetBDPropertyDefault(this.bTxtFactor, "");
            this.bdPropertyOutItem.SetBDPropertyName(this.bTxtFactor, "Factor");
            this.bTxtFactor.DataBindingsID = "Factor";
            this.bTxtFactor.DataBindingsValue = "Factor";
            this.bTxtFactor.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtFactor.IsNumText = true;
            this.bTxtFactor.LabelText = "换算系数：";
            this.bTxtFactor.Location = new System.Drawing.Point(6, 47);
            this.bTxtFactor.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtFactor.Name = "bTxtFactor";
            this.bTxtFactor.NumDigits = ((byte)(4));
            this.bTxtFactor.NumIntLength = ((byte)(10));
            this.bTxtFactor.NumTextFormatString = "0.00##";
            this.bTxtFactor.Size = new System.Drawing.Size(155, 26);
            this.bTxtFactor.TabIndex = 25;
            this.bTxtFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtFactor.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            this.bTxtFactor.TextChanged += new System.EventHandler(this.bTxtFactor_TextChanged);
            // 
            // bTxtRowNo
            // 
            this.bTxtRowNo.BackColor = System.Drawing.SystemColors.Control;
            this.bdPropertyOutItem.SetBDPropertyDefault(this.bTxtRowNo, "");
            this.bdPropertyOutItem.SetBDPropertyName(this.bTxtRowNo, "RowNo");
            this.bTxtRowNo.DataBindingsID = "RowNo";
            this.bTxtRowNo.DataBindingsValue = "RowNo";
            this.bTxtRowNo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtRowNo.IsNumText = true;
            this.bTxtRowNo.LabelText = "序号：";
            this.bTxtRowNo.Location = new System.Drawing.Point(170, 15);
            this.bTxtRowNo.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtRowNo.Name = "bTxtRowNo";
            this.bTxtRowNo.NumDigits = ((byte)(0));
            this.bTxtRowNo.NumTextFormatString = "0";
            this.bTxtRowNo.Size = new System.Drawing.Size(139, 26);
            this.bTxtRowNo.TabIndex = 26;
            this.bTxtRowNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtRowNo.Value = 0;
            // 
            // bTxtQuantity
            // 
            this.bTxtQuantity.BackColor = System.Drawing.SystemColors.Control;
            this.bdPropertyOutItem.SetBDPropertyDefault(this.bTxtQuantity, "");
            this.bdPropertyOutItem.SetBDPropertyName(this.bTxtQuantity, "Quantity");
            this.bTxtQuantity.DataBindingsID = "Quantity";
            this.bTxtQuantity.DataBindingsValue = "Quantity";
            this.bTxtQuantity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtQuantity.IsNumText = true;
            this.bTxtQuantity.LabelText = "Quantity：";
            this.bTxtQuantity.Location = new System.Drawing.Point(172, 49);
            this.bTxtQuantity.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtQuantity.Name = "bTxtQuantity";
            this.bTxtQuantity.NumDigits = ((byte)(6));
            this.bTxtQuantity.NumIntLength = ((byte)(16));
            this.bTxtQuantity.NumTextFormatString = "0.00####";
            this.bTxtQuantity.Size = new System.Drawing.Size(138, 26);
            this.bTxtQuantity.TabIndex = 28;
            this.bTxtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtQuantity.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // bTxtPDFactor
            // 
            this.bTxtPDFactor.BackColor = System.Drawing.SystemColors.Control;
            this.bdPropertyOutItem.SetBDPropertyDefault(this.bTxtPDFactor, "");
            this.bdPropertyOutItem.SetBDPropertyName(this.bTxtPDFactor, "PDFactor");
            this.bTxtPDFactor.DataBindingsID = "PDFactor";
            this.bTxtPDFactor.DataBindingsValue = "PDFactor";
            this.bTxtPDFactor.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtPDFactor.IsNumText = true;
            this.bTxtPDFactor.LabelText = "PDFactor：";
            this.bTxtPDFactor.Location = new System.Drawing.Point(534, 47);
            this.bTxtPDFactor.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtPDFactor.Name = "bTxtPDFactor";
            this.bTxtPDFactor.NumDigits = ((byte)(4));
            this.bTxtPDFactor.NumIntLength = ((byte)(10));
            this.bTxtPDFactor.NumTextFormatString = "0.00##";
            this.bTxtPDFactor.Size = new System.Drawing.Size(141, 26);
            this.bTxtPDFactor.TabIndex = 29;
            this.bTxtPDFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtPDFactor.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // bTxtSalesPrice
            // 
            this.bTxtSalesPrice.BackColor = System.Drawing.SystemColors.Control;
            this.bdPropertyOutItem.SetBDPropertyDefault(this.bTxtSalesPrice, "");
            this.bdPropertyOutItem.SetBDPropertyName(this.bTxtSalesPrice, "Price");
            this.bTxtSalesPrice.DataBindingsID = "Price";
            this.bTxtSalesPrice.DataBindingsValue = "Price";
            this.bTxtSalesPrice.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtSalesPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtSalesPrice.IsNumText = true;
            this.bTxtSalesPrice.LabelText = "SalesPrice：";
            this.bTxtSalesPrice.Location = new System.Drawing.Point(317, 15);
            this.bTxtSalesPrice.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtSalesPrice.Name = "bTxtSalesPrice";
            this.bTxtSalesPrice.NumIntLength = ((byte)(18));
            this.bTxtSalesPrice.NumTextFormatString = "0.00######";
            this.bTxtSalesPrice.ReadOnly = true;
            this.bTxtSalesPrice.Size = new System.Drawing.Size(196, 26);
            this.bTxtSalesPrice.TabIndex = 31;
            this.bTxtSalesPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtSalesPrice.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // bTxtPriceFactor
            // 
            this.bTxtPriceFactor.BackColor = System.Drawing.SystemColors.Control;
            this.bdPropertyOutItem.SetBDPropertyDefault(this.bTxtPriceFactor, "");
            this.bdPropertyOutItem.SetBDPropertyName(this.bTxtPriceFactor, "PriceFactor");
            this.bTxtPriceFactor.DataBindingsID = "PriceFactor";
            this.bTxtPriceFactor.DataBindingsValue = "PriceFactor";
            this.bTxtPriceFactor.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtPriceFactor.IsNumText = true;
            this.bTxtPriceFactor.LabelText = "PriceFactor：";
            this.bTxtPriceFactor.Location = new System.Drawing.Point(534, 14);
            this.bTxtPriceFactor.Margin = new System.Windows.Forms.Padding(4);
            this.bTxtPriceFactor.Name = "bTxtPriceFactor";
            this.bTxtPriceFactor.NumDigits = ((byte)(4));
            this.bTxtPriceFactor.NumIntLength = ((byte)(10));
            this.bTxtPriceFactor.NumTextFormatString = "0.00##";
            this.bTxtPriceFactor.Size = new System.Drawing.Size(161, 26);
            this.bTxtPriceFactor.TabIndex = 27;
            this.bTxtPriceFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtPriceFactor.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // bTxtDosageQuantity
            // 
            this.bTxtDosageQuantity.BackColor = System.Drawing.SystemColors.Control;
            this.bdPropertyOutItem.SetBDPropertyDefault(this.bTxtDosageQuantity, "");
            this.bdPropertyOutItem.SetBDPropertyName(this.bTxtDosageQuantity, "DosageQuantity");
            this.bTxtDosageQuantity.DataBindingsID = "DosageQuantity";
            this.bTxtDosageQuantity.DataBindingsValue = "DosageQuantity";
            this.bTxtDosageQuantity.IsNumText = true;
            this.bTxtDosageQuantity.LabelText = "总剂量数：";
            this.bTxtDosageQuantity.Location = new System.Drawing.Point(709, 47);
            this.bTxtDosageQuantity.Margin = new System.Windows.Forms.Padding(2);
            this.bTxtDosageQuantity.Name = "bTxtDosageQuantity";
            this.bTxtDosageQuantity.NumDigits = ((byte)(4));
            this.bTxtDosageQuantity.NumIntLength = ((byte)(14));
            this.bTxtDosageQuantity.NumTextFormatString = "0.00##";
            this.bTxtDosageQuantity.Size = new System.Drawing.Size(156, 26);
            this.bTxtDosageQuantity.TabIndex = 37;
            this.bTxtDosageQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtDosageQuantity.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // bTxtRcvAmount
            // 
            this.bTxtRcvAmount.BackColor = System.Drawing.SystemColors.Control;
            this.bdPropertyOutItem.SetBDPropertyDefault(this.bTxtRcvAmount, "");
            this.bdPropertyOutItem.SetBDPropertyName(this.bTxtRcvAmount, "RcvAmount");
            this.bTxtRcvAmount.DataBindingsID = "RcvAmount";
            this.bTxtRcvAmount.DataBindingsValue = "RcvAmount";
            this.bTxtRcvAmount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtRcvAmount.IsNumText = true;
            this.bTxtRcvAmount.LabelText = "RcvAmount：";
            this.bTxtRcvAmount.Location = new System.Drawing.Point(317, 47);
            this.bTxtRcvAmount.Name = "bTxtRcvAmount";
            this.bTxtRcvAmount.NumDigits = ((byte)(4));
            this.bTxtRcvAmount.NumIntLength = ((byte)(14));
            this.bTxtRcvAmount.NumTextFormatString = "0.00##";
            this.bTxtRcvAmount.Size = new System.Drawing.Size(196, 26);
            this.bTxtRcvAmount.TabIndex = 33;
            this.bTxtRcvAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtRcvAmount.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // bTxtRealTotAmount
            // 
            this.bTxtRealTotAmount.BackColor = System.Drawing.SystemColors.Control;
            this.bdPropertyOutItem.SetBDPropertyDefault(this.bTxtRealTotAmount, "");
            this.bdPropertyOutItem.SetBDPropertyName(this.bTxtRealTotAmount, "TotAmount");
            this.bTxtRealTotAmount.DataBindingsID = "TotAmount";
            this.bTxtRealTotAmount.DataBindingsValue = "TotAmount";
            this.bTxtRealTotAmount.IsNumText = true;
            this.bTxtRealTotAmount.LabelText = "TotAmount：";
            this.bTxtRealTotAmount.Location = new System.Drawing.Point(709, 15);
            this.bTxtRealTotAmount.Margin = new System.Windows.Forms.Padding(2);
            this.bTxtRealTotAmount.Name = "bTxtRealTotAmount";
            this.bTxtRealTotAmount.NumDigits = ((byte)(4));
            this.bTxtRealTotAmount.NumIntLength = ((byte)(14));
            this.bTxtRealTotAmount.NumTextFormatString = "0.00##";
            this.bTxtRealTotAmount.Size = new System.Drawing.Size(156, 26);
            this.bTxtRealTotAmount.TabIndex = 36;
            this.bTxtRealTotAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtRealTotAmount.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            this.bTxtRealTotAmount.TextChanged += new System.EventHandler(this.bTxtRealTotAmount_TextChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripRefursh,
            this.ToolStripDelete,
            this.ToolStripDelete_Cancle});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(119, 70);
            // 
            // ToolStripRefursh
            // 
            this.ToolStripRefursh.Name = "ToolStripRefursh";
            this.ToolStripRefursh.Size = new System.Drawing.Size(118, 22);
            this.ToolStripRefursh.Text = "刷新";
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
            // OrdUsage
            // 
            this.OrdUsage.Controls.Add(this.bTxtFreqQuantity);
            this.OrdUsage.Controls.Add(this.bhTxtFreqID);
            this.OrdUsage.Controls.Add(this.bhTxtUsageID);
            this.OrdUsage.Dock = System.Windows.Forms.DockStyle.Top;
            this.OrdUsage.Location = new System.Drawing.Point(0, 179);
            this.OrdUsage.Name = "OrdUsage";
            this.OrdUsage.Size = new System.Drawing.Size(916, 55);
            this.OrdUsage.TabIndex = 49;
            this.OrdUsage.TabStop = false;
            this.OrdUsage.Text = "医嘱用法";
            // 
            // bTxtFreqQuantity
            // 
            this.bTxtFreqQuantity.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bdPropertyOutItem.SetBDPropertyDefault(this.bTxtFreqQuantity, "");
            this.bdPropertyOutItem.SetBDPropertyName(this.bTxtFreqQuantity, "FreqQuantity");
            this.bTxtFreqQuantity.IsNumText = true;
            this.bTxtFreqQuantity.LabelText = "频次数量：";
            this.bTxtFreqQuantity.Location = new System.Drawing.Point(558, 18);
            this.bTxtFreqQuantity.Margin = new System.Windows.Forms.Padding(2);
            this.bTxtFreqQuantity.Name = "bTxtFreqQuantity";
            this.bTxtFreqQuantity.NumDigits = ((byte)(0));
            this.bTxtFreqQuantity.NumTextFormatString = "0";
            this.bTxtFreqQuantity.Size = new System.Drawing.Size(191, 26);
            this.bTxtFreqQuantity.TabIndex = 2;
            this.bTxtFreqQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTxtFreqQuantity.Value = 0;
            // 
            // bhTxtFreqID
            // 
            this.bhTxtFreqID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bdPropertyOutItem.SetBDPropertyDefault(this.bhTxtFreqID, "");
            this.bdPropertyOutItem.SetBDPropertyName(this.bhTxtFreqID, "FreqID|FreqName");
            this.bhTxtFreqID.DataBindingsID = "FreqID";
            this.bhTxtFreqID.DataBindingsValue = "FreqName";
            this.bhTxtFreqID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTxtFreqID.HelpDispColsFormat = "|<编码     |<名称          ";
            this.bhTxtFreqID.HelpDispRatio = 1.3D;
            this.bhTxtFreqID.HelpSQL = "Select CodeID FreqID ,CodeName FreqName From BHD01010 Where CodeTypeID='000003' And (InputStr Like '##%' Or CodeName Like '##%')";
            this.bhTxtFreqID.LabelText = "频次：";
            this.bhTxtFreqID.Location = new System.Drawing.Point(335, 18);
            this.bhTxtFreqID.Margin = new System.Windows.Forms.Padding(7);
            this.bhTxtFreqID.Name = "bhTxtFreqID";
            this.bhTxtFreqID.Size = new System.Drawing.Size(210, 26);
            this.bhTxtFreqID.TabIndex = 1;
            // 
            // bhTxtUsageID
            // 
            this.bhTxtUsageID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bdPropertyOutItem.SetBDPropertyDefault(this.bhTxtUsageID, "");
            this.bdPropertyOutItem.SetBDPropertyName(this.bhTxtUsageID, "USAGEID|UsageName");
            this.bhTxtUsageID.DataBindingsID = "USAGEID";
            this.bhTxtUsageID.DataBindingsValue = "UsageName";
            this.bhTxtUsageID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTxtUsageID.HelpDispColsFormat = "|<编码      |<名称       ";
            this.bhTxtUsageID.HelpDispRatio = 1.3D;
            this.bhTxtUsageID.HelpSQL = "Select CodeName USAGEID,CodeValue UsageName  From BHD01010 Where CodeTypeID='070003' And ( InputStr like '##%' Or Codevalue Like '##%')";
            this.bhTxtUsageID.LabelText = "用法：";
            this.bhTxtUsageID.Location = new System.Drawing.Point(6, 20);
            this.bhTxtUsageID.Margin = new System.Windows.Forms.Padding(7);
            this.bhTxtUsageID.Name = "bhTxtUsageID";
            this.bhTxtUsageID.Size = new System.Drawing.Size(315, 26);
            this.bhTxtUsageID.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.bDataGridAdviceItem);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 234);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(916, 205);
            this.groupBox2.TabIndex = 50;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "项目列表";
            // 
            // bDataGridAdviceItem
            // 
            this.bDataGridAdviceItem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bDataGridAdviceItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.bDataGridAdviceItem.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.bDataGridAdviceItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.bDataGridAdviceItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.bDataGridAdviceItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemName,
            this.ItemID,
            this.ItemSpec,
            this.UnitName,
            this.UnitPrice,
            this.PerDosageQuantity,
            this.PerQuantity,
            this.FreqID,
            this.UnitQuantity,
            this.TotAmount,
            this.OrgID_Exec,
            this.UsageID,
            this.mOrdID,
            this.mRowNo});
            this.bDataGridAdviceItem.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.bDataGridAdviceItem.DefaultCellStyle = dataGridViewCellStyle3;
            this.bDataGridAdviceItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bDataGridAdviceItem.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.bDataGridAdviceItem.Location = new System.Drawing.Point(3, 22);
            this.bDataGridAdviceItem.MultiSelect = false;
            this.bDataGridAdviceItem.Name = "bDataGridAdviceItem";
            this.bDataGridAdviceItem.RowTemplate.Height = 23;
            this.bDataGridAdviceItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bDataGridAdviceItem.Size = new System.Drawing.Size(910, 180);
            this.bDataGridAdviceItem.TabIndex = 47;
            this.bDataGridAdviceItem.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bDataGridAdviceItem_CellClick);
            // 
            // ItemName
            // 
            this.ItemName.DataPropertyName = "ItemID";
            this.ItemName.HeaderText = "项目名称";
            this.ItemName.Name = "ItemName";
            this.ItemName.ReadOnly = true;
            this.ItemName.Width = 170;
            // 
            // ItemID
            // 
            this.ItemID.DataPropertyName = "ItemID";
            this.ItemID.HeaderText = "项目编码";
            this.ItemID.Name = "ItemID";
            this.ItemID.ReadOnly = true;
            this.ItemID.Visible = false;
            // 
            // ItemSpec
            // 
            this.ItemSpec.DataPropertyName = "ItemSpec";
            this.ItemSpec.HeaderText = "规格";
            this.ItemSpec.Name = "ItemSpec";
            this.ItemSpec.ReadOnly = true;
            this.ItemSpec.Width = 110;
            // 
            // UnitName
            // 
            this.UnitName.DataPropertyName = "UnitName";
            this.UnitName.HeaderText = "包装";
            this.UnitName.Name = "UnitName";
            this.UnitName.ReadOnly = true;
            this.UnitName.Width = 60;
            // 
            // UnitPrice
            // 
            this.UnitPrice.DataPropertyName = "UnitPrice";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle4;
            this.UnitPrice.HeaderText = "单价";
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.ReadOnly = true;
            // 
            // PerDosageQuantity
            // 
            this.PerDosageQuantity.DataPropertyName = "PerDosageQuantity";
            this.PerDosageQuantity.HeaderText = "单次剂量";
            this.PerDosageQuantity.Name = "PerDosageQuantity";
            this.PerDosageQuantity.ReadOnly = true;
            this.PerDosageQuantity.Width = 80;
            // 
            // PerQuantity
            // 
            this.PerQuantity.DataPropertyName = "PerQuantity";
            this.PerQuantity.HeaderText = "单次数量";
            this.PerQuantity.Name = "PerQuantity";
            this.PerQuantity.ReadOnly = true;
            this.PerQuantity.Width = 80;
            // 
            // FreqID
            // 
            this.FreqID.DataPropertyName = "FreqID";
            this.FreqID.HeaderText = "频次";
            this.FreqID.Name = "FreqID";
            this.FreqID.ReadOnly = true;
            this.FreqID.Visible = false;
            this.FreqID.Width = 60;
            // 
            // UnitQuantity
            // 
            this.UnitQuantity.DataPropertyName = "UnitQuantity";
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.UnitQuantity.DefaultCellStyle = dataGridViewCellStyle5;
            this.UnitQuantity.HeaderText = "总数";
            this.UnitQuantity.Name = "UnitQuantity";
            this.UnitQuantity.ReadOnly = true;
            this.UnitQuantity.Width = 70;
            // 
            // TotAmount
            // 
            this.TotAmount.DataPropertyName = "TotAmount";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.TotAmount.DefaultCellStyle = dataGridViewCellStyle6;
            this.TotAmount.HeaderText = "金额";
            this.TotAmount.Name = "TotAmount";
            this.TotAmount.ReadOnly = true;
            this.TotAmount.Width = 80;
            // 
            // OrgID_Exec
            // 
            this.OrgID_Exec.DataPropertyName = "OrgID_Exec";
            this.OrgID_Exec.HeaderText = "执行科室";
            this.OrgID_Exec.Name = "OrgID_Exec";
            this.OrgID_Exec.ReadOnly = true;
            this.OrgID_Exec.Width = 120;
            // 
            // UsageID
            // 
            this.UsageID.DataPropertyName = "UsageID";
            this.UsageID.HeaderText = "用法";
            this.UsageID.Name = "UsageID";
            this.UsageID.ReadOnly = true;
            this.UsageID.Visible = false;
            // 
            // mOrdID
            // 
            this.mOrdID.DataPropertyName = "mOrdID";
            this.mOrdID.HeaderText = "医嘱编码";
            this.mOrdID.Name = "mOrdID";
            this.mOrdID.ReadOnly = true;
            this.mOrdID.Visible = false;
            // 
            // mRowNo
            // 
            this.mRowNo.DataPropertyName = "mRowNo";
            this.mRowNo.HeaderText = "序号";
            this.mRowNo.Name = "mRowNo";
            this.mRowNo.ReadOnly = true;
            this.mRowNo.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtnClear,
            this.toolStripBtnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(916, 25);
            this.toolStrip1.TabIndex = 51;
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
            this.toolStripBtnExit.Size = new System.Drawing.Size(74, 22);
            this.toolStripBtnExit.Text = "返回[F7]";
            this.toolStripBtnExit.Click += new System.EventHandler(this.toolStripBtnExit_Click);
            // 
            // FrmOutOrdDrug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 439);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.OrdUsage);
            this.Controls.Add(this.OrdInfo);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "FrmOutOrdDrug";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "药品医嘱开立与维护";
            this.Load += new System.EventHandler(this.FrmOutOrdItem_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmOutOrdDrugItem_KeyDown);
            this.OrdInfo.ResumeLayout(false);
            this.OrdInfo.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.OrdUsage.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bDataGridAdviceItem)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Bright.Library.UI.Controls.BDProperty bdPropertyOutItem;
        private System.Windows.Forms.Button btnSaveAndContinue;
        private System.Windows.Forms.Button btnSaveAndExit;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnModify_OK;
        private Bright.Library.UI.Controls.BText bTxtFactor;
        private Bright.Library.UI.Controls.BText bTxtRowNo;
        private Bright.Library.UI.Controls.BText bTxtPriceFactor;
        private Bright.Library.UI.Controls.BText bTxtQuantity;
        private Bright.Library.UI.Controls.BText bTxtPDFactor;
        private Bright.Library.UI.Controls.BText bTxtSalesPrice;
        private Bright.Library.UI.Controls.BText bTxtOrdID;
        private Bright.Library.UI.Controls.BText bTxtRcvAmount;
        private Bright.Library.UI.Controls.BText bTxtRealTotAmount;
        private Bright.Library.UI.Controls.BText bTxtDosageQuantity;
        private System.Windows.Forms.GroupBox OrdInfo;
        private Bright.Library.UI.Controls.BHText bhTxtItemID;
        private Bright.Library.UI.Controls.BText bTxtTotAmount;
        private Bright.Library.UI.Controls.BCombo bCboOrgID_Exec;
        private Bright.Library.UI.Controls.BText bTxtUnitQuantity;
        private Bright.Library.UI.Controls.BCombo bCobUnitName;
        private Bright.Library.UI.Controls.BText bTxtPrice;
        private Bright.Library.UI.Controls.BCombo bCboCateTypeID;
        private Bright.Library.UI.Controls.BText bTxtItemSpec;
        private Bright.Library.UI.Controls.BText bTxtPerDosageQuantity;
        private Bright.Library.UI.Controls.BText bTxtDosageUnit;
        private Bright.Library.UI.Controls.BText bTxtPerQuantity;
        private Bright.Library.UI.Controls.BText bTxtPackageUnit;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxDoctFlag;
        private System.Windows.Forms.CheckBox checkBoxBillFlag;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripRefursh;
        private System.Windows.Forms.ToolStripMenuItem ToolStripDelete;
        private System.Windows.Forms.GroupBox OrdUsage;
        private Bright.Library.UI.Controls.BText bTxtFreqQuantity;
        private Bright.Library.UI.Controls.BHText bhTxtFreqID;
        private Bright.Library.UI.Controls.BHText bhTxtUsageID;
        private System.Windows.Forms.GroupBox groupBox2;
        private Bright.Library.UI.Controls.BDataGrid bDataGridAdviceItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripBtnClear;
        private System.Windows.Forms.ToolStripButton toolStripBtnExit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemSpec;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn PerDosageQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn PerQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn FreqID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrgID_Exec;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsageID;
        private System.Windows.Forms.DataGridViewTextBoxColumn mOrdID;
        private System.Windows.Forms.DataGridViewTextBoxColumn mRowNo;
        private System.Windows.Forms.ToolStripMenuItem ToolStripDelete_Cancle;
    }
}
