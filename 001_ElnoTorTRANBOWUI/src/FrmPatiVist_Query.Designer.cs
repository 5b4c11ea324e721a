namespace ElnoTor.TRAN.BOW.UI
{
    partial class FrmPatiVist_Query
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPatiVist_Query));
            this.rdbDateRange = new System.Windows.Forms.RadioButton();
            this.rdbVisitDate = new System.Windows.Forms.RadioButton();
            this.btnQuery = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bhTextDoctorEmpID = new Bright.Library.UI.Controls.BHText();
            this.bTextPatiNote = new Bright.Library.UI.Controls.BText();
            this.bhTxtDiagOrg = new Bright.Library.UI.Controls.BHText();
            this.bhTextCateID = new Bright.Library.UI.Controls.BHText();
            this.bDateEnd = new Bright.Library.UI.Controls.BDate();
            this.bDateBegin = new Bright.Library.UI.Controls.BDate();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdbDateRange
            // 
            this.rdbDateRange.AutoSize = true;
            this.rdbDateRange.Location = new System.Drawing.Point(3, 6);
            this.rdbDateRange.Name = "rdbDateRange";
            this.rdbDateRange.Size = new System.Drawing.Size(137, 18);
            this.rdbDateRange.TabIndex = 1;
            this.rdbDateRange.TabStop = true;
            this.rdbDateRange.Text = "就诊历史时间范围";
            this.rdbDateRange.UseVisualStyleBackColor = true;
            this.rdbDateRange.CheckedChanged += new System.EventHandler(this.rdbDateRange_CheckedChanged);
            // 
            // rdbVisitDate
            // 
            this.rdbVisitDate.AutoSize = true;
            this.rdbVisitDate.Location = new System.Drawing.Point(185, 6);
            this.rdbVisitDate.Name = "rdbVisitDate";
            this.rdbVisitDate.Size = new System.Drawing.Size(109, 18);
            this.rdbVisitDate.TabIndex = 2;
            this.rdbVisitDate.TabStop = true;
            this.rdbVisitDate.Text = "就诊历史时间";
            this.rdbVisitDate.UseVisualStyleBackColor = true;
            // 
            // btnQuery
            // 
            this.btnQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.Location = new System.Drawing.Point(198, 142);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(77, 28);
            this.btnQuery.TabIndex = 5;
            this.btnQuery.Text = "查询[F3]";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.rdbVisitDate);
            this.panel1.Controls.Add(this.rdbDateRange);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(430, 28);
            this.panel1.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox1.Controls.Add(this.bhTextDoctorEmpID);
            this.groupBox1.Controls.Add(this.bTextPatiNote);
            this.groupBox1.Controls.Add(this.bhTxtDiagOrg);
            this.groupBox1.Controls.Add(this.bhTextCateID);
            this.groupBox1.Controls.Add(this.bDateEnd);
            this.groupBox1.Controls.Add(this.bDateBegin);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(430, 108);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // bhTextDoctorEmpID
            // 
            this.bhTextDoctorEmpID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bhTextDoctorEmpID.DataBindingsID = "EmpID";
            this.bhTextDoctorEmpID.DataBindingsValue = "EmpName";
            this.bhTextDoctorEmpID.HelpDispColsFormat = "|<医生编码   |<医生名称";
            this.bhTextDoctorEmpID.HelpDispRatio = 1.2;
            this.bhTextDoctorEmpID.HelpSQL = "Select EmpID,EmpName From BHD03030 WHERE EmpTypeID=\'01\' And InputStr like \'##%\';";
            this.bhTextDoctorEmpID.LabelText = "就诊医生：";
            this.bhTextDoctorEmpID.Location = new System.Drawing.Point(214, 43);
            this.bhTextDoctorEmpID.Margin = new System.Windows.Forms.Padding(7);
            this.bhTextDoctorEmpID.Name = "bhTextDoctorEmpID";
            this.bhTextDoctorEmpID.Size = new System.Drawing.Size(184, 23);
            this.bhTextDoctorEmpID.TabIndex = 3;
            // 
            // bTextPatiNote
            // 
            this.bTextPatiNote.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextPatiNote.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTextPatiNote.LabelText = "患者信息：";
            this.bTextPatiNote.Location = new System.Drawing.Point(215, 16);
            this.bTextPatiNote.Margin = new System.Windows.Forms.Padding(2);
            this.bTextPatiNote.Name = "bTextPatiNote";
            this.bTextPatiNote.ReadOnly = true;
            this.bTextPatiNote.Size = new System.Drawing.Size(183, 23);
            this.bTextPatiNote.TabIndex = 1;
            // 
            // bhTxtDiagOrg
            // 
            this.bhTxtDiagOrg.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bhTxtDiagOrg.DataBindingsID = "OrgID";
            this.bhTxtDiagOrg.DataBindingsValue = "OrgName";
            this.bhTxtDiagOrg.HelpDispColsFormat = "|<科室编码     |科室名称      ";
            this.bhTxtDiagOrg.HelpDispRatio = 1.2;
            this.bhTxtDiagOrg.HelpSQL = "Select OrgID,OrgName  From BHD03010  " + "Where  Leaf=1 And OrgReceiptFlag=1 and OrgTypeID=\'0100\' and " +
                "( InputStr like \'##%\' or OrgName Like \'##%\' )";
            this.bhTxtDiagOrg.LabelText = "就诊科室：";
            this.bhTxtDiagOrg.Location = new System.Drawing.Point(11, 43);
            this.bhTxtDiagOrg.Margin = new System.Windows.Forms.Padding(6);
            this.bhTxtDiagOrg.Name = "bhTxtDiagOrg";
            this.bhTxtDiagOrg.Size = new System.Drawing.Size(193, 23);
            this.bhTxtDiagOrg.TabIndex = 2;
            // 
            // bhTextCateID
            // 
            this.bhTextCateID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bhTextCateID.DataBindingsID = "CardID";
            this.bhTextCateID.DataBindingsValue = "CardID";
            this.bhTextCateID.LabelText = "就诊卡号：";
            this.bhTextCateID.Location = new System.Drawing.Point(11, 16);
            this.bhTextCateID.Margin = new System.Windows.Forms.Padding(6);
            this.bhTextCateID.Name = "bhTextCateID";
            this.bhTextCateID.Size = new System.Drawing.Size(192, 23);
            this.bhTextCateID.TabIndex = 0;
            this.bhTextCateID.SingleHelpRet += new Bright.Library.UI.Controls.BHText.HelpSingleInputEventHandle(this.bhTextCateID_SingleHelpRet);
            // 
            // bDateEnd
            // 
            this.bDateEnd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bDateEnd.DateFormat = "yyyy-MM-dd ";
            this.bDateEnd.LabelText = "截止时间：";
            this.bDateEnd.Location = new System.Drawing.Point(214, 71);
            this.bDateEnd.Margin = new System.Windows.Forms.Padding(2);
            this.bDateEnd.Name = "bDateEnd";
            this.bDateEnd.Size = new System.Drawing.Size(184, 23);
            this.bDateEnd.TabIndex = 5;
            this.bDateEnd.Value = new System.DateTime(2009, 1, 12, 10, 29, 12, 859);
            // 
            // bDateBegin
            // 
            this.bDateBegin.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bDateBegin.DateFormat = "yyyy-MM-dd";
            this.bDateBegin.LabelText = "开始时间：";
            this.bDateBegin.Location = new System.Drawing.Point(11, 71);
            this.bDateBegin.Margin = new System.Windows.Forms.Padding(2);
            this.bDateBegin.Name = "bDateBegin";
            this.bDateBegin.Size = new System.Drawing.Size(192, 23);
            this.bDateBegin.TabIndex = 4;
            this.bDateBegin.Value = new System.DateTime(2009, 1, 12, 10, 18, 51, 703);
            // 
            // btnExit
            // 
            this.btnExit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExit.Location = new System.Drawing.Point(319, 142);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(79, 28);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "退出[Esc]";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClear.Location = new System.Drawing.Point(82, 142);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(77, 28);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "清屏[F6]";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // FrmPatiVist_Query
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(430, 186);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnQuery);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FrmPatiVist_Query";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "就诊历史查询";
            this.Load += new System.EventHandler(this.FrmPatiVist_Query_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmPatiVist_Query_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton rdbDateRange;
        private System.Windows.Forms.RadioButton rdbVisitDate;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Bright.Library.UI.Controls.BHText bhTxtDiagOrg;
        private Bright.Library.UI.Controls.BDate bDateEnd;
        private Bright.Library.UI.Controls.BDate bDateBegin;
        private System.Windows.Forms.Button btnExit;
        private Bright.Library.UI.Controls.BHText bhTextCateID;
        private Bright.Library.UI.Controls.BText bTextPatiNote;
        private Bright.Library.UI.Controls.BHText bhTextDoctorEmpID;
        private System.Windows.Forms.Button btnClear;
    }
}
