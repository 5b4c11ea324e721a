namespace ElnoTor.TRAN.BOW.UI
{
    partial class FrmUpdateBOW04041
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUpdateBOW04041));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bdgCfmItem = new Bright.Library.UI.Controls.BDataGrid();
            this.OrdID3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RowNo3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemID3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemName3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotAmount3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExecQuantity3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemSpec3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsageID3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FreqID3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FreqQuantity3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PerDosageQuantity3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btxtExecQuantity = new Bright.Library.UI.Controls.BText();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bDataGrid1 = new Bright.Library.UI.Controls.BDataGrid();
            this.OrdID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RowNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StepNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExecDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrgID_Exec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrgName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmpID_Exec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Direct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExecQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExecStatusID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExecStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCcl = new System.Windows.Forms.Button();
            this.btnCfm = new System.Windows.Forms.Button();
            this.bText1 = new Bright.Library.UI.Controls.BText();
            ((System.ComponentModel.ISupportInitialize)(this.bdgCfmItem)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bDataGrid1)).BeginInit();
            this.panel1.SuspendLayout();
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
            // bdgCfmItem
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bdgCfmItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.bdgCfmItem.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.bdgCfmItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.bdgCfmItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OrdID3,
            this.RowNo3,
            this.ItemID3,
            this.ItemName3,
            this.Quantity3,
            this.TotAmount3,
            this.ExecQuantity3,
            this.ItemSpec3,
            this.UnitName3,
            this.Price3,
            this.UsageID3,
            this.FreqID3,
            this.FreqQuantity3,
            this.PerDosageQuantity3});
            this.bdgCfmItem.dataSet = null;
            this.bdgCfmItem.Dock = System.Windows.Forms.DockStyle.Top;
            this.bdgCfmItem.ErrMessage = null;
            this.bdgCfmItem.Location = new System.Drawing.Point(0, 0);
            this.bdgCfmItem.Name = "bdgCfmItem";
            this.bdgCfmItem.ReadOnly = true;
            this.bdgCfmItem.RowHeadersVisible = false;
            this.bdgCfmItem.RowHeadersWidth = 10;
            this.bdgCfmItem.RowTemplate.Height = 23;
            this.bdgCfmItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bdgCfmItem.Size = new System.Drawing.Size(529, 77);
            this.bdgCfmItem.TabIndex = 1;
            // 
            // OrdID3
            // 
            this.OrdID3.DataPropertyName = "OrdID";
            this.OrdID3.HeaderText = "医嘱编码";
            this.OrdID3.Name = "OrdID3";
            this.OrdID3.ReadOnly = true;
            this.OrdID3.Visible = false;
            // 
            // RowNo3
            // 
            this.RowNo3.DataPropertyName = "RowNo";
            this.RowNo3.HeaderText = "序号";
            this.RowNo3.Name = "RowNo3";
            this.RowNo3.ReadOnly = true;
            this.RowNo3.Visible = false;
            // 
            // ItemID3
            // 
            this.ItemID3.DataPropertyName = "ItemID";
            this.ItemID3.HeaderText = "编码";
            this.ItemID3.Name = "ItemID3";
            this.ItemID3.ReadOnly = true;
            this.ItemID3.Visible = false;
            // 
            // ItemName3
            // 
            this.ItemName3.DataPropertyName = "ItemName";
            this.ItemName3.HeaderText = "项目名称";
            this.ItemName3.Name = "ItemName3";
            this.ItemName3.ReadOnly = true;
            // 
            // Quantity3
            // 
            this.Quantity3.DataPropertyName = "Quantity";
            this.Quantity3.HeaderText = "总数量";
            this.Quantity3.Name = "Quantity3";
            this.Quantity3.ReadOnly = true;
            // 
            // TotAmount3
            // 
            this.TotAmount3.DataPropertyName = "TotAmount";
            this.TotAmount3.HeaderText = "总金额";
            this.TotAmount3.Name = "TotAmount3";
            this.TotAmount3.ReadOnly = true;
            // 
            // ExecQuantity3
            // 
            this.ExecQuantity3.DataPropertyName = "ExecQuantity";
            this.ExecQuantity3.HeaderText = "已执行数量";
            this.ExecQuantity3.Name = "ExecQuantity3";
            this.ExecQuantity3.ReadOnly = true;
            this.ExecQuantity3.Width = 120;
            // 
            // ItemSpec3
            // 
            this.ItemSpec3.DataPropertyName = "ItemSpec";
            this.ItemSpec3.HeaderText = "规格";
            this.ItemSpec3.Name = "ItemSpec3";
            this.ItemSpec3.ReadOnly = true;
            // 
            // UnitName3
            // 
            this.UnitName3.DataPropertyName = "UnitName";
            this.UnitName3.HeaderText = "单位";
            this.UnitName3.Name = "UnitName3";
            this.UnitName3.ReadOnly = true;
            // 
            // Price3
            // 
            this.Price3.DataPropertyName = "Price";
            this.Price3.HeaderText = "单价";
            this.Price3.Name = "Price3";
            this.Price3.ReadOnly = true;
            // 
            // UsageID3
            // 
            this.UsageID3.DataPropertyName = "UsageID";
            this.UsageID3.HeaderText = "用法";
            this.UsageID3.Name = "UsageID3";
            this.UsageID3.ReadOnly = true;
            // 
            // FreqID3
            // 
            this.FreqID3.DataPropertyName = "FreqID";
            this.FreqID3.HeaderText = "使用频次";
            this.FreqID3.Name = "FreqID3";
            this.FreqID3.ReadOnly = true;
            // 
            // FreqQuantity3
            // 
            this.FreqQuantity3.DataPropertyName = "FreqQuantity";
            this.FreqQuantity3.HeaderText = "频次数量";
            this.FreqQuantity3.Name = "FreqQuantity3";
            this.FreqQuantity3.ReadOnly = true;
            // 
            // PerDosageQuantity3
            // 
            this.PerDosageQuantity3.DataPropertyName = "PerDosageQuantity";
            this.PerDosageQuantity3.HeaderText = "每次剂量数";
            this.PerDosageQuantity3.Name = "PerDosageQuantity3";
            this.PerDosageQuantity3.ReadOnly = true;
            this.PerDosageQuantity3.Width = 120;
            // 
            // btxtExecQuantity
            // 
            this.btxtExecQuantity.DataBindingsID = "";
            this.btxtExecQuantity.DataBindingsValue = "";
            this.btxtExecQuantity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btxtExecQuantity.LabelText = "执行数量：";
            this.btxtExecQuantity.Lines = new string[0];
            this.btxtExecQuantity.Location = new System.Drawing.Point(12, 34);
            this.btxtExecQuantity.Multiline = false;
            this.btxtExecQuantity.Name = "btxtExecQuantity";
            this.btxtExecQuantity.NumIntLength = null;
            this.btxtExecQuantity.NumPrecision = ((byte)(2));
            this.btxtExecQuantity.PasswordChar = '\0';
            this.btxtExecQuantity.ReadOnly = false;
            this.btxtExecQuantity.Size = new System.Drawing.Size(244, 26);
            this.btxtExecQuantity.TabIndex = 1;
            this.btxtExecQuantity.UseSystemPasswordChar = false;
            this.btxtExecQuantity.Value = "";
            this.btxtExecQuantity.WordWrap = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bDataGrid1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 220);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(529, 161);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "项目执行列表";
            // 
            // bDataGrid1
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bDataGrid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.bDataGrid1.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.bDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.bDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OrdID,
            this.RowNo,
            this.StepNo,
            this.Column4,
            this.ActionName,
            this.ExecDate,
            this.OrgID_Exec,
            this.OrgName,
            this.EmpID_Exec,
            this.EmpName,
            this.Direct,
            this.ExecQuantity,
            this.ExecStatusID,
            this.ExecStatus});
            this.bDataGrid1.dataSet = null;
            this.bDataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bDataGrid1.ErrMessage = null;
            this.bDataGrid1.Location = new System.Drawing.Point(3, 22);
            this.bDataGrid1.Name = "bDataGrid1";
            this.bDataGrid1.ReadOnly = true;
            this.bDataGrid1.RowHeadersVisible = false;
            this.bDataGrid1.RowTemplate.Height = 23;
            this.bDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bDataGrid1.Size = new System.Drawing.Size(523, 136);
            this.bDataGrid1.TabIndex = 0;
            // 
            // OrdID
            // 
            this.OrdID.DataPropertyName = "OrdID";
            this.OrdID.HeaderText = "医嘱编码";
            this.OrdID.Name = "OrdID";
            this.OrdID.ReadOnly = true;
            this.OrdID.Visible = false;
            // 
            // RowNo
            // 
            this.RowNo.DataPropertyName = "RowNo";
            this.RowNo.HeaderText = "序号";
            this.RowNo.Name = "RowNo";
            this.RowNo.ReadOnly = true;
            this.RowNo.Visible = false;
            // 
            // StepNo
            // 
            this.StepNo.DataPropertyName = "StepNo";
            this.StepNo.HeaderText = "工作步序号";
            this.StepNo.Name = "StepNo";
            this.StepNo.ReadOnly = true;
            this.StepNo.Width = 120;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "ActionID";
            this.Column4.HeaderText = "执行动作编码";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Visible = false;
            // 
            // ActionName
            // 
            this.ActionName.DataPropertyName = "ActionName";
            this.ActionName.HeaderText = "执行动作";
            this.ActionName.Name = "ActionName";
            this.ActionName.ReadOnly = true;
            // 
            // ExecDate
            // 
            this.ExecDate.DataPropertyName = "ExecDate";
            this.ExecDate.HeaderText = "执行日期";
            this.ExecDate.Name = "ExecDate";
            this.ExecDate.ReadOnly = true;
            // 
            // OrgID_Exec
            // 
            this.OrgID_Exec.DataPropertyName = "OrgID_Exec";
            this.OrgID_Exec.HeaderText = "机构编码";
            this.OrgID_Exec.Name = "OrgID_Exec";
            this.OrgID_Exec.ReadOnly = true;
            this.OrgID_Exec.Visible = false;
            // 
            // OrgName
            // 
            this.OrgName.DataPropertyName = "OrgName";
            this.OrgName.HeaderText = "执行机构";
            this.OrgName.Name = "OrgName";
            this.OrgName.ReadOnly = true;
            // 
            // EmpID_Exec
            // 
            this.EmpID_Exec.DataPropertyName = "EmpID_Exec";
            this.EmpID_Exec.HeaderText = "执行人员编码";
            this.EmpID_Exec.Name = "EmpID_Exec";
            this.EmpID_Exec.ReadOnly = true;
            this.EmpID_Exec.Visible = false;
            // 
            // EmpName
            // 
            this.EmpName.DataPropertyName = "EmpName";
            this.EmpName.HeaderText = "执行人员";
            this.EmpName.Name = "EmpName";
            this.EmpName.ReadOnly = true;
            // 
            // Direct
            // 
            this.Direct.DataPropertyName = "Direct";
            this.Direct.HeaderText = "方向";
            this.Direct.Name = "Direct";
            this.Direct.ReadOnly = true;
            // 
            // ExecQuantity
            // 
            this.ExecQuantity.DataPropertyName = "ExecQuantity";
            this.ExecQuantity.HeaderText = "执行数量";
            this.ExecQuantity.Name = "ExecQuantity";
            this.ExecQuantity.ReadOnly = true;
            // 
            // ExecStatusID
            // 
            this.ExecStatusID.DataPropertyName = "ExecStatusID";
            this.ExecStatusID.HeaderText = "执行状态编码";
            this.ExecStatusID.Name = "ExecStatusID";
            this.ExecStatusID.ReadOnly = true;
            this.ExecStatusID.Visible = false;
            // 
            // ExecStatus
            // 
            this.ExecStatus.DataPropertyName = "ExecStatus";
            this.ExecStatus.HeaderText = "执行状态";
            this.ExecStatus.Name = "ExecStatus";
            this.ExecStatus.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bText1);
            this.panel1.Controls.Add(this.btnCcl);
            this.panel1.Controls.Add(this.btnCfm);
            this.panel1.Controls.Add(this.btxtExecQuantity);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 77);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(529, 143);
            this.panel1.TabIndex = 8;
            // 
            // btnCcl
            // 
            this.btnCcl.Location = new System.Drawing.Point(230, 98);
            this.btnCcl.Name = "btnCcl";
            this.btnCcl.Size = new System.Drawing.Size(69, 29);
            this.btnCcl.TabIndex = 8;
            this.btnCcl.Text = "取消";
            this.btnCcl.UseVisualStyleBackColor = true;
            this.btnCcl.Click += new System.EventHandler(this.btnCcl_Click);
            // 
            // btnCfm
            // 
            this.btnCfm.Location = new System.Drawing.Point(105, 98);
            this.btnCfm.Name = "btnCfm";
            this.btnCfm.Size = new System.Drawing.Size(69, 29);
            this.btnCfm.TabIndex = 3;
            this.btnCfm.Text = "确认";
            this.btnCfm.UseVisualStyleBackColor = true;
            this.btnCfm.Click += new System.EventHandler(this.btnCfm_Click);
            // 
            // bText1
            // 
            this.bText1.DataBindingsID = "";
            this.bText1.DataBindingsValue = "";
            this.bText1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bText1.LabelText = "执行理由：";
            this.bText1.Lines = new string[0];
            this.bText1.Location = new System.Drawing.Point(273, 34);
            this.bText1.Multiline = true;
            this.bText1.Name = "bText1";
            this.bText1.NumIntLength = null;
            this.bText1.NumPrecision = ((byte)(2));
            this.bText1.PasswordChar = '\0';
            this.bText1.ReadOnly = false;
            this.bText1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.bText1.Size = new System.Drawing.Size(244, 58);
            this.bText1.TabIndex = 2;
            this.bText1.UseSystemPasswordChar = false;
            this.bText1.Value = "";
            this.bText1.WordWrap = true;
            // 
            // FrmUpdateBOW04041
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 381);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bdgCfmItem);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUpdateBOW04041";
            this.Text = "FrmUpdateBOW04041";
            this.Load += new System.EventHandler(this.FrmUpdateBOW04041_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bdgCfmItem)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bDataGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Bright.Library.UI.Controls.BDataGrid bdgCfmItem;
        private Bright.Library.UI.Controls.BText btxtExecQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdID3;
        private System.Windows.Forms.DataGridViewTextBoxColumn RowNo3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemID3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemName3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity3;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotAmount3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExecQuantity3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemSpec3;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitName3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price3;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsageID3;
        private System.Windows.Forms.DataGridViewTextBoxColumn FreqID3;
        private System.Windows.Forms.DataGridViewTextBoxColumn FreqQuantity3;
        private System.Windows.Forms.DataGridViewTextBoxColumn PerDosageQuantity3;
        private System.Windows.Forms.GroupBox groupBox1;
        private Bright.Library.UI.Controls.BDataGrid bDataGrid1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCcl;
        private System.Windows.Forms.Button btnCfm;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RowNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn StepNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExecDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrgID_Exec;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrgName;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmpID_Exec;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Direct;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExecQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExecStatusID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExecStatus;
        private Bright.Library.UI.Controls.BText bText1;
    }
}
