namespace ElnoTor.TRAN.BOW.UI
{
    public partial class FrmOutOrderPrint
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.bhGrid1 = new BH.WinForm.BHGrid();
            this.bhGrid1_Sheet1 = new FarPoint.Win.Spread.SheetView();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // bhGrid1
            // 
            this.bhGrid1.AccessibleDescription = "";
            this.bhGrid1.BindingObject = null;
            this.bhGrid1.BindingProperty = null;
            this.bhGrid1.BindingShowProperty = null;
            this.bhGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bhGrid1.Location = new System.Drawing.Point(0, 0);
            this.bhGrid1.MaxCols = 500;
            this.bhGrid1.MaxRows = 500;
            this.bhGrid1.Name = "bhGrid1";
            this.bhGrid1.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.bhGrid1_Sheet1});
            this.bhGrid1.Size = new System.Drawing.Size(542, 320);
            this.bhGrid1.TabIndex = 0;
            this.bhGrid1.TemplateFile = "";
            // 
            // bhGrid1_Sheet1
            // 
            this.bhGrid1_Sheet1.Reset();
            this.bhGrid1_Sheet1.SheetName = "Sheet1";
            // 
            // FrmOutOrderPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(542, 320);
            this.Controls.Add(this.bhGrid1);
            this.Name = "FrmOutOrderPrint";
            this.Text = "FrmOutOrderPrint";
            this.Load += new System.EventHandler(this.FrmOutOrderPrint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private BH.WinForm.BHGrid bhGrid1;
        private FarPoint.Win.Spread.SheetView bhGrid1_Sheet1;
    }
}
