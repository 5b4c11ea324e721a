using Bright.Library.UI.Controls;
namespace ElnoTor.TRAN.BPE.UI
{
    partial class FrmUnitMaintain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUnitMaintain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            Bright.Library.UI.Controls.BTreeView.BTreeInfo bTreeInfo1 = new Bright.Library.UI.Controls.BTreeView.BTreeInfo();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnQry = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnNew = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.tsBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.tsBtnRefure = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnExit = new System.Windows.Forms.ToolStripButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.bDataGrid1 = new Bright.Library.UI.Controls.BDataGrid();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HeadOfUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TeleNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Addr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitNatureName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Persons = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nots = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.bTextNots = new Bright.Library.UI.Controls.BText();
            this.bTextPersons = new Bright.Library.UI.Controls.BText();
            this.bComboUnitNature = new Bright.Library.UI.Controls.BCombo();
            this.bTextAddr = new Bright.Library.UI.Controls.BText();
            this.bTextTeleNum = new Bright.Library.UI.Controls.BText();
            this.bTextHeadOfUnit = new Bright.Library.UI.Controls.BText();
            this.bTextInputStr = new Bright.Library.UI.Controls.BText();
            this.bTextUnitName = new Bright.Library.UI.Controls.BText();
            this.bTextUnitID = new Bright.Library.UI.Controls.BText();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bTextInputStr_Qry = new Bright.Library.UI.Controls.BText();
            this.bTextUnitName_Qry = new Bright.Library.UI.Controls.BText();
            this.bComboUnitNature_Qry = new Bright.Library.UI.Controls.BCombo();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.bTreeView1 = new Bright.Library.UI.Controls.BTreeView();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.toolStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bDataGrid1)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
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
            this.tsBtnQry,
            this.toolStripSeparator2,
            this.tsBtnNew,
            this.tsBtnSave,
            this.tsBtnDelete,
            this.tsBtnRefure,
            this.toolStripSeparator1,
            this.tsBtnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(947, 35);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsBtnQry
            // 
            this.tsBtnQry.Image = global::ElnoTor.TRAN.BPE.UI.Properties.Resources.f查找;
            this.tsBtnQry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnQry.Name = "tsBtnQry";
            this.tsBtnQry.Size = new System.Drawing.Size(33, 32);
            this.tsBtnQry.Text = "查询";
            this.tsBtnQry.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnQry.Click += new System.EventHandler(this.tsBtnQry_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            // 
            // tsBtnNew
            // 
            this.tsBtnNew.Image = global::ElnoTor.TRAN.BPE.UI.Properties.Resources.f新建;
            this.tsBtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNew.Name = "tsBtnNew";
            this.tsBtnNew.Size = new System.Drawing.Size(33, 32);
            this.tsBtnNew.Text = "新建";
            this.tsBtnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnNew.Click += new System.EventHandler(this.tsBtnNew_Click);
            // 
            // tsBtnSave
            // 
            this.tsBtnSave.Image = global::ElnoTor.TRAN.BPE.UI.Properties.Resources.f存盘;
            this.tsBtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSave.Name = "tsBtnSave";
            this.tsBtnSave.Size = new System.Drawing.Size(33, 32);
            this.tsBtnSave.Text = "保存";
            this.tsBtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnSave.Click += new System.EventHandler(this.tsBtnSave_Click);
            // 
            // tsBtnDelete
            // 
            this.tsBtnDelete.Image = global::ElnoTor.TRAN.BPE.UI.Properties.Resources.删除;
            this.tsBtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDelete.Name = "tsBtnDelete";
            this.tsBtnDelete.Size = new System.Drawing.Size(33, 32);
            this.tsBtnDelete.Text = "删除";
            this.tsBtnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnDelete.Click += new System.EventHandler(this.tsBtnDelete_Click);
            // 
            // tsBtnRefure
            // 
            this.tsBtnRefure.Image = global::ElnoTor.TRAN.BPE.UI.Properties.Resources.刷新;
            this.tsBtnRefure.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRefure.Name = "tsBtnRefure";
            this.tsBtnRefure.Size = new System.Drawing.Size(33, 32);
            this.tsBtnRefure.Text = "刷新";
            this.tsBtnRefure.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnRefure.Click += new System.EventHandler(this.tsBtnRefure_Click);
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
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.bDataGrid1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(3, 58);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(749, 451);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "单位列表";
            // 
            // bDataGrid1
            // 
            this.bDataGrid1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bDataGrid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.bDataGrid1.BackgroundColor = System.Drawing.Color.White;
            this.bDataGrid1.BGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(147)))), ((int)(((byte)(191)))));
            this.bDataGrid1.BLinearColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.bDataGrid1.BLinearColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(207)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.bDataGrid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.bDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.bDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UnitID,
            this.UnitName,
            this.HeadOfUnit,
            this.TeleNum,
            this.Addr,
            this.UnitNatureName,
            this.Persons,
            this.Nots});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.bDataGrid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.bDataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bDataGrid1.Location = new System.Drawing.Point(3, 19);
            this.bDataGrid1.MultiSelect = false;
            this.bDataGrid1.Name = "bDataGrid1";
            this.bDataGrid1.RowHeadersWidth = 20;
            this.bDataGrid1.RowTemplate.Height = 23;
            this.bDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bDataGrid1.Size = new System.Drawing.Size(743, 429);
            this.bDataGrid1.TabIndex = 1;
            this.bDataGrid1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bDataGrid1_CellDoubleClick);
            // 
            // UnitID
            // 
            this.UnitID.DataPropertyName = "UnitID";
            this.UnitID.HeaderText = "单位编码";
            this.UnitID.Name = "UnitID";
            this.UnitID.ReadOnly = true;
            // 
            // UnitName
            // 
            this.UnitName.DataPropertyName = "UnitName";
            this.UnitName.HeaderText = "单位名称";
            this.UnitName.Name = "UnitName";
            this.UnitName.ReadOnly = true;
            this.UnitName.Width = 200;
            // 
            // HeadOfUnit
            // 
            this.HeadOfUnit.DataPropertyName = "HeadOfUnit";
            this.HeadOfUnit.HeaderText = "负责人";
            this.HeadOfUnit.Name = "HeadOfUnit";
            this.HeadOfUnit.ReadOnly = true;
            this.HeadOfUnit.Width = 80;
            // 
            // TeleNum
            // 
            this.TeleNum.DataPropertyName = "TeleNum";
            this.TeleNum.HeaderText = "联系电话";
            this.TeleNum.Name = "TeleNum";
            this.TeleNum.ReadOnly = true;
            this.TeleNum.Width = 120;
            // 
            // Addr
            // 
            this.Addr.DataPropertyName = "Addr";
            this.Addr.HeaderText = "单位地址";
            this.Addr.Name = "Addr";
            this.Addr.ReadOnly = true;
            this.Addr.Width = 200;
            // 
            // UnitNatureName
            // 
            this.UnitNatureName.DataPropertyName = "UnitNatureName";
            this.UnitNatureName.HeaderText = "单位性质";
            this.UnitNatureName.Name = "UnitNatureName";
            this.UnitNatureName.ReadOnly = true;
            this.UnitNatureName.Width = 90;
            // 
            // Persons
            // 
            this.Persons.DataPropertyName = "Persons";
            this.Persons.HeaderText = "单位人数";
            this.Persons.Name = "Persons";
            this.Persons.ReadOnly = true;
            // 
            // Nots
            // 
            this.Nots.DataPropertyName = "Nots";
            this.Nots.HeaderText = "备注";
            this.Nots.Name = "Nots";
            this.Nots.ReadOnly = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.bTextNots);
            this.groupBox3.Controls.Add(this.bTextPersons);
            this.groupBox3.Controls.Add(this.bComboUnitNature);
            this.groupBox3.Controls.Add(this.bTextAddr);
            this.groupBox3.Controls.Add(this.bTextTeleNum);
            this.groupBox3.Controls.Add(this.bTextHeadOfUnit);
            this.groupBox3.Controls.Add(this.bTextInputStr);
            this.groupBox3.Controls.Add(this.bTextUnitName);
            this.groupBox3.Controls.Add(this.bTextUnitID);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(749, 506);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "单位信息";
            // 
            // bTextNots
            // 
            this.bTextNots.AllowNullFlagColor = System.Drawing.Color.Transparent;
            this.bTextNots.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextNots.EmptyTextTip = null;
            this.bTextNots.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextNots.LabelText = "备    注：";
            this.bTextNots.Location = new System.Drawing.Point(15, 178);
            this.bTextNots.Margin = new System.Windows.Forms.Padding(4);
            this.bTextNots.Multiline = true;
            this.bTextNots.Name = "bTextNots";
            this.bTextNots.Size = new System.Drawing.Size(499, 79);
            this.bTextNots.TabIndex = 8;
            // 
            // bTextPersons
            // 
            this.bTextPersons.AllowNullFlagColor = System.Drawing.Color.Transparent;
            this.bTextPersons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextPersons.EmptyTextTip = null;
            this.bTextPersons.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextPersons.IsNumText = true;
            this.bTextPersons.LabelText = "单位人数：";
            this.bTextPersons.Location = new System.Drawing.Point(15, 116);
            this.bTextPersons.Margin = new System.Windows.Forms.Padding(4);
            this.bTextPersons.Name = "bTextPersons";
            this.bTextPersons.NumDigits = ((byte)(0));
            this.bTextPersons.NumTextFormatString = "0";
            this.bTextPersons.Size = new System.Drawing.Size(212, 23);
            this.bTextPersons.TabIndex = 6;
            this.bTextPersons.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTextPersons.Value = 0;
            // 
            // bComboUnitNature
            // 
            this.bComboUnitNature.AllowNullFlagColor = System.Drawing.Color.Transparent;
            this.bComboUnitNature.DataBindingsID = "CodeID";
            this.bComboUnitNature.DataBindingsValue = "CodeName";
            this.bComboUnitNature.DropDownWidth = 120;
            this.bComboUnitNature.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bComboUnitNature.ItemHeight = 14;
            this.bComboUnitNature.LabelText = "单位性质：";
            this.bComboUnitNature.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID=\'070300\'";
            this.bComboUnitNature.Location = new System.Drawing.Point(245, 86);
            this.bComboUnitNature.Name = "bComboUnitNature";
            this.bComboUnitNature.Size = new System.Drawing.Size(269, 22);
            this.bComboUnitNature.TabIndex = 5;
            // 
            // bTextAddr
            // 
            this.bTextAddr.AllowNullFlagColor = System.Drawing.Color.Transparent;
            this.bTextAddr.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextAddr.EmptyTextTip = null;
            this.bTextAddr.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextAddr.LabelText = "单位地址：";
            this.bTextAddr.Location = new System.Drawing.Point(15, 147);
            this.bTextAddr.Margin = new System.Windows.Forms.Padding(4);
            this.bTextAddr.Name = "bTextAddr";
            this.bTextAddr.Size = new System.Drawing.Size(499, 23);
            this.bTextAddr.TabIndex = 7;
            // 
            // bTextTeleNum
            // 
            this.bTextTeleNum.AllowNullFlagColor = System.Drawing.Color.Transparent;
            this.bTextTeleNum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextTeleNum.EmptyTextTip = null;
            this.bTextTeleNum.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextTeleNum.LabelText = "联系电话：";
            this.bTextTeleNum.Location = new System.Drawing.Point(15, 85);
            this.bTextTeleNum.Margin = new System.Windows.Forms.Padding(4);
            this.bTextTeleNum.Name = "bTextTeleNum";
            this.bTextTeleNum.Size = new System.Drawing.Size(212, 23);
            this.bTextTeleNum.TabIndex = 4;
            // 
            // bTextHeadOfUnit
            // 
            this.bTextHeadOfUnit.AllowNullFlagColor = System.Drawing.Color.Transparent;
            this.bTextHeadOfUnit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextHeadOfUnit.EmptyTextTip = null;
            this.bTextHeadOfUnit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextHeadOfUnit.LabelText = "负 责 人：";
            this.bTextHeadOfUnit.Location = new System.Drawing.Point(245, 54);
            this.bTextHeadOfUnit.Margin = new System.Windows.Forms.Padding(4);
            this.bTextHeadOfUnit.Name = "bTextHeadOfUnit";
            this.bTextHeadOfUnit.Size = new System.Drawing.Size(269, 23);
            this.bTextHeadOfUnit.TabIndex = 3;
            // 
            // bTextInputStr
            // 
            this.bTextInputStr.AllowNullFlagColor = System.Drawing.Color.Transparent;
            this.bTextInputStr.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextInputStr.EmptyTextTip = null;
            this.bTextInputStr.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextInputStr.LabelText = "输 入 串：";
            this.bTextInputStr.Location = new System.Drawing.Point(15, 54);
            this.bTextInputStr.Margin = new System.Windows.Forms.Padding(4);
            this.bTextInputStr.Name = "bTextInputStr";
            this.bTextInputStr.Size = new System.Drawing.Size(212, 23);
            this.bTextInputStr.TabIndex = 2;
            // 
            // bTextUnitName
            // 
            this.bTextUnitName.AllowNull = false;
            this.bTextUnitName.AllowNullFlagColor = System.Drawing.Color.Transparent;
            this.bTextUnitName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextUnitName.EmptyTextTip = null;
            this.bTextUnitName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextUnitName.LabelText = "单位名称：";
            this.bTextUnitName.Location = new System.Drawing.Point(245, 23);
            this.bTextUnitName.Margin = new System.Windows.Forms.Padding(4);
            this.bTextUnitName.Name = "bTextUnitName";
            this.bTextUnitName.Size = new System.Drawing.Size(269, 23);
            this.bTextUnitName.TabIndex = 1;
            this.bTextUnitName.Leave += new System.EventHandler(this.bTextUnitName_Leave);
            // 
            // bTextUnitID
            // 
            this.bTextUnitID.AllowNullFlagColor = System.Drawing.Color.Transparent;
            this.bTextUnitID.EmptyTextTip = null;
            this.bTextUnitID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextUnitID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTextUnitID.LabelText = "单位编码：";
            this.bTextUnitID.Location = new System.Drawing.Point(15, 23);
            this.bTextUnitID.Margin = new System.Windows.Forms.Padding(4);
            this.bTextUnitID.Name = "bTextUnitID";
            this.bTextUnitID.ReadOnly = true;
            this.bTextUnitID.Size = new System.Drawing.Size(212, 23);
            this.bTextUnitID.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(184, 35);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(763, 539);
            this.tabControl1.TabIndex = 4;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(755, 512);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "单位列表";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bTextInputStr_Qry);
            this.groupBox1.Controls.Add(this.bTextUnitName_Qry);
            this.groupBox1.Controls.Add(this.bComboUnitNature_Qry);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(749, 55);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // bTextInputStr_Qry
            // 
            this.bTextInputStr_Qry.AllowNullFlagColor = System.Drawing.Color.Transparent;
            this.bTextInputStr_Qry.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextInputStr_Qry.EmptyTextTip = null;
            this.bTextInputStr_Qry.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextInputStr_Qry.LabelText = "输 入 串：";
            this.bTextInputStr_Qry.Location = new System.Drawing.Point(364, 23);
            this.bTextInputStr_Qry.Margin = new System.Windows.Forms.Padding(4);
            this.bTextInputStr_Qry.Name = "bTextInputStr_Qry";
            this.bTextInputStr_Qry.Size = new System.Drawing.Size(188, 23);
            this.bTextInputStr_Qry.TabIndex = 1;
            // 
            // bTextUnitName_Qry
            // 
            this.bTextUnitName_Qry.AllowNullFlagColor = System.Drawing.Color.Transparent;
            this.bTextUnitName_Qry.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextUnitName_Qry.EmptyTextTip = null;
            this.bTextUnitName_Qry.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextUnitName_Qry.LabelText = "单位名称：";
            this.bTextUnitName_Qry.Location = new System.Drawing.Point(17, 23);
            this.bTextUnitName_Qry.Margin = new System.Windows.Forms.Padding(4);
            this.bTextUnitName_Qry.Name = "bTextUnitName_Qry";
            this.bTextUnitName_Qry.Size = new System.Drawing.Size(321, 23);
            this.bTextUnitName_Qry.TabIndex = 0;
            // 
            // bComboUnitNature_Qry
            // 
            this.bComboUnitNature_Qry.AllowNullFlagColor = System.Drawing.Color.Transparent;
            this.bComboUnitNature_Qry.DataBindingsID = "CodeID";
            this.bComboUnitNature_Qry.DataBindingsValue = "CodeName";
            this.bComboUnitNature_Qry.DropDownWidth = 120;
            this.bComboUnitNature_Qry.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bComboUnitNature_Qry.ItemHeight = 14;
            this.bComboUnitNature_Qry.LabelText = "单位性质：";
            this.bComboUnitNature_Qry.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID=\'070300\'";
            this.bComboUnitNature_Qry.Location = new System.Drawing.Point(596, 23);
            this.bComboUnitNature_Qry.Name = "bComboUnitNature_Qry";
            this.bComboUnitNature_Qry.Size = new System.Drawing.Size(188, 22);
            this.bComboUnitNature_Qry.TabIndex = 2;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(755, 512);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "单位信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // bTreeView1
            // 
            bTreeInfo1.BranchImageIndex = ((int?)(0));
            bTreeInfo1.BranchSelectedImageIndex = ((int?)(0));
            bTreeInfo1.FillTreeSQL = null;
            bTreeInfo1.LeafImageIndex = ((int?)(1));
            bTreeInfo1.LeafSelectedImageIndex = ((int?)(2));
            bTreeInfo1.RootImageIndex = ((int?)(0));
            bTreeInfo1.RootSelectedImageIndex = ((int?)(0));
            bTreeInfo1.RootText = "体检单位";
            bTreeInfo1.RootVisible = true;
            this.bTreeView1.BTrees.Add(bTreeInfo1);
            this.bTreeView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.bTreeView1.HideSelection = false;
            this.bTreeView1.ImageIndex = 0;
            this.bTreeView1.ImageList = this.imageList1;
            this.bTreeView1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.bTreeView1.Location = new System.Drawing.Point(0, 35);
            this.bTreeView1.Name = "bTreeView1";
            this.bTreeView1.SelectedImageIndex = 0;
            this.bTreeView1.SelectedNode = null;
            this.bTreeView1.ShowNodeToolTips = true;
            this.bTreeView1.Size = new System.Drawing.Size(184, 539);
            this.bTreeView1.TabIndex = 5;
            this.bTreeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.bTreeView1_AfterSelect);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(184, 35);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 539);
            this.splitter1.TabIndex = 6;
            this.splitter1.TabStop = false;
            // 
            // FrmUnitMaintain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(947, 574);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.bTreeView1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmUnitMaintain";
            this.Text = "单位信息维护";
            this.Load += new System.EventHandler(this.FrmUnitMaintain_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bDataGrid1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.GroupBox groupBox2;
        private BDataGrid bDataGrid1;
        private System.Windows.Forms.GroupBox groupBox3;
        private BText bTextNots;
        private BText bTextPersons;
        private BCombo bComboUnitNature;
        private BText bTextAddr;
        private BText bTextTeleNum;
        private BText bTextHeadOfUnit;
        private BText bTextInputStr;
        private BText bTextUnitName;
        private BText bTextUnitID;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStripButton tsBtnNew;
        private System.Windows.Forms.ToolStripButton tsBtnSave;
        private System.Windows.Forms.ToolStripButton tsBtnDelete;
        private System.Windows.Forms.ToolStripButton tsBtnQry;
        private System.Windows.Forms.ToolStripButton tsBtnRefure;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsBtnExit;
        private BText bTextInputStr_Qry;
        private BText bTextUnitName_Qry;
        private BCombo bComboUnitNature_Qry;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn HeadOfUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn TeleNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn Addr;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitNatureName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Persons;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nots;
        private BTreeView bTreeView1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Splitter splitter1;
    }
}
