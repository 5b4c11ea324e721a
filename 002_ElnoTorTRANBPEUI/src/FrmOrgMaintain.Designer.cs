namespace ElnoTor.TRAN.BPE.UI
{
    partial class FrmOrgMaintain
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOrgMaintain));
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            Bright.Library.UI.Controls.BTreeView.BTreeInfo bTreeInfo1 = new Bright.Library.UI.Controls.BTreeView.BTreeInfo();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.tsBtnRefure = new System.Windows.Forms.ToolStripButton();
            this.tsBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnExit = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bTextOrgNote = new Bright.Library.UI.Controls.BText();
            this.bComboOrgType = new Bright.Library.UI.Controls.BCombo();
            this.BtnClear = new System.Windows.Forms.Button();
            this.BtnTempSave = new System.Windows.Forms.Button();
            this.chxStartFlag = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.NumInDex = new System.Windows.Forms.NumericUpDown();
            this.bTextOrgDes = new Bright.Library.UI.Controls.BText();
            this.bhTextOrgName = new Bright.Library.UI.Controls.BHText();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.bDataGrid1 = new Bright.Library.UI.Controls.BDataGrid();
            this.OrgID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrgName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrgDes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InDex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StartFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.OrgNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrgTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bTreeView1 = new Bright.Library.UI.Controls.BTreeView();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumInDex)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bDataGrid1)).BeginInit();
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
            this.tsBtnNew,
            this.toolStripSeparator2,
            this.tsBtnSave,
            this.tsBtnRefure,
            this.tsBtnDelete,
            this.toolStripSeparator1,
            this.tsBtnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(902, 35);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bTextOrgNote);
            this.groupBox1.Controls.Add(this.bComboOrgType);
            this.groupBox1.Controls.Add(this.BtnClear);
            this.groupBox1.Controls.Add(this.BtnTempSave);
            this.groupBox1.Controls.Add(this.chxStartFlag);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.NumInDex);
            this.groupBox1.Controls.Add(this.bTextOrgDes);
            this.groupBox1.Controls.Add(this.bhTextOrgName);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(178, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(724, 104);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "科室信息";
            // 
            // bTextOrgNote
            // 
            this.bTextOrgNote.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextOrgNote.EmptyTextTip = null;
            this.bTextOrgNote.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextOrgNote.LabelText = "科室信息：";
            this.bTextOrgNote.Location = new System.Drawing.Point(7, 77);
            this.bTextOrgNote.Margin = new System.Windows.Forms.Padding(4);
            this.bTextOrgNote.Name = "bTextOrgNote";
            this.bTextOrgNote.Size = new System.Drawing.Size(442, 23);
            this.bTextOrgNote.TabIndex = 8;
            // 
            // bComboOrgType
            // 
            this.bComboOrgType.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bComboOrgType.DataBindingsID = "CodeID";
            this.bComboOrgType.DataBindingsValue = "CodeName";
            this.bComboOrgType.DropDownWidth = 157;
            this.bComboOrgType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bComboOrgType.ItemHeight = 14;
            this.bComboOrgType.LabelText = "科室类别：";
            this.bComboOrgType.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID='070306'";
            this.bComboOrgType.Location = new System.Drawing.Point(7, 48);
            this.bComboOrgType.Name = "bComboOrgType";
            this.bComboOrgType.Size = new System.Drawing.Size(235, 22);
            this.bComboOrgType.TabIndex = 7;
            // 
            // BtnClear
            // 
            this.BtnClear.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnClear.Location = new System.Drawing.Point(481, 76);
            this.BtnClear.Name = "BtnClear";
            this.BtnClear.Size = new System.Drawing.Size(49, 23);
            this.BtnClear.TabIndex = 6;
            this.BtnClear.Text = "清空";
            this.BtnClear.UseVisualStyleBackColor = true;
            this.BtnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // BtnTempSave
            // 
            this.BtnTempSave.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnTempSave.Location = new System.Drawing.Point(481, 47);
            this.BtnTempSave.Name = "BtnTempSave";
            this.BtnTempSave.Size = new System.Drawing.Size(49, 23);
            this.BtnTempSave.TabIndex = 5;
            this.BtnTempSave.Text = "暂存";
            this.BtnTempSave.UseVisualStyleBackColor = true;
            this.BtnTempSave.Click += new System.EventHandler(this.BtnTempSave_Click);
            // 
            // chxStartFlag
            // 
            this.chxStartFlag.AutoSize = true;
            this.chxStartFlag.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chxStartFlag.Location = new System.Drawing.Point(481, 18);
            this.chxStartFlag.Name = "chxStartFlag";
            this.chxStartFlag.Size = new System.Drawing.Size(54, 18);
            this.chxStartFlag.TabIndex = 4;
            this.chxStartFlag.Text = "启用";
            this.chxStartFlag.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(264, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "显示序号";
            // 
            // NumInDex
            // 
            this.NumInDex.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.NumInDex.Location = new System.Drawing.Point(333, 47);
            this.NumInDex.Name = "NumInDex";
            this.NumInDex.Size = new System.Drawing.Size(116, 23);
            this.NumInDex.TabIndex = 2;
            // 
            // bTextOrgDes
            // 
            this.bTextOrgDes.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextOrgDes.EmptyTextTip = null;
            this.bTextOrgDes.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextOrgDes.LabelText = "描    述：";
            this.bTextOrgDes.Location = new System.Drawing.Point(266, 18);
            this.bTextOrgDes.Margin = new System.Windows.Forms.Padding(4);
            this.bTextOrgDes.Name = "bTextOrgDes";
            this.bTextOrgDes.Size = new System.Drawing.Size(183, 23);
            this.bTextOrgDes.TabIndex = 1;
            // 
            // bhTextOrgName
            // 
            this.bhTextOrgName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bhTextOrgName.DataBindingsID = "OrgID";
            this.bhTextOrgName.DataBindingsValue = "OrgName";
            this.bhTextOrgName.EmptyTextTip = null;
            this.bhTextOrgName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTextOrgName.LabelText = "科室名称：";
            this.bhTextOrgName.Location = new System.Drawing.Point(7, 18);
            this.bhTextOrgName.Margin = new System.Windows.Forms.Padding(7);
            this.bhTextOrgName.Name = "bhTextOrgName";
            this.bhTextOrgName.Size = new System.Drawing.Size(238, 23);
            this.bhTextOrgName.TabIndex = 0;
            this.bhTextOrgName.SingleHelpRet += new Bright.Library.UI.Controls.BHText.HelpSingleInputEventHandle(this.bhTextOrgName_SingleHelpRet);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.bDataGrid1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(178, 139);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(724, 355);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "科室列表";
            // 
            // bDataGrid1
            // 
            this.bDataGrid1.AllowUserToDeleteRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bDataGrid1.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.bDataGrid1.BackgroundColor = System.Drawing.Color.White;
            this.bDataGrid1.BGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(147)))), ((int)(((byte)(191)))));
            this.bDataGrid1.BLinearColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.bDataGrid1.BLinearColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(207)))), ((int)(((byte)(224)))));
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.bDataGrid1.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.bDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.bDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OrgID,
            this.OrgName,
            this.OrgDes,
            this.InDex,
            this.StartFlag,
            this.OrgNote,
            this.OrgTypeName});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.bDataGrid1.DefaultCellStyle = defaultCellStyle;
            this.bDataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bDataGrid1.Location = new System.Drawing.Point(3, 19);
            this.bDataGrid1.MultiSelect = false;
            this.bDataGrid1.Name = "bDataGrid1";
            this.bDataGrid1.RowHeadersWidth = 8;
            this.bDataGrid1.RowTemplate.Height = 23;
            this.bDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bDataGrid1.Size = new System.Drawing.Size(718, 333);
            this.bDataGrid1.TabIndex = 0;
            this.bDataGrid1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bDataGrid1_CellClick);
            // 
            // OrgID
            // 
            this.OrgID.DataPropertyName = "OrgID";
            this.OrgID.HeaderText = "科室编码";
            this.OrgID.Name = "OrgID";
            this.OrgID.ReadOnly = true;
            // 
            // OrgName
            // 
            this.OrgName.DataPropertyName = "OrgName";
            this.OrgName.HeaderText = "科室名称";
            this.OrgName.Name = "OrgName";
            this.OrgName.ReadOnly = true;
            this.OrgName.Width = 150;
            // 
            // OrgDes
            // 
            this.OrgDes.DataPropertyName = "OrgDes";
            this.OrgDes.HeaderText = "描述";
            this.OrgDes.Name = "OrgDes";
            this.OrgDes.ReadOnly = true;
            // 
            // InDex
            // 
            this.InDex.DataPropertyName = "InDex";
            this.InDex.HeaderText = "序号";
            this.InDex.Name = "InDex";
            this.InDex.ReadOnly = true;
            this.InDex.Width = 70;
            // 
            // StartFlag
            // 
            this.StartFlag.DataPropertyName = "StartFlag";
            this.StartFlag.FalseValue = "0";
            this.StartFlag.HeaderText = "启用";
            this.StartFlag.Name = "StartFlag";
            this.StartFlag.ReadOnly = true;
            this.StartFlag.TrueValue = "1";
            this.StartFlag.Width = 60;
            // 
            // OrgNote
            // 
            this.OrgNote.DataPropertyName = "OrgNote";
            this.OrgNote.HeaderText = "科室信息";
            this.OrgNote.Name = "OrgNote";
            this.OrgNote.ReadOnly = true;
            this.OrgNote.Width = 150;
            // 
            // OrgTypeName
            // 
            this.OrgTypeName.DataPropertyName = "OrgTypeName";
            this.OrgTypeName.HeaderText = "科室类别";
            this.OrgTypeName.Name = "OrgTypeName";
            this.OrgTypeName.ReadOnly = true;
            // 
            // bTreeView1
            // 
            bTreeInfo1.BranchImageIndex = 0;
            bTreeInfo1.BranchSelectedImageIndex = 0;
            bTreeInfo1.FillTreeSQL = null;
            bTreeInfo1.LeafImageIndex = 1;
            bTreeInfo1.LeafSelectedImageIndex = 2;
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
            this.bTreeView1.Location = new System.Drawing.Point(0, 35);
            this.bTreeView1.Name = "bTreeView1";
            this.bTreeView1.SelectedImageIndex = 0;
            this.bTreeView1.SelectedNode = null;
            this.bTreeView1.ShowNodeToolTips = true;
            this.bTreeView1.Size = new System.Drawing.Size(175, 459);
            this.bTreeView1.TabIndex = 3;
            this.bTreeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.bTreeView1_AfterSelect);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(175, 35);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 459);
            this.splitter1.TabIndex = 4;
            this.splitter1.TabStop = false;
            // 
            // FrmOrgMaintain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 494);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.bTreeView1);
            this.Controls.Add(this.toolStrip1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "FrmOrgMaintain";
            this.Text = "科室信息维护";
            this.Load += new System.EventHandler(this.FrmOrgMaintain_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumInDex)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bDataGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown NumInDex;
        private Bright.Library.UI.Controls.BText bTextOrgDes;
        private Bright.Library.UI.Controls.BHText bhTextOrgName;
        private System.Windows.Forms.GroupBox groupBox2;
        private Bright.Library.UI.Controls.BDataGrid bDataGrid1;
        private System.Windows.Forms.ToolStripButton tsBtnSave;
        private System.Windows.Forms.ToolStripButton tsBtnRefure;
        private System.Windows.Forms.Button BtnClear;
        private System.Windows.Forms.Button BtnTempSave;
        private System.Windows.Forms.CheckBox chxStartFlag;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsBtnExit;
        private Bright.Library.UI.Controls.BText bTextOrgNote;
        private Bright.Library.UI.Controls.BCombo bComboOrgType;
        private Bright.Library.UI.Controls.BTreeView bTreeView1;
        private System.Windows.Forms.ToolStripButton tsBtnDelete;
        private System.Windows.Forms.ToolStripButton tsBtnNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrgID;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrgName;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrgDes;
        private System.Windows.Forms.DataGridViewTextBoxColumn InDex;
        private System.Windows.Forms.DataGridViewCheckBoxColumn StartFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrgNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrgTypeName;
    }
}
