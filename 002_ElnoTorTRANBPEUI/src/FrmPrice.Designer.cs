namespace ElnoTor.TRAN.BPE.UI
{
    partial class FrmPrice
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrice));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bTextUnitName = new Bright.Library.UI.Controls.BText();
            this.bTextOccupationName = new Bright.Library.UI.Controls.BText();
            this.bTextMerrid = new Bright.Library.UI.Controls.BText();
            this.bTextAge = new Bright.Library.UI.Controls.BText();
            this.bTextSex = new Bright.Library.UI.Controls.BText();
            this.bTextPatiName = new Bright.Library.UI.Controls.BText();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.bTextNumber = new Bright.Library.UI.Controls.BText();
            this.bTextPrice = new Bright.Library.UI.Controls.BText();
            this.bTextPhyType = new Bright.Library.UI.Controls.BText();
            this.bTextChange = new Bright.Library.UI.Controls.BText();
            this.bTextRevAmount = new Bright.Library.UI.Controls.BText();
            this.bTextTolAmount = new Bright.Library.UI.Controls.BText();
            this.btnPayPrice = new System.Windows.Forms.Button();
            this.btnTeamBill = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bTextUnitName);
            this.groupBox1.Controls.Add(this.bTextOccupationName);
            this.groupBox1.Controls.Add(this.bTextMerrid);
            this.groupBox1.Controls.Add(this.bTextAge);
            this.groupBox1.Controls.Add(this.bTextSex);
            this.groupBox1.Controls.Add(this.bTextPatiName);
            this.groupBox1.Location = new System.Drawing.Point(3, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(532, 80);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "人员信息";
            // 
            // bTextUnitName
            // 
            this.bTextUnitName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextUnitName.EmptyTextTip = null;
            this.bTextUnitName.Enabled = false;
            this.bTextUnitName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextUnitName.LabelText = "单位：";
            this.bTextUnitName.Location = new System.Drawing.Point(141, 50);
            this.bTextUnitName.Margin = new System.Windows.Forms.Padding(4);
            this.bTextUnitName.Name = "bTextUnitName";
            this.bTextUnitName.Size = new System.Drawing.Size(376, 23);
            this.bTextUnitName.TabIndex = 5;
            // 
            // bTextOccupationName
            // 
            this.bTextOccupationName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextOccupationName.EmptyTextTip = null;
            this.bTextOccupationName.Enabled = false;
            this.bTextOccupationName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextOccupationName.LabelText = "职业：";
            this.bTextOccupationName.Location = new System.Drawing.Point(18, 50);
            this.bTextOccupationName.Margin = new System.Windows.Forms.Padding(4);
            this.bTextOccupationName.Name = "bTextOccupationName";
            this.bTextOccupationName.Size = new System.Drawing.Size(115, 23);
            this.bTextOccupationName.TabIndex = 4;
            // 
            // bTextMerrid
            // 
            this.bTextMerrid.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextMerrid.EmptyTextTip = null;
            this.bTextMerrid.Enabled = false;
            this.bTextMerrid.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextMerrid.LabelText = "婚姻：";
            this.bTextMerrid.Location = new System.Drawing.Point(401, 23);
            this.bTextMerrid.Margin = new System.Windows.Forms.Padding(4);
            this.bTextMerrid.Name = "bTextMerrid";
            this.bTextMerrid.Size = new System.Drawing.Size(116, 23);
            this.bTextMerrid.TabIndex = 3;
            // 
            // bTextAge
            // 
            this.bTextAge.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextAge.EmptyTextTip = null;
            this.bTextAge.Enabled = false;
            this.bTextAge.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextAge.LabelText = "年龄：";
            this.bTextAge.Location = new System.Drawing.Point(273, 23);
            this.bTextAge.Margin = new System.Windows.Forms.Padding(4);
            this.bTextAge.Name = "bTextAge";
            this.bTextAge.Size = new System.Drawing.Size(120, 23);
            this.bTextAge.TabIndex = 2;
            // 
            // bTextSex
            // 
            this.bTextSex.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextSex.EmptyTextTip = null;
            this.bTextSex.Enabled = false;
            this.bTextSex.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextSex.LabelText = "性别：";
            this.bTextSex.Location = new System.Drawing.Point(141, 23);
            this.bTextSex.Margin = new System.Windows.Forms.Padding(4);
            this.bTextSex.Name = "bTextSex";
            this.bTextSex.Size = new System.Drawing.Size(124, 23);
            this.bTextSex.TabIndex = 1;
            // 
            // bTextPatiName
            // 
            this.bTextPatiName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextPatiName.EmptyTextTip = null;
            this.bTextPatiName.Enabled = false;
            this.bTextPatiName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextPatiName.LabelText = "姓名：";
            this.bTextPatiName.Location = new System.Drawing.Point(18, 23);
            this.bTextPatiName.Margin = new System.Windows.Forms.Padding(4);
            this.bTextPatiName.Name = "bTextPatiName";
            this.bTextPatiName.Size = new System.Drawing.Size(115, 23);
            this.bTextPatiName.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.bTextNumber);
            this.groupBox2.Controls.Add(this.bTextPrice);
            this.groupBox2.Controls.Add(this.bTextPhyType);
            this.groupBox2.Controls.Add(this.bTextChange);
            this.groupBox2.Controls.Add(this.bTextRevAmount);
            this.groupBox2.Controls.Add(this.bTextTolAmount);
            this.groupBox2.Location = new System.Drawing.Point(3, 95);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(532, 82);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "费用信息";
            // 
            // bTextNumber
            // 
            this.bTextNumber.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextNumber.EmptyTextTip = null;
            this.bTextNumber.Enabled = false;
            this.bTextNumber.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextNumber.IsNumText = true;
            this.bTextNumber.LabelText = "人数：";
            this.bTextNumber.Location = new System.Drawing.Point(397, 19);
            this.bTextNumber.Margin = new System.Windows.Forms.Padding(4);
            this.bTextNumber.Name = "bTextNumber";
            this.bTextNumber.NumDigits = ((byte)(0));
            this.bTextNumber.NumTextFormatString = "0";
            this.bTextNumber.Size = new System.Drawing.Size(120, 23);
            this.bTextNumber.TabIndex = 2;
            this.bTextNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTextNumber.Value = 0;
            // 
            // bTextPrice
            // 
            this.bTextPrice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextPrice.EmptyTextTip = null;
            this.bTextPrice.Enabled = false;
            this.bTextPrice.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextPrice.IsNumText = true;
            this.bTextPrice.LabelText = "价格：";
            this.bTextPrice.Location = new System.Drawing.Point(229, 19);
            this.bTextPrice.Margin = new System.Windows.Forms.Padding(4);
            this.bTextPrice.Name = "bTextPrice";
            this.bTextPrice.Size = new System.Drawing.Size(120, 23);
            this.bTextPrice.TabIndex = 1;
            this.bTextPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTextPrice.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // bTextPhyType
            // 
            this.bTextPhyType.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextPhyType.EmptyTextTip = null;
            this.bTextPhyType.Enabled = false;
            this.bTextPhyType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextPhyType.LabelText = "检查项目：";
            this.bTextPhyType.Location = new System.Drawing.Point(7, 19);
            this.bTextPhyType.Margin = new System.Windows.Forms.Padding(4);
            this.bTextPhyType.Name = "bTextPhyType";
            this.bTextPhyType.Size = new System.Drawing.Size(196, 23);
            this.bTextPhyType.TabIndex = 0;
            // 
            // bTextChange
            // 
            this.bTextChange.EmptyTextTip = null;
            this.bTextChange.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextChange.ForeColor = System.Drawing.Color.Red;
            this.bTextChange.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTextChange.IsNumText = true;
            this.bTextChange.LabelText = "找零：";
            this.bTextChange.Location = new System.Drawing.Point(397, 50);
            this.bTextChange.Margin = new System.Windows.Forms.Padding(4);
            this.bTextChange.Name = "bTextChange";
            this.bTextChange.ReadOnly = true;
            this.bTextChange.Size = new System.Drawing.Size(120, 23);
            this.bTextChange.TabIndex = 5;
            this.bTextChange.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTextChange.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // bTextRevAmount
            // 
            this.bTextRevAmount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextRevAmount.EmptyTextTip = null;
            this.bTextRevAmount.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextRevAmount.IsNumText = true;
            this.bTextRevAmount.LabelText = "实收：";
            this.bTextRevAmount.Location = new System.Drawing.Point(229, 50);
            this.bTextRevAmount.Margin = new System.Windows.Forms.Padding(4);
            this.bTextRevAmount.Name = "bTextRevAmount";
            this.bTextRevAmount.Size = new System.Drawing.Size(120, 23);
            this.bTextRevAmount.TabIndex = 4;
            this.bTextRevAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTextRevAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.bTextRevAmount.Leave += new System.EventHandler(this.bTextRevAmount_Leave);
            // 
            // bTextTolAmount
            // 
            this.bTextTolAmount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextTolAmount.EmptyTextTip = null;
            this.bTextTolAmount.Enabled = false;
            this.bTextTolAmount.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextTolAmount.IsNumText = true;
            this.bTextTolAmount.LabelText = "应收：";
            this.bTextTolAmount.Location = new System.Drawing.Point(35, 50);
            this.bTextTolAmount.Margin = new System.Windows.Forms.Padding(4);
            this.bTextTolAmount.Name = "bTextTolAmount";
            this.bTextTolAmount.Size = new System.Drawing.Size(168, 23);
            this.bTextTolAmount.TabIndex = 3;
            this.bTextTolAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTextTolAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // btnPayPrice
            // 
            this.btnPayPrice.Location = new System.Drawing.Point(208, 200);
            this.btnPayPrice.Name = "btnPayPrice";
            this.btnPayPrice.Size = new System.Drawing.Size(75, 24);
            this.btnPayPrice.TabIndex = 2;
            this.btnPayPrice.Text = "现金确认";
            this.btnPayPrice.UseVisualStyleBackColor = true;
            this.btnPayPrice.Click += new System.EventHandler(this.btnPayPrice_Click);
            // 
            // btnTeamBill
            // 
            this.btnTeamBill.Location = new System.Drawing.Point(38, 200);
            this.btnTeamBill.Name = "btnTeamBill";
            this.btnTeamBill.Size = new System.Drawing.Size(75, 24);
            this.btnTeamBill.TabIndex = 1;
            this.btnTeamBill.Text = "团体记账";
            this.btnTeamBill.UseVisualStyleBackColor = true;
            this.btnTeamBill.Click += new System.EventHandler(this.btnTeamBill_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(378, 200);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(76, 24);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "返回";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmPrice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 267);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnTeamBill);
            this.Controls.Add(this.btnPayPrice);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmPrice";
            this.Text = "付款收费";
            this.Load += new System.EventHandler(this.FrmPrice_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private Bright.Library.UI.Controls.BText bTextSex;
        private Bright.Library.UI.Controls.BText bTextPatiName;
        private Bright.Library.UI.Controls.BText bTextUnitName;
        private Bright.Library.UI.Controls.BText bTextOccupationName;
        private Bright.Library.UI.Controls.BText bTextMerrid;
        private Bright.Library.UI.Controls.BText bTextAge;
        private System.Windows.Forms.GroupBox groupBox2;
        private Bright.Library.UI.Controls.BText bTextChange;
        private Bright.Library.UI.Controls.BText bTextRevAmount;
        private Bright.Library.UI.Controls.BText bTextTolAmount;
        private System.Windows.Forms.Button btnPayPrice;
        private System.Windows.Forms.Button btnTeamBill;
        private System.Windows.Forms.Button btnExit;
        private Bright.Library.UI.Controls.BText bTextPhyType;
        private Bright.Library.UI.Controls.BText bTextNumber;
        private Bright.Library.UI.Controls.BText bTextPrice;
    }
}
