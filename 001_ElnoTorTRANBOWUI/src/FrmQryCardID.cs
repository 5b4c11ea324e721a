/*
 * Searches patients by name prefix and optional sex, lists their cards in a grid, and passes the
 * chosen card ID back to the caller through the public CardID field. Load sets the grid template
 * path and fills the sex list, then ClearUI loads the template. The query button fills the grid.
 * Ticking a row's Flag cell stores that row's CardID and closes the form. F6 and Esc do the same
 * as the clear and return buttons.
 */
using System;
using System.Windows.Forms;
using Bright.Library.UI.Controls;
using Bright.Data;
using BH.WinForm;
using System.Collections.Generic;
using System.Linq;

namespace ElnoTor.TRAN.BOW.UI
{
    using Global = ElnoTor.Global.Global;
    public partial class FrmQryCardID : Form
    {
        /// <summary>
        /// Callers read this after the form closes; it is empty unless a Flag cell was ticked.
        /// </summary>
        public string CardID = "";
        /// <summary>
        /// Set in Load, so ClearUI must not run before Load.
        /// </summary>
        private string FilePath = "";

       
        public FrmQryCardID()
        {
            InitializeComponent();
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
          

        private void FrmQuyCardID_Load(object sender, EventArgs e)
        {
            this.FilePath = Global.AppPath + "\\Template\\Qry\\Out\\Doctor\\患者信息.xml"; 
            this.bComboSex.InitList();
            this.ClearUI();
        }

        /// <summary>
        /// Reloads the grid from the template and resets both filters; used by Load, the clear
        /// button and F6.
        /// </summary>
        void ClearUI()
        {
            bhGrid1.LoadFromFile(FilePath);
            bComboSex.SelectedIndex = -1;
            bTxtPatiName.Clear();
        }

        private void btnQry_Click(object sender, EventArgs e)
        {
            
            string strSQL = "";
            // "1=1" lets each later condition be appended with a leading "And" without checking
            // whether it is the first.
            string strWhere = "Where 1=1 ";
            ResultDataSet rds = new ResultDataSet();
            // An empty name shows a message and runs no query.
            if(string.IsNullOrEmpty(bTxtPatiName.Text))
            {
                Global.MsgInfo("请输入要查询的患者姓名！", Global.EnumMsgType.Info);
                return;
            }
            // Single quotes are doubled so the input stays inside the SQL literal; the trailing %
            // matches names that start with the input, e.g. 张 matches 张三.
            strWhere += "And PatiName Like '" + bTxtPatiName.Text.Replace("'", "''") + "%'";
            if (!string.IsNullOrEmpty(bComboSex.ReturnKey))
            {
                strWhere += " And SexID='" + bComboSex.ReturnKey.Replace("'", "''") + "'";
            }
            // The left join keeps patients that have no BPI01020 address row; distinct drops
            // repeated rows.
            strSQL = "Select distinct BPI02010.CardID,BPI01010.PatiName,BPI01010.SexName,BirthDate,BPI01020 .FamilyAddr,BPI01010.PatiID From BPI01010  Inner Join BPI02010 On BPI01010.PatiID=BPI02010.PatiID Left join  BPI01020  On BPI01020.PatiID=BPI01010.PatiID ";
            strSQL += strWhere;
            // The grid is filled only when the query succeeds.
            if (DBPub.DataObj.GetRs(strSQL, ref rds))
            {
                this.bhGrid1.FillDataCol(rds, true);
            }

        }

        private void ReturnBack_Click(object sender, EventArgs e)
        {
            SortedList<int, string> CardLint = new SortedList<int, string>();
            int ckNum = 0;
            // The last row (MaxRows - 1) is skipped, as in the edit handler.
            for (int i = 0; i < bhGrid1.MaxRows-1; i++)
            {
                if ((bool)bhGrid1.Cell("Flag", i).Value)
                {
                    ckNum++;
                    CardLint.Add(i, bhGrid1.Cell("CardID", i).Value.ToString());
                }
            }
            // Exactly one row must be ticked; otherwise a message is shown and CardID is left
            // unchanged.
            if (ckNum == 0)
            {
                Global.MsgInfo("请选择患者！", Global.EnumMsgType.Info);
                return;
            }
            if( ckNum>1)
            {
                Global.MsgInfo("只能选择一个患者！", Global.EnumMsgType.Info);
                return;
            }
            CardID = CardLint.First().Value.ToString();
        }

        private void bhGrid1_BH_AfterEditCell(object sender, ref BH.WinForm.CustEditAndChangeEventArgs e)
        {
            // Cleared first, so an edit that unticks Flag leaves CardID empty.
            CardID = "";
            if (e.CurrentAddr.ColID.Equals("Flag"))
            {
                // Edits on the last grid row are ignored.
                if (e.CurrentAddr.Row == this.bhGrid1.MaxRows - 1)
                    return;
                if ((bool)this.bhGrid1.Cell(e.CurrentAddr.Col, e.CurrentAddr.Row).Value)
                {
                    CardID = this.bhGrid1.Cell("CardID", e.CurrentAddr.Row).Value.ToString();
                    this.Close();
                }
            }
        }

        private void toolClear_Click(object sender, EventArgs e)
        {
            ClearUI();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the form even when a child
        /// control has focus.
        /// </summary>
        private void FrmQryCardID_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F6:
                    toolClear_Click(this, new EventArgs());
                    break;
                case Keys.Escape:
                    Exit_Click(this, new EventArgs());
                    break;
            }
        }

    }
}
