namespace ElnoTor.TRAN.BPE.UI
{
    partial class FrmTJAppointMent
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTJAppointMent));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnQry = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnAddEnt = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnPersonal = new System.Windows.Forms.ToolStripButton();
            this.tsBtnTemp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.bDataGrid1 = new Bright.Library.UI.Controls.BDataGrid();
            this.PersonName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PhysicalTime1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PhyPropName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PhyProp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SealName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.bCombo1 = new Bright.Library.UI.Controls.BCombo();
            this.bComboPhyProp = new Bright.Library.UI.Controls.BCombo();
            this.bBeginDate = new Bright.Library.UI.Controls.BDate();
            this.bEndDate = new Bright.Library.UI.Controls.BDate();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.bTextResID = new Bright.Library.UI.Controls.BText();
            this.rBtnTeam = new System.Windows.Forms.RadioButton();
            this.rBtnPersonal = new System.Windows.Forms.RadioButton();
            this.bDatePhysicalTime2 = new Bright.Library.UI.Controls.BDate();
            this.bDatePhysicalTime1 = new Bright.Library.UI.Controls.BDate();
            this.gBoxTemp = new System.Windows.Forms.GroupBox();
            this.bTextUnitID = new Bright.Library.UI.Controls.BText();
            this.bTextTTeleNum = new Bright.Library.UI.Controls.BText();
            this.bTextAddr = new Bright.Library.UI.Controls.BText();
            this.bComboUnitNature = new Bright.Library.UI.Controls.BCombo();
            this.bTextHeadOfUnit = new Bright.Library.UI.Controls.BText();
            this.bTextPersonNums = new Bright.Library.UI.Controls.BText();
            this.bhTextEntName = new Bright.Library.UI.Controls.BHText();
            this.gBoxPersonal = new System.Windows.Forms.GroupBox();
            this.bTextIDCard = new Bright.Library.UI.Controls.BText();
            this.bTextPatiID = new Bright.Library.UI.Controls.BText();
            this.bComboOccupationID = new Bright.Library.UI.Controls.BCombo();
            this.bComboMarriedID = new Bright.Library.UI.Controls.BCombo();
            this.bhTextCardID = new Bright.Library.UI.Controls.BHText();
            this.bTextPatiName = new Bright.Library.UI.Controls.BText();
            this.bTextAge = new Bright.Library.UI.Controls.BText();
            this.bComboSex = new Bright.Library.UI.Controls.BCombo();
            this.bTextPTeleNum = new Bright.Library.UI.Controls.BText();
            this.bDateBirthDate = new Bright.Library.UI.Controls.BDate();
            this.bTextFamilyAddr = new Bright.Library.UI.Controls.BText();
            this.bTextEntID = new Bright.Library.UI.Controls.BText();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bTextPhyTypeID = new Bright.Library.UI.Controls.BText();
            this.bTextPhyType = new Bright.Library.UI.Controls.BText();
            this.bTextSealID = new Bright.Library.UI.Controls.BText();
            this.btnSelectItem = new System.Windows.Forms.Button();
            this.btnSelectSeal = new System.Windows.Forms.Button();
            this.bTextPrice = new Bright.Library.UI.Controls.BText();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bDataGrid1)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gBoxTemp.SuspendLayout();
            this.gBoxPersonal.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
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
            this.toolStripSeparator6,
            this.tsBtnAddEnt,
            this.toolStripSeparator3,
            this.tsBtnSave,
            this.toolStripSeparator4,
            this.tsBtnPersonal,
            this.tsBtnTemp,
            this.toolStripSeparator5,
            this.tsBtnClear,
            this.toolStripSeparator1,
            this.tsBtnExit,
            this.toolStripSeparator2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(988, 35);
            this.toolStrip1.TabIndex = 0;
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
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 35);
            // 
            // tsBtnAddEnt
            // 
            this.tsBtnAddEnt.Image = global::ElnoTor.TRAN.BPE.UI.Properties.Resources._05_15_;
            this.tsBtnAddEnt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAddEnt.Name = "tsBtnAddEnt";
            this.tsBtnAddEnt.Size = new System.Drawing.Size(57, 32);
            this.tsBtnAddEnt.Text = "新添团体";
            this.tsBtnAddEnt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnAddEnt.Click += new System.EventHandler(this.tsBtnAddEnt_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 35);
            // 
            // tsBtnSave
            // 
            this.tsBtnSave.Image = global::ElnoTor.TRAN.BPE.UI.Properties.Resources.f存盘;
            this.tsBtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSave.Name = "tsBtnSave";
            this.tsBtnSave.Size = new System.Drawing.Size(33, 32);
            this.tsBtnSave.Text = "存盘";
            this.tsBtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnSave.Click += new System.EventHandler(this.tsBtnSave_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 35);
            // 
            // tsBtnPersonal
            // 
            this.tsBtnPersonal.Image = global::ElnoTor.TRAN.BPE.UI.Properties.Resources.预约;
            this.tsBtnPersonal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPersonal.Name = "tsBtnPersonal";
            this.tsBtnPersonal.Size = new System.Drawing.Size(57, 32);
            this.tsBtnPersonal.Text = "个体预约";
            this.tsBtnPersonal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnPersonal.Click += new System.EventHandler(this.tsBtnPersonal_Click);
            // 
            // tsBtnTemp
            // 
            this.tsBtnTemp.Image = global::ElnoTor.TRAN.BPE.UI.Properties.Resources.转入院;
            this.tsBtnTemp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnTemp.Name = "tsBtnTemp";
            this.tsBtnTemp.Size = new System.Drawing.Size(57, 32);
            this.tsBtnTemp.Text = "团体预约";
            this.tsBtnTemp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnTemp.Click += new System.EventHandler(this.tsBtnTemp_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 35);
            // 
            // tsBtnClear
            // 
            this.tsBtnClear.Image = global::ElnoTor.TRAN.BPE.UI.Properties.Resources.清屏;
            this.tsBtnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnClear.Name = "tsBtnClear";
            this.tsBtnClear.Size = new System.Drawing.Size(33, 32);
            this.tsBtnClear.Text = "清屏";
            this.tsBtnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnClear.Click += new System.EventHandler(this.tsBtnClear_Click);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(427, 513);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.bDataGrid1);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox6.Location = new System.Drawing.Point(3, 95);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(421, 415);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "预约列表";
            // 
            // bDataGrid1
            // 
            this.bDataGrid1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bDataGrid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.bDataGrid1.BackgroundColor = System.Drawing.Color.White;
            this.bDataGrid1.BGridColor = System.Drawing.Color.FromArgb(120, 147, 191);
            this.bDataGrid1.BLinearColor1 = System.Drawing.Color.FromArgb(248, 250, 251);
            this.bDataGrid1.BLinearColor2 = System.Drawing.Color.FromArgb(196, 207, 224);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.bDataGrid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.bDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.bDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PersonName,
            this.PhysicalTime1,
            this.PhyPropName,
            this.PhyProp,
            this.ResID,
            this.SealName});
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
            this.bDataGrid1.RowHeadersWidth = 8;
            this.bDataGrid1.RowTemplate.Height = 23;
            this.bDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bDataGrid1.Size = new System.Drawing.Size(415, 393);
            this.bDataGrid1.TabIndex = 2;
            this.bDataGrid1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bDataGrid1_CellClick);
            // 
            // PersonName
            // 
            this.PersonName.DataPropertyName = "PersonName";
            this.PersonName.HeaderText = "单位(个人)";
            this.PersonName.Name = "PersonName";
            this.PersonName.ReadOnly = true;
            this.PersonName.Width = 130;
            // 
            // PhysicalTime1
            // 
            this.PhysicalTime1.DataPropertyName = "PhysicalTime1";
            this.PhysicalTime1.HeaderText = "体检时间";
            this.PhysicalTime1.Name = "PhysicalTime1";
            this.PhysicalTime1.ReadOnly = true;
            // 
            // PhyPropName
            // 
            this.PhyPropName.DataPropertyName = "PhyPropName";
            this.PhyPropName.HeaderText = "团体个人";
            this.PhyPropName.Name = "PhyPropName";
            this.PhyPropName.ReadOnly = true;
            this.PhyPropName.Width = 90;
            // 
            // PhyProp
            // 
            this.PhyProp.DataPropertyName = "PhyProp";
            this.PhyProp.HeaderText = "PhyProp";
            this.PhyProp.Name = "PhyProp";
            this.PhyProp.ReadOnly = true;
            this.PhyProp.Visible = false;
            // 
            // ResID
            // 
            this.ResID.DataPropertyName = "ResID";
            this.ResID.HeaderText = "ResID";
            this.ResID.Name = "ResID";
            this.ResID.ReadOnly = true;
            this.ResID.Visible = false;
            // 
            // SealName
            // 
            this.SealName.DataPropertyName = "SealName";
            this.SealName.HeaderText = "检查内容";
            this.SealName.Name = "SealName";
            this.SealName.ReadOnly = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.bCombo1);
            this.groupBox5.Controls.Add(this.bComboPhyProp);
            this.groupBox5.Controls.Add(this.bBeginDate);
            this.groupBox5.Controls.Add(this.bEndDate);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox5.Location = new System.Drawing.Point(3, 22);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(421, 73);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "查询条件";
            // 
            // bCombo1
            // 
            this.bCombo1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bCombo1.DropDownWidth = 116;
            this.bCombo1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bCombo1.ItemHeight = 14;
            this.bCombo1.LabelText = "检查套餐：";
            this.bCombo1.Location = new System.Drawing.Point(219, 45);
            this.bCombo1.Name = "bCombo1";
            this.bCombo1.Size = new System.Drawing.Size(183, 22);
            this.bCombo1.TabIndex = 5;
            // 
            // bComboPhyProp
            // 
            this.bComboPhyProp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bComboPhyProp.DataBindingsID = "CodeID";
            this.bComboPhyProp.DataBindingsValue = "CodeName";
            this.bComboPhyProp.DropDownWidth = 94;
            this.bComboPhyProp.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bComboPhyProp.ItemHeight = 14;
            this.bComboPhyProp.LabelText = "预约方式：";
            this.bComboPhyProp.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID='070305'";
            this.bComboPhyProp.Location = new System.Drawing.Point(6, 47);
            this.bComboPhyProp.Name = "bComboPhyProp";
            this.bComboPhyProp.Size = new System.Drawing.Size(182, 22);
            this.bComboPhyProp.TabIndex = 2;
            // 
            // bBeginDate
            // 
            this.bBeginDate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bBeginDate.DateFormat = "yyyy-MM-dd ";
            this.bBeginDate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bBeginDate.LabelText = "开始时间：";
            this.bBeginDate.Location = new System.Drawing.Point(6, 18);
            this.bBeginDate.Name = "bBeginDate";
            this.bBeginDate.Size = new System.Drawing.Size(182, 23);
            this.bBeginDate.TabIndex = 0;
            this.bBeginDate.Value = new System.DateTime(2010, 8, 6, 10, 53, 41, 171);
            // 
            // bEndDate
            // 
            this.bEndDate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bEndDate.DateFormat = "yyyy-MM-dd ";
            this.bEndDate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bEndDate.LabelText = "结束时间：";
            this.bEndDate.Location = new System.Drawing.Point(219, 18);
            this.bEndDate.Name = "bEndDate";
            this.bEndDate.Size = new System.Drawing.Size(183, 23);
            this.bEndDate.TabIndex = 1;
            this.bEndDate.Value = new System.DateTime(2010, 8, 6, 10, 53, 41, 171);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.bTextResID);
            this.groupBox2.Controls.Add(this.rBtnTeam);
            this.groupBox2.Controls.Add(this.rBtnPersonal);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(427, 35);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(561, 40);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // bTextResID
            // 
            this.bTextResID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextResID.EmptyTextTip = null;
            this.bTextResID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextResID.LabelText = "预约号：";
            this.bTextResID.Location = new System.Drawing.Point(246, 15);
            this.bTextResID.Margin = new System.Windows.Forms.Padding(4);
            this.bTextResID.Name = "bTextResID";
            this.bTextResID.Size = new System.Drawing.Size(219, 23);
            this.bTextResID.TabIndex = 5;
            this.bTextResID.Visible = false;
            // 
            // rBtnTeam
            // 
            this.rBtnTeam.AutoSize = true;
            this.rBtnTeam.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rBtnTeam.Location = new System.Drawing.Point(126, 20);
            this.rBtnTeam.Name = "rBtnTeam";
            this.rBtnTeam.Size = new System.Drawing.Size(81, 18);
            this.rBtnTeam.TabIndex = 3;
            this.rBtnTeam.TabStop = true;
            this.rBtnTeam.Text = "团体预约";
            this.rBtnTeam.UseVisualStyleBackColor = true;
            this.rBtnTeam.CheckedChanged += new System.EventHandler(this.rBtnTeam_CheckedChanged);
            // 
            // rBtnPersonal
            // 
            this.rBtnPersonal.AutoSize = true;
            this.rBtnPersonal.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rBtnPersonal.Location = new System.Drawing.Point(16, 20);
            this.rBtnPersonal.Name = "rBtnPersonal";
            this.rBtnPersonal.Size = new System.Drawing.Size(81, 18);
            this.rBtnPersonal.TabIndex = 2;
            this.rBtnPersonal.TabStop = true;
            this.rBtnPersonal.Text = "个体预约";
            this.rBtnPersonal.UseVisualStyleBackColor = true;
            this.rBtnPersonal.CheckedChanged += new System.EventHandler(this.rBtnPersonal_CheckedChanged);
            // 
            // bDatePhysicalTime2
            // 
            this.bDatePhysicalTime2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bDatePhysicalTime2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bDatePhysicalTime2.LabelText = "结束时间：";
            this.bDatePhysicalTime2.Location = new System.Drawing.Point(241, 12);
            this.bDatePhysicalTime2.Name = "bDatePhysicalTime2";
            this.bDatePhysicalTime2.Size = new System.Drawing.Size(224, 23);
            this.bDatePhysicalTime2.TabIndex = 6;
            this.bDatePhysicalTime2.Value = new System.DateTime(2010, 8, 5, 14, 30, 18, 218);
            // 
            // bDatePhysicalTime1
            // 
            this.bDatePhysicalTime1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bDatePhysicalTime1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bDatePhysicalTime1.LabelText = "开始时间：";
            this.bDatePhysicalTime1.Location = new System.Drawing.Point(7, 12);
            this.bDatePhysicalTime1.Name = "bDatePhysicalTime1";
            this.bDatePhysicalTime1.Size = new System.Drawing.Size(226, 23);
            this.bDatePhysicalTime1.TabIndex = 4;
            this.bDatePhysicalTime1.Value = new System.DateTime(2010, 8, 5, 14, 30, 18, 218);
            // 
            // gBoxTemp
            // 
            this.gBoxTemp.Controls.Add(this.bTextUnitID);
            this.gBoxTemp.Controls.Add(this.bTextTTeleNum);
            this.gBoxTemp.Controls.Add(this.bTextAddr);
            this.gBoxTemp.Controls.Add(this.bComboUnitNature);
            this.gBoxTemp.Controls.Add(this.bTextHeadOfUnit);
            this.gBoxTemp.Controls.Add(this.bTextPersonNums);
            this.gBoxTemp.Controls.Add(this.bhTextEntName);
            this.gBoxTemp.Location = new System.Drawing.Point(7, 246);
            this.gBoxTemp.Name = "gBoxTemp";
            this.gBoxTemp.Size = new System.Drawing.Size(573, 175);
            this.gBoxTemp.TabIndex = 10;
            this.gBoxTemp.TabStop = false;
            this.gBoxTemp.Text = "团体预约信息";
            // 
            // bTextUnitID
            // 
            this.bTextUnitID.AllowNullFlagColor = System.Drawing.Color.Transparent;
            this.bTextUnitID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextUnitID.EmptyTextTip = null;
            this.bTextUnitID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextUnitID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTextUnitID.LabelText = "单位编码：";
            this.bTextUnitID.Location = new System.Drawing.Point(23, 49);
            this.bTextUnitID.Margin = new System.Windows.Forms.Padding(4);
            this.bTextUnitID.Name = "bTextUnitID";
            this.bTextUnitID.ReadOnly = true;
            this.bTextUnitID.Size = new System.Drawing.Size(182, 23);
            this.bTextUnitID.TabIndex = 14;
            // 
            // bTextTTeleNum
            // 
            this.bTextTTeleNum.AllowNullFlagColor = System.Drawing.Color.Transparent;
            this.bTextTTeleNum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextTTeleNum.EmptyTextTip = null;
            this.bTextTTeleNum.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextTTeleNum.LabelText = "联系电话：";
            this.bTextTTeleNum.Location = new System.Drawing.Point(23, 138);
            this.bTextTTeleNum.Margin = new System.Windows.Forms.Padding(4);
            this.bTextTTeleNum.Name = "bTextTTeleNum";
            this.bTextTTeleNum.Size = new System.Drawing.Size(349, 23);
            this.bTextTTeleNum.TabIndex = 13;
            // 
            // bTextAddr
            // 
            this.bTextAddr.AllowNullFlagColor = System.Drawing.Color.Transparent;
            this.bTextAddr.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextAddr.EmptyTextTip = null;
            this.bTextAddr.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextAddr.LabelText = "单位地址：";
            this.bTextAddr.Location = new System.Drawing.Point(23, 109);
            this.bTextAddr.Margin = new System.Windows.Forms.Padding(4);
            this.bTextAddr.Name = "bTextAddr";
            this.bTextAddr.Size = new System.Drawing.Size(349, 23);
            this.bTextAddr.TabIndex = 12;
            // 
            // bComboUnitNature
            // 
            this.bComboUnitNature.AllowNullFlagColor = System.Drawing.Color.Transparent;
            this.bComboUnitNature.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bComboUnitNature.DataBindingsID = "CodeID";
            this.bComboUnitNature.DataBindingsValue = "CodeName";
            this.bComboUnitNature.DropDownWidth = 120;
            this.bComboUnitNature.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bComboUnitNature.ItemHeight = 14;
            this.bComboUnitNature.LabelText = "单位性质：";
            this.bComboUnitNature.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID='070300'";
            this.bComboUnitNature.Location = new System.Drawing.Point(224, 79);
            this.bComboUnitNature.Name = "bComboUnitNature";
            this.bComboUnitNature.Size = new System.Drawing.Size(148, 22);
            this.bComboUnitNature.TabIndex = 11;
            // 
            // bTextHeadOfUnit
            // 
            this.bTextHeadOfUnit.AllowNullFlagColor = System.Drawing.Color.Transparent;
            this.bTextHeadOfUnit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextHeadOfUnit.EmptyTextTip = null;
            this.bTextHeadOfUnit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextHeadOfUnit.LabelText = "负 责 人：";
            this.bTextHeadOfUnit.Location = new System.Drawing.Point(224, 49);
            this.bTextHeadOfUnit.Margin = new System.Windows.Forms.Padding(4);
            this.bTextHeadOfUnit.Name = "bTextHeadOfUnit";
            this.bTextHeadOfUnit.Size = new System.Drawing.Size(148, 23);
            this.bTextHeadOfUnit.TabIndex = 10;
            // 
            // bTextPersonNums
            // 
            this.bTextPersonNums.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextPersonNums.EmptyTextTip = null;
            this.bTextPersonNums.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextPersonNums.IsNumText = true;
            this.bTextPersonNums.LabelText = "体检人数：";
            this.bTextPersonNums.Location = new System.Drawing.Point(23, 79);
            this.bTextPersonNums.Margin = new System.Windows.Forms.Padding(4);
            this.bTextPersonNums.Name = "bTextPersonNums";
            this.bTextPersonNums.NumDigits = 0;
            this.bTextPersonNums.NumTextFormatString = "0";
            this.bTextPersonNums.Size = new System.Drawing.Size(182, 23);
            this.bTextPersonNums.TabIndex = 9;
            this.bTextPersonNums.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTextPersonNums.Value = 0;
            // 
            // bhTextEntName
            // 
            this.bhTextEntName.AllowNull = false;
            this.bhTextEntName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bhTextEntName.DataBindingsID = "UnitID";
            this.bhTextEntName.DataBindingsValue = "UnitName";
            this.bhTextEntName.EmptyTextTip = null;
            this.bhTextEntName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTextEntName.LabelText = "单位名称：";
            this.bhTextEntName.Location = new System.Drawing.Point(23, 19);
            this.bhTextEntName.Margin = new System.Windows.Forms.Padding(6);
            this.bhTextEntName.Name = "bhTextEntName";
            this.bhTextEntName.Size = new System.Drawing.Size(349, 23);
            this.bhTextEntName.TabIndex = 8;
            this.bhTextEntName.SingleHelpRet += new Bright.Library.UI.Controls.BHText.HelpSingleInputEventHandle(this.bhTextEntName_SingleHelpRet);
            // 
            // gBoxPersonal
            // 
            this.gBoxPersonal.Controls.Add(this.bTextIDCard);
            this.gBoxPersonal.Controls.Add(this.bTextPatiID);
            this.gBoxPersonal.Controls.Add(this.bComboOccupationID);
            this.gBoxPersonal.Controls.Add(this.bComboMarriedID);
            this.gBoxPersonal.Controls.Add(this.bhTextCardID);
            this.gBoxPersonal.Controls.Add(this.bTextPatiName);
            this.gBoxPersonal.Controls.Add(this.bTextAge);
            this.gBoxPersonal.Controls.Add(this.bComboSex);
            this.gBoxPersonal.Controls.Add(this.bTextPTeleNum);
            this.gBoxPersonal.Controls.Add(this.bDateBirthDate);
            this.gBoxPersonal.Controls.Add(this.bTextFamilyAddr);
            this.gBoxPersonal.Controls.Add(this.bTextEntID);
            this.gBoxPersonal.Location = new System.Drawing.Point(6, 6);
            this.gBoxPersonal.Name = "gBoxPersonal";
            this.gBoxPersonal.Size = new System.Drawing.Size(588, 234);
            this.gBoxPersonal.TabIndex = 9;
            this.gBoxPersonal.TabStop = false;
            this.gBoxPersonal.Text = "个体预约信息";
            // 
            // bTextIDCard
            // 
            this.bTextIDCard.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextIDCard.EmptyTextTip = null;
            this.bTextIDCard.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextIDCard.LabelText = "身份证号：";
            this.bTextIDCard.Location = new System.Drawing.Point(23, 125);
            this.bTextIDCard.Margin = new System.Windows.Forms.Padding(4);
            this.bTextIDCard.Name = "bTextIDCard";
            this.bTextIDCard.Size = new System.Drawing.Size(352, 23);
            this.bTextIDCard.TabIndex = 16;
            // 
            // bTextPatiID
            // 
            this.bTextPatiID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextPatiID.EmptyTextTip = null;
            this.bTextPatiID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextPatiID.LabelText = "人员编码：";
            this.bTextPatiID.Location = new System.Drawing.Point(386, 43);
            this.bTextPatiID.Margin = new System.Windows.Forms.Padding(4);
            this.bTextPatiID.Name = "bTextPatiID";
            this.bTextPatiID.Size = new System.Drawing.Size(156, 23);
            this.bTextPatiID.TabIndex = 15;
            // 
            // bComboOccupationID
            // 
            this.bComboOccupationID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bComboOccupationID.DataBindingsID = "CodeID";
            this.bComboOccupationID.DataBindingsValue = "CodeName";
            this.bComboOccupationID.DropDownWidth = 163;
            this.bComboOccupationID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bComboOccupationID.ItemHeight = 14;
            this.bComboOccupationID.LabelText = "职    业：";
            this.bComboOccupationID.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID='010005'";
            this.bComboOccupationID.Location = new System.Drawing.Point(207, 71);
            this.bComboOccupationID.Margin = new System.Windows.Forms.Padding(2);
            this.bComboOccupationID.Name = "bComboOccupationID";
            this.bComboOccupationID.Size = new System.Drawing.Size(168, 22);
            this.bComboOccupationID.TabIndex = 14;
            // 
            // bComboMarriedID
            // 
            this.bComboMarriedID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bComboMarriedID.DataBindingsID = "CodeID";
            this.bComboMarriedID.DataBindingsValue = "CodeName";
            this.bComboMarriedID.DropDownWidth = 163;
            this.bComboMarriedID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bComboMarriedID.ItemHeight = 14;
            this.bComboMarriedID.LabelText = "婚    姻：";
            this.bComboMarriedID.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID='010007'";
            this.bComboMarriedID.Location = new System.Drawing.Point(23, 72);
            this.bComboMarriedID.Margin = new System.Windows.Forms.Padding(2);
            this.bComboMarriedID.Name = "bComboMarriedID";
            this.bComboMarriedID.Size = new System.Drawing.Size(168, 22);
            this.bComboMarriedID.TabIndex = 13;
            // 
            // bhTextCardID
            // 
            this.bhTextCardID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bhTextCardID.DataBindingsID = "CardID";
            this.bhTextCardID.DataBindingsValue = "CardID";
            this.bhTextCardID.EmptyTextTip = null;
            this.bhTextCardID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTextCardID.LabelText = "就诊卡号：";
            this.bhTextCardID.Location = new System.Drawing.Point(23, 16);
            this.bhTextCardID.Margin = new System.Windows.Forms.Padding(6);
            this.bhTextCardID.Name = "bhTextCardID";
            this.bhTextCardID.Size = new System.Drawing.Size(251, 23);
            this.bhTextCardID.TabIndex = 0;
            this.bhTextCardID.SingleHelpRet += new Bright.Library.UI.Controls.BHText.HelpSingleInputEventHandle(this.bhTextCardID_SingleHelpRet);
            // 
            // bTextPatiName
            // 
            this.bTextPatiName.AllowNull = false;
            this.bTextPatiName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextPatiName.EmptyTextTip = null;
            this.bTextPatiName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextPatiName.LabelText = "姓    名：";
            this.bTextPatiName.Location = new System.Drawing.Point(23, 44);
            this.bTextPatiName.Margin = new System.Windows.Forms.Padding(4);
            this.bTextPatiName.Name = "bTextPatiName";
            this.bTextPatiName.Size = new System.Drawing.Size(168, 23);
            this.bTextPatiName.TabIndex = 1;
            // 
            // bTextAge
            // 
            this.bTextAge.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextAge.EmptyTextTip = null;
            this.bTextAge.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextAge.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTextAge.LabelText = "年    龄：";
            this.bTextAge.Location = new System.Drawing.Point(207, 99);
            this.bTextAge.Margin = new System.Windows.Forms.Padding(4);
            this.bTextAge.Name = "bTextAge";
            this.bTextAge.ReadOnly = true;
            this.bTextAge.Size = new System.Drawing.Size(168, 23);
            this.bTextAge.TabIndex = 7;
            // 
            // bComboSex
            // 
            this.bComboSex.AllowNull = false;
            this.bComboSex.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bComboSex.DataBindingsID = "CodeID";
            this.bComboSex.DataBindingsValue = "CodeName";
            this.bComboSex.DropDownWidth = 59;
            this.bComboSex.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bComboSex.ItemHeight = 14;
            this.bComboSex.LabelText = "性    别：";
            this.bComboSex.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID='000118'";
            this.bComboSex.Location = new System.Drawing.Point(207, 44);
            this.bComboSex.Name = "bComboSex";
            this.bComboSex.Size = new System.Drawing.Size(168, 22);
            this.bComboSex.TabIndex = 2;
            // 
            // bTextPTeleNum
            // 
            this.bTextPTeleNum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextPTeleNum.EmptyTextTip = null;
            this.bTextPTeleNum.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextPTeleNum.LabelText = "联系电话：";
            this.bTextPTeleNum.Location = new System.Drawing.Point(23, 208);
            this.bTextPTeleNum.Margin = new System.Windows.Forms.Padding(4);
            this.bTextPTeleNum.Name = "bTextPTeleNum";
            this.bTextPTeleNum.Size = new System.Drawing.Size(352, 23);
            this.bTextPTeleNum.TabIndex = 6;
            // 
            // bDateBirthDate
            // 
            this.bDateBirthDate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bDateBirthDate.DateFormat = "yyyy-MM-dd";
            this.bDateBirthDate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bDateBirthDate.LabelText = "出生日期：";
            this.bDateBirthDate.Location = new System.Drawing.Point(23, 99);
            this.bDateBirthDate.Name = "bDateBirthDate";
            this.bDateBirthDate.Size = new System.Drawing.Size(168, 23);
            this.bDateBirthDate.TabIndex = 3;
            this.bDateBirthDate.Value = new System.DateTime(2010, 8, 5, 14, 30, 18, 218);
            this.bDateBirthDate.DateChanged += new System.EventHandler(this.bDateBirthDate_DateChanged);
            // 
            // bTextFamilyAddr
            // 
            this.bTextFamilyAddr.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextFamilyAddr.EmptyTextTip = null;
            this.bTextFamilyAddr.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextFamilyAddr.LabelText = "家庭地址：";
            this.bTextFamilyAddr.Location = new System.Drawing.Point(23, 180);
            this.bTextFamilyAddr.Margin = new System.Windows.Forms.Padding(4);
            this.bTextFamilyAddr.Name = "bTextFamilyAddr";
            this.bTextFamilyAddr.Size = new System.Drawing.Size(352, 23);
            this.bTextFamilyAddr.TabIndex = 5;
            // 
            // bTextEntID
            // 
            this.bTextEntID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextEntID.EmptyTextTip = null;
            this.bTextEntID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextEntID.LabelText = "工作单位：";
            this.bTextEntID.Location = new System.Drawing.Point(23, 152);
            this.bTextEntID.Margin = new System.Windows.Forms.Padding(4);
            this.bTextEntID.Name = "bTextEntID";
            this.bTextEntID.Size = new System.Drawing.Size(352, 23);
            this.bTextEntID.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.bTextPhyTypeID);
            this.panel2.Controls.Add(this.bTextPhyType);
            this.panel2.Controls.Add(this.bDatePhysicalTime2);
            this.panel2.Controls.Add(this.bTextSealID);
            this.panel2.Controls.Add(this.btnSelectItem);
            this.panel2.Controls.Add(this.bDatePhysicalTime1);
            this.panel2.Controls.Add(this.btnSelectSeal);
            this.panel2.Controls.Add(this.bTextPrice);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel2.Location = new System.Drawing.Point(427, 75);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(561, 72);
            this.panel2.TabIndex = 4;
            // 
            // bTextPhyTypeID
            // 
            this.bTextPhyTypeID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextPhyTypeID.EmptyTextTip = null;
            this.bTextPhyTypeID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextPhyTypeID.LabelText = "体检方式：";
            this.bTextPhyTypeID.Location = new System.Drawing.Point(246, 72);
            this.bTextPhyTypeID.Margin = new System.Windows.Forms.Padding(4);
            this.bTextPhyTypeID.Name = "bTextPhyTypeID";
            this.bTextPhyTypeID.Size = new System.Drawing.Size(219, 23);
            this.bTextPhyTypeID.TabIndex = 11;
            // 
            // bTextPhyType
            // 
            this.bTextPhyType.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextPhyType.EmptyTextTip = null;
            this.bTextPhyType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextPhyType.LabelText = "检查内容：";
            this.bTextPhyType.Location = new System.Drawing.Point(7, 42);
            this.bTextPhyType.Margin = new System.Windows.Forms.Padding(4);
            this.bTextPhyType.Name = "bTextPhyType";
            this.bTextPhyType.Size = new System.Drawing.Size(226, 23);
            this.bTextPhyType.TabIndex = 10;
            // 
            // bTextSealID
            // 
            this.bTextSealID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextSealID.EmptyTextTip = null;
            this.bTextSealID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextSealID.LabelText = "套餐编码：";
            this.bTextSealID.Location = new System.Drawing.Point(7, 74);
            this.bTextSealID.Margin = new System.Windows.Forms.Padding(4);
            this.bTextSealID.Name = "bTextSealID";
            this.bTextSealID.Size = new System.Drawing.Size(226, 23);
            this.bTextSealID.TabIndex = 9;
            // 
            // btnSelectItem
            // 
            this.btnSelectItem.Location = new System.Drawing.Point(472, 42);
            this.btnSelectItem.Name = "btnSelectItem";
            this.btnSelectItem.Size = new System.Drawing.Size(75, 23);
            this.btnSelectItem.TabIndex = 8;
            this.btnSelectItem.Text = "自选项目";
            this.btnSelectItem.UseVisualStyleBackColor = true;
            this.btnSelectItem.Click += new System.EventHandler(this.btnSelectItem_Click);
            // 
            // btnSelectSeal
            // 
            this.btnSelectSeal.Location = new System.Drawing.Point(472, 12);
            this.btnSelectSeal.Name = "btnSelectSeal";
            this.btnSelectSeal.Size = new System.Drawing.Size(75, 23);
            this.btnSelectSeal.TabIndex = 7;
            this.btnSelectSeal.Text = "选择套餐";
            this.btnSelectSeal.UseVisualStyleBackColor = true;
            this.btnSelectSeal.Click += new System.EventHandler(this.btnSelectSeal_Click);
            // 
            // bTextPrice
            // 
            this.bTextPrice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextPrice.EmptyTextTip = null;
            this.bTextPrice.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextPrice.IsNumText = true;
            this.bTextPrice.LabelText = "价    格：";
            this.bTextPrice.Location = new System.Drawing.Point(241, 42);
            this.bTextPrice.Margin = new System.Windows.Forms.Padding(4);
            this.bTextPrice.Name = "bTextPrice";
            this.bTextPrice.Size = new System.Drawing.Size(224, 23);
            this.bTextPrice.TabIndex = 6;
            this.bTextPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTextPrice.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gBoxTemp);
            this.panel1.Controls.Add(this.gBoxPersonal);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel1.Location = new System.Drawing.Point(427, 147);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(561, 401);
            this.panel1.TabIndex = 12;
            // 
            // FrmTJAppointMent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(988, 548);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "FrmTJAppointMent";
            this.Text = "体检预约";
            this.Load += new System.EventHandler(this.FrmTJAppointMent_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bDataGrid1)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gBoxTemp.ResumeLayout(false);
            this.gBoxPersonal.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsBtnSave;
        private System.Windows.Forms.ToolStripButton tsBtnClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsBtnExit;
        private System.Windows.Forms.ToolStripButton tsBtnPersonal;
        private System.Windows.Forms.ToolStripButton tsBtnTemp;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rBtnTeam;
        private System.Windows.Forms.RadioButton rBtnPersonal;
        private Bright.Library.UI.Controls.BDate bDateBirthDate;
        private Bright.Library.UI.Controls.BCombo bComboSex;
        private Bright.Library.UI.Controls.BText bTextPatiName;
        private Bright.Library.UI.Controls.BHText bhTextCardID;
        private Bright.Library.UI.Controls.BText bTextPTeleNum;
        private Bright.Library.UI.Controls.BText bTextFamilyAddr;
        private Bright.Library.UI.Controls.BText bTextEntID;
        private Bright.Library.UI.Controls.BText bTextAge;
        private System.Windows.Forms.GroupBox gBoxTemp;
        private System.Windows.Forms.GroupBox gBoxPersonal;
        private Bright.Library.UI.Controls.BHText bhTextEntName;
        private Bright.Library.UI.Controls.BText bTextPersonNums;
        private Bright.Library.UI.Controls.BDate bDatePhysicalTime1;
        private Bright.Library.UI.Controls.BDate bEndDate;
        private Bright.Library.UI.Controls.BDate bBeginDate;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox5;
        private Bright.Library.UI.Controls.BCombo bComboPhyProp;
        private System.Windows.Forms.ToolStripButton tsBtnAddEnt;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private Bright.Library.UI.Controls.BCombo bComboOccupationID;
        private Bright.Library.UI.Controls.BCombo bComboMarriedID;
        private Bright.Library.UI.Controls.BText bTextHeadOfUnit;
        private Bright.Library.UI.Controls.BText bTextAddr;
        private Bright.Library.UI.Controls.BText bTextTTeleNum;
        private Bright.Library.UI.Controls.BCombo bComboUnitNature;
        private Bright.Library.UI.Controls.BText bTextUnitID;
        private Bright.Library.UI.Controls.BText bTextResID;
        private Bright.Library.UI.Controls.BText bTextPatiID;
        private Bright.Library.UI.Controls.BText bTextIDCard;
        private System.Windows.Forms.ToolStripButton tsBtnQry;
        private Bright.Library.UI.Controls.BDataGrid bDataGrid1;
        private Bright.Library.UI.Controls.BDate bDatePhysicalTime2;
        private System.Windows.Forms.Panel panel2;
        private Bright.Library.UI.Controls.BText bTextPhyType;
        private Bright.Library.UI.Controls.BText bTextSealID;
        private System.Windows.Forms.Button btnSelectItem;
        private System.Windows.Forms.Button btnSelectSeal;
        private Bright.Library.UI.Controls.BText bTextPrice;
        private System.Windows.Forms.Panel panel1;
        private Bright.Library.UI.Controls.BCombo bCombo1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private Bright.Library.UI.Controls.BText bTextPhyTypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PersonName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PhysicalTime1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PhyPropName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PhyProp;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SealName;
    }
}
