/*
 * A query dialog that turns the chosen filters for visit history into a SQL SELECT string in the
 * public strSQL field and then closes, so the caller reads strSQL once the form is gone. On load
 * both dates take the server's date, range mode is selected and the card lookup is set up; a
 * CardID passed in beforehand is filled in and looked up at once. Before the card lookup runs, the
 * typed text is rewritten through Global.GetCardID. After the lookup returns, the patient's name,
 * sex and age are shown. The Exit button and Esc close the form without touching strSQL.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Bright.Library.UI;
using Bright.Library.UI.Controls;
using ElnoTor.Log;
using Bright.Library.BO.Pub;
using Bright.Library.BO;
using ElnoTor.BurdenPort;


namespace ElnoTor.TRAN.BOW.UI
{
    using Global = ElnoTor.Global.Global;
    using Library = Bright.Library;
    public partial class FrmPatiVist_Query : Bright.Library.UI.BaseFormDocking
    {
        /// <summary>
        /// Set by the caller before the form is shown; when it is non-empty, Load fills it into the
        /// card lookup and opens the help.
        /// </summary>
        public string CardID;
        public FrmPatiVist_Query()
        {
            InitializeComponent();
            this.bhTextCateID.HelpBefor += new EventHandler(bhTextCateID_HelpBefor);
        }
        /// <summary>
        /// The dialog's result; btnQuery_Click clears it and rebuilds it just before closing the
        /// form.
        /// </summary>
        public string strSQL = "";
        private void rdbDateRange_CheckedChanged(object sender, EventArgs e)
        {
            // Range mode shows both dates. Single-date mode keeps only the begin date, relabels it
            // and hides the end date, which btnQuery_Click then ignores.
            if (rdbDateRange.Checked)
            {
                bDateBegin.Visible = true;
                bDateBegin.LabelText = "开始时间：";
                bDateEnd.Visible = true;
            }
            else
            {
                bDateBegin.Visible = true;
                bDateBegin.LabelText = "就诊时间：";
                bDateEnd.Visible = false;
            }
        }
        private void FrmPatiVist_Query_Load(object sender, EventArgs e)
        {
            // The radio button starts unchecked in the designer, so this change raises
            // CheckedChanged and shows both date controls.
            rdbDateRange.Checked = true;
            bDateBegin.Value = Convert.ToDateTime(ElnoTor.Global.Global.GetServerDateTime("yyyy-MM-dd"));
            bDateEnd.Value = Convert.ToDateTime(ElnoTor.Global.Global.GetServerDateTime("yyyy-MM-dd"));
            // Must run before ShowHelp below, because it sets the HelpSQL and columns that the
            // card lookup uses.
            InitCateID();
            if (!string.IsNullOrEmpty(CardID))
            {
                this.bhTextCateID.Text = CardID;
                this.bhTextCateID.SetKey = CardID;
                this.bhTextCateID.ShowHelp();
            }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnQuery_Click(object sender, EventArgs e)
        {
            strSQL = "";
            DateTime bDate; DateTime eDate; DateTime thisDate; DateTime nextDate;
            string strWhere = "Where 1=1 ";
            string strOrder = " Order By DigDate Desc";
            if (this.rdbDateRange.Checked == true)
            {
                // The begin date is widened to its midnight and the end date to 23:59:59, so a
                // range from day D1 to day D2 covers D1 00:00:00 through D2 23:59:59 inclusive.
                // The DateTime values go into the SQL text through their culture-dependent
                // ToString.
                bDate = Convert.ToDateTime(bDateBegin.Value.ToString("yyyy-MM-dd") + " 00:00:00 ");
                eDate = Convert.ToDateTime(bDateEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59 ");
                strWhere = strWhere + " and VisitDate1 >= '" + bDate + "' And VisitDate1<='" + eDate + "' ";
            }
            else
            {
                thisDate = bDateBegin.Value;
                // A single day runs from its midnight up to, but not including, 23:59:59 of the
                // same day.
                nextDate = Convert.ToDateTime(thisDate.ToString("yyyy-MM-dd") + " 00:00:00 ");
                eDate = Convert.ToDateTime(thisDate.ToString("yyyy-MM-dd") + " 23:59:59");
                strWhere = strWhere + " and VisitDate1 >= '" + nextDate + "'  And VisitDate1 < '" + eDate + "' ";
            }
            // Each non-empty ReturnKey adds one AND filter, and single quotes are doubled so a
            // quote stays inside the literal. With no key chosen, only the date filter applies.
            if (!string.IsNullOrEmpty(this.bhTextCateID.ReturnKey))
            {
                strWhere = strWhere + " And BOW01010 .CardID='" + this.bhTextCateID.ReturnKey.Replace("'", "''") + "' ";
            }
            if (!string.IsNullOrEmpty(this.bhTxtDiagOrg.ReturnKey))
            {
                strWhere = strWhere + " And DiagOrgID='" + this.bhTxtDiagOrg.ReturnKey.Replace("'", "''") + "' ";
            }
            if (!string.IsNullOrEmpty(this.bhTextDoctorEmpID.ReturnKey))
            {
                strWhere = strWhere + " And DoctorEmpID='" + this.bhTextDoctorEmpID.ReturnKey.Replace("'", "''") + "' ";
            }

            // Inner joins drop visits that have no matching department, patient or code rows. The
            // left joins keep visits that lack a diagnosis or doctor, which leaves those columns
            // null. Rows are ordered by DigDate, newest first.
            strSQL = @"Select VisitDate1 DigDate ,BHD03010.OrgName DiagOrgName ,BHD03030.EmpName DoctorName ,BOW01060.DiagName HistoryDiagName , PatiPayType.CodeName HistoryPatiPayName,RsrcType.CodeName HistoryRsrcTypeName ,BOW01010.SerialNumber HistorySerialnumber ,BPI01010.PatiName HistoryPatiName ,DateType.CodeName DateTypeName ,BirthDate  HistoryBirthDate, BOW01010.PatiID HistPatiID From BOW01010  Inner Join BHD03010  On BOW01010.DiagOrgID=BHD03010.OrgID Inner Join BPI01010  On BOW01010.PatiID=BPI01010.PatiID Inner Join BHD01010 PatiPayType  On BOW01010.PatiPayTypeID=PatiPayType.CodeID And PatiPayType.CodeTypeID='010001'  Inner Join BHD01010  RsrcType On BOW01010.RsrcTypeID=RsrcType.CodeID  and RsrcType.CodeTypeID='000113' Inner Join BHD01010  DateType On BOW01010.DateTypeID=DateType.CodeID  And DateType.CodeTypeID='000117' Left Join BOW01060  ON BOW01010.SerialNumber=BOW01060 .SerialNumber And BOW01060.DiagTypeID='0100' And DiagRoleID='10'  left Join BHD03030  On BOW01010.DoctorEmpID=BHD03030.EmpID  ";
            strSQL = strSQL + strWhere + strOrder;
            this.Close();//返回查询的SQL
        }
        private void FrmPatiVist_Query_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form sees these keys before the focused
            // control; each key runs the same handler as its button.
            switch (e.KeyCode)
            {
                case Keys.F3:
                    this.btnQuery_Click(this, new EventArgs());
                    break;
                case Keys.F6:
                    this.btnClear_Click(this, new EventArgs());
                    break;
                case Keys.Escape:
                    this.btnExit_Click(this, new EventArgs());
                    break;
            }
        }
        /// <summary>
        /// 卡号帮助后显示患者信息
        /// </summary>
        private void bhTextCateID_SingleHelpRet(object sender, Library.UI.InputHelp.SingleSelectRetEventArgs e)
        {
            // With no selected row, the patient note keeps its old text.
            if (e.RetRow == null)
                return;
            //计算年龄
            if (!string.IsNullOrEmpty(Convert.ToString(e.RetRow["BirthDate"])))
            {
                // Age is measured against the server's clock, not the local one. Without a birth
                // date, the note is just "name,sex".
                DateTime serverDate = DateTime.Parse(ElnoTor.Global.Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss"));
                string Age = Bright.Library.BO.Pub.BString.StrGetAgeFromBirthday(serverDate, DateTime.Parse(e.RetRow["BirthDate"].ToString()));
                bTextPatiNote.Text = e.RetRow["PatiName"] + "," + e.RetRow["SexName"] + "," + Age;
            }
            else
            {
                bTextPatiNote.Text = e.RetRow["PatiName"] + "," + e.RetRow["SexName"];
            }
        }
        private void bhTextCateID_HelpBefor(object sender, EventArgs e)
        {
            string masterCardID = this.bhTextCateID.Text;
            // The typed text is replaced before the lookup runs, so the lookup searches the
            // converted card number.
            string temp = ElnoTor.Global.Global.GetCardID(masterCardID);
            this.bhTextCateID.Text = temp;
        }
        private void InitCateID()
        {
            this.bhTextCateID.HelpDispColsFormat = "|<就诊卡号  |<姓名   |<性别  |<出生日期 ";
            // The other lookups use like '##%', but this one compares CardID with '='. It also
            // excludes cards whose PauseFlag or FailFlag is set.
            this.bhTextCateID.HelpSQL = @"Select A.CardID,PatiName,SexName,BirthDate From BPI02010 A " +
                " Inner Join BPI01010 B On A.PatiID=B.PatiID Where A.CardID = '##' " +
                " And PauseFlag=0 And FailFlag=0";
            this.bhTextCateID.HelpDispRatio = 1.3;

        }
        private void ClearUI()
        {
            // Returns the controls to their Load state, but does not reapply CardID.
            rdbDateRange.Checked = true;
            bDateBegin.Value = Convert.ToDateTime(ElnoTor.Global.Global.GetServerDateTime("yyyy-MM-dd"));
            bDateEnd.Value = Convert.ToDateTime(ElnoTor.Global.Global.GetServerDateTime("yyyy-MM-dd"));
            this.bhTextCateID.Clear();
            this.bTextPatiNote.Clear();
            this.bhTextDoctorEmpID.Clear();
            this.bhTxtDiagOrg.Clear();
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearUI();
        }
    }
}
