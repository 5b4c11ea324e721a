namespace ElnoTor.TRAN.BPE.UI
{
    partial class FrmSetMeal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSetMeal));
            Bright.Library.UI.Controls.BTreeView.BTreeInfo bTreeInfo1 = new Bright.Library.UI.Controls.BTreeView.BTreeInfo();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnNewAdd = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.tsBtnRefursh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnExit = new System.Windows.Forms.ToolStripButton();
            this.bTreeView1 = new Bright.Library.UI.Controls.BTreeView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bTextIndex = new Bright.Library.UI.Controls.BText();
            this.bTextPrice = new Bright.Library.UI.Controls.BText();
            this.chBoxStop = new System.Windows.Forms.CheckBox();
            this.bTextInputStr = new Bright.Library.UI.Controls.BText();
            this.bTextSealName = new Bright.Library.UI.Controls.BText();
            this.bTextSealID = new Bright.Library.UI.Controls.BText();
            this.listViewSelect = new System.Windows.Forms.ListView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.listViewUnSelect = new System.Windows.Forms.ListView();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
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
            this.imageList1.Images.SetKeyName(5, "全选.png");
            this.imageList1.Images.SetKeyName(6, "全不选.png");
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnNewAdd,
            this.tsBtnSave,
            this.tsBtnRefursh,
            this.toolStripSeparator1,
            this.tsBtnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(884, 35);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsBtnNewAdd
            // 
            this.tsBtnNewAdd.Image = global::ElnoTor.TRAN.BPE.UI.Properties.Resources.f新建;
            this.tsBtnNewAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNewAdd.Name = "tsBtnNewAdd";
            this.tsBtnNewAdd.Size = new System.Drawing.Size(33, 32);
            this.tsBtnNewAdd.Text = "新建";
            this.tsBtnNewAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnNewAdd.Click += new System.EventHandler(this.tsBtnNewAdd_Click);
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
            // bTreeView1
            // 
            bTreeInfo1.BranchImageIndex = 0;
            bTreeInfo1.BranchSelectedImageIndex = 0;
            bTreeInfo1.FillTreeSQL = null;
            bTreeInfo1.LeafImageIndex = 1;
            bTreeInfo1.LeafSelectedImageIndex = 1;
            bTreeInfo1.RootImageIndex = 0;
            bTreeInfo1.RootSelectedImageIndex = 0;
            bTreeInfo1.RootText = "已维护套餐";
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
            this.bTreeView1.Size = new System.Drawing.Size(198, 621);
            this.bTreeView1.TabIndex = 1;
            this.bTreeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.bTreeView1_AfterSelect);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bTextIndex);
            this.groupBox1.Controls.Add(this.bTextPrice);
            this.groupBox1.Controls.Add(this.chBoxStop);
            this.groupBox1.Controls.Add(this.bTextInputStr);
            this.groupBox1.Controls.Add(this.bTextSealName);
            this.groupBox1.Controls.Add(this.bTextSealID);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(201, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(683, 76);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "套餐信息";
            // 
            // bTextIndex
            // 
            this.bTextIndex.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextIndex.EmptyTextTip = null;
            this.bTextIndex.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextIndex.IsNumText = true;
            this.bTextIndex.LabelText = "序号：";
            this.bTextIndex.Location = new System.Drawing.Point(506, 46);
            this.bTextIndex.Margin = new System.Windows.Forms.Padding(4);
            this.bTextIndex.Name = "bTextIndex";
            this.bTextIndex.NumDigits = ((byte)(0));
            this.bTextIndex.NumTextFormatString = "0";
            this.bTextIndex.Size = new System.Drawing.Size(92, 23);
            this.bTextIndex.TabIndex = 5;
            this.bTextIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTextIndex.Value = 0;
            // 
            // bTextPrice
            // 
            this.bTextPrice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextPrice.EmptyTextTip = null;
            this.bTextPrice.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextPrice.IsNumText = true;
            this.bTextPrice.LabelText = "价    格：";
            this.bTextPrice.Location = new System.Drawing.Point(225, 48);
            this.bTextPrice.Margin = new System.Windows.Forms.Padding(4);
            this.bTextPrice.Name = "bTextPrice";
            this.bTextPrice.Size = new System.Drawing.Size(262, 23);
            this.bTextPrice.TabIndex = 4;
            this.bTextPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bTextPrice.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // chBoxStop
            // 
            this.chBoxStop.AutoSize = true;
            this.chBoxStop.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chBoxStop.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chBoxStop.Location = new System.Drawing.Point(506, 25);
            this.chBoxStop.Name = "chBoxStop";
            this.chBoxStop.Size = new System.Drawing.Size(54, 18);
            this.chBoxStop.TabIndex = 3;
            this.chBoxStop.Text = "停用";
            this.chBoxStop.UseVisualStyleBackColor = true;
            // 
            // bTextInputStr
            // 
            this.bTextInputStr.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextInputStr.EmptyTextTip = null;
            this.bTextInputStr.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextInputStr.LabelText = "输 入 串：";
            this.bTextInputStr.Location = new System.Drawing.Point(7, 48);
            this.bTextInputStr.Margin = new System.Windows.Forms.Padding(4);
            this.bTextInputStr.Name = "bTextInputStr";
            this.bTextInputStr.Size = new System.Drawing.Size(211, 23);
            this.bTextInputStr.TabIndex = 2;
            // 
            // bTextSealName
            // 
            this.bTextSealName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextSealName.EmptyTextTip = null;
            this.bTextSealName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextSealName.LabelText = "套餐名称：";
            this.bTextSealName.Location = new System.Drawing.Point(225, 20);
            this.bTextSealName.Margin = new System.Windows.Forms.Padding(4);
            this.bTextSealName.Name = "bTextSealName";
            this.bTextSealName.Size = new System.Drawing.Size(263, 23);
            this.bTextSealName.TabIndex = 1;
            this.bTextSealName.Leave += new System.EventHandler(this.bTextSealName_Leave);
            // 
            // bTextSealID
            // 
            this.bTextSealID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bTextSealID.EmptyTextTip = null;
            this.bTextSealID.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bTextSealID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bTextSealID.LabelText = "套餐编码：";
            this.bTextSealID.Location = new System.Drawing.Point(7, 20);
            this.bTextSealID.Margin = new System.Windows.Forms.Padding(4);
            this.bTextSealID.Name = "bTextSealID";
            this.bTextSealID.ReadOnly = true;
            this.bTextSealID.Size = new System.Drawing.Size(210, 23);
            this.bTextSealID.TabIndex = 0;
            // 
            // listViewSelect
            // 
            this.listViewSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewSelect.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listViewSelect.LargeImageList = this.imageList1;
            this.listViewSelect.Location = new System.Drawing.Point(3, 19);
            this.listViewSelect.Name = "listViewSelect";
            this.listViewSelect.Size = new System.Drawing.Size(274, 523);
            this.listViewSelect.TabIndex = 3;
            this.listViewSelect.UseCompatibleStateImageBehavior = false;
            this.listViewSelect.DoubleClick += new System.EventHandler(this.listViewSelect_DoubleClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.listViewSelect);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(201, 111);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(280, 545);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "选中的体检项目";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.listViewUnSelect);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.Location = new System.Drawing.Point(481, 111);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(403, 545);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "未选中的体检项目";
            // 
            // listViewUnSelect
            // 
            this.listViewUnSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewUnSelect.LargeImageList = this.imageList1;
            this.listViewUnSelect.Location = new System.Drawing.Point(3, 19);
            this.listViewUnSelect.Name = "listViewUnSelect";
            this.listViewUnSelect.Size = new System.Drawing.Size(397, 523);
            this.listViewUnSelect.TabIndex = 3;
            this.listViewUnSelect.UseCompatibleStateImageBehavior = false;
            this.listViewUnSelect.DoubleClick += new System.EventHandler(this.listViewUnSelect_DoubleClick);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(198, 35);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 621);
            this.splitter1.TabIndex = 6;
            this.splitter1.TabStop = false;
            // 
            // FrmSetMeal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 656);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.bTreeView1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmSetMeal";
            this.Text = "套餐信息维护";
            this.Load += new System.EventHandler(this.FrmSetMeal_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private Bright.Library.UI.Controls.BTreeView bTreeView1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListView listViewSelect;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ListView listViewUnSelect;
        private System.Windows.Forms.Splitter splitter1;
        private Bright.Library.UI.Controls.BText bTextPrice;
        private System.Windows.Forms.CheckBox chBoxStop;
        private Bright.Library.UI.Controls.BText bTextInputStr;
        private Bright.Library.UI.Controls.BText bTextSealName;
        private Bright.Library.UI.Controls.BText bTextSealID;
        private System.Windows.Forms.ToolStripButton tsBtnSave;
        private System.Windows.Forms.ToolStripButton tsBtnRefursh;
        private System.Windows.Forms.ToolStripButton tsBtnExit;
        private System.Windows.Forms.ToolStripButton tsBtnNewAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private Bright.Library.UI.Controls.BText bTextIndex;
    }
}
