#pragma warning disable 1591

namespace ElnoTor.TRAN.BOW.UI
{
    partial class FrmOutExec_DrugPrint
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.bhGrid1.Size = new System.Drawing.Size(610, 357);
            this.bhGrid1.TabIndex = 0;
            this.bhGrid1.TemplateFile = "";
            // 
            // bhGrid1_Sheet1
            // 
            this.bhGrid1_Sheet1.Reset();
            this.bhGrid1_Sheet1.SheetName = "Sheet1";
            // 
            // FrmOutExec_DrugPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 357);
            this.Controls.Add(this.bhGrid1);
            this.Name = "FrmOutExec_DrugPrint";
            this.Text = "FrmOutExec_DrugPrint";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private BH.WinForm.BHGrid bhGrid1;
        private FarPoint.Win.Spread.SheetView bhGrid1_Sheet1;
    }
}
