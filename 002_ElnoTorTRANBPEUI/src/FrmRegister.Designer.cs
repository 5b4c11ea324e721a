using Bright.Library.BO.Pub;
using Bright.Library.UI;
using Bright.Data;
using ElnoTor;
using ElnoTor.Global;
namespace ElnoTor.TRAN.BPE.UI
{
    partial class FrmRegister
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRegister));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsQry = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.tsBtnRefursh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.bhTextCardID = new Bright.Library.UI.Controls.BHText();
            this.bDateRegister = new Bright.Library.UI.Controls.BDate();
            this.bTextPatiName = new Bright.Library.UI.Controls.BText();
            this.bComboSex = new Bright.Library.UI.Controls.BCombo();
            this.bTextAge = new Bright.Library.UI.Controls.BText();
            this.bTextTeleNum = new Bright.Library.UI.Controls.BText();
            this.bTextAddr = new Bright.Library.UI.Controls.BText();
            this.bComboMarriedID = new Bright.Library.UI.Controls.BCombo();
            this.bComboOccupationID = new Bright.Library.UI.Controls.BCombo();
            this.bTextIDCard = new Bright.Library.UI.Controls.BText();
            this.Group1 = new System.Windows.Forms.GroupBox();
            this.btnQryPati = new System.Windows.Forms.Button();
            this.bTextPhyTimes = new Bright.Library.UI.Controls.BText();
            this.bTextNote = new Bright.Library.UI.Controls.BText();
            this.bTextSerialnumber = new Bright.Library.UI.Controls.BText();
            this.bhTextPhyID = new Bright.Library.UI.Controls.BHText();
            this.bTextResID = new Bright.Library.UI.Controls.BText();
            this.bhTextUnitID = new Bright.Library.UI.Controls.BHText();
            this.bTextPatiID = new Bright.Library.UI.Controls.BText();
            this.bDateBirthDate = new Bright.Library.UI.Controls.BDate();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtLable = new System.Windows.Forms.Label();
            this.TxtReportPersonNum = new Bright.Library.UI.Controls.BText();
            this.TxtAllPersonNum = new Bright.Library.UI.Controls.BText();
            this.bComboResUnit = new Bright.Library.UI.Controls.BCombo();
            this.rBtnTeam = new System.Windows.Forms.RadioButton();
            this.rBtnPersonal = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BtnClear = new System.Windows.Forms.Button();
            this.bComboPhyTypeID = new Bright.Library.UI.Controls.BCombo();
            this.bTextPhyType = new Bright.Library.UI.Controls.BText();
            this.bTextPhyValue = new Bright.Library.UI.Controls.BText();
            this.btnSelectSeal = new System.Windows.Forms.Button();
            this.bTextPrice = new Bright.Library.UI.Controls.BText();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.bDataGrid1 = new Bright.Library.UI.Controls.BDataGrid();
            this.DictOrdName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrgName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1.SuspendLayout();
            this.Group1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bDataGrid1)).BeginInit();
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
            this.tsQry,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripButton3,
            this.toolStripSeparator2,
            this.tsBtnSave,
            this.tsBtnRefursh,
            this.toolStripSeparator3,
            this.btnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(954, 35);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsQry
            // 
            this.tsQry.Image = ElnoTor.TRAN.BPE.UI.Properties.Resources.f查找;
            this.tsQry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsQry.Name = "tsQry";
            this.tsQry.Size = new System.Drawing.Size(33, 32);
            this.tsQry.Text = "查找";
            this.tsQry.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsQry.Click += new System.EventHandler(this.tsQry_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::ElnoTor.TRAN.BPE.UI.Properties.Resources._04_04_;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(57, 32);
            this.toolStripButton1.Text = "新增人员";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::ElnoTor.TRAN.BPE.UI.Properties.Resources.编辑;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(57, 32);
            this.toolStripButton3.Text = "新增团体";
            this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            // 
            // tsBtnSave
            // 
            this.tsBtnSave.Image = ElnoTor.TRAN.BPE.UI.Properties.Resources.f存盘;
            this.tsBtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSave.Name = "tsBtnSave";
            this.tsBtnSave.Size = new System.Drawing.Size(33, 32);
            this.tsBtnSave.Text = "保存";
            this.tsBtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnSave.Click += new System.EventHandler(this.tsBtnSave_Click);
            // 
            // tsBtnRefursh
            // 
            this.tsBtnRefursh.Image = ElnoTor.TRAN.BPE.UI.Properties.Resources.刷新;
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
            // btnExit
            // 
            this.btnExit.Image = global::ElnoTor.TRAN.BPE.UI.Properties.Resources.关闭;
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(33, 32);
            this.btnExit.Text = "退出";
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // bhTextCardID
            // 
            this.bhTextCardID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bhTextCardID.DataBindingsID = "CardID";
            this.bhTextCardID.DataBindingsValue = "CardID";
            this.bhTextCardID.EmptyTextTip = null;
            this.bhTextCardID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTextCardID.LabelText = "就诊卡号：";
            this.bhTextCardID.Location = new System.Drawing.Point(245, 15);
            this.bhTextCardID.Margin = new System.Windows.Forms.Padding(5);
            this.bhTextCardID.Name = "bhTextCardID";
            this.bhTextCardID.Size = new System.Drawing.Size(201, 23);
            this.bhTextCardID.TabIndex = 1;
            this.bhTextCardID.SingleHelpRet += new Bright.Library.UI.Controls.BHText.HelpSingleInputEventHandle(this.bhTextCardID_SingleHelpRet);
            // 
            // bDateRegister
            // 
            this.bDateRegister.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bDateRegister.DateFormat = "yyyy-MM-dd ";
            this.bDateRegister.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bDateRegister.LabelText = "登记日期：";
            this.bDateRegister.Location = new System.Drawing.Point(496, 15);
            this.bDateRegister.Margin = new System.Windows.Forms.Padding(2);
            this.bDateRegister.Name = "bDateRegister";
            this.bDateRegister.Size = new System.Drawing.Size(208, 23);
            this.bDateRegister.TabIndex = 2;
            this.bDateRegister.Value = new System.DateTime(2010, 8, 5, 18, 59, 21, 328);
            // 
            // bTextPatiName
            // 
            this.bTextPatiName.AllowNull = false;
            this.bTextPatiName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextPatiName.EmptyTextTip = null;
            this.bTextPatiName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextPatiName.LabelText = "姓    名：";
            this.bTextPatiName.Location = new System.Drawing.Point(9, 43);
            this.bTextPatiName.Margin = new System.Windows.Forms.Padding(4);
            this.bTextPatiName.Name = "bTextPatiName";
            this.bTextPatiName.Size = new System.Drawing.Size(175, 23);
            this.bTextPatiName.TabIndex = 3;
            // 
            // bComboSex
            // 
            this.bComboSex.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bComboSex.DataBindingsID = "CodeID";
            this.bComboSex.DataBindingsValue = "CodeName";
            this.bComboSex.DropDownWidth = 101;
            this.bComboSex.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bComboSex.ItemHeight = 14;
            this.bComboSex.LabelText = "性    别：";
            this.bComboSex.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID=\'000118\'";
            this.bComboSex.Location = new System.Drawing.Point(245, 43);
            this.bComboSex.Margin = new System.Windows.Forms.Padding(2);
            this.bComboSex.Name = "bComboSex";
            this.bComboSex.Size = new System.Drawing.Size(200, 22);
            this.bComboSex.TabIndex = 4;
            // 
            // bTextAge
            // 
            this.bTextAge.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextAge.EmptyTextTip = null;
            this.bTextAge.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextAge.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTextAge.LabelText = "年    龄：";
            this.bTextAge.Location = new System.Drawing.Point(496, 102);
            this.bTextAge.Margin = new System.Windows.Forms.Padding(4);
            this.bTextAge.Name = "bTextAge";
            this.bTextAge.ReadOnly = true;
            this.bTextAge.Size = new System.Drawing.Size(208, 23);
            this.bTextAge.TabIndex = 6;
            // 
            // bTextTeleNum
            // 
            this.bTextTeleNum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextTeleNum.EmptyTextTip = null;
            this.bTextTeleNum.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextTeleNum.LabelText = "联系方式：";
            this.bTextTeleNum.Location = new System.Drawing.Point(245, 100);
            this.bTextTeleNum.Margin = new System.Windows.Forms.Padding(4);
            this.bTextTeleNum.Name = "bTextTeleNum";
            this.bTextTeleNum.Size = new System.Drawing.Size(200, 23);
            this.bTextTeleNum.TabIndex = 9;
            // 
            // bTextAddr
            // 
            this.bTextAddr.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextAddr.EmptyTextTip = null;
            this.bTextAddr.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextAddr.LabelText = "联系地址：";
            this.bTextAddr.Location = new System.Drawing.Point(496, 130);
            this.bTextAddr.Margin = new System.Windows.Forms.Padding(4);
            this.bTextAddr.Name = "bTextAddr";
            this.bTextAddr.Size = new System.Drawing.Size(208, 23);
            this.bTextAddr.TabIndex = 8;
            // 
            // bComboMarriedID
            // 
            this.bComboMarriedID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bComboMarriedID.DataBindingsID = "CodeID";
            this.bComboMarriedID.DataBindingsValue = "CodeName";
            this.bComboMarriedID.DropDownWidth = 101;
            this.bComboMarriedID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bComboMarriedID.ItemHeight = 14;
            this.bComboMarriedID.LabelText = "婚    姻：";
            this.bComboMarriedID.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID=\'010007\'";
            this.bComboMarriedID.Location = new System.Drawing.Point(8, 74);
            this.bComboMarriedID.Margin = new System.Windows.Forms.Padding(2);
            this.bComboMarriedID.Name = "bComboMarriedID";
            this.bComboMarriedID.Size = new System.Drawing.Size(207, 22);
            this.bComboMarriedID.TabIndex = 11;
            // 
            // bComboOccupationID
            // 
            this.bComboOccupationID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bComboOccupationID.DataBindingsID = "CodeID";
            this.bComboOccupationID.DataBindingsValue = "CodeName";
            this.bComboOccupationID.DropDownWidth = 101;
            this.bComboOccupationID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bComboOccupationID.ItemHeight = 14;
            this.bComboOccupationID.LabelText = "职    业：";
            this.bComboOccupationID.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID=\'010005\'";
            this.bComboOccupationID.Location = new System.Drawing.Point(246, 72);
            this.bComboOccupationID.Margin = new System.Windows.Forms.Padding(2);
            this.bComboOccupationID.Name = "bComboOccupationID";
            this.bComboOccupationID.Size = new System.Drawing.Size(200, 22);
            this.bComboOccupationID.TabIndex = 12;
            // 
            // bTextIDCard
            // 
            this.bTextIDCard.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextIDCard.EmptyTextTip = null;
            this.bTextIDCard.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextIDCard.LabelText = "身份证号：";
            this.bTextIDCard.Location = new System.Drawing.Point(8, 102);
            this.bTextIDCard.Margin = new System.Windows.Forms.Padding(4);
            this.bTextIDCard.Name = "bTextIDCard";
            this.bTextIDCard.Size = new System.Drawing.Size(207, 23);
            this.bTextIDCard.TabIndex = 13;
            // 
            // Group1
            // 
            this.Group1.Controls.Add(this.btnQryPati);
            this.Group1.Controls.Add(this.bTextPhyTimes);
            this.Group1.Controls.Add(this.bTextNote);
            this.Group1.Controls.Add(this.bTextSerialnumber);
            this.Group1.Controls.Add(this.bTextAddr);
            this.Group1.Controls.Add(this.bhTextPhyID);
            this.Group1.Controls.Add(this.bTextResID);
            this.Group1.Controls.Add(this.bhTextUnitID);
            this.Group1.Controls.Add(this.bTextPatiID);
            this.Group1.Controls.Add(this.bhTextCardID);
            this.Group1.Controls.Add(this.bDateRegister);
            this.Group1.Controls.Add(this.bTextPatiName);
            this.Group1.Controls.Add(this.bTextIDCard);
            this.Group1.Controls.Add(this.bComboSex);
            this.Group1.Controls.Add(this.bComboOccupationID);
            this.Group1.Controls.Add(this.bDateBirthDate);
            this.Group1.Controls.Add(this.bComboMarriedID);
            this.Group1.Controls.Add(this.bTextAge);
            this.Group1.Controls.Add(this.bTextTeleNum);
            this.Group1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Group1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Group1.Location = new System.Drawing.Point(0, 44);
            this.Group1.Name = "Group1";
            this.Group1.Size = new System.Drawing.Size(954, 188);
            this.Group1.TabIndex = 16;
            this.Group1.TabStop = false;
            this.Group1.Text = "人员信息";
            // 
            // btnQryPati
            // 
            this.btnQryPati.Image = global::ElnoTor.TRAN.BPE.UI.Properties.Resources.search;
            this.btnQryPati.Location = new System.Drawing.Point(184, 42);
            this.btnQryPati.Name = "btnQryPati";
            this.btnQryPati.Size = new System.Drawing.Size(32, 23);
            this.btnQryPati.TabIndex = 25;
            this.btnQryPati.UseVisualStyleBackColor = true;
            this.btnQryPati.Click += new System.EventHandler(this.btnQryPati_Click);
            // 
            // bTextPhyTimes
            // 
            this.bTextPhyTimes.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextPhyTimes.EmptyTextTip = null;
            this.bTextPhyTimes.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextPhyTimes.IsNumText = true;
            this.bTextPhyTimes.LabelText = "体检次数：";
            this.bTextPhyTimes.Location = new System.Drawing.Point(496, 44);
            this.bTextPhyTimes.Margin = new System.Windows.Forms.Padding(4);
            this.bTextPhyTimes.Name = "bTextPhyTimes";
            this.bTextPhyTimes.NumDigits = ((byte)(0));
            this.bTextPhyTimes.NumTextFormatString = "0";
            this.bTextPhyTimes.Size = new System.Drawing.Size(208, 23);
            this.bTextPhyTimes.TabIndex = 24;
            this.bTextPhyTimes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTextPhyTimes.Value = 0;
            // 
            // bTextNote
            // 
            this.bTextNote.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextNote.EmptyTextTip = null;
            this.bTextNote.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextNote.LabelText = "备    注：";
            this.bTextNote.Location = new System.Drawing.Point(8, 159);
            this.bTextNote.Margin = new System.Windows.Forms.Padding(4);
            this.bTextNote.Name = "bTextNote";
            this.bTextNote.Size = new System.Drawing.Size(436, 23);
            this.bTextNote.TabIndex = 22;
            // 
            // bTextSerialnumber
            // 
            this.bTextSerialnumber.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextSerialnumber.EmptyTextTip = null;
            this.bTextSerialnumber.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextSerialnumber.LabelText = "流水号：";
            this.bTextSerialnumber.Location = new System.Drawing.Point(174, 230);
            this.bTextSerialnumber.Margin = new System.Windows.Forms.Padding(4);
            this.bTextSerialnumber.Name = "bTextSerialnumber";
            this.bTextSerialnumber.Size = new System.Drawing.Size(114, 23);
            this.bTextSerialnumber.TabIndex = 21;
            // 
            // bhTextPhyID
            // 
            this.bhTextPhyID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bhTextPhyID.EmptyTextTip = null;
            this.bhTextPhyID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTextPhyID.IsTextWithHelp = false;
            this.bhTextPhyID.LabelText = "体检编号：";
            this.bhTextPhyID.Location = new System.Drawing.Point(9, 15);
            this.bhTextPhyID.Margin = new System.Windows.Forms.Padding(5);
            this.bhTextPhyID.Name = "bhTextPhyID";
            this.bhTextPhyID.Size = new System.Drawing.Size(207, 23);
            this.bhTextPhyID.TabIndex = 20;
            // 
            // bTextResID
            // 
            this.bTextResID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextResID.EmptyTextTip = null;
            this.bTextResID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextResID.LabelText = "预约流水号：";
            this.bTextResID.Location = new System.Drawing.Point(290, 230);
            this.bTextResID.Margin = new System.Windows.Forms.Padding(4);
            this.bTextResID.Name = "bTextResID";
            this.bTextResID.Size = new System.Drawing.Size(137, 23);
            this.bTextResID.TabIndex = 18;
            // 
            // bhTextUnitID
            // 
            this.bhTextUnitID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bhTextUnitID.DataBindingsID = "UnitID";
            this.bhTextUnitID.DataBindingsValue = "UnitName";
            this.bhTextUnitID.EmptyTextTip = null;
            this.bhTextUnitID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bhTextUnitID.LabelText = "工作单位：";
            this.bhTextUnitID.Location = new System.Drawing.Point(7, 130);
            this.bhTextUnitID.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.bhTextUnitID.Name = "bhTextUnitID";
            this.bhTextUnitID.Size = new System.Drawing.Size(437, 23);
            this.bhTextUnitID.TabIndex = 17;
            // 
            // bTextPatiID
            // 
            this.bTextPatiID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextPatiID.EmptyTextTip = null;
            this.bTextPatiID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextPatiID.LabelText = "人员编码：";
            this.bTextPatiID.Location = new System.Drawing.Point(10, 230);
            this.bTextPatiID.Margin = new System.Windows.Forms.Padding(4);
            this.bTextPatiID.Name = "bTextPatiID";
            this.bTextPatiID.Size = new System.Drawing.Size(156, 23);
            this.bTextPatiID.TabIndex = 16;
            // 
            // bDateBirthDate
            // 
            this.bDateBirthDate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bDateBirthDate.DateFormat = "yyyy-MM-dd ";
            this.bDateBirthDate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bDateBirthDate.LabelText = "出生日期：";
            this.bDateBirthDate.Location = new System.Drawing.Point(496, 73);
            this.bDateBirthDate.Margin = new System.Windows.Forms.Padding(2);
            this.bDateBirthDate.Name = "bDateBirthDate";
            this.bDateBirthDate.Size = new System.Drawing.Size(208, 23);
            this.bDateBirthDate.TabIndex = 5;
            this.bDateBirthDate.Value = new System.DateTime(2010, 8, 5, 18, 59, 21, 328);
            this.bDateBirthDate.DateChanged += new System.EventHandler(this.bDateBirthDate_DateChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtLable);
            this.groupBox4.Controls.Add(this.TxtReportPersonNum);
            this.groupBox4.Controls.Add(this.TxtAllPersonNum);
            this.groupBox4.Controls.Add(this.bComboResUnit);
            this.groupBox4.Controls.Add(this.rBtnTeam);
            this.groupBox4.Controls.Add(this.rBtnPersonal);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(954, 44);
            this.groupBox4.TabIndex = 18;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "体检类别";
            // 
            // txtLable
            // 
            this.txtLable.AutoSize = true;
            this.txtLable.Location = new System.Drawing.Point(860, 18);
            this.txtLable.Name = "txtLable";
            this.txtLable.Size = new System.Drawing.Size(21, 14);
            this.txtLable.TabIndex = 7;
            this.txtLable.Text = "人";
            this.txtLable.Visible = false;
            // 
            // TxtReportPersonNum
            // 
            this.TxtReportPersonNum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TxtReportPersonNum.EmptyTextTip = null;
            this.TxtReportPersonNum.Enabled = false;
            this.TxtReportPersonNum.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtReportPersonNum.LabelText = "人  已登记：";
            this.TxtReportPersonNum.Location = new System.Drawing.Point(722, 14);
            this.TxtReportPersonNum.Margin = new System.Windows.Forms.Padding(4);
            this.TxtReportPersonNum.Name = "TxtReportPersonNum";
            this.TxtReportPersonNum.Size = new System.Drawing.Size(135, 23);
            this.TxtReportPersonNum.TabIndex = 6;
            this.TxtReportPersonNum.Visible = false;
            // 
            // TxtAllPersonNum
            // 
            this.TxtAllPersonNum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TxtAllPersonNum.EmptyTextTip = null;
            this.TxtAllPersonNum.Enabled = false;
            this.TxtAllPersonNum.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtAllPersonNum.LabelText = "共计：";
            this.TxtAllPersonNum.Location = new System.Drawing.Point(632, 14);
            this.TxtAllPersonNum.Margin = new System.Windows.Forms.Padding(4);
            this.TxtAllPersonNum.Name = "TxtAllPersonNum";
            this.TxtAllPersonNum.Size = new System.Drawing.Size(88, 23);
            this.TxtAllPersonNum.TabIndex = 5;
            this.TxtAllPersonNum.Visible = false;
            // 
            // bComboResUnit
            // 
            this.bComboResUnit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bComboResUnit.DataBindingsID = "UnitID";
            this.bComboResUnit.DataBindingsValue = "UnitName";
            this.bComboResUnit.DropDownWidth = 198;
            this.bComboResUnit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bComboResUnit.ItemHeight = 14;
            this.bComboResUnit.LabelText = "预约单位：";
            this.bComboResUnit.Location = new System.Drawing.Point(360, 14);
            this.bComboResUnit.Name = "bComboResUnit";
            this.bComboResUnit.Size = new System.Drawing.Size(265, 22);
            this.bComboResUnit.TabIndex = 4;
            this.bComboResUnit.SelectedIndexChanged += new System.EventHandler(this.bComboResUnit_SelectedIndexChanged);
            // 
            // rBtnTeam
            // 
            this.rBtnTeam.AutoSize = true;
            this.rBtnTeam.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rBtnTeam.Location = new System.Drawing.Point(245, 16);
            this.rBtnTeam.Name = "rBtnTeam";
            this.rBtnTeam.Size = new System.Drawing.Size(81, 18);
            this.rBtnTeam.TabIndex = 3;
            this.rBtnTeam.TabStop = true;
            this.rBtnTeam.Text = "团体受检";
            this.rBtnTeam.UseVisualStyleBackColor = true;
            this.rBtnTeam.CheckedChanged += new System.EventHandler(this.rBtnTeam_CheckedChanged);
            // 
            // rBtnPersonal
            // 
            this.rBtnPersonal.AutoSize = true;
            this.rBtnPersonal.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rBtnPersonal.Location = new System.Drawing.Point(73, 16);
            this.rBtnPersonal.Name = "rBtnPersonal";
            this.rBtnPersonal.Size = new System.Drawing.Size(81, 18);
            this.rBtnPersonal.TabIndex = 2;
            this.rBtnPersonal.TabStop = true;
            this.rBtnPersonal.Text = "个体受检";
            this.rBtnPersonal.UseVisualStyleBackColor = true;
            this.rBtnPersonal.CheckedChanged += new System.EventHandler(this.rBtnPersonal_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BtnClear);
            this.groupBox1.Controls.Add(this.bComboPhyTypeID);
            this.groupBox1.Controls.Add(this.bTextPhyType);
            this.groupBox1.Controls.Add(this.bTextPhyValue);
            this.groupBox1.Controls.Add(this.btnSelectSeal);
            this.groupBox1.Controls.Add(this.bTextPrice);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(0, 267);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(392, 256);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "体检信息";
            // 
            // BtnClear
            // 
            this.BtnClear.Location = new System.Drawing.Point(279, 49);
            this.BtnClear.Name = "BtnClear";
            this.BtnClear.Size = new System.Drawing.Size(72, 23);
            this.BtnClear.TabIndex = 7;
            this.BtnClear.Text = "清空";
            this.BtnClear.UseVisualStyleBackColor = true;
            this.BtnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // bComboPhyTypeID
            // 
            this.bComboPhyTypeID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bComboPhyTypeID.DataBindingsID = "CodeID";
            this.bComboPhyTypeID.DataBindingsValue = "CodeName";
            this.bComboPhyTypeID.DropDownWidth = 101;
            this.bComboPhyTypeID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bComboPhyTypeID.ItemHeight = 14;
            this.bComboPhyTypeID.LabelText = "体检方式：";
            this.bComboPhyTypeID.ListSQL = "Select CodeID,CodeName From BHD01010 Where CodeTypeID=\'070308\'";
            this.bComboPhyTypeID.Location = new System.Drawing.Point(9, 20);
            this.bComboPhyTypeID.Name = "bComboPhyTypeID";
            this.bComboPhyTypeID.Size = new System.Drawing.Size(250, 22);
            this.bComboPhyTypeID.TabIndex = 6;
            this.bComboPhyTypeID.SelectedIndexChanged += new System.EventHandler(this.bComboPhyTypeID_SelectedIndexChanged);
            // 
            // bTextPhyType
            // 
            this.bTextPhyType.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextPhyType.EmptyTextTip = null;
            this.bTextPhyType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextPhyType.LabelText = "检查内容：";
            this.bTextPhyType.Location = new System.Drawing.Point(9, 49);
            this.bTextPhyType.Margin = new System.Windows.Forms.Padding(4);
            this.bTextPhyType.Name = "bTextPhyType";
            this.bTextPhyType.Size = new System.Drawing.Size(250, 23);
            this.bTextPhyType.TabIndex = 5;
            // 
            // bTextPhyValue
            // 
            this.bTextPhyValue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextPhyValue.EmptyTextTip = null;
            this.bTextPhyValue.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextPhyValue.LabelText = "套餐编码：";
            this.bTextPhyValue.Location = new System.Drawing.Point(9, 110);
            this.bTextPhyValue.Margin = new System.Windows.Forms.Padding(4);
            this.bTextPhyValue.Name = "bTextPhyValue";
            this.bTextPhyValue.Size = new System.Drawing.Size(250, 23);
            this.bTextPhyValue.TabIndex = 4;
            this.bTextPhyValue.Visible = false;
            // 
            // btnSelectSeal
            // 
            this.btnSelectSeal.Location = new System.Drawing.Point(279, 20);
            this.btnSelectSeal.Name = "btnSelectSeal";
            this.btnSelectSeal.Size = new System.Drawing.Size(72, 23);
            this.btnSelectSeal.TabIndex = 2;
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
            this.bTextPrice.Location = new System.Drawing.Point(9, 79);
            this.bTextPrice.Margin = new System.Windows.Forms.Padding(4);
            this.bTextPrice.Name = "bTextPrice";
            this.bTextPrice.Size = new System.Drawing.Size(250, 23);
            this.bTextPrice.TabIndex = 1;
            this.bTextPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTextPrice.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.bDataGrid1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.Location = new System.Drawing.Point(392, 267);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(562, 256);
            this.groupBox3.TabIndex = 20;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "体检项目明细";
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
            this.DictOrdName,
            this.OrgName,
            this.Price});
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
            this.bDataGrid1.RowHeadersWidth = 44;
            this.bDataGrid1.RowTemplate.Height = 23;
            this.bDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.bDataGrid1.ShowRowIndex = true;
            this.bDataGrid1.Size = new System.Drawing.Size(556, 234);
            this.bDataGrid1.TabIndex = 0;
            // 
            // DictOrdName
            // 
            this.DictOrdName.DataPropertyName = "DictOrdName";
            this.DictOrdName.HeaderText = "项目名称";
            this.DictOrdName.Name = "DictOrdName";
            this.DictOrdName.ReadOnly = true;
            this.DictOrdName.Width = 200;
            // 
            // OrgName
            // 
            this.OrgName.DataPropertyName = "OrgName";
            this.OrgName.HeaderText = "科室";
            this.OrgName.Name = "OrgName";
            this.OrgName.ReadOnly = true;
            this.OrgName.Width = 150;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.Price.DefaultCellStyle = dataGridViewCellStyle4;
            this.Price.HeaderText = "价格";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.Price.Width = 120;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Group1);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(954, 232);
            this.panel1.TabIndex = 21;
            // 
            // FrmRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 523);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "FrmRegister";
            this.Text = "体检登记";
            this.Load += new System.EventHandler(this.FrmRegister_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.Group1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bDataGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton tsQry;
        private Bright.Library.UI.Controls.BHText bhTextCardID;
        private Bright.Library.UI.Controls.BDate bDateRegister;
        private Bright.Library.UI.Controls.BText bTextPatiName;
        private Bright.Library.UI.Controls.BCombo bComboSex;
        private Bright.Library.UI.Controls.BText bTextAge;
        private Bright.Library.UI.Controls.BText bTextTeleNum;
        private Bright.Library.UI.Controls.BText bTextAddr;
        private Bright.Library.UI.Controls.BCombo bComboMarriedID;
        private Bright.Library.UI.Controls.BCombo bComboOccupationID;
        private Bright.Library.UI.Controls.BText bTextIDCard;
        private System.Windows.Forms.GroupBox Group1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsBtnSave;
        private System.Windows.Forms.ToolStripButton tsBtnRefursh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnExit;
        private Bright.Library.UI.Controls.BText bTextResID;
        private Bright.Library.UI.Controls.BHText bhTextUnitID;
        private Bright.Library.UI.Controls.BText bTextPatiID;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rBtnTeam;
        private System.Windows.Forms.RadioButton rBtnPersonal;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSelectSeal;
        private Bright.Library.UI.Controls.BText bTextPrice;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel1;
        private Bright.Library.UI.Controls.BHText bhTextPhyID;
        private Bright.Library.UI.Controls.BDataGrid bDataGrid1;
        private Bright.Library.UI.Controls.BText bTextSerialnumber;
        private Bright.Library.UI.Controls.BText bTextPhyValue;
        private Bright.Library.UI.Controls.BText bTextPhyType;
        private Bright.Library.UI.Controls.BDate bDateBirthDate;
        private Bright.Library.UI.Controls.BText bTextNote;
        private Bright.Library.UI.Controls.BCombo bComboPhyTypeID;
        private System.Windows.Forms.Button BtnClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.DataGridViewTextBoxColumn DictOrdName;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrgName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private Bright.Library.UI.Controls.BCombo bComboResUnit;
        private Bright.Library.UI.Controls.BText bTextPhyTimes;
        private System.Windows.Forms.Button btnQryPati;
        private Bright.Library.UI.Controls.BText TxtReportPersonNum;
        private Bright.Library.UI.Controls.BText TxtAllPersonNum;
        private System.Windows.Forms.Label txtLable;
    }
}
