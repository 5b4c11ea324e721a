namespace ElnoTor.TRAN.BOW.UI
{
    partial class frmInVoiceManage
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInVoiceManage));
            Bright.Library.UI.Controls.BCombo.eListItem eListItem1 = new Bright.Library.UI.Controls.BCombo.eListItem();
            Bright.Library.UI.Controls.BCombo.eListItem eListItem2 = new Bright.Library.UI.Controls.BCombo.eListItem();
            Bright.Library.UI.Controls.BCombo.eListItem eListItem3 = new Bright.Library.UI.Controls.BCombo.eListItem();
            Bright.Library.UI.Controls.BCombo.eListItem eListItem4 = new Bright.Library.UI.Controls.BCombo.eListItem();
            Bright.Library.UI.Controls.BCombo.eListItem eListItem5 = new Bright.Library.UI.Controls.BCombo.eListItem();
            Bright.Library.UI.Controls.BCombo.eListItem eListItem6 = new Bright.Library.UI.Controls.BCombo.eListItem();
            Bright.Library.UI.Controls.BCombo.eListItem eListItem7 = new Bright.Library.UI.Controls.BCombo.eListItem();
            Bright.Library.UI.Controls.BCombo.eListItem eListItem8 = new Bright.Library.UI.Controls.BCombo.eListItem();
            Bright.Library.UI.Controls.BCombo.eListItem eListItem9 = new Bright.Library.UI.Controls.BCombo.eListItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnQry = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnRecall = new System.Windows.Forms.ToolStripButton();
            this.tsbtnAnother = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbFootState = new Bright.Library.UI.Controls.BCombo();
            this.cmbInvState = new Bright.Library.UI.Controls.BCombo();
            this.dateEndTime = new Bright.Library.UI.Controls.BDate();
            this.dateStarTime = new Bright.Library.UI.Controls.BDate();
            this.cmbMedicoTypeID = new Bright.Library.UI.Controls.BCombo();
            this.txtEmpID = new Bright.Library.UI.Controls.BText();
            this.txtSerialNumber = new Bright.Library.UI.Controls.BText();
            this.txtPatiName = new Bright.Library.UI.Controls.BText();
            this.txtCardID = new Bright.Library.UI.Controls.BText();
            this.bhGridInvoiceManage = new BH.WinForm.BHGrid();
            this.bhGrid1_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bhGridInvoiceManage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet1)).BeginInit();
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
            this.toolStripSeparator1,
            this.tsbtnQry,
            this.toolStripSeparator2,
            this.tsbtnRecall,
            this.tsbtnAnother,
            this.toolStripSeparator4,
            this.tsbtnClear,
            this.toolStripSeparator3,
            this.tsbtnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1028, 35);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // tsbtnQry
            // 
            this.tsbtnQry.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.f查找;
            this.tsbtnQry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnQry.Name = "tsbtnQry";
            this.tsbtnQry.Size = new System.Drawing.Size(33, 32);
            this.tsbtnQry.Text = "查询";
            this.tsbtnQry.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnQry.ToolTipText = "查询-[F3]";
            this.tsbtnQry.Click += new System.EventHandler(this.tsbtnQry_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            // 
            // tsbtnRecall
            // 
            this.tsbtnRecall.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.f打印;
            this.tsbtnRecall.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRecall.Name = "tsbtnRecall";
            this.tsbtnRecall.Size = new System.Drawing.Size(33, 32);
            this.tsbtnRecall.Text = "重打";
            this.tsbtnRecall.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnRecall.Click += new System.EventHandler(this.tsbtnRecall_Click);
            // 
            // tsbtnAnother
            // 
            this.tsbtnAnother.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.作废;
            this.tsbtnAnother.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAnother.Name = "tsbtnAnother";
            this.tsbtnAnother.Size = new System.Drawing.Size(33, 32);
            this.tsbtnAnother.Text = "补打";
            this.tsbtnAnother.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnAnother.Click += new System.EventHandler(this.tsbtnAnother_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 35);
            // 
            // tsbtnClear
            // 
            this.tsbtnClear.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.清屏;
            this.tsbtnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClear.Name = "tsbtnClear";
            this.tsbtnClear.Size = new System.Drawing.Size(33, 32);
            this.tsbtnClear.Text = "清屏";
            this.tsbtnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnClear.ToolTipText = "清屏-[F6]";
            this.tsbtnClear.Click += new System.EventHandler(this.tsbtnClear_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 35);
            // 
            // tsbtnExit
            // 
            this.tsbtnExit.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.关闭;
            this.tsbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnExit.Name = "tsbtnExit";
            this.tsbtnExit.Size = new System.Drawing.Size(33, 32);
            this.tsbtnExit.Text = "退出";
            this.tsbtnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnExit.ToolTipText = "退出-[Alt+Q]";
            this.tsbtnExit.Click += new System.EventHandler(this.tsbtnExit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbFootState);
            this.groupBox1.Controls.Add(this.cmbInvState);
            this.groupBox1.Controls.Add(this.dateEndTime);
            this.groupBox1.Controls.Add(this.dateStarTime);
            this.groupBox1.Controls.Add(this.cmbMedicoTypeID);
            this.groupBox1.Controls.Add(this.txtEmpID);
            this.groupBox1.Controls.Add(this.txtSerialNumber);
            this.groupBox1.Controls.Add(this.txtPatiName);
            this.groupBox1.Controls.Add(this.txtCardID);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1028, 87);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // cmbFootState
            // 
            this.cmbFootState.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmbFootState.ComboListSource = Bright.Library.UI.Controls.EnumComboBoxListSource.DynamicComboBoxListItem;
            this.cmbFootState.DropDownWidth = 68;
            this.cmbFootState.LabelText = "结算类型：";
            eListItem1.ID = "00";
            eListItem1.Value = "全部";
            eListItem2.ID = "01";
            eListItem2.Value = "未结";
            eListItem3.ID = "02";
            eListItem3.Value = "结算";
            this.cmbFootState.ListItems.Add(eListItem1);
            this.cmbFootState.ListItems.Add(eListItem2);
            this.cmbFootState.ListItems.Add(eListItem3);
            this.cmbFootState.Location = new System.Drawing.Point(875, 56);
            this.cmbFootState.Margin = new System.Windows.Forms.Padding(4);
            this.cmbFootState.Name = "cmbFootState";
            this.cmbFootState.Size = new System.Drawing.Size(138, 24);
            this.cmbFootState.TabIndex = 8;
            // 
            // cmbInvState
            // 
            this.cmbInvState.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmbInvState.ComboListSource = Bright.Library.UI.Controls.EnumComboBoxListSource.DynamicComboBoxListItem;
            this.cmbInvState.DropDownWidth = 68;
            this.cmbInvState.LabelText = "票据类型：";
            eListItem4.ID = "00";
            eListItem4.Value = "全部";
            eListItem5.ID = "01";
            eListItem5.Value = "有效";
            eListItem6.ID = "02";
            eListItem6.Value = "作废";
            this.cmbInvState.ListItems.Add(eListItem4);
            this.cmbInvState.ListItems.Add(eListItem5);
            this.cmbInvState.ListItems.Add(eListItem6);
            this.cmbInvState.Location = new System.Drawing.Point(722, 56);
            this.cmbInvState.Margin = new System.Windows.Forms.Padding(2);
            this.cmbInvState.Name = "cmbInvState";
            this.cmbInvState.Size = new System.Drawing.Size(146, 24);
            this.cmbInvState.TabIndex = 7;
            // 
            // dateEndTime
            // 
            this.dateEndTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dateEndTime.LabelText = "----    ";
            this.dateEndTime.Location = new System.Drawing.Point(481, 56);
            this.dateEndTime.Margin = new System.Windows.Forms.Padding(4);
            this.dateEndTime.Name = "dateEndTime";
            this.dateEndTime.Size = new System.Drawing.Size(238, 26);
            this.dateEndTime.TabIndex = 6;
            this.dateEndTime.Value = new System.DateTime(2009, 10, 18, 21, 43, 10, 984);
            // 
            // dateStarTime
            // 
            this.dateStarTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dateStarTime.LabelText = "票据日期：";
            this.dateStarTime.Location = new System.Drawing.Point(219, 56);
            this.dateStarTime.Margin = new System.Windows.Forms.Padding(2);
            this.dateStarTime.Name = "dateStarTime";
            this.dateStarTime.Size = new System.Drawing.Size(256, 26);
            this.dateStarTime.TabIndex = 5;
            this.dateStarTime.Value = new System.DateTime(2009, 10, 18, 21, 43, 10, 984);
            // 
            // cmbMedicoTypeID
            // 
            this.cmbMedicoTypeID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmbMedicoTypeID.DataBindingsID = "ID";
            this.cmbMedicoTypeID.DataBindingsValue = "Value";
            this.cmbMedicoTypeID.DropDownWidth = 148;
            this.cmbMedicoTypeID.Enabled = false;
            this.cmbMedicoTypeID.LabelText = "业务类型：";
            eListItem7.ID = "10";
            eListItem7.Value = "门诊挂号";
            eListItem8.ID = "11";
            eListItem8.Value = "门诊收费";
            eListItem9.ID = "20";
            eListItem9.Value = "住院结算";
            this.cmbMedicoTypeID.ListItems.Add(eListItem7);
            this.cmbMedicoTypeID.ListItems.Add(eListItem8);
            this.cmbMedicoTypeID.ListItems.Add(eListItem9);
            this.cmbMedicoTypeID.Location = new System.Drawing.Point(7, 56);
            this.cmbMedicoTypeID.Margin = new System.Windows.Forms.Padding(2);
            this.cmbMedicoTypeID.Name = "cmbMedicoTypeID";
            this.cmbMedicoTypeID.Size = new System.Drawing.Size(207, 24);
            this.cmbMedicoTypeID.TabIndex = 4;
            // 
            // txtEmpID
            // 
            this.txtEmpID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtEmpID.LabelText = "操 作 员：";
            this.txtEmpID.Location = new System.Drawing.Point(722, 26);
            this.txtEmpID.Margin = new System.Windows.Forms.Padding(4);
            this.txtEmpID.Name = "txtEmpID";
            this.txtEmpID.Size = new System.Drawing.Size(291, 26);
            this.txtEmpID.TabIndex = 3;
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtSerialNumber.LabelText = "流水号：";
            this.txtSerialNumber.Location = new System.Drawing.Point(480, 26);
            this.txtSerialNumber.Margin = new System.Windows.Forms.Padding(4);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Size = new System.Drawing.Size(239, 26);
            this.txtSerialNumber.TabIndex = 2;
            // 
            // txtPatiName
            // 
            this.txtPatiName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtPatiName.LabelText = "病人姓名：";
            this.txtPatiName.Location = new System.Drawing.Point(220, 25);
            this.txtPatiName.Margin = new System.Windows.Forms.Padding(4);
            this.txtPatiName.Name = "txtPatiName";
            this.txtPatiName.Size = new System.Drawing.Size(255, 26);
            this.txtPatiName.TabIndex = 1;
            // 
            // txtCardID
            // 
            this.txtCardID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtCardID.LabelText = "就诊卡号：";
            this.txtCardID.Location = new System.Drawing.Point(7, 25);
            this.txtCardID.Margin = new System.Windows.Forms.Padding(2);
            this.txtCardID.Name = "txtCardID";
            this.txtCardID.Size = new System.Drawing.Size(207, 26);
            this.txtCardID.TabIndex = 0;
            // 
            // bhGridInvoiceManage
            // 
            this.bhGridInvoiceManage.AccessibleDescription = "";
            this.bhGridInvoiceManage.BindingObject = null;
            this.bhGridInvoiceManage.BindingProperty = null;
            this.bhGridInvoiceManage.BindingShowProperty = null;
            this.bhGridInvoiceManage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bhGridInvoiceManage.Location = new System.Drawing.Point(0, 122);
            this.bhGridInvoiceManage.MaxCols = 500;
            this.bhGridInvoiceManage.MaxRows = 500;
            this.bhGridInvoiceManage.Name = "bhGridInvoiceManage";
            this.bhGridInvoiceManage.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.bhGrid1_Sheet1});
            this.bhGridInvoiceManage.Size = new System.Drawing.Size(1028, 624);
            this.bhGridInvoiceManage.TabIndex = 4;
            this.bhGridInvoiceManage.TemplateFile = "";
            this.bhGridInvoiceManage.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.bhGridInvoiceManage_CellDoubleClick);
            this.bhGridInvoiceManage.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.bhGridInvoiceManage_CellClick);
            // 
            // bhGrid1_Sheet1
            // 
            this.bhGrid1_Sheet1.Reset();
            this.bhGrid1_Sheet1.SheetName = "Sheet1";
            // 
            // frmInVoiceManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 746);
            this.Controls.Add(this.bhGridInvoiceManage);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmInVoiceManage";
            this.Text = "票据查询及打印";
            this.Load += new System.EventHandler(this.frmInVoiceManage_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInVoiceManage_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bhGridInvoiceManage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtnClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbtnQry;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbtnRecall;
        private System.Windows.Forms.ToolStripButton tsbtnAnother;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbtnExit;
        private System.Windows.Forms.GroupBox groupBox1;
        private Bright.Library.UI.Controls.BDate dateEndTime;
        private Bright.Library.UI.Controls.BDate dateStarTime;
        private Bright.Library.UI.Controls.BCombo cmbMedicoTypeID;
        private Bright.Library.UI.Controls.BText txtEmpID;
        private Bright.Library.UI.Controls.BText txtSerialNumber;
        private Bright.Library.UI.Controls.BText txtPatiName;
        private Bright.Library.UI.Controls.BText txtCardID;
        private BH.WinForm.BHGrid bhGridInvoiceManage;
        private FarPoint.Win.Spread.SheetView bhGrid1_Sheet1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private Bright.Library.UI.Controls.BCombo cmbFootState;
        private Bright.Library.UI.Controls.BCombo cmbInvState;
    }
}
