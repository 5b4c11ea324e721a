/*
 * Shows a screen for finding and reprinting invoices of one business type, either 10, 11 or 20 as
 * passed to ShowFrom. ShowFrom stores the type before the form is shown, so the Load handler can
 * select it in the combo and then call Clear. Clear resets the filters, sets the date range to the
 * current server day and picks the grid template for that type. Qry reloads that template, builds
 * a SQL string for the type from the filter controls and fills the grid from the result. A single
 * click records the row that the reprint button uses, and a double click opens a detail form for
 * that row's invoice.
 */
using System;
using System.Windows.Forms;
using Bright.Data;
using Bright.Library.UI;
using Bright.Library.UI.Controls;
using ElnoTor.BurdenPort;
using ElnoTor.TRAN.BOW.CTL.OutVisit;
using ElnoTor.TRAN.BOW.ENT;


namespace ElnoTor.TRAN.BOW.UI
{
    using Global = ElnoTor.Global.Global;
    public partial class frmInVoiceManage : BaseForm
    {

        /// <summary>
        /// Business type key read by Load, Clear and Qry, so it has to be set through ShowFrom
        /// before the form loads; any other value matches none of their switch cases.
        /// </summary>
        private string MedicoTypeID = "";
        /// <summary>
        /// Grid layout file chosen by Clear and reused by every Qry; for type 20 it keeps whatever
        /// value it already had, initially empty.
        /// </summary>
        private string templatePath = "";
        public frmInVoiceManage()
        {
            this.InitializeComponent();
        }
        public void ShowFrom(string medicoTypeID)
        {
            this.MedicoTypeID = medicoTypeID;
            base.Show();
        }
        private void tsbtnClear_Click(object sender, EventArgs e)
        {
            this.Clear();
        }

        private void tsbtnQry_Click(object sender, EventArgs e)
        {
            this.Qry();
        }

        /// <summary>
        /// Starts at 0, so a reprint before any click works on the first grid row.
        /// </summary>
        int row;//设置选取的行

        //票据重打
        private void tsbtnRecall_Click(object sender, EventArgs e)
        {
            ElnoTor.BurdenPort.CMainBurden mainBurden = new CMainBurden();
            try
            {
                // InvalidMarks is 0 when the invoice row has no cancel date, so only uncancelled
                // invoices are reprinted; a blank or non-numeric cell throws into the catch below,
                // which asks the user to pick an invoice.
                if (int.Parse(bhGridInvoiceManage.Cell("InvalidMarks", row).Value .ToString()) == 0)
                {
                    // The type passed is the combo's key rather than MedicoTypeID, and RoleValue
                    // must parse as an integer or the catch handles it.
                    mainBurden.PrintBill(bhGridInvoiceManage.Cell("SettleID", row).Text,
                                     this.cmbMedicoTypeID.ReturnKey, int.Parse(bhGridInvoiceManage.Cell("RoleValue", row).Text));
                }
                else Global.MsgInfo("该票据已经作费！不可以重打");
            
            }
            catch { Global.MsgInfo("请选择票据！"); }

        }

        private void tsbtnAnother_Click(object sender, EventArgs e)
        {
            Global.MsgInfo("正在建设中......");
        }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void bhGridInvoiceManage_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            row = e.Row;
        }

        private void frmInVoiceManage_Load(object sender, EventArgs e)
        {
            // The list is built from the designer's items first, so the stored key can then be
            // looked up among them.
            this.cmbMedicoTypeID.ComboListSource = EnumComboBoxListSource.DynamicComboBoxListItem;
            this.cmbMedicoTypeID.InitList();
            this.cmbMedicoTypeID.SetCboListIndex(MedicoTypeID, true);
            

            // Runs after the type is selected so that templatePath is set before the first query.
            this.Clear();
        }

        private void Clear()
        {
            this.txtCardID.Clear();
            this.txtPatiName.Clear();
            this.txtSerialNumber.Clear();
            this.txtEmpID.Clear();

            // Covers the whole current day on the database server's clock; Qry compares with
            // strict > and <, so a settlement stamped exactly 00:00:00 or 23:59:59 is left out.
            this.dateStarTime.Text = DBPub.DataObj.GetServerTime("yyyy-MM-dd 00:00:00");
            this.dateEndTime.Text = DBPub.DataObj.GetServerTime("yyyy-MM-dd 23:59:59");

            this.bhGridInvoiceManage.ReLoadTemplateFile();

            // Filled after the clear above, so a fresh query lists only the logged-in operator's
            // invoices until this field is emptied.
            this.txtEmpID.Text =Global.gOperID ;
            switch (MedicoTypeID)
            {
                case "20":
                    break;
                case "10" ://门诊挂号
                    this.templatePath = Global.AppTemplatePath + "\\Tran\\PAS\\OutVisit\\票据查询列表.xml";
                    break;

                case "11" :
                    templatePath = Global.AppTemplatePath  + "\\Tran\\PAS\\OutVisit\\门诊收费票据查询列表.xml";
                    break;
            }
            this.bhGridInvoiceManage.LoadFromFile(templatePath);
            // Index 0 is the 00 "all" item in both status combos.
            cmbInvState.SelectedIndex = 0;
            this.cmbFootState.SelectedIndex = 0;

           
        }

        private  void Qry()
        {
            // Reloading the template throws away the rows of any earlier query before the new
            // fill.
            this.bhGridInvoiceManage.LoadFromFile(templatePath); 
            string qrySql = "";
            ResultDataSet Rs = new ResultDataSet();
            switch (MedicoTypeID)//选择不同的sql语句
            {
                case "20":  //住院结算
                    break;
                case "10"://门诊挂号查询票据

                    // Invoice type 0100 is fixed in the join, and INVALIDMARKS becomes 0 or 1 from
                    // BOW01010.CANCDATE, which is the value the reprint button checks.
                    qrySql = "SELECT BOW01020.SettleID,BOW01050.INVOICEID ,(CASE WHEN BOW01010.CANCDATE IS NULL THEN 0 ELSE 1 END ) INVALIDMARKS,BOW01010.CARDID,BPI01010.PATINAME,A.CODENAME PATICATEID,B.CODENAME RSRCTYPEID,BHD03010.ORGNAME DIAGORGID,BHD03030.EMPNAME DOCTOREMPID,DATETYPE.CODENAME DATETYPEID,BOW01010.RVALIDDATE1,BOW01010.RVALIDDATE2,BOW01020.SETTLEAMOUNT,BOW01020.EMPID,BOW01050.RoleValue FROM BOW01010 INNER JOIN BOW01020  ON BOW01020.SERIALNUMBER = BOW01010.SERIALNUMBER INNER JOIN BPI01010 ON BPI01010.PATIID = BOW01010.PATIID INNER JOIN BOW01050 ON BOW01050.SETTLEID = BOW01020.SETTLEID AND INVTYPE = '0100' INNER JOIN BHD01010 A ON A.CODEID = BOW01010.PATICATEID AND A.CODETYPEID = '000007' INNER JOIN BHD01010 B ON B.CODEID = BOW01010.RSRCTYPEID AND B.CODETYPEID = '000113' INNER JOIN BHD03010 ON BHD03010.ORGID = BOW01010.DIAGORGID LEFT JOIN BHD03030 ON BHD03030.EMPID = BOW01010.DOCTOREMPID INNER JOIN BHD01010 DATETYPE ON DATETYPE.CODEID = BOW01010.DATETYPEID AND DATETYPE.CODETYPEID = '000117'";

                        switch(cmbInvState.ReturnKey)
                        {
                            case "00"://全部
                                break;
                            case "01"://有效
                                // The extra inner join keeps only invoices whose BOW01040 row has
                                // no cancelling employee; key 02 keeps those that have one, and 00
                                // adds no join.
                                qrySql = qrySql + " INNER JOIN BOW01040 ON BOW01050.InvoiceID = BOW01040.InvoiceID  AND BOW01050.InvType = BOW01040.InvType  AND BOW01040.CancEmpID is null ";          
                                break ;
                            case "02":
                                  qrySql = qrySql + " INNER JOIN BOW01040 ON BOW01050.InvoiceID = BOW01040.InvoiceID  AND BOW01050.InvType = BOW01040.InvType  AND BOW01040.CancEmpID is not null ";      
                                break;
                        }
                        // Both bounds come from the date controls formatted to seconds, so the
                        // range is exclusive at each end.
                        qrySql = qrySql + " WHERE BOW01020.SETTLEDATE > '" + this.dateStarTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + "' AND BOW01020.SETTLEDATE < '" + this.dateEndTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'";

                        if (!this.txtCardID.Text.Equals( ""))
                        {
                            // Single quotes are doubled so the typed value stays inside the SQL
                            // string literal, e.g. O'Neil becomes O''Neil.
                            qrySql = qrySql + " AND BOW01010.CARDID = '" + this.txtCardID.Text.Replace("'", "''") + "'";
                        }
                        if (!this.txtPatiName.Text.Equals( ""))
                        {
                            qrySql = qrySql + " AND BPI01010.PATINAME = '" + this.txtPatiName.Text.Replace("'", "''") + "'";
                        }
                        if (!this.txtSerialNumber.Text.Equals( ""))
                        {
                            qrySql = qrySql + " AND BOW01010.SERIALNUMBER = '" + this.txtSerialNumber.Text.Replace("'", "''") + "'";
                        }
                        if (!this.txtEmpID.Text.Equals( ""))
                        {
                            qrySql = qrySql + " AND BOW01020.EMPID  = '" + this.txtEmpID.Text.Replace("'", "''") + "'";
                        }

                        switch (cmbFootState.ReturnKey)
                        {
                            case "00":
                                break;
                            case "01":
                               // Key 01 keeps settlements without a FootID and 02 keeps those with
                               // one.
                               qrySql = qrySql + " AND BOW01020.FootID is null ";
                                break ;
                            case "02":
                               qrySql = qrySql + " AND BOW01020.FootID is not null ";
                                break;
                        }

                        // Newest invoice numbers come first.
                        qrySql = qrySql + " ORDER BY BOW01050.INVOICEID Desc";

                    break;
                case "11":     //查询门诊收费票据 
                    // Invoice type 0300 is fixed here, the cash column comes only from pay mode
                    // 0000 through a left join, and INVALIDMARKS is derived from
                    // BOW04070.CANCDATE.
                    qrySql = "SELECT BOW04070.INVOICEID, (CASE WHEN BOW04070.CANCDATE IS NULL THEN 0 ELSE 1 END ) INVALIDMARKS,BHD03030.EMPName,BOW04070.CANCDATE,BPI01010.PatiName,BOW04050.SETTLEDATE,BOW04070.TotAmount SETTLEAMOUNT,BOW04070.RcvAmount PATIAMOUNT ,BOW04050.SETTLEID,BOW04080.RoleValue,BOW04051.PayAmount Cash FROM BOW04070 INNER JOIN BOW04080 ON BOW04080.INVOICEID = BOW04070.INVOICEID AND BOW04070.INVTYPE = '0300' INNER JOIN BOW04050 ON BOW04050.SETTLEID = BOW04080.SETTLEID LEFT JOIN BOW04051 ON BOW04051.SETTLEID = BOW04050.SETTLEID AND BOW04051.PayModeID = '0000' INNER JOIN BOW01010 ON BOW01010.Serialnumber = BOW04050.Serialnumber INNER JOIN BPI01010 ON BPI01010.PATIID = BOW04050.PATIID INNER JOIN BHD03030 ON BHD03030.EMPID = BOW04050.EMPID";

                    switch (cmbInvState.ReturnKey)
                    {
                        case "00"://全部
                            break;
                        case "01"://有效
                            // No WHERE exists yet at this point, so these conditions extend the ON
                            // clause of the last inner join, which still drops the rows that fail
                            // them.
                            qrySql = qrySql + " AND BOW04070.CancEmpID is null ";
                            break;
                        case "02":
                            qrySql = qrySql + " AND BOW04070.CancEmpID is not null ";
                            break;
                    }
                    qrySql = qrySql + " WHERE BOW04050.SETTLEDATE > '" + this.dateStarTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + "' AND BOW04050.SETTLEDATE < '" + this.dateEndTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'";

                    if (!this.txtCardID.Text.Equals(""))
                    {
                        qrySql = qrySql + " AND BOW01010.CARDID = '" + this.txtCardID.Text.Replace("'", "''") + "'";
                    }
                    if (!this.txtPatiName.Text.Equals(""))
                    {
                        qrySql = qrySql + " AND BPI01010.PATINAME = '" + this.txtPatiName.Text.Replace("'", "''") + "'";
                    }
                    if (!this.txtSerialNumber.Text.Equals(""))
                    {
                        qrySql = qrySql + " AND BOW01010.SERIALNUMBER = '" + this.txtSerialNumber.Text.Replace("'", "''") + "'";
                    }
                    if (!this.txtEmpID.Text.Equals(""))
                    {
                        // Here the operator filter is on BOW04050 rather than BOW01020.
                        qrySql = qrySql + " AND BOW04050.EMPID  = '" + this.txtEmpID.Text.Replace("'", "''") + "'";
                    }

                    switch (cmbFootState.ReturnKey)
                    {
                        case "00"://全部
                            break;
                        case "01"://未结
                            qrySql = qrySql + " AND BOW04050.FootID is null ";
                            break;
                        case "02":
                            qrySql = qrySql + " AND BOW04050.FootID is not null ";
                            break;
                    }
                    qrySql = qrySql + " ORDER BY BOW04070.INVOICEID Desc";
                    break;

            }//switch
            // The grid is only filled when GetRs reports success; otherwise it keeps the empty
            // template.
            if (Bright.Data.DBPub.DataObj.GetRs(qrySql, ref Rs))
            {
                // Hides the row at MaxRows - 2 of the active sheet, using whatever MaxRows is
                // after the fill.
                this.bhGridInvoiceManage.FillDataCol(Rs); bhGridInvoiceManage.RecalculateAll();
                //hide last row
                this.bhGridInvoiceManage.ActiveSheet.Rows[bhGridInvoiceManage.MaxRows - 2].Visible = false;
            }
        }

        //快捷键
        private void frmInVoiceManage_KeyDown(object sender, KeyEventArgs e)
        {
            // F6 clears, F3 queries and Alt+Q closes, each through the same handler as its toolbar
            // button.
            switch (e.KeyCode)
            {
                case Keys.F6: this.tsbtnClear_Click(this, new EventArgs()); break;
                case Keys.F3: this.tsbtnQry_Click(this, new EventArgs()); break;
                case Keys.Q: if (e.Alt) this.tsbtnExit_Click(this, new EventArgs()); break;             
            }
        }

        private void bhGridInvoiceManage_CellDoubleClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            // Rows without an invoice number, such as unused rows, open nothing.
            if (string.IsNullOrEmpty(bhGridInvoiceManage.Cell("InvoiceID", e.Row).Text))
            {
                return;
            }
            // A new detail form is made on every double click and given the invoice number of the
            // clicked row.
            frmInvoiceItemMingXi frmInvoiceItemMingXi_Fm = new frmInvoiceItemMingXi();
            frmInvoiceItemMingXi_Fm.ShowFrm(bhGridInvoiceManage.Cell("InvoiceID", e.Row).Text);

        }
    }
}
