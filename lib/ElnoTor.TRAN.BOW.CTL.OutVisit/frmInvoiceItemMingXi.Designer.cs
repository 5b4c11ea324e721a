namespace ElnoTor.TRAN.BOW.CTL.OutVisit
{
    partial class frmInvoiceItemMingXi
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtInvState = new Bright.Library.UI.Controls.BText();
            this.txtInvDate = new Bright.Library.UI.Controls.BText();
            this.txtPatiName = new Bright.Library.UI.Controls.BText();
            this.txtInvoiceID = new Bright.Library.UI.Controls.BText();
            this.bhGrid1 = new BH.WinForm.BHGrid();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtInvState);
            this.panel1.Controls.Add(this.txtInvDate);
            this.panel1.Controls.Add(this.txtPatiName);
            this.panel1.Controls.Add(this.txtInvoiceID);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 72);
            this.panel1.TabIndex = 0;
            // 
            // txtInvoiceID
            // 
            this.txtInvoiceID.LabelText = "发票号：";
            this.txtInvoiceID.Location = new System.Drawing.Point(8, 8);
            this.txtInvoiceID.Name = "txtInvoiceID";
            this.txtInvoiceID.ReadOnly = true;
            this.txtInvoiceID.Size = new System.Drawing.Size(220, 26);
            this.txtInvoiceID.TabIndex = 0;
            // 
            // txtPatiName
            // 
            this.txtPatiName.LabelText = "姓名：";
            this.txtPatiName.Location = new System.Drawing.Point(240, 8);
            this.txtPatiName.Name = "txtPatiName";
            this.txtPatiName.ReadOnly = true;
            this.txtPatiName.Size = new System.Drawing.Size(180, 26);
            this.txtPatiName.TabIndex = 1;
            // 
            // txtInvDate
            // 
            this.txtInvDate.LabelText = "开票时间：";
            this.txtInvDate.Location = new System.Drawing.Point(8, 40);
            this.txtInvDate.Name = "txtInvDate";
            this.txtInvDate.ReadOnly = true;
            this.txtInvDate.Size = new System.Drawing.Size(260, 26);
            this.txtInvDate.TabIndex = 2;
            // 
            // txtInvState
            // 
            this.txtInvState.LabelText = "状态：";
            this.txtInvState.Location = new System.Drawing.Point(280, 40);
            this.txtInvState.Name = "txtInvState";
            this.txtInvState.ReadOnly = true;
            this.txtInvState.Size = new System.Drawing.Size(140, 26);
            this.txtInvState.TabIndex = 3;
            // 
            // bhGrid1
            // 
            this.bhGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bhGrid1.Location = new System.Drawing.Point(0, 72);
            this.bhGrid1.Name = "bhGrid1";
            this.bhGrid1.Size = new System.Drawing.Size(640, 288);
            this.bhGrid1.TabIndex = 1;
            // 
            // frmInvoiceItemMingXi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Controls.Add(this.bhGrid1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frmInvoiceItemMingXi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "票据明细";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInvoiceItemMingXi_KeyDown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private Bright.Library.UI.Controls.BText txtInvoiceID;
        private Bright.Library.UI.Controls.BText txtPatiName;
        private Bright.Library.UI.Controls.BText txtInvDate;
        private Bright.Library.UI.Controls.BText txtInvState;
        private BH.WinForm.BHGrid bhGrid1;
    }
}
