using System;

namespace ElnoTor.TRAN.BPE.UI
{
    partial class frmTechnicianInPut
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTechnicianInPut));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnRefursh = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGetRes = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnExit = new System.Windows.Forms.ToolStripButton();
            this.brightSplitContainer1 = new Bright.Windows.Forms.BrightSplitContainer();
            this.tabControl1 = new Bright.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.bhGridListPerson = new BH.WinForm.BHGrid();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.bhGridPersonItem = new BH.WinForm.BHGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtCardID = new Bright.Library.UI.Controls.BHText();
            this.txtAge = new Bright.Library.UI.Controls.BText();
            this.txtSex = new Bright.Library.UI.Controls.BText();
            this.bhGridItemInfo = new BH.WinForm.BHGrid();
            this.bhGrid3_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtAllNote = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dtDate = new Bright.Library.UI.Controls.BDate();
            this.txtDocEmpID = new Bright.Library.UI.Controls.BHText();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbGroupID = new Bright.Library.UI.Controls.BCombo();
            this.toolStrip1.SuspendLayout();
            this.brightSplitContainer1.Panel1.SuspendLayout();
            this.brightSplitContainer1.Panel2.SuspendLayout();
            this.brightSplitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bhGridListPerson)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bhGridPersonItem)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bhGridItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid3_Sheet1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnRefursh,
            this.tsBtnSave,
            this.tsbtnGetRes,
            this.toolStripSeparator1,
            this.tsBtnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(807, 35);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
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
            // tsbtnGetRes
            // 
            this.tsbtnGetRes.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnGetRes.Image")));
            this.tsbtnGetRes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGetRes.Name = "tsbtnGetRes";
            this.tsbtnGetRes.Size = new System.Drawing.Size(57, 32);
            this.tsbtnGetRes.Text = "获取结果";
            this.tsbtnGetRes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnGetRes.Click += new System.EventHandler(this.tsbtnGetRes_Click);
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
            // brightSplitContainer1
            // 
            this.brightSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.brightSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.brightSplitContainer1.Location = new System.Drawing.Point(0, 67);
            this.brightSplitContainer1.Name = "brightSplitContainer1";
            // 
            // brightSplitContainer1.Panel1
            // 
            this.brightSplitContainer1.Panel1.Controls.Add(this.tabControl1);
            // 
            // brightSplitContainer1.Panel2
            // 
            this.brightSplitContainer1.Panel2.Controls.Add(this.bhGridItemInfo);
            this.brightSplitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.brightSplitContainer1.Panel2.Controls.Add(this.groupBox3);
            this.brightSplitContainer1.Panel2.Controls.Add(this.panel2);
            this.brightSplitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.brightSplitContainer1.Size = new System.Drawing.Size(807, 347);
            this.brightSplitContainer1.SplitterDistance = 241;
            this.brightSplitContainer1.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tabControl1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(241, 347);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.bhGridListPerson);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(233, 318);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "体检列表";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // bhGridListPerson
            // 
            this.bhGridListPerson.AccessibleDescription = "";
            this.bhGridListPerson.BindingObject = null;
            this.bhGridListPerson.BindingProperty = null;
            this.bhGridListPerson.BindingShowProperty = null;
            this.bhGridListPerson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bhGridListPerson.Location = new System.Drawing.Point(3, 3);
            this.bhGridListPerson.MaxCols = 1;
            this.bhGridListPerson.MaxRows = 1;
            this.bhGridListPerson.Name = "bhGridListPerson";
            this.bhGridListPerson.Size = new System.Drawing.Size(227, 312);
            this.bhGridListPerson.TabIndex = 0;
            this.bhGridListPerson.TemplateFile = "";
            this.bhGridListPerson.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.bhGridListPerson_CellClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.bhGridPersonItem);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(233, 318);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "体检历史";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // bhGridPersonItem
            // 
            this.bhGridPersonItem.AccessibleDescription = "";
            this.bhGridPersonItem.BindingObject = null;
            this.bhGridPersonItem.BindingProperty = null;
            this.bhGridPersonItem.BindingShowProperty = null;
            this.bhGridPersonItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bhGridPersonItem.Location = new System.Drawing.Point(3, 3);
            this.bhGridPersonItem.MaxCols = 1;
            this.bhGridPersonItem.MaxRows = 1;
            this.bhGridPersonItem.Name = "bhGridPersonItem";
            this.bhGridPersonItem.Size = new System.Drawing.Size(227, 312);
            this.bhGridPersonItem.TabIndex = 0;
            this.bhGridPersonItem.TemplateFile = "";
            this.bhGridPersonItem.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.bhGridPersonItem_CellClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtCardID);
            this.panel1.Controls.Add(this.txtAge);
            this.panel1.Controls.Add(this.txtSex);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(807, 32);
            this.panel1.TabIndex = 2;
            // 
            // txtCardID
            // 
            this.txtCardID.BackColor = System.Drawing.SystemColors.Control;
            this.txtCardID.DataBindingsID = "SERIALNUMBER";
            this.txtCardID.DataBindingsValue = "PATINAME";
            this.txtCardID.EmptyTextTip = null;
            this.txtCardID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCardID.HelpDB2SQL = resources.GetString("txtCardID.HelpDB2SQL");
            this.txtCardID.HelpDispColsFormat = "|^患者姓名    |^性别     ";
            this.txtCardID.HelpMSSQL = resources.GetString("txtCardID.HelpMSSQL");
            this.txtCardID.HelpOracleSQL = resources.GetString("txtCardID.HelpOracleSQL");
            this.txtCardID.HelpSQL = resources.GetString("txtCardID.HelpSQL");
            this.txtCardID.LabelText = "就诊卡号：";
            this.txtCardID.Location = new System.Drawing.Point(6, 6);
            this.txtCardID.Margin = new System.Windows.Forms.Padding(6);
            this.txtCardID.MaxUndoRedoSteps = 50;
            this.txtCardID.Name = "txtCardID";
            this.txtCardID.Size = new System.Drawing.Size(198, 23);
            this.txtCardID.TabIndex = 10;
            this.txtCardID.SingleHelpRet += new Bright.Library.UI.Controls.BHText.HelpSingleInputEventHandle(this.txtCardID_SingleHelpRet);
            // 
            // txtAge
            // 
            this.txtAge.BackColor = System.Drawing.SystemColors.Control;
            this.txtAge.EmptyTextTip = null;
            this.txtAge.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAge.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAge.LabelText = "年龄：";
            this.txtAge.Location = new System.Drawing.Point(331, 7);
            this.txtAge.Margin = new System.Windows.Forms.Padding(2);
            this.txtAge.MaxUndoRedoSteps = 50;
            this.txtAge.Name = "txtAge";
            this.txtAge.NumIntLength = new byte?(((byte)(2)));
            this.txtAge.ReadOnly = true;
            this.txtAge.Size = new System.Drawing.Size(106, 23);
            this.txtAge.TabIndex = 9;
            // 
            // txtSex
            // 
            this.txtSex.BackColor = System.Drawing.SystemColors.Control;
            this.txtSex.EmptyTextTip = null;
            this.txtSex.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSex.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSex.LabelText = "性别：";
            this.txtSex.Location = new System.Drawing.Point(212, 6);
            this.txtSex.Margin = new System.Windows.Forms.Padding(2);
            this.txtSex.MaxUndoRedoSteps = 50;
            this.txtSex.Name = "txtSex";
            this.txtSex.NumIntLength = new byte?(((byte)(2)));
            this.txtSex.ReadOnly = true;
            this.txtSex.Size = new System.Drawing.Size(97, 23);
            this.txtSex.TabIndex = 8;
            // 
            // bhGridItemInfo
            // 
            this.bhGridItemInfo.AccessibleDescription = "";
            this.bhGridItemInfo.BindingObject = null;
            this.bhGridItemInfo.BindingProperty = null;
            this.bhGridItemInfo.BindingShowProperty = null;
            this.bhGridItemInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bhGridItemInfo.Location = new System.Drawing.Point(0, 92);
            this.bhGridItemInfo.MaxCols = 1;
            this.bhGridItemInfo.MaxRows = 1;
            this.bhGridItemInfo.Name = "bhGridItemInfo";
            this.bhGridItemInfo.Size = new System.Drawing.Size(359, 62);
            this.bhGridItemInfo.TabIndex = 0;
            this.bhGridItemInfo.TemplateFile = "";
            // 
            // bhGrid3_Sheet1
            // 
            this.bhGrid3_Sheet1.Reset();
            this.bhGrid3_Sheet1.SheetName = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtNote);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox2.Location = new System.Drawing.Point(359, 92);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(203, 62);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "科室小结";
            // 
            // txtNote
            // 
            this.txtNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNote.Location = new System.Drawing.Point(3, 22);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(197, 37);
            this.txtNote.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtAllNote);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox3.Location = new System.Drawing.Point(0, 154);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(562, 193);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "综合诊断及建议";
            // 
            // txtAllNote
            // 
            this.txtAllNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAllNote.Location = new System.Drawing.Point(3, 22);
            this.txtAllNote.Multiline = true;
            this.txtAllNote.Name = "txtAllNote";
            this.txtAllNote.Size = new System.Drawing.Size(556, 168);
            this.txtAllNote.TabIndex = 1;
            this.txtAllNote.Text = "一、\t诊断\r\n1、一般检查\r\n2、检验科\r\n3、心电图\r\n4、B超（彩超）\r\n5、放射科：\r\n\r\n二、\t建议";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dtDate);
            this.panel2.Controls.Add(this.txtDocEmpID);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 49);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(562, 43);
            this.panel2.TabIndex = 2;
            // 
            // dtDate
            // 
            this.dtDate.BackColor = System.Drawing.SystemColors.Control;
            this.dtDate.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtDate.LabelText = "检查日期：";
            this.dtDate.Location = new System.Drawing.Point(249, 7);
            this.dtDate.Name = "dtDate";
            this.dtDate.Size = new System.Drawing.Size(255, 26);
            this.dtDate.TabIndex = 1;
            this.dtDate.Value = new System.DateTime(2010, 12, 30, 10, 56, 36, 125);
            // 
            // txtDocEmpID
            // 
            this.txtDocEmpID.BackColor = System.Drawing.SystemColors.Control;
            this.txtDocEmpID.DataBindingsID = "EmpID";
            this.txtDocEmpID.DataBindingsValue = "EmpName";
            this.txtDocEmpID.EmptyTextTip = null;
            this.txtDocEmpID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDocEmpID.HelpDB2SQL = "select EMPID ,EMPNAME  from BHD03030 where EMPID LIKE \'##%\' OR EMPNAME LIKE \'##%\' " +
                "OR INPUTSTR LIKE \'##%\' ";
            this.txtDocEmpID.HelpDispColsFormat = "|^编码      |^名称     ";
            this.txtDocEmpID.HelpMSSQL = "select EMPID ,EMPNAME  from BHD03030 where EMPID LIKE \'##%\' OR EMPNAME LIKE \'##%\' " +
                "OR INPUTSTR LIKE \'##%\' ";
            this.txtDocEmpID.HelpOracleSQL = "select EMPID ,EMPNAME  from BHD03030 where EMPID LIKE \'##%\' OR EMPNAME LIKE \'##%\' " +
                "OR INPUTSTR LIKE \'##%\' ";
            this.txtDocEmpID.HelpSQL = "select EMPID ,EMPNAME  from BHD03030 where EMPID LIKE \'##%\' OR EMPNAME LIKE \'##%\' " +
                "OR INPUTSTR LIKE \'##%\' ";
            this.txtDocEmpID.LabelText = "检查医师：";
            this.txtDocEmpID.Location = new System.Drawing.Point(6, 7);
            this.txtDocEmpID.Margin = new System.Windows.Forms.Padding(7);
            this.txtDocEmpID.MaxUndoRedoSteps = 50;
            this.txtDocEmpID.Name = "txtDocEmpID";
            this.txtDocEmpID.Size = new System.Drawing.Size(230, 26);
            this.txtDocEmpID.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbGroupID);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(562, 49);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "组套类别";
            // 
            // cmbGroupID
            // 
            this.cmbGroupID.BackColor = System.Drawing.SystemColors.Control;
            this.cmbGroupID.DataBindingsID = "PoseID";
            this.cmbGroupID.DataBindingsValue = "PoseName";
            this.cmbGroupID.DropDownWidth = 130;
            this.cmbGroupID.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbGroupID.LabelText = "组套类别：";
            this.cmbGroupID.Location = new System.Drawing.Point(6, 20);
            this.cmbGroupID.Name = "cmbGroupID";
            this.cmbGroupID.Size = new System.Drawing.Size(208, 24);
            this.cmbGroupID.TabIndex = 0;
            this.cmbGroupID.SelectedIndexChanged += new System.EventHandler(this.cmbGroupID_SelectedIndexChanged);
            // 
            // frmTechnicianInPut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(807, 414);
            this.Controls.Add(this.brightSplitContainer1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmTechnicianInPut";
            this.RightToLeftLayout = true;
            this.Text = "数据录入";
            this.Load += new System.EventHandler(this.frmTechnicianInPut_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.brightSplitContainer1.Panel1.ResumeLayout(false);
            this.brightSplitContainer1.Panel2.ResumeLayout(false);
            this.brightSplitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bhGridListPerson)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bhGridPersonItem)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bhGridItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid3_Sheet1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private Bright.Windows.Forms.BrightSplitContainer brightSplitContainer1;
        private BH.WinForm.BHGrid bhGridListPerson;
        private System.Windows.Forms.Panel panel1;
        private Bright.Library.UI.Controls.BHText txtCardID;
        private Bright.Library.UI.Controls.BText txtAge;
        private Bright.Library.UI.Controls.BText txtSex;
        private System.Windows.Forms.ToolStripButton tsBtnRefursh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsBtnExit;
        private System.Windows.Forms.ToolStripButton tsBtnSave;
        private Bright.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private BH.WinForm.BHGrid bhGridPersonItem;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private Bright.Library.UI.Controls.BCombo cmbGroupID;
        private Bright.Library.UI.Controls.BDate dtDate;
        private BH.WinForm.BHGrid bhGridItemInfo;
        private FarPoint.Win.Spread.SheetView bhGrid3_Sheet1;
        private Bright.Library.UI.Controls.BHText txtDocEmpID;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtAllNote;
        private System.Windows.Forms.ToolStripButton tsbtnGetRes;


    }
}
