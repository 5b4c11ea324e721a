namespace ElnoTor.TRAN.BOW.UI
{
    partial class FrmQryCardID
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQryCardID));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bComboSex = new Bright.Library.UI.Controls.BCombo();
            this.btnQry = new System.Windows.Forms.Button();
            this.bTxtPatiName = new Bright.Library.UI.Controls.BText();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.bhGrid1 = new BH.WinForm.BHGrid();
            this.bhGrid1_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolClear = new System.Windows.Forms.ToolStripButton();
            this.Exit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bComboSex);
            this.groupBox1.Controls.Add(this.btnQry);
            this.groupBox1.Controls.Add(this.bTxtPatiName);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(691, 51);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询信息";
            // 
            // bComboSex
            // 
            this.bComboSex.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bComboSex.DataBindingsID = "CodeID";
            this.bComboSex.DataBindingsValue = "CodeName";
            this.bComboSex.DropDownWidth = 102;
            this.bComboSex.ItemHeight = 14;
            this.bComboSex.LabelText = "性别：";
            this.bComboSex.ListSQL = "SELECT CodeID,CodeName FROM BHD01010 WHERE CodeTypeID=\'000118\'";
            this.bComboSex.Location = new System.Drawing.Point(262, 21);
            this.bComboSex.Margin = new System.Windows.Forms.Padding(2);
            this.bComboSex.Name = "bComboSex";
            this.bComboSex.Size = new System.Drawing.Size(141, 22);
            this.bComboSex.TabIndex = 3;
            // 
            // btnQry
            // 
            this.btnQry.Location = new System.Drawing.Point(468, 21);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(75, 23);
            this.btnQry.TabIndex = 1;
            this.btnQry.Text = "查询";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // bTxtPatiName
            // 
            this.bTxtPatiName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTxtPatiName.LabelText = "患者姓名：";
            this.bTxtPatiName.Location = new System.Drawing.Point(10, 22);
            this.bTxtPatiName.Margin = new System.Windows.Forms.Padding(2);
            this.bTxtPatiName.Name = "bTxtPatiName";
            this.bTxtPatiName.NumIntLength = ((byte?)(2));
            this.bTxtPatiName.Size = new System.Drawing.Size(217, 23);
            this.bTxtPatiName.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.bhGrid1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 88);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(691, 255);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "患者列表";
            // 
            // bhGrid1
            // 
            this.bhGrid1.AccessibleDescription = "";
            this.bhGrid1.BindingObject = null;
            this.bhGrid1.BindingProperty = null;
            this.bhGrid1.BindingShowProperty = null;
            this.bhGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bhGrid1.Location = new System.Drawing.Point(3, 19);
            this.bhGrid1.MaxCols = 500;
            this.bhGrid1.MaxRows = 500;
            this.bhGrid1.Name = "bhGrid1";
            this.bhGrid1.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.bhGrid1_Sheet1});
            this.bhGrid1.Size = new System.Drawing.Size(685, 233);
            this.bhGrid1.TabIndex = 0;
            this.bhGrid1.TemplateFile = "";
            this.bhGrid1.BH_AfterEditCell += new BH.WinForm.BHGrid.BH_AfterEditCellEventHandler(this.bhGrid1_BH_AfterEditCell);
            // 
            // bhGrid1_Sheet1
            // 
            this.bhGrid1_Sheet1.Reset();
            this.bhGrid1_Sheet1.SheetName = "Sheet1";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolClear,
            this.toolStripSeparator1,
            this.Exit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(691, 37);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolClear
            // 
            this.toolClear.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.清屏;
            this.toolClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolClear.Name = "toolClear";
            this.toolClear.Size = new System.Drawing.Size(35, 34);
            this.toolClear.Text = "清屏";
            this.toolClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolClear.ToolTipText = "清屏-[F6]";
            this.toolClear.Click += new System.EventHandler(this.toolClear_Click);
            // 
            // Exit
            // 
            this.Exit.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.返回;
            this.Exit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Exit.Name = "Exit";
            this.Exit.Size = new System.Drawing.Size(35, 34);
            this.Exit.Text = "返回";
            this.Exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Exit.ToolTipText = "返回-[Esc]";
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 37);
            // 
            // FrmQryCardID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(691, 343);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FrmQryCardID";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "患者就诊卡查询";
            this.Load += new System.EventHandler(this.FrmQuyCardID_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmQryCardID_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private Bright.Library.UI.Controls.BText bTxtPatiName;
        private System.Windows.Forms.Button btnQry;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolClear;
        private System.Windows.Forms.ToolStripButton Exit;
        private Bright.Library.UI.Controls.BCombo bComboSex;
        private BH.WinForm.BHGrid bhGrid1;
        private FarPoint.Win.Spread.SheetView bhGrid1_Sheet1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
