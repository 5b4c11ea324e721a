using System;
using System.Windows.Forms;
using Bright.Data;
using Bright.Library.UI;

namespace ElnoTor.TRAN.BOW.CTL.OutVisit
{
    using Global = ElnoTor.Global.Global;
    /// <summary>
    /// 票据明细：一张挂号或收费票据的收费项目（票据查询及打印中双击票据打开）
    /// </summary>
    public partial class frmInvoiceItemMingXi : BaseForm
    {
        public frmInvoiceItemMingXi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示发票 InvoiceID 的票头与收费项目（不是挂号票据时为收费票据）；没有该发票的明细时提示并不显示窗口
        /// </summary>
        public void ShowFrm(string InvoiceID)
        {
            const string headCols = "Select C.PatiName,Date_Format(D.InvDate,'%Y-%m-%d %H:%i:%s') InvDate," +
                                    "(Case When D.CancDate Is Null Then '有效' Else '作废' End) InvState ";
            const string itemCols = "Select D.ItemID,B.ItemName,Trim(Trailing '.' From Trim(Trailing '0' From D.Quantity)) Quantity,D.Price,D.TotAmount,D.RcvAmount ";
            ResultDataSet head = new ResultDataSet();
            ResultDataSet items = new ResultDataSet();
            bool ok = DBPub.DataObj.GetRs(headCols + "From BOW01050 A Inner Join BOW01020 B On B.SettleID=A.SettleID " +
                                          "Inner Join BOW01010 E On E.SerialNumber=B.SerialNumber Inner Join BPI01010 C On C.PatiID=E.PatiID " +
                                          "Inner Join BOW01040 D On D.InvoiceID=A.InvoiceID And D.InvType=A.InvType Where A.InvoiceID=@p0", ref head, InvoiceID)
                      && DBPub.DataObj.GetRs(itemCols + "From BOW01050 A Inner Join BOW01022 D On D.SettleID=A.SettleID Inner Join BHD04010 B On B.ItemID=D.ItemID " +
                                             "Where A.InvoiceID=@p0 Order By D.RowNo", ref items, InvoiceID);
            //不是挂号票据时为收费票据
            if (ok && head.RowCount == 0)
            {
                ok = DBPub.DataObj.GetRs(headCols + "From BOW04080 A Inner Join BOW04050 B On B.SettleID=A.SettleID Inner Join BPI01010 C On C.PatiID=B.PatiID " +
                                         "Inner Join BOW04070 D On D.InvoiceID=A.InvoiceID And D.InvType=@p1 Where A.InvoiceID=@p0", ref head, InvoiceID, CBOW04050.InvType)
                     && DBPub.DataObj.GetRs(itemCols + "From BOW04080 A Inner Join BOW04052 W On W.SettleID=A.SettleID Inner Join BOW04041 D On D.BillID=W.BillID " +
                                            "Inner Join BHD04010 B On B.ItemID=D.ItemID Where A.InvoiceID=@p0 Order By D.BillID,D.RowNo", ref items, InvoiceID);
            }
            if (!ok || head.RowCount == 0 || items.RowCount == 0)
            {
                Global.MsgInfo("没有票据 " + InvoiceID + " 的明细！");
                return;
            }
            txtInvoiceID.Text = InvoiceID;
            txtPatiName.Text = head[0, "PatiName"].ToString();
            txtInvDate.Text = head[0, "InvDate"].ToString();
            txtInvState.Text = head[0, "InvState"].ToString();
            bhGrid1.LoadFromFile(Global.AppTemplatePath + "\\Tran\\PAS\\OutVisit\\票据明细.xml");
            bhGrid1.FillDataCol(items);
            bhGrid1.RecalculateAll();
            //明细之后的空行不显示
            bhGrid1.ActiveSheet.Rows[bhGrid1.MaxRows - 2].Visible = false;
            Show();
        }

        private void frmInvoiceItemMingXi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
