/*
 * Dialog showing a read-only item grid, a read-only execution grid, a quantity box and a reason
 * box; InitializeComponent wires Load and the confirm and cancel clicks to the handlers below.
 */
using System;
using System.Windows.Forms;
using Bright.Library.UI;
using Bright.Library.UI.Controls;
using Bright.Library.UI.InputHelp;
using Bright.Data;
using static BH.WinForm.BHGrid;
namespace ElnoTor.TRAN.BOW.UI
{
    public partial class FrmUpdateBOW04041 : BaseForm
    {
        #region 公共
        public FrmUpdateBOW04041()
        {
            // Creates the controls and attaches the Load and Click handlers, so none of them fire
            // without this call.
            InitializeComponent();
        }
        #endregion
        #region 窗体事件
        private void FrmUpdateBOW04041_Load(object sender, EventArgs e)
        {
           
        }
        #endregion
        #region 基本操作
        private void btnCfm_Click(object sender, EventArgs e)
        {
         
        }

        private void btnCcl_Click(object sender, EventArgs e)
        {
            // Closes the dialog without reading either text box.
            this.Close();
        }
        #endregion
    }
}
