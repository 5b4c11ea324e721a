namespace ElnoTor.TRAN.BPE.UI
{
    partial class FrmNormalAdvise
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNormalAdvise));
            Bright.Library.UI.Controls.BTreeView.BTreeInfo bTreeInfo1 = new Bright.Library.UI.Controls.BTreeView.BTreeInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnNew = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.tsRefursh = new System.Windows.Forms.ToolStripButton();
            this.tsBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsExit = new System.Windows.Forms.ToolStripButton();
            this.bTreeView1 = new Bright.Library.UI.Controls.BTreeView();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.bDataGrid1 = new Bright.Library.UI.Controls.BDataGrid();
            this.AdviseID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdviseName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsDisease = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ICD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsNormalDise = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rTxtAdviseNote = new System.Windows.Forms.RichTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bTextAdviseID = new Bright.Library.UI.Controls.BText();
            this.bhTextOrg = new Bright.Library.UI.Controls.BHText();
            this.chxIsDisease = new System.Windows.Forms.CheckBox();
            this.bTextInputStr = new Bright.Library.UI.Controls.BText();
            this.chxIsNormalDise = new System.Windows.Forms.CheckBox();
            this.bTextNote = new Bright.Library.UI.Controls.BText();
            this.bTextAdviseName = new Bright.Library.UI.Controls.BText();
            this.bhTextICD = new Bright.Library.UI.Controls.BHText();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bDataGrid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            this.tsBtnSave,
            this.tsRefursh,
            this.tsBtnDelete,
            this.toolStripSeparator1,
            this.tsExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(889, 35);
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
            // tsBtnSave
            // 
            this.tsBtnSave.Image = global::ElnoTor.TRAN.BPE.UI.Properties.Resources.f存盘1;
            this.tsBtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSave.Name = "tsBtnSave";
            this.tsBtnSave.Size = new System.Drawing.Size(33, 32);
            this.tsBtnSave.Text = "保存";
            this.tsBtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnSave.Click += new System.EventHandler(this.tsBtnSave_Click);
            // 
            // tsRefursh
            // 
            this.tsRefursh.Image = global::ElnoTor.TRAN.BPE.UI.Properties.Resources.刷新;
            this.tsRefursh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRefursh.Name = "tsRefursh";
            this.tsRefursh.Size = new System.Drawing.Size(33, 32);
            this.tsRefursh.Text = "刷新";
            this.tsRefursh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsRefursh.Click += new System.EventHandler(this.tsRefursh_Click);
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
            // tsExit
            // 
            this.tsExit.Image = global::ElnoTor.TRAN.BPE.UI.Properties.Resources.关闭;
            this.tsExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsExit.Name = "tsExit";
            this.tsExit.Size = new System.Drawing.Size(33, 32);
            this.tsExit.Text = "退出";
            this.tsExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsExit.Click += new System.EventHandler(this.tsExit_Click);
            // 
            // bTreeView1
            // 
            bTreeInfo1.BranchImageIndex = new int?(0);
            bTreeInfo1.BranchSelectedImageIndex = new int?(0);
            bTreeInfo1.FillTreeSQL = null;
            bTreeInfo1.LeafImageIndex = new int?(1);
            bTreeInfo1.LeafSelectedImageIndex = new int?(1);
            bTreeInfo1.RootImageIndex = new int?(0);
            bTreeInfo1.RootSelectedImageIndex = new int?(0);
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
            this.bTreeView1.Size = new System.Drawing.Size(169, 539);
            this.bTreeView1.TabIndex = 1;
            this.bTreeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.bTreeView1_AfterSelect);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(169, 35);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 539);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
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
            this.AdviseID,
            this.AdviseName,
            this.Note,
            this.IsDisease,
            this.ICD,
            this.IsNormalDise});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.bDataGrid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.bDataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bDataGrid1.Location = new System.Drawing.Point(172, 35);
            this.bDataGrid1.MultiSelect = false;
            this.bDataGrid1.Name = "bDataGrid1";
            this.bDataGrid1.RowHeadersWidth = 10;
            this.bDataGrid1.RowTemplate.Height = 23;
            this.bDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bDataGrid1.Size = new System.Drawing.Size(717, 367);
            this.bDataGrid1.TabIndex = 3;
            this.bDataGrid1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bDataGrid1_CellClick);
            // 
            // AdviseID
            // 
            this.AdviseID.DataPropertyName = "AdviseID";
            this.AdviseID.FillWeight = 300F;
            this.AdviseID.HeaderText = "编码";
            this.AdviseID.Name = "AdviseID";
            this.AdviseID.ReadOnly = true;
            this.AdviseID.Width = 90;
            // 
            // AdviseName
            // 
            this.AdviseName.DataPropertyName = "AdviseName";
            this.AdviseName.HeaderText = "名称";
            this.AdviseName.Name = "AdviseName";
            this.AdviseName.ReadOnly = true;
            this.AdviseName.Width = 150;
            // 
            // Note
            // 
            this.Note.DataPropertyName = "Note";
            this.Note.HeaderText = "描述";
            this.Note.Name = "Note";
            this.Note.ReadOnly = true;
            // 
            // IsDisease
            // 
            this.IsDisease.DataPropertyName = "IsDisease";
            this.IsDisease.FalseValue = "0";
            this.IsDisease.HeaderText = "是否疾病";
            this.IsDisease.Name = "IsDisease";
            this.IsDisease.ReadOnly = true;
            this.IsDisease.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsDisease.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.IsDisease.TrueValue = "1";
            // 
            // ICD
            // 
            this.ICD.DataPropertyName = "ICD";
            this.ICD.HeaderText = "疾病编码";
            this.ICD.Name = "ICD";
            this.ICD.ReadOnly = true;
            // 
            // IsNormalDise
            // 
            this.IsNormalDise.DataPropertyName = "IsNormalDise";
            this.IsNormalDise.FalseValue = "0";
            this.IsNormalDise.HeaderText = "是否常见病";
            this.IsNormalDise.Name = "IsNormalDise";
            this.IsNormalDise.ReadOnly = true;
            this.IsNormalDise.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsNormalDise.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.IsNormalDise.TrueValue = "1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rTxtAdviseNote);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(172, 402);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(717, 172);
            this.panel1.TabIndex = 4;
            // 
            // rTxtAdviseNote
            // 
            this.rTxtAdviseNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rTxtAdviseNote.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rTxtAdviseNote.Location = new System.Drawing.Point(392, 0);
            this.rTxtAdviseNote.Name = "rTxtAdviseNote";
            this.rTxtAdviseNote.Size = new System.Drawing.Size(325, 172);
            this.rTxtAdviseNote.TabIndex = 0;
            this.rTxtAdviseNote.Text = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bTextAdviseID);
            this.groupBox1.Controls.Add(this.bhTextOrg);
            this.groupBox1.Controls.Add(this.chxIsDisease);
            this.groupBox1.Controls.Add(this.bTextInputStr);
            this.groupBox1.Controls.Add(this.chxIsNormalDise);
            this.groupBox1.Controls.Add(this.bTextNote);
            this.groupBox1.Controls.Add(this.bTextAdviseName);
            this.groupBox1.Controls.Add(this.bhTextICD);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(392, 172);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            // 
            // bTextAdviseID
            // 
            this.bTextAdviseID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextAdviseID.EmptyTextTip = null;
            this.bTextAdviseID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextAdviseID.LabelText = "编   码 ：";
            this.bTextAdviseID.Location = new System.Drawing.Point(7, 17);
            this.bTextAdviseID.Margin = new System.Windows.Forms.Padding(4);
            this.bTextAdviseID.Name = "bTextAdviseID";
            this.bTextAdviseID.Size = new System.Drawing.Size(190, 23);
            this.bTextAdviseID.TabIndex = 4;
            // 
            // bhTextOrg
            // 
            this.bhTextOrg.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bhTextOrg.EmptyTextTip = null;
            this.bhTextOrg.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTextOrg.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bhTextOrg.LabelText = "科 室 ：";
            this.bhTextOrg.Location = new System.Drawing.Point(212, 17);
            this.bhTextOrg.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.bhTextOrg.Name = "bhTextOrg";
            this.bhTextOrg.ReadOnly = true;
            this.bhTextOrg.Size = new System.Drawing.Size(171, 23);
            this.bhTextOrg.TabIndex = 11;
            // 
            // chxIsDisease
            // 
            this.chxIsDisease.AutoSize = true;
            this.chxIsDisease.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chxIsDisease.Location = new System.Drawing.Point(32, 139);
            this.chxIsDisease.Name = "chxIsDisease";
            this.chxIsDisease.Size = new System.Drawing.Size(82, 18);
            this.chxIsDisease.TabIndex = 1;
            this.chxIsDisease.Text = "是否疾病";
            this.chxIsDisease.UseVisualStyleBackColor = true;
            // 
            // bTextInputStr
            // 
            this.bTextInputStr.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextInputStr.EmptyTextTip = null;
            this.bTextInputStr.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextInputStr.LabelText = "输入串：";
            this.bTextInputStr.Location = new System.Drawing.Point(212, 48);
            this.bTextInputStr.Margin = new System.Windows.Forms.Padding(4);
            this.bTextInputStr.Name = "bTextInputStr";
            this.bTextInputStr.Size = new System.Drawing.Size(171, 23);
            this.bTextInputStr.TabIndex = 10;
            // 
            // chxIsNormalDise
            // 
            this.chxIsNormalDise.AutoSize = true;
            this.chxIsNormalDise.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chxIsNormalDise.Location = new System.Drawing.Point(235, 138);
            this.chxIsNormalDise.Name = "chxIsNormalDise";
            this.chxIsNormalDise.Size = new System.Drawing.Size(96, 18);
            this.chxIsNormalDise.TabIndex = 2;
            this.chxIsNormalDise.Text = "是否常见病";
            this.chxIsNormalDise.UseVisualStyleBackColor = true;
            // 
            // bTextNote
            // 
            this.bTextNote.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextNote.EmptyTextTip = null;
            this.bTextNote.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextNote.LabelText = "描   述 ：";
            this.bTextNote.Location = new System.Drawing.Point(7, 79);
            this.bTextNote.Margin = new System.Windows.Forms.Padding(4);
            this.bTextNote.Name = "bTextNote";
            this.bTextNote.Size = new System.Drawing.Size(376, 23);
            this.bTextNote.TabIndex = 9;
            // 
            // bTextAdviseName
            // 
            this.bTextAdviseName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextAdviseName.EmptyTextTip = null;
            this.bTextAdviseName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextAdviseName.LabelText = "名   称 ：";
            this.bTextAdviseName.Location = new System.Drawing.Point(7, 48);
            this.bTextAdviseName.Margin = new System.Windows.Forms.Padding(4);
            this.bTextAdviseName.Name = "bTextAdviseName";
            this.bTextAdviseName.Size = new System.Drawing.Size(190, 23);
            this.bTextAdviseName.TabIndex = 5;
            this.bTextAdviseName.Leave += new System.EventHandler(this.bTextAdviseName_Leave);
            // 
            // bhTextICD
            // 
            this.bhTextICD.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bhTextICD.EmptyTextTip = null;
            this.bhTextICD.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTextICD.LabelText = "疾病名称：";
            this.bhTextICD.Location = new System.Drawing.Point(7, 107);
            this.bhTextICD.Margin = new System.Windows.Forms.Padding(5);
            this.bhTextICD.Name = "bhTextICD";
            this.bhTextICD.Size = new System.Drawing.Size(376, 23);
            this.bhTextICD.TabIndex = 6;
            // 
            // FrmNormalAdvise
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 574);
            this.Controls.Add(this.bDataGrid1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.bTreeView1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmNormalAdvise";
            this.Text = "常见建议维护";
            this.Load += new System.EventHandler(this.FrmNormalAdvise_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bDataGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private Bright.Library.UI.Controls.BTreeView bTreeView1;
        private System.Windows.Forms.Splitter splitter1;
        private Bright.Library.UI.Controls.BDataGrid bDataGrid1;
        private System.Windows.Forms.Panel panel1;
        private Bright.Library.UI.Controls.BText bTextAdviseID;
        private System.Windows.Forms.CheckBox chxIsNormalDise;
        private System.Windows.Forms.CheckBox chxIsDisease;
        private System.Windows.Forms.RichTextBox rTxtAdviseNote;
        private Bright.Library.UI.Controls.BText bTextAdviseName;
        private Bright.Library.UI.Controls.BHText bhTextICD;
        private Bright.Library.UI.Controls.BText bTextNote;
        private Bright.Library.UI.Controls.BText bTextInputStr;
        private System.Windows.Forms.ToolStripButton tsBtnNew;
        private System.Windows.Forms.ToolStripButton tsBtnSave;
        private System.Windows.Forms.ToolStripButton tsRefursh;
        private System.Windows.Forms.ToolStripButton tsBtnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsExit;
        private Bright.Library.UI.Controls.BHText bhTextOrg;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdviseID;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdviseName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Note;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsDisease;
        private System.Windows.Forms.DataGridViewTextBoxColumn ICD;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsNormalDise;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
