namespace ElnoTor.TRAN.BOW.UI
{
    partial class FrmOutExec_Qry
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOutExec_Qry));
            Bright.Library.UI.Controls.BNavigator.eNavInfo eNavInfo1 = new Bright.Library.UI.Controls.BNavigator.eNavInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnQry = new System.Windows.Forms.ToolStripButton();
            this.tsBtnPrt = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnClear = new System.Windows.Forms.ToolStripButton();
            this.tsBtnExit = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bTxtDiagNameExec = new Bright.Library.UI.Controls.BText();
            this.bNavQry = new Bright.Library.UI.Controls.BNavigator();
            this.bTxtAgeExec = new Bright.Library.UI.Controls.BText();
            this.bTxtSexExec = new Bright.Library.UI.Controls.BText();
            this.bTxtPatiNameExec = new Bright.Library.UI.Controls.BText();
            this.bGridOrdExec = new Bright.Library.UI.Controls.BDataGrid();
            this.bGridOrdItemExec = new Bright.Library.UI.Controls.BDataGrid();
            this.BillID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PatiID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SerialNumber1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdTypeName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TimesQuantity1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotAmount1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdDate1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmpName_Input1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmpName_Doct1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrgName_Diag1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdStatusName_Bill1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdStatusName_Exec1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PcsrptTypeName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PatiCateName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillEmpName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExecDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrgName_Exec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmpName_Exec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RowNo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdRowNo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemSpec2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExecQuantity2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotAmount2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsageID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FreqID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FreqQuantity2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DosageUnit2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PerDosageQuantity2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bGridOrdExec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bGridOrdItemExec)).BeginInit();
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
            this.tsBtnPrt,
            this.toolStripSeparator1,
            this.tsBtnClear,
            this.tsBtnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1016, 35);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsBtnQry
            // 
            this.tsBtnQry.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.f查找;
            this.tsBtnQry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnQry.Name = "tsBtnQry";
            this.tsBtnQry.Size = new System.Drawing.Size(33, 32);
            this.tsBtnQry.Text = "查询";
            this.tsBtnQry.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnQry.Click += new System.EventHandler(this.tsBtnQry_Click);
            // 
            // tsBtnPrt
            // 
            this.tsBtnPrt.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.f打印;
            this.tsBtnPrt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPrt.Name = "tsBtnPrt";
            this.tsBtnPrt.Size = new System.Drawing.Size(33, 32);
            this.tsBtnPrt.Text = "打印";
            this.tsBtnPrt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnPrt.Visible = false;
            this.tsBtnPrt.Click += new System.EventHandler(this.tsBtnPrt_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // tsBtnClear
            // 
            this.tsBtnClear.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.清屏;
            this.tsBtnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnClear.Name = "tsBtnClear";
            this.tsBtnClear.Size = new System.Drawing.Size(33, 32);
            this.tsBtnClear.Text = "清屏";
            this.tsBtnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnClear.Click += new System.EventHandler(this.tsBtnClear_Click);
            // 
            // tsBtnExit
            // 
            this.tsBtnExit.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.关闭;
            this.tsBtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnExit.Name = "tsBtnExit";
            this.tsBtnExit.Size = new System.Drawing.Size(33, 32);
            this.tsBtnExit.Text = "退出";
            this.tsBtnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnExit.Click += new System.EventHandler(this.tsBtnExit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bTxtDiagNameExec);
            this.groupBox1.Controls.Add(this.bNavQry);
            this.groupBox1.Controls.Add(this.bTxtAgeExec);
            this.groupBox1.Controls.Add(this.bTxtSexExec);
            this.groupBox1.Controls.Add(this.bTxtPatiNameExec);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1016, 48);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // bTxtDiagNameExec
            // 
            this.bTxtDiagNameExec.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTxtDiagNameExec.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtDiagNameExec.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtDiagNameExec.LabelText = "诊  断：";
            this.bTxtDiagNameExec.Location = new System.Drawing.Point(572, 15);
            this.bTxtDiagNameExec.Name = "bTxtDiagNameExec";
            this.bTxtDiagNameExec.NumIntLength = ((byte)(2));
            this.bTxtDiagNameExec.ReadOnly = true;
            this.bTxtDiagNameExec.Size = new System.Drawing.Size(228, 26);
            this.bTxtDiagNameExec.TabIndex = 19;
            // 
            // bNavQry
            // 
            this.bNavQry.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bNavQry.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bNavQry.ForeColor = System.Drawing.Color.DarkGreen;
            this.bNavQry.LabelText = "标题：";
            this.bNavQry.Location = new System.Drawing.Point(5, 15);
            this.bNavQry.Margin = new System.Windows.Forms.Padding(5);
            this.bNavQry.Name = "bNavQry";
            eNavInfo1.DispRatio = 1D;
            eNavInfo1.Label = "发 票 号：";
            this.bNavQry.NavItems.Add(eNavInfo1);
            this.bNavQry.Size = new System.Drawing.Size(209, 26);
            this.bNavQry.TabIndex = 11;
            this.bNavQry.NavigationBack += new Bright.Library.UI.Controls.BHText.HelpSingleInputEventHandle(this.bNavQry_NavigationBack);
            // 
            // bTxtAgeExec
            // 
            this.bTxtAgeExec.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTxtAgeExec.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtAgeExec.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtAgeExec.LabelText = "年龄：";
            this.bTxtAgeExec.Location = new System.Drawing.Point(440, 15);
            this.bTxtAgeExec.Name = "bTxtAgeExec";
            this.bTxtAgeExec.NumIntLength = ((byte)(2));
            this.bTxtAgeExec.ReadOnly = true;
            this.bTxtAgeExec.Size = new System.Drawing.Size(126, 26);
            this.bTxtAgeExec.TabIndex = 14;
            // 
            // bTxtSexExec
            // 
            this.bTxtSexExec.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTxtSexExec.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtSexExec.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtSexExec.LabelText = "性别：";
            this.bTxtSexExec.Location = new System.Drawing.Point(347, 15);
            this.bTxtSexExec.Name = "bTxtSexExec";
            this.bTxtSexExec.NumIntLength = ((byte)(2));
            this.bTxtSexExec.ReadOnly = true;
            this.bTxtSexExec.Size = new System.Drawing.Size(90, 26);
            this.bTxtSexExec.TabIndex = 13;
            // 
            // bTxtPatiNameExec
            // 
            this.bTxtPatiNameExec.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTxtPatiNameExec.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTxtPatiNameExec.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTxtPatiNameExec.LabelText = "姓名：";
            this.bTxtPatiNameExec.Location = new System.Drawing.Point(214, 15);
            this.bTxtPatiNameExec.Name = "bTxtPatiNameExec";
            this.bTxtPatiNameExec.NumIntLength = ((byte)(2));
            this.bTxtPatiNameExec.ReadOnly = true;
            this.bTxtPatiNameExec.Size = new System.Drawing.Size(130, 26);
            this.bTxtPatiNameExec.TabIndex = 12;
            // 
            // bGridOrdExec
            // 
            this.bGridOrdExec.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bGridOrdExec.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.bGridOrdExec.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.bGridOrdExec.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.bGridOrdExec.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.bGridOrdExec.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BillID1,
            this.OrdID1,
            this.PatiID1,
            this.SerialNumber1,
            this.OrdName1,
            this.OrdTypeName1,
            this.TimesQuantity1,
            this.TotAmount1,
            this.OrdDate1,
            this.EmpName_Input1,
            this.EmpName_Doct1,
            this.OrgName_Diag1,
            this.OrdStatusName_Bill1,
            this.OrdStatusName_Exec1,
            this.PcsrptTypeName1,
            this.PatiCateName1,
            this.BillEmpName1});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.bGridOrdExec.DefaultCellStyle = dataGridViewCellStyle3;
            this.bGridOrdExec.Dock = System.Windows.Forms.DockStyle.Top;
            this.bGridOrdExec.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.bGridOrdExec.Location = new System.Drawing.Point(0, 83);
            this.bGridOrdExec.MultiSelect = false;
            this.bGridOrdExec.Name = "bGridOrdExec";
            this.bGridOrdExec.ReadOnly = false;
            this.bGridOrdExec.RowHeadersWidth = 8;
            this.bGridOrdExec.RowTemplate.Height = 23;
            this.bGridOrdExec.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bGridOrdExec.Size = new System.Drawing.Size(1016, 181);
            this.bGridOrdExec.TabIndex = 2;
            this.bGridOrdExec.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.bGridOrdExec_CellClick);
            // 
            // bGridOrdItemExec
            // 
            this.bGridOrdItemExec.AllowUserToAddRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bGridOrdItemExec.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.bGridOrdItemExec.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.bGridOrdItemExec.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.bGridOrdItemExec.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.bGridOrdItemExec.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ExecDate,
            this.OrgName_Exec,
            this.EmpName_Exec,
            this.BillID2,
            this.RowNo2,
            this.OrdID2,
            this.OrdRowNo2,
            this.ItemID2,
            this.ItemName2,
            this.ItemSpec2,
            this.UnitName2,
            this.Price2,
            this.Quantity2,
            this.ExecQuantity2,
            this.TotAmount2,
            this.UsageID2,
            this.FreqID2,
            this.FreqQuantity2,
            this.DosageUnit2,
            this.PerDosageQuantity2});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.bGridOrdItemExec.DefaultCellStyle = dataGridViewCellStyle6;
            this.bGridOrdItemExec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bGridOrdItemExec.GridColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.bGridOrdItemExec.Location = new System.Drawing.Point(0, 264);
            this.bGridOrdItemExec.MultiSelect = false;
            this.bGridOrdItemExec.Name = "bGridOrdItemExec";
            this.bGridOrdItemExec.RowHeadersWidth = 8;
            this.bGridOrdItemExec.RowTemplate.Height = 23;
            this.bGridOrdItemExec.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bGridOrdItemExec.Size = new System.Drawing.Size(1016, 392);
            this.bGridOrdItemExec.TabIndex = 3;
            // 
            // BillID1
            // 
            this.BillID1.DataPropertyName = "BillID1";
            this.BillID1.HeaderText = "记帐号";
            this.BillID1.Name = "BillID1";
            this.BillID1.ReadOnly = true;
            this.BillID1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BillID1.Visible = false;
            // 
            // OrdID1
            // 
            this.OrdID1.DataPropertyName = "OrdID1";
            this.OrdID1.HeaderText = "医嘱编码";
            this.OrdID1.Name = "OrdID1";
            this.OrdID1.ReadOnly = true;
            this.OrdID1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OrdID1.Visible = false;
            // 
            // PatiID1
            // 
            this.PatiID1.DataPropertyName = "PatiID1";
            this.PatiID1.HeaderText = "病人编码";
            this.PatiID1.Name = "PatiID1";
            this.PatiID1.ReadOnly = true;
            this.PatiID1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PatiID1.Visible = false;
            // 
            // SerialNumber1
            // 
            this.SerialNumber1.DataPropertyName = "SerialNumber1";
            this.SerialNumber1.HeaderText = "门诊流水号";
            this.SerialNumber1.Name = "SerialNumber1";
            this.SerialNumber1.ReadOnly = true;
            this.SerialNumber1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SerialNumber1.Visible = false;
            // 
            // OrdName1
            // 
            this.OrdName1.DataPropertyName = "OrdName1";
            this.OrdName1.HeaderText = "医嘱名称";
            this.OrdName1.Name = "OrdName1";
            this.OrdName1.ReadOnly = true;
            this.OrdName1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OrdName1.Width = 268;
            // 
            // OrdTypeName1
            // 
            this.OrdTypeName1.DataPropertyName = "OrdTypeName1";
            this.OrdTypeName1.HeaderText = "医嘱类型";
            this.OrdTypeName1.Name = "OrdTypeName1";
            this.OrdTypeName1.ReadOnly = true;
            this.OrdTypeName1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OrdTypeName1.Width = 80;
            // 
            // TimesQuantity1
            // 
            this.TimesQuantity1.DataPropertyName = "TimesQuantity1";
            this.TimesQuantity1.HeaderText = "付数";
            this.TimesQuantity1.Name = "TimesQuantity1";
            this.TimesQuantity1.ReadOnly = true;
            this.TimesQuantity1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TimesQuantity1.Width = 50;
            // 
            // TotAmount1
            // 
            this.TotAmount1.DataPropertyName = "TotAmount1";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.TotAmount1.DefaultCellStyle = dataGridViewCellStyle7;
            this.TotAmount1.HeaderText = "总金额";
            this.TotAmount1.Name = "TotAmount1";
            this.TotAmount1.ReadOnly = true;
            this.TotAmount1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // OrdDate1
            // 
            this.OrdDate1.DataPropertyName = "OrdDate1";
            this.OrdDate1.HeaderText = "开立日期";
            this.OrdDate1.Name = "OrdDate1";
            this.OrdDate1.ReadOnly = true;
            this.OrdDate1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OrdDate1.Width = 162;
            // 
            // EmpName_Input1
            // 
            this.EmpName_Input1.DataPropertyName = "EmpName_Input1";
            this.EmpName_Input1.HeaderText = "录入人";
            this.EmpName_Input1.Name = "EmpName_Input1";
            this.EmpName_Input1.ReadOnly = true;
            this.EmpName_Input1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.EmpName_Input1.Width = 80;
            // 
            // EmpName_Doct1
            // 
            this.EmpName_Doct1.DataPropertyName = "EmpName_Doct1";
            this.EmpName_Doct1.HeaderText = "医 生";
            this.EmpName_Doct1.Name = "EmpName_Doct1";
            this.EmpName_Doct1.ReadOnly = true;
            this.EmpName_Doct1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.EmpName_Doct1.Width = 75;
            // 
            // OrgName_Diag1
            // 
            this.OrgName_Diag1.DataPropertyName = "OrgName_Diag1";
            this.OrgName_Diag1.HeaderText = "医嘱科别";
            this.OrgName_Diag1.Name = "OrgName_Diag1";
            this.OrgName_Diag1.ReadOnly = true;
            this.OrgName_Diag1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // OrdStatusName_Bill1
            // 
            this.OrdStatusName_Bill1.DataPropertyName = "OrdStatusName_Bill1";
            this.OrdStatusName_Bill1.HeaderText = "费用状态";
            this.OrdStatusName_Bill1.Name = "OrdStatusName_Bill1";
            this.OrdStatusName_Bill1.ReadOnly = true;
            this.OrdStatusName_Bill1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OrdStatusName_Bill1.Width = 80;
            // 
            // OrdStatusName_Exec1
            // 
            this.OrdStatusName_Exec1.DataPropertyName = "OrdStatusName_Exec1";
            this.OrdStatusName_Exec1.HeaderText = "执行状态";
            this.OrdStatusName_Exec1.Name = "OrdStatusName_Exec1";
            this.OrdStatusName_Exec1.ReadOnly = true;
            this.OrdStatusName_Exec1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OrdStatusName_Exec1.Width = 80;
            // 
            // PcsrptTypeName1
            // 
            this.PcsrptTypeName1.DataPropertyName = "PcsrptTypeName1";
            this.PcsrptTypeName1.HeaderText = "处方类型";
            this.PcsrptTypeName1.Name = "PcsrptTypeName1";
            this.PcsrptTypeName1.ReadOnly = true;
            this.PcsrptTypeName1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PcsrptTypeName1.Visible = false;
            // 
            // PatiCateName1
            // 
            this.PatiCateName1.DataPropertyName = "PatiCateName1";
            this.PatiCateName1.HeaderText = "患者类型";
            this.PatiCateName1.Name = "PatiCateName1";
            this.PatiCateName1.ReadOnly = true;
            this.PatiCateName1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PatiCateName1.Visible = false;
            // 
            // BillEmpName1
            // 
            this.BillEmpName1.DataPropertyName = "BillEmpName1";
            this.BillEmpName1.HeaderText = "记账人";
            this.BillEmpName1.Name = "BillEmpName1";
            this.BillEmpName1.ReadOnly = true;
            this.BillEmpName1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BillEmpName1.Visible = false;
            // 
            // ExecDate
            // 
            this.ExecDate.DataPropertyName = "ExecDate";
            this.ExecDate.HeaderText = "执行时间";
            this.ExecDate.Name = "ExecDate";
            this.ExecDate.ReadOnly = true;
            this.ExecDate.Width = 162;
            // 
            // OrgName_Exec
            // 
            this.OrgName_Exec.DataPropertyName = "OrgName_Exec";
            this.OrgName_Exec.HeaderText = "执行机构";
            this.OrgName_Exec.Name = "OrgName_Exec";
            this.OrgName_Exec.ReadOnly = true;
            // 
            // EmpName_Exec
            // 
            this.EmpName_Exec.DataPropertyName = "EmpName_Exec";
            this.EmpName_Exec.HeaderText = "执行人";
            this.EmpName_Exec.Name = "EmpName_Exec";
            this.EmpName_Exec.ReadOnly = true;
            this.EmpName_Exec.Width = 75;
            // 
            // BillID2
            // 
            this.BillID2.DataPropertyName = "BillID2";
            this.BillID2.HeaderText = "记账号";
            this.BillID2.Name = "BillID2";
            this.BillID2.ReadOnly = true;
            this.BillID2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BillID2.Visible = false;
            // 
            // RowNo2
            // 
            this.RowNo2.DataPropertyName = "RowNo2";
            this.RowNo2.HeaderText = "记账No";
            this.RowNo2.Name = "RowNo2";
            this.RowNo2.ReadOnly = true;
            this.RowNo2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RowNo2.Visible = false;
            // 
            // OrdID2
            // 
            this.OrdID2.DataPropertyName = "OrdID";
            this.OrdID2.HeaderText = "医嘱编码";
            this.OrdID2.Name = "OrdID2";
            this.OrdID2.ReadOnly = true;
            this.OrdID2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OrdID2.Visible = false;
            // 
            // OrdRowNo2
            // 
            this.OrdRowNo2.DataPropertyName = "OrdRowNo";
            this.OrdRowNo2.HeaderText = "医嘱No";
            this.OrdRowNo2.Name = "OrdRowNo2";
            this.OrdRowNo2.ReadOnly = true;
            this.OrdRowNo2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OrdRowNo2.Visible = false;
            // 
            // ItemID2
            // 
            this.ItemID2.DataPropertyName = "ItemID";
            this.ItemID2.HeaderText = "项目编码";
            this.ItemID2.Name = "ItemID2";
            this.ItemID2.ReadOnly = true;
            this.ItemID2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ItemID2.Visible = false;
            this.ItemID2.Width = 118;
            // 
            // ItemName2
            // 
            this.ItemName2.DataPropertyName = "ItemName";
            this.ItemName2.HeaderText = "项目名称";
            this.ItemName2.Name = "ItemName2";
            this.ItemName2.ReadOnly = true;
            this.ItemName2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ItemName2.Width = 158;
            // 
            // ItemSpec2
            // 
            this.ItemSpec2.DataPropertyName = "ItemSpec";
            this.ItemSpec2.HeaderText = "规格";
            this.ItemSpec2.Name = "ItemSpec2";
            this.ItemSpec2.ReadOnly = true;
            this.ItemSpec2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // UnitName2
            // 
            this.UnitName2.DataPropertyName = "UnitName";
            this.UnitName2.HeaderText = "单位";
            this.UnitName2.Name = "UnitName2";
            this.UnitName2.ReadOnly = true;
            this.UnitName2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UnitName2.Width = 50;
            // 
            // Price2
            // 
            this.Price2.DataPropertyName = "Price";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.Price2.DefaultCellStyle = dataGridViewCellStyle8;
            this.Price2.HeaderText = "单价";
            this.Price2.Name = "Price2";
            this.Price2.ReadOnly = true;
            this.Price2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Price2.Width = 80;
            // 
            // Quantity2
            // 
            this.Quantity2.DataPropertyName = "Quantity";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.Quantity2.DefaultCellStyle = dataGridViewCellStyle9;
            this.Quantity2.HeaderText = "总数量";
            this.Quantity2.Name = "Quantity2";
            this.Quantity2.ReadOnly = true;
            this.Quantity2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Quantity2.Width = 68;
            // 
            // ExecQuantity2
            // 
            this.ExecQuantity2.DataPropertyName = "ExecQuantity";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.ExecQuantity2.DefaultCellStyle = dataGridViewCellStyle10;
            this.ExecQuantity2.HeaderText = "已执行";
            this.ExecQuantity2.Name = "ExecQuantity2";
            this.ExecQuantity2.ReadOnly = true;
            this.ExecQuantity2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ExecQuantity2.Width = 70;
            // 
            // TotAmount2
            // 
            this.TotAmount2.DataPropertyName = "TotAmount";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.TotAmount2.DefaultCellStyle = dataGridViewCellStyle11;
            this.TotAmount2.HeaderText = "金 额";
            this.TotAmount2.Name = "TotAmount2";
            this.TotAmount2.ReadOnly = true;
            this.TotAmount2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TotAmount2.Width = 80;
            // 
            // UsageID2
            // 
            this.UsageID2.DataPropertyName = "UsageID";
            this.UsageID2.HeaderText = "用法";
            this.UsageID2.Name = "UsageID2";
            this.UsageID2.ReadOnly = true;
            this.UsageID2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UsageID2.Width = 68;
            // 
            // FreqID2
            // 
            this.FreqID2.DataPropertyName = "FreqID";
            this.FreqID2.HeaderText = "频次";
            this.FreqID2.Name = "FreqID2";
            this.FreqID2.ReadOnly = true;
            this.FreqID2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.FreqID2.Width = 60;
            // 
            // FreqQuantity2
            // 
            this.FreqQuantity2.DataPropertyName = "FreqQuantity";
            this.FreqQuantity2.HeaderText = "频次数量";
            this.FreqQuantity2.Name = "FreqQuantity2";
            this.FreqQuantity2.ReadOnly = true;
            this.FreqQuantity2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.FreqQuantity2.Width = 80;
            // 
            // DosageUnit2
            // 
            this.DosageUnit2.DataPropertyName = "DosageUnit2";
            this.DosageUnit2.HeaderText = "剂量单位";
            this.DosageUnit2.Name = "DosageUnit2";
            this.DosageUnit2.ReadOnly = true;
            this.DosageUnit2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DosageUnit2.Width = 80;
            // 
            // PerDosageQuantity2
            // 
            this.PerDosageQuantity2.DataPropertyName = "PerDosageQuantity";
            this.PerDosageQuantity2.HeaderText = "每次剂量";
            this.PerDosageQuantity2.Name = "PerDosageQuantity2";
            this.PerDosageQuantity2.ReadOnly = true;
            this.PerDosageQuantity2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PerDosageQuantity2.Width = 80;
            // 
            // FrmOutExec_Qry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 656);
            this.Controls.Add(this.bGridOrdItemExec);
            this.Controls.Add(this.bGridOrdExec);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmOutExec_Qry";
            this.Text = "处方查询";
            this.Load += new System.EventHandler(this.FrmOutExec_Qry_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bGridOrdExec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bGridOrdItemExec)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsBtnQry;
        private System.Windows.Forms.ToolStripButton tsBtnClear;
        private System.Windows.Forms.ToolStripButton tsBtnExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Bright.Library.UI.Controls.BDataGrid bGridOrdExec;
        private Bright.Library.UI.Controls.BDataGrid bGridOrdItemExec;
        private Bright.Library.UI.Controls.BNavigator bNavQry;
        private Bright.Library.UI.Controls.BText bTxtAgeExec;
        private Bright.Library.UI.Controls.BText bTxtSexExec;
        private Bright.Library.UI.Controls.BText bTxtPatiNameExec;
        private Bright.Library.UI.Controls.BText bTxtDiagNameExec;
        private System.Windows.Forms.ToolStripButton tsBtnPrt;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillID1;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdID1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PatiID1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerialNumber1;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdTypeName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TimesQuantity1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotAmount1;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdDate1;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmpName_Input1;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmpName_Doct1;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrgName_Diag1;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdStatusName_Bill1;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdStatusName_Exec1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PcsrptTypeName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PatiCateName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillEmpName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExecDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrgName_Exec;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmpName_Exec;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn RowNo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdRowNo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemSpec2;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExecQuantity2;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotAmount2;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsageID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn FreqID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn FreqQuantity2;
        private System.Windows.Forms.DataGridViewTextBoxColumn DosageUnit2;
        private System.Windows.Forms.DataGridViewTextBoxColumn PerDosageQuantity2;
    }
}
