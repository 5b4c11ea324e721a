/*
 * Toggles toolbar buttons by tab; the designer wires the tab control's SelectedIndexChanged event
 * and both Load events to handlers here, and only the tab handler has a body.
 */
using System;
using Bright.Library.UI;
using ElnoTor.Control;
using static BH.WinForm.BHGrid;
using Bright.Data.SqlResCtr;
using System.Windows.Forms;
using Bright.Library.UI.Controls;


namespace ElnoTor.TRAN.BOW.UI
{
    public partial class FrmWorkArrange : BaseForm
    {
        public FrmWorkArrange()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty, but the designer's Load subscription needs this method to exist.
        /// </summary>
        private void FrmWorkArrange_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Index 0 shows Clear, Refresh and Print; 1 keeps only Print; 2 hides all three. Exit is
        /// never touched, and any other index changes nothing.
        /// </summary>
        private void tabCtrlWorkArr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabCtrlWorkArr.SelectedIndex == 0)
            {
                this.toolStripBtnClear.Visible = true;
                this.toolStripBtnRefresh.Visible = true;
                this.toolStripBtnPrint.Visible = true;
            }
            if (this.tabCtrlWorkArr.SelectedIndex == 1)
            {
                this.toolStripBtnClear.Visible = false;
                this.toolStripBtnRefresh.Visible = false;
                this.toolStripBtnPrint.Visible = true;
            }
            if (this.tabCtrlWorkArr.SelectedIndex == 2)
            {
                this.toolStripBtnClear.Visible = false;
                this.toolStripBtnRefresh.Visible = false;
                this.toolStripBtnPrint.Visible = false;
            }
        }

        private void bTxtSex_Load(object sender, EventArgs e)
        {

        }
        
    }

}
