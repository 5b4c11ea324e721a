namespace ElnoTor.TRAN.BOW.UI
{
    partial class FrmAddVisitNum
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
            this.components = new System.ComponentModel.Container();
            Bright.Library.UI.Controls.BCombo.eListItem eListItem1 = new Bright.Library.UI.Controls.BCombo.eListItem();
            Bright.Library.UI.Controls.BCombo.eListItem eListItem2 = new Bright.Library.UI.Controls.BCombo.eListItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddVisitNum));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripBtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtnClearUI = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBtnExit = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bComboPlanType = new Bright.Library.UI.Controls.BCombo();
            this.bTextAmount = new Bright.Library.UI.Controls.BText();
            this.bTextUsedAmount = new Bright.Library.UI.Controls.BText();
            this.bTextLimitAmout = new Bright.Library.UI.Controls.BText();
            this.bComboDateTypeID = new Bright.Library.UI.Controls.BCombo();
            this.bDateCurrDate = new Bright.Library.UI.Controls.BDate();
            this.bhTextOrgID_Used = new Bright.Library.UI.Controls.BHText();
            this.bhTextResourceID = new Bright.Library.UI.Controls.BHText();
            this.bhTextResourceTypeID = new Bright.Library.UI.Controls.BHText();
            this.bhTextNote = new Bright.Library.UI.Controls.BHText();
            this.bTextPatiName = new Bright.Library.UI.Controls.BText();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.bTextAge = new Bright.Library.UI.Controls.BText();
            this.bTextSex = new Bright.Library.UI.Controls.BText();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.bDataGrid1 = new Bright.Library.UI.Controls.BDataGrid();
            this.CurDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateTypeID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PatiName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RowNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResourceID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResourceTypeID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bDataGrid1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtnSave,
            this.toolStripBtnDelete,
            this.toolStripSeparator1,
            this.toolStripBtnClearUI,
            this.toolStripSeparator2,
            this.toolStripBtnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(709, 37);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripBtnSave
            // 
            this.toolStripBtnSave.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.f存盘;
            this.toolStripBtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnSave.Name = "toolStripBtnSave";
            this.toolStripBtnSave.Size = new System.Drawing.Size(35, 34);
            this.toolStripBtnSave.Text = "存盘";
            this.toolStripBtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnSave.ToolTipText = "存盘-[F2]";
            this.toolStripBtnSave.Click += new System.EventHandler(this.toolStripBtnSave_Click);
            // 
            // toolStripBtnDelete
            // 
            this.toolStripBtnDelete.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.删除;
            this.toolStripBtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnDelete.Name = "toolStripBtnDelete";
            this.toolStripBtnDelete.Size = new System.Drawing.Size(35, 34);
            this.toolStripBtnDelete.Text = "删除";
            this.toolStripBtnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnDelete.Click += new System.EventHandler(this.toolStripBtnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 37);
            // 
            // toolStripBtnClearUI
            // 
            this.toolStripBtnClearUI.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.清屏;
            this.toolStripBtnClearUI.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnClearUI.Name = "toolStripBtnClearUI";
            this.toolStripBtnClearUI.Size = new System.Drawing.Size(35, 34);
            this.toolStripBtnClearUI.Text = "清屏";
            this.toolStripBtnClearUI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnClearUI.ToolTipText = "清屏-[F6]";
            this.toolStripBtnClearUI.Click += new System.EventHandler(this.toolStripBtnClearUI_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 37);
            // 
            // toolStripBtnExit
            // 
            this.toolStripBtnExit.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.关闭;
            this.toolStripBtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnExit.Name = "toolStripBtnExit";
            this.toolStripBtnExit.Size = new System.Drawing.Size(35, 34);
            this.toolStripBtnExit.Text = "返回";
            this.toolStripBtnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnExit.ToolTipText = "返回-[Esc]";
            this.toolStripBtnExit.Click += new System.EventHandler(this.toolStripBtnExit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bComboPlanType);
            this.groupBox1.Controls.Add(this.bTextAmount);
            this.groupBox1.Controls.Add(this.bTextUsedAmount);
            this.groupBox1.Controls.Add(this.bTextLimitAmout);
            this.groupBox1.Controls.Add(this.bComboDateTypeID);
            this.groupBox1.Controls.Add(this.bDateCurrDate);
            this.groupBox1.Controls.Add(this.bhTextOrgID_Used);
            this.groupBox1.Controls.Add(this.bhTextResourceID);
            this.groupBox1.Controls.Add(this.bhTextResourceTypeID);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(709, 119);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "资源信息";
            // 
            // bComboPlanType
            // 
            this.bComboPlanType.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bComboPlanType.ComboListSource = Bright.Library.UI.Controls.EnumComboBoxListSource.InputList;
            this.bComboPlanType.DropDownWidth = 158;
            this.bComboPlanType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bComboPlanType.ItemHeight = 14;
            this.bComboPlanType.LabelText = "计划类型：";
            eListItem1.ID = "0";
            eListItem1.Value = "临时计划";
            eListItem2.ID = "1";
            eListItem2.Value = "诊间加号";
            this.bComboPlanType.ListItems.Add(eListItem1);
            this.bComboPlanType.ListItems.Add(eListItem2);
            this.bComboPlanType.Location = new System.Drawing.Point(464, 56);
            this.bComboPlanType.Margin = new System.Windows.Forms.Padding(2);
            this.bComboPlanType.Name = "bComboPlanType";
            this.bComboPlanType.ReadOnly = true;
            this.bComboPlanType.Size = new System.Drawing.Size(225, 22);
            this.bComboPlanType.TabIndex = 8;
            // 
            // bTextAmount
            // 
            this.bTextAmount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextAmount.EmptyTextTip = null;
            this.bTextAmount.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextAmount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTextAmount.IsNumText = true;
            this.bTextAmount.LabelText = "可用数量：";
            this.bTextAmount.Location = new System.Drawing.Point(464, 86);
            this.bTextAmount.Margin = new System.Windows.Forms.Padding(2);
            this.bTextAmount.Name = "bTextAmount";
            this.bTextAmount.NumDigits = ((byte)(0));
            this.bTextAmount.NumTextFormatString = "0";
            this.bTextAmount.ReadOnly = true;
            this.bTextAmount.Size = new System.Drawing.Size(225, 23);
            this.bTextAmount.TabIndex = 7;
            this.bTextAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTextAmount.Value = ((object)(0));
            // 
            // bTextUsedAmount
            // 
            this.bTextUsedAmount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextUsedAmount.EmptyTextTip = null;
            this.bTextUsedAmount.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextUsedAmount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTextUsedAmount.IsNumText = true;
            this.bTextUsedAmount.LabelText = "已用数量：";
            this.bTextUsedAmount.Location = new System.Drawing.Point(253, 85);
            this.bTextUsedAmount.Margin = new System.Windows.Forms.Padding(2);
            this.bTextUsedAmount.Name = "bTextUsedAmount";
            this.bTextUsedAmount.NumDigits = ((byte)(0));
            this.bTextUsedAmount.NumTextFormatString = "0";
            this.bTextUsedAmount.ReadOnly = true;
            this.bTextUsedAmount.Size = new System.Drawing.Size(196, 23);
            this.bTextUsedAmount.TabIndex = 6;
            this.bTextUsedAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTextUsedAmount.Value = ((object)(0));
            // 
            // bTextLimitAmout
            // 
            this.bTextLimitAmout.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextLimitAmout.EmptyTextTip = null;
            this.bTextLimitAmout.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextLimitAmout.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTextLimitAmout.IsNumText = true;
            this.bTextLimitAmout.LabelText = "计划限额：";
            this.bTextLimitAmout.Location = new System.Drawing.Point(11, 86);
            this.bTextLimitAmout.Margin = new System.Windows.Forms.Padding(2);
            this.bTextLimitAmout.Name = "bTextLimitAmout";
            this.bTextLimitAmout.NumDigits = ((byte)(0));
            this.bTextLimitAmout.NumTextFormatString = "0";
            this.bTextLimitAmout.ReadOnly = true;
            this.bTextLimitAmout.Size = new System.Drawing.Size(229, 23);
            this.bTextLimitAmout.TabIndex = 5;
            this.bTextLimitAmout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTextLimitAmout.Value = ((object)(0));
            // 
            // bComboDateTypeID
            // 
            this.bComboDateTypeID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bComboDateTypeID.DataBindingsID = "CodeID";
            this.bComboDateTypeID.DataBindingsValue = "CodeName";
            this.bComboDateTypeID.DropDownWidth = 129;
            this.bComboDateTypeID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bComboDateTypeID.ItemHeight = 14;
            this.bComboDateTypeID.LabelText = "午    别：";
            this.bComboDateTypeID.ListSQL = "select CodeID,CodeName from bhd01010 where codetypeid=\'000117\' AND leaf=1";
            this.bComboDateTypeID.Location = new System.Drawing.Point(253, 56);
            this.bComboDateTypeID.Margin = new System.Windows.Forms.Padding(2);
            this.bComboDateTypeID.Name = "bComboDateTypeID";
            this.bComboDateTypeID.ReadOnly = true;
            this.bComboDateTypeID.Size = new System.Drawing.Size(196, 22);
            this.bComboDateTypeID.TabIndex = 4;
            // 
            // bDateCurrDate
            // 
            this.bDateCurrDate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bDateCurrDate.DateFormat = "yyyy-MM-dd ";
            this.bDateCurrDate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bDateCurrDate.LabelText = "计划日期：";
            this.bDateCurrDate.Location = new System.Drawing.Point(11, 56);
            this.bDateCurrDate.Margin = new System.Windows.Forms.Padding(2);
            this.bDateCurrDate.Name = "bDateCurrDate";
            this.bDateCurrDate.ReadOnly = true;
            this.bDateCurrDate.Size = new System.Drawing.Size(229, 23);
            this.bDateCurrDate.TabIndex = 3;
            this.bDateCurrDate.Value = new System.DateTime(2009, 7, 9, 17, 46, 52, 453);
            // 
            // bhTextOrgID_Used
            // 
            this.bhTextOrgID_Used.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bhTextOrgID_Used.EmptyTextTip = null;
            this.bhTextOrgID_Used.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTextOrgID_Used.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bhTextOrgID_Used.LabelText = "出诊科室：";
            this.bhTextOrgID_Used.Location = new System.Drawing.Point(464, 27);
            this.bhTextOrgID_Used.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.bhTextOrgID_Used.Name = "bhTextOrgID_Used";
            this.bhTextOrgID_Used.ReadOnly = true;
            this.bhTextOrgID_Used.Size = new System.Drawing.Size(225, 23);
            this.bhTextOrgID_Used.TabIndex = 2;
            // 
            // bhTextResourceID
            // 
            this.bhTextResourceID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bhTextResourceID.EmptyTextTip = null;
            this.bhTextResourceID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTextResourceID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bhTextResourceID.LabelText = "资    源：";
            this.bhTextResourceID.Location = new System.Drawing.Point(253, 25);
            this.bhTextResourceID.Margin = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.bhTextResourceID.Name = "bhTextResourceID";
            this.bhTextResourceID.ReadOnly = true;
            this.bhTextResourceID.Size = new System.Drawing.Size(196, 23);
            this.bhTextResourceID.TabIndex = 1;
            // 
            // bhTextResourceTypeID
            // 
            this.bhTextResourceTypeID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bhTextResourceTypeID.DataBindingsID = "CodeID";
            this.bhTextResourceTypeID.DataBindingsValue = "CodeName";
            this.bhTextResourceTypeID.EmptyTextTip = null;
            this.bhTextResourceTypeID.Enabled = false;
            this.bhTextResourceTypeID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTextResourceTypeID.HelpDispColsFormat = "|<编码     |< 名称    ";
            this.bhTextResourceTypeID.HelpSQL = "Select CodeID,CodeName  from BHD01010 Where CodeTypeID=\'000113\' And Leaf=1 And I" +
    "nputStr Like \'##%\'";
            this.bhTextResourceTypeID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bhTextResourceTypeID.LabelText = "资源类型：";
            this.bhTextResourceTypeID.Location = new System.Drawing.Point(11, 25);
            this.bhTextResourceTypeID.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.bhTextResourceTypeID.Name = "bhTextResourceTypeID";
            this.bhTextResourceTypeID.Size = new System.Drawing.Size(229, 23);
            this.bhTextResourceTypeID.TabIndex = 0;
            // 
            // bhTextNote
            // 
            this.bhTextNote.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bhTextNote.DataBindingsID = "CardID";
            this.bhTextNote.DataBindingsValue = "CardID";
            this.bhTextNote.EmptyTextTip = null;
            this.bhTextNote.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTextNote.LabelText = "就诊卡号：";
            this.bhTextNote.Location = new System.Drawing.Point(15, 25);
            this.bhTextNote.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.bhTextNote.Name = "bhTextNote";
            this.bhTextNote.Size = new System.Drawing.Size(229, 23);
            this.bhTextNote.TabIndex = 0;
            this.bhTextNote.SingleHelpRet += new Bright.Library.UI.Controls.BHText.HelpSingleInputEventHandle(this.bhTextNote_SingleHelpRet);
            // 
            // bTextPatiName
            // 
            this.bTextPatiName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextPatiName.EmptyTextTip = null;
            this.bTextPatiName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextPatiName.LabelText = "患者姓名：";
            this.bTextPatiName.Location = new System.Drawing.Point(253, 25);
            this.bTextPatiName.Margin = new System.Windows.Forms.Padding(2);
            this.bTextPatiName.Name = "bTextPatiName";
            this.bTextPatiName.Size = new System.Drawing.Size(196, 23);
            this.bTextPatiName.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.bTextAge);
            this.groupBox2.Controls.Add(this.bTextSex);
            this.groupBox2.Controls.Add(this.bhTextNote);
            this.groupBox2.Controls.Add(this.bTextPatiName);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 156);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(709, 58);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "患者信息";
            // 
            // bTextAge
            // 
            this.bTextAge.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextAge.EmptyTextTip = null;
            this.bTextAge.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextAge.LabelText = "年龄：";
            this.bTextAge.Location = new System.Drawing.Point(565, 25);
            this.bTextAge.Margin = new System.Windows.Forms.Padding(2);
            this.bTextAge.Name = "bTextAge";
            this.bTextAge.Size = new System.Drawing.Size(124, 23);
            this.bTextAge.TabIndex = 3;
            // 
            // bTextSex
            // 
            this.bTextSex.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextSex.EmptyTextTip = null;
            this.bTextSex.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextSex.LabelText = "性别：";
            this.bTextSex.Location = new System.Drawing.Point(464, 25);
            this.bTextSex.Margin = new System.Windows.Forms.Padding(2);
            this.bTextSex.Name = "bTextSex";
            this.bTextSex.Size = new System.Drawing.Size(87, 23);
            this.bTextSex.TabIndex = 2;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.bDataGrid1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 214);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(709, 210);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "加号列表";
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
            this.CurDate,
            this.DateTypeName,
            this.DateTypeID1,
            this.Column3,
            this.Column4,
            this.Column5,
            this.PatiName,
            this.RowNo,
            this.ResourceID1,
            this.ResourceTypeID1});
            this.bDataGrid1.ContextMenuStrip = this.contextMenuStrip1;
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
            this.bDataGrid1.RowTemplate.Height = 23;
            this.bDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bDataGrid1.Size = new System.Drawing.Size(703, 188);
            this.bDataGrid1.TabIndex = 0;
            this.bDataGrid1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bDataGrid1_CellClick);
            // 
            // CurDate
            // 
            this.CurDate.DataPropertyName = "CurDate";
            this.CurDate.HeaderText = "日期";
            this.CurDate.Name = "CurDate";
            this.CurDate.ReadOnly = true;
            this.CurDate.Width = 120;
            // 
            // DateTypeName
            // 
            this.DateTypeName.DataPropertyName = "DateTypeName";
            this.DateTypeName.HeaderText = "午别";
            this.DateTypeName.Name = "DateTypeName";
            this.DateTypeName.ReadOnly = true;
            // 
            // DateTypeID1
            // 
            this.DateTypeID1.DataPropertyName = "DateTypeID";
            this.DateTypeID1.HeaderText = "午别ID";
            this.DateTypeID1.Name = "DateTypeID1";
            this.DateTypeID1.ReadOnly = true;
            this.DateTypeID1.Visible = false;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "OrgID_UsedName";
            this.Column3.HeaderText = "出诊科室";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 120;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "ResourceTypeName";
            this.Column4.HeaderText = "资源类型";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "Note";
            this.Column5.HeaderText = "就诊卡号";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 120;
            // 
            // PatiName
            // 
            this.PatiName.DataPropertyName = "PatiName";
            this.PatiName.HeaderText = "患者姓名";
            this.PatiName.Name = "PatiName";
            this.PatiName.ReadOnly = true;
            // 
            // RowNo
            // 
            this.RowNo.DataPropertyName = "RowNo";
            this.RowNo.HeaderText = "序号";
            this.RowNo.Name = "RowNo";
            this.RowNo.ReadOnly = true;
            this.RowNo.Visible = false;
            // 
            // ResourceID1
            // 
            this.ResourceID1.DataPropertyName = "ResourceID";
            this.ResourceID1.HeaderText = "资源编码";
            this.ResourceID1.Name = "ResourceID1";
            this.ResourceID1.ReadOnly = true;
            this.ResourceID1.Visible = false;
            // 
            // ResourceTypeID1
            // 
            this.ResourceTypeID1.DataPropertyName = "ResourceTypeID";
            this.ResourceTypeID1.HeaderText = "资源类型编码";
            this.ResourceTypeID1.Name = "ResourceTypeID1";
            this.ResourceTypeID1.ReadOnly = true;
            this.ResourceTypeID1.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripDelete});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(119, 26);
            // 
            // ToolStripDelete
            // 
            this.ToolStripDelete.Name = "ToolStripDelete";
            this.ToolStripDelete.Size = new System.Drawing.Size(118, 22);
            this.ToolStripDelete.Text = "删除加号";
            this.ToolStripDelete.Click += new System.EventHandler(this.ToolStripDelete_Click);
            // 
            // FrmAddVisitNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(709, 424);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FrmAddVisitNum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "专家临时加号";
            this.Load += new System.EventHandler(this.FrmAddVisitNum_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmAddVisitNum_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bDataGrid1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Bright.Library.UI.Controls.BHText bhTextResourceTypeID;
        private Bright.Library.UI.Controls.BCombo bComboDateTypeID;
        private Bright.Library.UI.Controls.BDate bDateCurrDate;
        private Bright.Library.UI.Controls.BHText bhTextOrgID_Used;
        private Bright.Library.UI.Controls.BHText bhTextResourceID;
        private Bright.Library.UI.Controls.BText bTextPatiName;
        private Bright.Library.UI.Controls.BHText bhTextNote;
        private Bright.Library.UI.Controls.BText bTextAmount;
        private Bright.Library.UI.Controls.BText bTextUsedAmount;
        private Bright.Library.UI.Controls.BText bTextLimitAmout;
        private System.Windows.Forms.GroupBox groupBox2;
        private Bright.Library.UI.Controls.BText bTextAge;
        private Bright.Library.UI.Controls.BText bTextSex;
        private System.Windows.Forms.ToolStripButton toolStripBtnSave;
        private System.Windows.Forms.ToolStripButton toolStripBtnExit;
        private System.Windows.Forms.GroupBox groupBox3;
        private Bright.Library.UI.Controls.BDataGrid bDataGrid1;
        private System.Windows.Forms.ToolStripButton toolStripBtnClearUI;
        private Bright.Library.UI.Controls.BCombo bComboPlanType;
        private System.Windows.Forms.ToolStripButton toolStripBtnDelete;

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripDelete;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn CurDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateTypeID1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn PatiName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RowNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResourceID1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResourceTypeID1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    }
}
