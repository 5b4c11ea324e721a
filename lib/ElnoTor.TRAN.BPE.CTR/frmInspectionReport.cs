/*
 * Shows the latest examination report for a card in a printable grid template. ShowForm reads the
 * newest registration for the card from BPE02020, along with the examinee and the overall summary.
 * It fills the template's header cells from that data. It then reads the item results and
 * department summaries for the registration's serial number into the data columns and shows the
 * form modally. The print button prints the grid and confirms on success; the exit button closes
 * the form.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BH.WinForm;
using Bright.Data;
using Bright.Library.BO.Pub;

namespace ElnoTor.TRAN.BPE.CTR
{
    using Global = ElnoTor.Global.Global;
    /// <summary>
    /// 体检报告：一个就诊卡最近一次体检的项目结果、科室小结与总检结论，可打印
    /// </summary>
    public class frmInspectionReport : Form
    {
        private readonly BHGrid bhGridReport = new BHGrid();
        private readonly ToolStripButton tsBtnPrint = new ToolStripButton("打印");
        private readonly ToolStripButton tsBtnExit = new ToolStripButton("退出");

        public frmInspectionReport()
        {
            Text = "体检报告";
            Font = new Font("宋体", 10.5F);
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(720, 640);
            ToolStrip toolStrip = new ToolStrip(tsBtnPrint, tsBtnExit);
            bhGridReport.Dock = DockStyle.Fill;
            Controls.Add(bhGridReport);
            Controls.Add(toolStrip);
            tsBtnPrint.Click += (s, e) =>
            {
                // The confirmation appears only when Print reports success.
                if (bhGridReport.Print()) Global.MsgInfo("打印完成！", Global.EnumMsgType.Info);
            };
            tsBtnExit.Click += (s, e) => Close();
        }

        /// <summary>
        /// 显示卡号 cardID 最近一次体检的报告；没有体检记录时提示
        /// </summary>
        public void ShowForm(string cardID)
        {
            ResultDataSet rs = new ResultDataSet();
            // Ordering by RegDate descending with Limit 1 keeps only the newest registration. The
            // Left Join leaves AllNote and EmpID_Doct null when no overall summary exists. The
            // binary Notes column is converted to text inside the query.
            DBPub.DataObj.GetRs("Select A.SerialNumber,A.PhyID,A.RegDate,A.UnitName,B.PatiName,B.SexName,B.BirthDate," +
                                "Convert(C.Notes Using utf8mb4) AllNote,C.EmpID_Doct From BPE02020 A " +
                                "Inner Join BPE01050 B On B.PatiID=A.PatiID Left Join BPE05040 C On C.SerialNumber=A.SerialNumber " +
                                "Where A.CardID=@p0 Order By A.RegDate Desc Limit 1", ref rs, cardID);
            // Without a registration the form is never shown.
            if (rs.RowCount == 0)
            {
                Global.MsgInfo("没有该卡的体检记录！", Global.EnumMsgType.Warning);
                return;
            }
            // The template is loaded first, because the fills that follow address its cells by id.
            bhGridReport.LoadFromFile(Global.AppPath + "\\Template\\Print\\BPE\\体检报告单.xml");
            foreach (string id in new[] { "PatiName", "SexName", "PhyID", "UnitName", "AllNote" })
                bhGridReport.FillCellByID(id, rs[0, id].ToString());
            // The registration date is printed without its time part.
            bhGridReport.FillCellByID("RegDate", Convert.ToDateTime(rs[0, "RegDate"]).ToString("yyyy-MM-dd"));
            // Age is calculated against the server clock, not the local one.
            bhGridReport.FillCellByID("Age", BString.StrGetAgeFromBirthday(Global.GetServerDateTime(), rs[0, "BirthDate"].ToString()));
            bhGridReport.FillCellByID("DoctName", Global.GetEmpName(rs[0, "EmpID_Doct"].ToString()));
            bhGridReport.FillCellByID("PrintDate", Global.GetServerDateTime("yyyy-MM-dd"));

            ResultDataSet items = new ResultDataSet();
            // Rows sort by department order R1, then by R2, where items have 0 and the department
            // summary has 1, then by item order R3. Each department's items are therefore followed
            // by its summary. Summaries with empty notes are left out, and the same serial number
            // fills both uses of @p0.
            DBPub.DataObj.GetRs("Select C.OrgDes ORGNAME,B.ItemName ITEMNAME,A.DiagValue DIAGVALUE,A.NormalValue NORMALVALUE,A.UnitName UNITNAME," +
                                "C.RowNo R1,0 R2,B.RowNo R3 From BPE05020 A Inner Join BPE01040 B On B.ItemID=A.ItemID " +
                                "Inner Join BPE01030 C On C.OrgID=B.OrgID Where A.SerialNumber=@p0 " +
                                "Union All Select C.OrgDes,'科室小结',Convert(A.Notes Using utf8mb4),'','',C.RowNo,1,0 From BPE05030 A " +
                                "Inner Join BPE01030 C On C.OrgID=A.OrgID_Diag Where A.SerialNumber=@p0 And Length(A.Notes)>0 " +
                                "Order By R1,R2,R3", ref items, rs[0, "SerialNumber"]);
            bhGridReport.FillDataCol(items);
            ShowDialog();
        }
    }
}
