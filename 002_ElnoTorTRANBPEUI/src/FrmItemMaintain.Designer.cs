namespace ElnoTor.TRAN.BPE.UI
{
    using Library = Bright.Library;
    partial class FrmItemMaintain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private Library.UI.Controls.BTreeView bTreeView1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Library.UI.Controls.BDataGrid bDataGridItem;
        private Library.UI.Controls.BText bTextUnitName;
        private Library.UI.Controls.BHText bhTextOrgName;
        private Library.UI.Controls.BText bTextItemID;
        private Library.UI.Controls.BText bTextItemName;
        private System.Windows.Forms.GroupBox groupBox3;
        private Library.UI.Controls.BDataGrid bDataGridResult;
        private Library.UI.Controls.BText bTextNote;
        private Library.UI.Controls.BText bTextIndex;
        private Library.UI.Controls.BCombo bComboNorMal;
        private Library.UI.Controls.BText bTextNormal;
        private Library.UI.Controls.BCombo bComboDownNote;
        private Library.UI.Controls.BText bTextDownValue;
        private Library.UI.Controls.BCombo bComboUpNote;
        private Library.UI.Controls.BText bTextUpValue;
        private Library.UI.Controls.BCombo bComboSex;
        private Library.UI.Controls.BText bTextResult;
        private Library.UI.Controls.BText bTextResultNo;
        private System.Windows.Forms.Button BtnClearResult;
        private System.Windows.Forms.Button btnSaveResult;
        private System.Windows.Forms.ToolStripButton tsBtnSave;
        private System.Windows.Forms.ToolStripButton tsBtnDelete;
        private System.Windows.Forms.ToolStripButton tsBtnRefursh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsBtnExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private Library.UI.Controls.BCombo bComboValueType;
        private System.Windows.Forms.ToolStripButton toolStripBtnNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrgID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RowNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SexName;
        private System.Windows.Forms.DataGridViewTextBoxColumn UpValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn UpNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn DownValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn DownNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn Normal;
        private System.Windows.Forms.CheckBox chkBoxIsMeasure;
        private System.Windows.Forms.Splitter splitter1;
        private Library.UI.Controls.BText bTextResultID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResultID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResultNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Result;
        private System.Windows.Forms.Panel panel2;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmItemMaintain));
            Library.UI.Controls.BTreeView.BTreeInfo bTreeInfo1 = new Library.UI.Controls.BTreeView.BTreeInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripBtnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnRefursh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnExit = new System.Windows.Forms.ToolStripButton();
            this.bTreeView1 = new Library.UI.Controls.BTreeView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bDataGridItem = new Library.UI.Controls.BDataGrid();
            this.ItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrgID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RowNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SexName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UpValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UpNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DownValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DownNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Normal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.bDataGridResult = new Library.UI.Controls.BDataGrid();
            this.ResultID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResultNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Result = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bTextResultID = new Library.UI.Controls.BText();
            this.BtnClearResult = new System.Windows.Forms.Button();
            this.bTextResultNo = new Library.UI.Controls.BText();
            this.btnSaveResult = new System.Windows.Forms.Button();
            this.bTextResult = new Library.UI.Controls.BText();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.bTextItemID = new Library.UI.Controls.BText();
            this.bTextItemName = new Library.UI.Controls.BText();
            this.chkBoxIsMeasure = new System.Windows.Forms.CheckBox();
            this.bComboValueType = new Library.UI.Controls.BCombo();
            this.bTextNote = new Library.UI.Controls.BText();
            this.bTextIndex = new Library.UI.Controls.BText();
            this.bComboNorMal = new Library.UI.Controls.BCombo();
            this.bTextNormal = new Library.UI.Controls.BText();
            this.bComboDownNote = new Library.UI.Controls.BCombo();
            this.bTextDownValue = new Library.UI.Controls.BText();
            this.bComboUpNote = new Library.UI.Controls.BCombo();
            this.bTextUpValue = new Library.UI.Controls.BText();
            this.bComboSex = new Library.UI.Controls.BCombo();
            this.bTextUnitName = new Library.UI.Controls.BText();
            this.bhTextOrgName = new Library.UI.Controls.BHText();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bDataGridItem)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bDataGridResult)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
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
            this.toolStripBtnNew,
            this.toolStripSeparator4,
            this.tsBtnSave,
            this.toolStripSeparator2,
            this.tsBtnRefursh,
            this.toolStripSeparator3,
            this.tsBtnDelete,
            this.toolStripSeparator1,
            this.tsBtnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 35);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripBtnNew
            // 
            this.toolStripBtnNew.Image = global::ElnoTor.TRAN.BPE.UI.Properties.Resources.f新建;
            this.toolStripBtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnNew.Name = "toolStripBtnNew";
            this.toolStripBtnNew.Size = new System.Drawing.Size(33, 32);
            this.toolStripBtnNew.Text = "新建";
            this.toolStripBtnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnNew.Click += new System.EventHandler(this.toolStripBtnNew_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 35);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 35);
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
            // bTreeView1
            // 
            bTreeInfo1.BranchImageIndex = 1;
            bTreeInfo1.BranchSelectedImageIndex = 2;
            bTreeInfo1.FillTreeSQL = null;
            bTreeInfo1.LeafImageIndex = 3;
            bTreeInfo1.LeafSelectedImageIndex = 4;
            bTreeInfo1.RootImageIndex = 0;
            bTreeInfo1.RootSelectedImageIndex = 0;
            bTreeInfo1.RootText = "体检科室";
            bTreeInfo1.RootVisible = true;
            this.bTreeView1.BTrees.Add(bTreeInfo1);
            this.bTreeView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.bTreeView1.HideSelection = false;
            this.bTreeView1.ImageIndex = 0;
            this.bTreeView1.ImageList = this.imageList1;
            this.bTreeView1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.bTreeView1.IsAutoSort = true;
            this.bTreeView1.Location = new System.Drawing.Point(0, 35);
            this.bTreeView1.Name = "bTreeView1";
            this.bTreeView1.SelectedImageIndex = 0;
            this.bTreeView1.SelectedNode = null;
            this.bTreeView1.ShowNodeToolTips = true;
            this.bTreeView1.Size = new System.Drawing.Size(175, 493);
            this.bTreeView1.TabIndex = 1;
            this.bTreeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.bTreeView1_AfterSelect);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bDataGridItem);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(178, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(806, 200);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "项目列表";
            // 
            // bDataGridItem
            // 
            this.bDataGridItem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bDataGridItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.bDataGridItem.BackgroundColor = System.Drawing.Color.White;
            this.bDataGridItem.BGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(147)))), ((int)(((byte)(191)))));
            this.bDataGridItem.BLinearColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.bDataGridItem.BLinearColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(207)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.bDataGridItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.bDataGridItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.bDataGridItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemID,
            this.OrgID,
            this.ItemName,
            this.RowNo,
            this.UnitName,
            this.SexName,
            this.UpValue,
            this.UpNote,
            this.DownValue,
            this.DownNote,
            this.Normal});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.bDataGridItem.DefaultCellStyle = dataGridViewCellStyle3;
            this.bDataGridItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bDataGridItem.Location = new System.Drawing.Point(3, 19);
            this.bDataGridItem.MultiSelect = false;
            this.bDataGridItem.Name = "bDataGridItem";
            this.bDataGridItem.RowHeadersWidth = 10;
            this.bDataGridItem.RowTemplate.Height = 23;
            this.bDataGridItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bDataGridItem.Size = new System.Drawing.Size(800, 178);
            this.bDataGridItem.TabIndex = 0;
            this.bDataGridItem.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bDataGridItem_CellClick);
            // 
            // ItemID
            // 
            this.ItemID.DataPropertyName = "ItemID";
            this.ItemID.HeaderText = "项目编码";
            this.ItemID.Name = "ItemID";
            this.ItemID.ReadOnly = true;
            // 
            // OrgID
            // 
            this.OrgID.DataPropertyName = "OrgID";
            this.OrgID.HeaderText = "科室编码";
            this.OrgID.Name = "OrgID";
            this.OrgID.ReadOnly = true;
            this.OrgID.Visible = false;
            // 
            // ItemName
            // 
            this.ItemName.DataPropertyName = "ItemName";
            this.ItemName.HeaderText = "项目名称";
            this.ItemName.Name = "ItemName";
            this.ItemName.ReadOnly = true;
            // 
            // RowNo
            // 
            this.RowNo.DataPropertyName = "RowNo";
            this.RowNo.HeaderText = "序号";
            this.RowNo.Name = "RowNo";
            this.RowNo.ReadOnly = true;
            this.RowNo.Width = 60;
            // 
            // UnitName
            // 
            this.UnitName.DataPropertyName = "UnitName";
            this.UnitName.HeaderText = "单位";
            this.UnitName.Name = "UnitName";
            this.UnitName.ReadOnly = true;
            this.UnitName.Width = 80;
            // 
            // SexName
            // 
            this.SexName.DataPropertyName = "SexName";
            this.SexName.HeaderText = "性别";
            this.SexName.Name = "SexName";
            this.SexName.ReadOnly = true;
            this.SexName.Width = 60;
            // 
            // UpValue
            // 
            this.UpValue.DataPropertyName = "UpValue";
            this.UpValue.HeaderText = "上限";
            this.UpValue.Name = "UpValue";
            this.UpValue.ReadOnly = true;
            this.UpValue.Width = 90;
            // 
            // UpNote
            // 
            this.UpNote.DataPropertyName = "UpNote";
            this.UpNote.HeaderText = "上限提示";
            this.UpNote.Name = "UpNote";
            this.UpNote.ReadOnly = true;
            this.UpNote.Width = 90;
            // 
            // DownValue
            // 
            this.DownValue.DataPropertyName = "DownValue";
            this.DownValue.HeaderText = "下限";
            this.DownValue.Name = "DownValue";
            this.DownValue.ReadOnly = true;
            this.DownValue.Width = 90;
            // 
            // DownNote
            // 
            this.DownNote.DataPropertyName = "DownNote";
            this.DownNote.HeaderText = "下限提示";
            this.DownNote.Name = "DownNote";
            this.DownNote.ReadOnly = true;
            this.DownNote.Width = 90;
            // 
            // Normal
            // 
            this.Normal.DataPropertyName = "Normal";
            this.Normal.HeaderText = "正常结果";
            this.Normal.Name = "Normal";
            this.Normal.ReadOnly = true;
            this.Normal.Width = 90;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(178, 235);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(806, 293);
            this.panel1.TabIndex = 3;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.bDataGridResult);
            this.groupBox3.Controls.Add(this.panel2);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.Location = new System.Drawing.Point(439, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(367, 293);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "常见结果";
            // 
            // bDataGridResult
            // 
            this.bDataGridResult.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bDataGridResult.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.bDataGridResult.BackgroundColor = System.Drawing.Color.White;
            this.bDataGridResult.BGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(147)))), ((int)(((byte)(191)))));
            this.bDataGridResult.BLinearColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.bDataGridResult.BLinearColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(207)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.bDataGridResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.bDataGridResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.bDataGridResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ResultID,
            this.ResultNo,
            this.Result});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.bDataGridResult.DefaultCellStyle = dataGridViewCellStyle6;
            this.bDataGridResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bDataGridResult.Location = new System.Drawing.Point(3, 19);
            this.bDataGridResult.MultiSelect = false;
            this.bDataGridResult.Name = "bDataGridResult";
            this.bDataGridResult.RowHeadersWidth = 10;
            this.bDataGridResult.RowTemplate.Height = 23;
            this.bDataGridResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bDataGridResult.Size = new System.Drawing.Size(361, 210);
            this.bDataGridResult.TabIndex = 0;
            this.bDataGridResult.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bDataGridResult_CellClick);
            // 
            // ResultID
            // 
            this.ResultID.DataPropertyName = "ResultID";
            this.ResultID.HeaderText = "编码";
            this.ResultID.Name = "ResultID";
            this.ResultID.ReadOnly = true;
            // 
            // ResultNo
            // 
            this.ResultNo.DataPropertyName = "ResultNo";
            this.ResultNo.HeaderText = "序号";
            this.ResultNo.Name = "ResultNo";
            this.ResultNo.ReadOnly = true;
            this.ResultNo.Width = 60;
            // 
            // Result
            // 
            this.Result.DataPropertyName = "Result";
            this.Result.HeaderText = "常见结果";
            this.Result.Name = "Result";
            this.Result.ReadOnly = true;
            this.Result.Width = 200;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.bTextResultID);
            this.panel2.Controls.Add(this.BtnClearResult);
            this.panel2.Controls.Add(this.bTextResultNo);
            this.panel2.Controls.Add(this.btnSaveResult);
            this.panel2.Controls.Add(this.bTextResult);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 229);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(361, 61);
            this.panel2.TabIndex = 18;
            // 
            // bTextResultID
            // 
            this.bTextResultID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextResultID.EmptyTextTip = null;
            this.bTextResultID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextResultID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTextResultID.LabelText = "编码：";
            this.bTextResultID.Location = new System.Drawing.Point(4, 6);
            this.bTextResultID.Margin = new System.Windows.Forms.Padding(4);
            this.bTextResultID.MaxUndoRedoSteps = 50;
            this.bTextResultID.Name = "bTextResultID";
            this.bTextResultID.NumDigits = ((byte)(0));
            this.bTextResultID.NumTextFormatString = "0";
            this.bTextResultID.ReadOnly = true;
            this.bTextResultID.Size = new System.Drawing.Size(113, 23);
            this.bTextResultID.TabIndex = 17;
            // 
            // BtnClearResult
            // 
            this.BtnClearResult.Location = new System.Drawing.Point(282, 32);
            this.BtnClearResult.Name = "BtnClearResult";
            this.BtnClearResult.Size = new System.Drawing.Size(52, 23);
            this.BtnClearResult.TabIndex = 16;
            this.BtnClearResult.Text = "清空";
            this.BtnClearResult.UseVisualStyleBackColor = true;
            this.BtnClearResult.Click += new System.EventHandler(this.BtnClearResult_Click);
            // 
            // bTextResultNo
            // 
            this.bTextResultNo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextResultNo.EmptyTextTip = null;
            this.bTextResultNo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextResultNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTextResultNo.IsNumText = true;
            this.bTextResultNo.LabelText = "序号：";
            this.bTextResultNo.Location = new System.Drawing.Point(144, 6);
            this.bTextResultNo.Margin = new System.Windows.Forms.Padding(4);
            this.bTextResultNo.MaxUndoRedoSteps = 50;
            this.bTextResultNo.Name = "bTextResultNo";
            this.bTextResultNo.NumDigits = ((byte)(0));
            this.bTextResultNo.NumTextFormatString = "0";
            this.bTextResultNo.ReadOnly = true;
            this.bTextResultNo.Size = new System.Drawing.Size(88, 23);
            this.bTextResultNo.TabIndex = 12;
            this.bTextResultNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTextResultNo.Value = 0;
            // 
            // btnSaveResult
            // 
            this.btnSaveResult.Location = new System.Drawing.Point(282, 4);
            this.btnSaveResult.Name = "btnSaveResult";
            this.btnSaveResult.Size = new System.Drawing.Size(52, 23);
            this.btnSaveResult.TabIndex = 15;
            this.btnSaveResult.Text = "暂存";
            this.btnSaveResult.UseVisualStyleBackColor = true;
            this.btnSaveResult.Click += new System.EventHandler(this.btnSaveResult_Click);
            // 
            // bTextResult
            // 
            this.bTextResult.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextResult.EmptyTextTip = null;
            this.bTextResult.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextResult.LabelText = "结果：";
            this.bTextResult.Location = new System.Drawing.Point(4, 34);
            this.bTextResult.Margin = new System.Windows.Forms.Padding(4);
            this.bTextResult.MaxUndoRedoSteps = 50;
            this.bTextResult.Name = "bTextResult";
            this.bTextResult.Size = new System.Drawing.Size(228, 23);
            this.bTextResult.TabIndex = 13;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.bTextItemID);
            this.groupBox2.Controls.Add(this.bTextItemName);
            this.groupBox2.Controls.Add(this.chkBoxIsMeasure);
            this.groupBox2.Controls.Add(this.bComboValueType);
            this.groupBox2.Controls.Add(this.bTextNote);
            this.groupBox2.Controls.Add(this.bTextIndex);
            this.groupBox2.Controls.Add(this.bComboNorMal);
            this.groupBox2.Controls.Add(this.bTextNormal);
            this.groupBox2.Controls.Add(this.bComboDownNote);
            this.groupBox2.Controls.Add(this.bTextDownValue);
            this.groupBox2.Controls.Add(this.bComboUpNote);
            this.groupBox2.Controls.Add(this.bTextUpValue);
            this.groupBox2.Controls.Add(this.bComboSex);
            this.groupBox2.Controls.Add(this.bTextUnitName);
            this.groupBox2.Controls.Add(this.bhTextOrgName);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(439, 293);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "项目信息";
            // 
            // bTextItemID
            // 
            this.bTextItemID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextItemID.EmptyTextTip = null;
            this.bTextItemID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextItemID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTextItemID.LabelText = "项目编码：";
            this.bTextItemID.Location = new System.Drawing.Point(9, 19);
            this.bTextItemID.Margin = new System.Windows.Forms.Padding(4);
            this.bTextItemID.MaxUndoRedoSteps = 50;
            this.bTextItemID.Name = "bTextItemID";
            this.bTextItemID.ReadOnly = true;
            this.bTextItemID.Size = new System.Drawing.Size(211, 23);
            this.bTextItemID.TabIndex = 0;
            // 
            // bTextItemName
            // 
            this.bTextItemName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextItemName.EmptyTextTip = null;
            this.bTextItemName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextItemName.LabelText = "项目名称：";
            this.bTextItemName.Location = new System.Drawing.Point(9, 48);
            this.bTextItemName.Margin = new System.Windows.Forms.Padding(4);
            this.bTextItemName.MaxUndoRedoSteps = 50;
            this.bTextItemName.Name = "bTextItemName";
            this.bTextItemName.Size = new System.Drawing.Size(423, 23);
            this.bTextItemName.TabIndex = 1;
            // 
            // chkBoxIsMeasure
            // 
            this.chkBoxIsMeasure.AutoSize = true;
            this.chkBoxIsMeasure.Checked = true;
            this.chkBoxIsMeasure.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBoxIsMeasure.Location = new System.Drawing.Point(9, 226);
            this.chkBoxIsMeasure.Name = "chkBoxIsMeasure";
            this.chkBoxIsMeasure.Size = new System.Drawing.Size(138, 18);
            this.chkBoxIsMeasure.TabIndex = 12;
            this.chkBoxIsMeasure.Text = "是否进入科室小结";
            this.chkBoxIsMeasure.UseVisualStyleBackColor = true;
            // 
            // bComboValueType
            // 
            this.bComboValueType.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bComboValueType.DataBindingsID = "CodeID";
            this.bComboValueType.DataBindingsValue = "CodeName";
            this.bComboValueType.DropDownWidth = 99;
            this.bComboValueType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bComboValueType.ItemHeight = 14;
            this.bComboValueType.LabelText = "数据类型：";
            this.bComboValueType.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID=\'070307\'";
            this.bComboValueType.Location = new System.Drawing.Point(233, 106);
            this.bComboValueType.Name = "bComboValueType";
            this.bComboValueType.Size = new System.Drawing.Size(200, 22);
            this.bComboValueType.TabIndex = 5;
            // 
            // bTextNote
            // 
            this.bTextNote.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextNote.EmptyTextTip = null;
            this.bTextNote.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextNote.LabelText = "备    注：";
            this.bTextNote.Location = new System.Drawing.Point(233, 221);
            this.bTextNote.Margin = new System.Windows.Forms.Padding(4);
            this.bTextNote.MaxUndoRedoSteps = 50;
            this.bTextNote.Name = "bTextNote";
            this.bTextNote.Size = new System.Drawing.Size(200, 23);
            this.bTextNote.TabIndex = 13;
            // 
            // bTextIndex
            // 
            this.bTextIndex.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextIndex.EmptyTextTip = null;
            this.bTextIndex.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextIndex.IsNumText = true;
            this.bTextIndex.LabelText = "显示序号：";
            this.bTextIndex.Location = new System.Drawing.Point(9, 106);
            this.bTextIndex.Margin = new System.Windows.Forms.Padding(4);
            this.bTextIndex.MaxUndoRedoSteps = 50;
            this.bTextIndex.Name = "bTextIndex";
            this.bTextIndex.NumDigits = ((byte)(0));
            this.bTextIndex.NumTextFormatString = "0";
            this.bTextIndex.Size = new System.Drawing.Size(211, 23);
            this.bTextIndex.TabIndex = 4;
            this.bTextIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTextIndex.Value = 0;
            // 
            // bComboNorMal
            // 
            this.bComboNorMal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bComboNorMal.DataBindingsID = "CodeID";
            this.bComboNorMal.DataBindingsValue = "CodeName";
            this.bComboNorMal.DropDownWidth = 99;
            this.bComboNorMal.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bComboNorMal.ItemHeight = 14;
            this.bComboNorMal.LabelText = "正常结果：";
            this.bComboNorMal.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID=\'070304\'";
            this.bComboNorMal.Location = new System.Drawing.Point(233, 194);
            this.bComboNorMal.Name = "bComboNorMal";
            this.bComboNorMal.Size = new System.Drawing.Size(200, 22);
            this.bComboNorMal.TabIndex = 11;
            // 
            // bTextNormal
            // 
            this.bTextNormal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextNormal.EmptyTextTip = null;
            this.bTextNormal.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextNormal.LabelText = "正常范围：";
            this.bTextNormal.Location = new System.Drawing.Point(9, 193);
            this.bTextNormal.Margin = new System.Windows.Forms.Padding(4);
            this.bTextNormal.MaxUndoRedoSteps = 50;
            this.bTextNormal.Name = "bTextNormal";
            this.bTextNormal.Size = new System.Drawing.Size(211, 23);
            this.bTextNormal.TabIndex = 10;
            // 
            // bComboDownNote
            // 
            this.bComboDownNote.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bComboDownNote.DataBindingsID = "CodeID";
            this.bComboDownNote.DataBindingsValue = "CodeName";
            this.bComboDownNote.DropDownWidth = 99;
            this.bComboDownNote.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bComboDownNote.ItemHeight = 14;
            this.bComboDownNote.LabelText = "下限提示：";
            this.bComboDownNote.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID=\'070303\'";
            this.bComboDownNote.Location = new System.Drawing.Point(233, 166);
            this.bComboDownNote.Name = "bComboDownNote";
            this.bComboDownNote.Size = new System.Drawing.Size(200, 22);
            this.bComboDownNote.TabIndex = 9;
            // 
            // bTextDownValue
            // 
            this.bTextDownValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextDownValue.EmptyTextTip = null;
            this.bTextDownValue.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextDownValue.LabelText = "参考下限：";
            this.bTextDownValue.Location = new System.Drawing.Point(9, 164);
            this.bTextDownValue.Margin = new System.Windows.Forms.Padding(4);
            this.bTextDownValue.MaxUndoRedoSteps = 50;
            this.bTextDownValue.Name = "bTextDownValue";
            this.bTextDownValue.Size = new System.Drawing.Size(211, 23);
            this.bTextDownValue.TabIndex = 8;
            this.bTextDownValue.Leave += new System.EventHandler(this.bTextDownValue_Leave);
            // 
            // bComboUpNote
            // 
            this.bComboUpNote.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bComboUpNote.DataBindingsID = "CodeID";
            this.bComboUpNote.DataBindingsValue = "CodeName";
            this.bComboUpNote.DropDownWidth = 99;
            this.bComboUpNote.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bComboUpNote.ItemHeight = 14;
            this.bComboUpNote.LabelText = "上限提示：";
            this.bComboUpNote.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID=\'070302\'";
            this.bComboUpNote.Location = new System.Drawing.Point(233, 136);
            this.bComboUpNote.Name = "bComboUpNote";
            this.bComboUpNote.Size = new System.Drawing.Size(200, 22);
            this.bComboUpNote.TabIndex = 7;
            // 
            // bTextUpValue
            // 
            this.bTextUpValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextUpValue.EmptyTextTip = null;
            this.bTextUpValue.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextUpValue.LabelText = "参考上限：";
            this.bTextUpValue.Location = new System.Drawing.Point(9, 135);
            this.bTextUpValue.Margin = new System.Windows.Forms.Padding(4);
            this.bTextUpValue.MaxUndoRedoSteps = 50;
            this.bTextUpValue.Name = "bTextUpValue";
            this.bTextUpValue.Size = new System.Drawing.Size(211, 23);
            this.bTextUpValue.TabIndex = 6;
            this.bTextUpValue.Leave += new System.EventHandler(this.bTextUpValue_Leave);
            // 
            // bComboSex
            // 
            this.bComboSex.AllowNull = false;
            this.bComboSex.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bComboSex.DataBindingsID = "CodeID";
            this.bComboSex.DataBindingsValue = "CodeName";
            this.bComboSex.DropDownWidth = 123;
            this.bComboSex.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bComboSex.ItemHeight = 14;
            this.bComboSex.LabelText = "适用性别：";
            this.bComboSex.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID=\'070301\'";
            this.bComboSex.Location = new System.Drawing.Point(233, 78);
            this.bComboSex.Name = "bComboSex";
            this.bComboSex.Size = new System.Drawing.Size(200, 22);
            this.bComboSex.TabIndex = 3;
            // 
            // bTextUnitName
            // 
            this.bTextUnitName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextUnitName.EmptyTextTip = null;
            this.bTextUnitName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextUnitName.LabelText = "单    位：";
            this.bTextUnitName.Location = new System.Drawing.Point(9, 77);
            this.bTextUnitName.Margin = new System.Windows.Forms.Padding(4);
            this.bTextUnitName.MaxUndoRedoSteps = 50;
            this.bTextUnitName.Name = "bTextUnitName";
            this.bTextUnitName.Size = new System.Drawing.Size(211, 23);
            this.bTextUnitName.TabIndex = 2;
            // 
            // bhTextOrgName
            // 
            this.bhTextOrgName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bhTextOrgName.EmptyTextTip = null;
            this.bhTextOrgName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTextOrgName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bhTextOrgName.LabelText = "科室名称：";
            this.bhTextOrgName.Location = new System.Drawing.Point(233, 19);
            this.bhTextOrgName.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.bhTextOrgName.MaxUndoRedoSteps = 50;
            this.bhTextOrgName.Name = "bhTextOrgName";
            this.bhTextOrgName.ReadOnly = true;
            this.bhTextOrgName.Size = new System.Drawing.Size(200, 23);
            this.bhTextOrgName.TabIndex = 1;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(175, 35);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 493);
            this.splitter1.TabIndex = 4;
            this.splitter1.TabStop = false;
            // 
            // FrmItemMaintain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 528);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.bTreeView1);
            this.Controls.Add(this.toolStrip1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "FrmItemMaintain";
            this.Text = "项目信息维护";
            this.Load += new System.EventHandler(this.FrmItemMaintain_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bDataGridItem)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bDataGridResult)).EndInit();
            this.panel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
