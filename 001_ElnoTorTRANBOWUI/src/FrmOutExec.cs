/*
 * Declares part of the outpatient treatment execution form, a BaseForm subclass, holding its
 * private string constants, its control and grid-column fields, four state fields and the Dispose
 * override. The controls come as two near-copies: names ending in Exec, MC or column suffixes 1
 * and 2 sit beside names ending in Canc, ME or suffixes 3 and 4, matching the tabExec and
 * tabCancel pages. The four state fields are one private and three public, so other code can set
 * them before or while the form is used. Dispose is the only logic here; it releases the
 * components container and then the base form's resources.
 */
namespace ElnoTor.TRAN.BOW.UI
{
    using ElnoTor;
    using ElnoTor.Control.Doctor;
    using ElnoTor.Global;
    using ElnoTor.Global.BO;
    using ElnoTor.TRAN.BHD.ENT;
    using ElnoTor.TRAN.BHD.UI;
    using ElnoTor.TRAN.BOC.CTL;
    using ElnoTor.TRAN.BOW.CTL;
    using ElnoTor.TRAN.BOW.ENT;
    using Bright.Library.BO.Pub;
    using Bright.Library.UI;
    using Bright.Library.UI.Controls;
    using Bright.Library.UI.Controls.Base;
    using Bright.Library.UI.Controls.Normal;
    using Bright.Library.UI.Controls.TreeView;
    using FarPoint.Win.Spread;
    using System.ComponentModel;
    using System.Windows.Forms;


    ///<summary>
    ///门诊治疗执行
    ///</summary>
    public partial class FrmOutExec : BaseForm
    {
        /// <summary>
        /// A private const, so only this class can read it, and the compiler puts its literal text
        /// in at each use; the value reads "prescription".
        /// </summary>
        private const string pOrdNotes = "处方";
        /// <summary>
        /// Also a private compile-time literal; the value reads "price approval", and it shares no
        /// storage with pOrdNotes.
        /// </summary>
        private const string pBillNotes = "批价";

        /// <summary>
        /// Holds non-visual components so they can be released together; Dispose releases it only
        /// when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolBtnSave;
        private System.Windows.Forms.ToolStripButton toolBtnClear;
        private System.Windows.Forms.ToolStripButton toolBtnExit;
        /// <summary>
        /// The two pages below, tabExec and tabCancel, each hold a patient header and grids with
        /// matching names, so a field added for one page usually needs a twin on the other.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabExec;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabPage tabCancel;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// bGridPati is the only grid without an Exec or Canc suffix, so the patient list is not
        /// split between the two pages.
        /// </summary>
        private Bright.Library.UI.Controls.BDataGrid bGridPati;
        private System.Windows.Forms.ToolStripButton toolBtnRfb;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// bNavExec and bNavCanc below are twin navigators, one for each page's header fields.
        /// </summary>
        private Bright.Library.UI.Controls.BNavigator bNavExec;
        private Bright.Library.UI.Controls.BText bTxtAgeExec;
        private Bright.Library.UI.Controls.BText bTxtSexExec;
        private Bright.Library.UI.Controls.BText bTxtPatiNameExec;
        private Bright.Library.UI.Controls.BText bTxtPatiCateExec;
        /// <summary>
        /// Each header has its own settle date, order date, diagnosis and input-employee fields, so
        /// changing one page does not update the other.
        /// </summary>
        private Bright.Library.UI.Controls.BDate bDateSettleExec;
        private System.Windows.Forms.GroupBox groupBox4;
        private Bright.Library.UI.Controls.BDate bDateSettleCanc;
        private Bright.Library.UI.Controls.BNavigator bNavCanc;
        private Bright.Library.UI.Controls.BText bTxtAgeCanc;
        private Bright.Library.UI.Controls.BText bTxtSexCanc;
        private Bright.Library.UI.Controls.BText bTxtPatiNameCanc;
        private Bright.Library.UI.Controls.BText bTxtPatiCateCanc;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox5;
        /// <summary>
        /// The MC fields (item, spec, unit, executing and executed quantity, button btnMC) and the
        /// ME fields from btnME on form two matching input groups; ME has a total-quantity box that
        /// MC lacks.
        /// </summary>
        private Bright.Library.UI.Controls.BText bTxtExecingQuanMC;
        private Bright.Library.UI.Controls.BText bTxtExecedQuanMC;
        private Bright.Library.UI.Controls.BText bTxtItemMC;
        private System.Windows.Forms.Button btnMC;
        /// <summary>
        /// A single checkbox whose name ties it to the cancel side; no handler for it appears in
        /// this class.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAllCanc;
        private System.Windows.Forms.Button btnME;
        private Bright.Library.UI.Controls.BText bTxtItemME;
        private Bright.Library.UI.Controls.BText bTxtExecingQuanME;
        private Bright.Library.UI.Controls.BText bTxtTotQuanME;
        private Bright.Library.UI.Controls.BText bTxtItemSpecMC;
        private Bright.Library.UI.Controls.BText bTxtUnitNameMC;
        private Bright.Library.UI.Controls.BText bTxtItemSpecME;
        private Bright.Library.UI.Controls.BText bTxtUnitNameME;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.GroupBox groupBox6;
        private Bright.Library.UI.Controls.BDataGrid bGridOrdItemExec;
        private Bright.Library.UI.Controls.BDataGrid bGridOrdExec;
        private System.Windows.Forms.Panel panel5;
        private Bright.Library.UI.Controls.BDataGrid bGridOrdItemCanc;
        private System.Windows.Forms.GroupBox groupBox7;
        private Bright.Library.UI.Controls.BDataGrid bGridOrdCanc;
        /// <summary>
        /// Diagnosis-organisation and input-employee boxes come as OrgID and EmpID pairs with Exec
        /// and Canc suffixes; keep them in step when editing either header.
        /// </summary>
        private Bright.Library.UI.Controls.BText bTxtOrgID_DiagExec;
        private Bright.Library.UI.Controls.BText bTxtEmpID_InputExec;
        private Bright.Library.UI.Controls.BText bTxtExecedQuanME;
        private System.Windows.Forms.Splitter splitter3;
        private Bright.Library.UI.Controls.BDate bDateOrdDateExec;
        private Bright.Library.UI.Controls.BText bTxtDiagNameExec;
        private Bright.Library.UI.Controls.BText bTxtDiagNameCanc;
        private Bright.Library.UI.Controls.BDate bDateOrdDateCanc;
        private Bright.Library.UI.Controls.BText bTxtOrgID_DiagCanc;
        private Bright.Library.UI.Controls.BText bTxtEmpID_InputCanc;
        /// <summary>
        /// The facility combos are split by page like the other header controls.
        /// </summary>
        private Bright.Library.UI.Controls.BCombo bCboFaciIDExec;
        private Bright.Library.UI.Controls.BCombo bCboFaciIDCanc;
        /// <summary>
        /// bCboRefundReason and bCboRefundReason_All below are two separate combos, one plain and
        /// one with an _All suffix; both must be kept if refund reasons change.
        /// </summary>
        private Bright.Library.UI.Controls.BCombo bCboRefundReason;
        private Bright.Library.UI.Controls.BText bTxtAllTotAmountExec;
        private Bright.Library.UI.Controls.BText bTxtAllTotAmountCanc;
        private Bright.Library.UI.Controls.BCombo bCboRefundReason_All;
        /// <summary>
        /// Panel named for cancel input; no code here places controls on it.
        /// </summary>
        private System.Windows.Forms.Panel panCancInput;
        /// <summary>
        /// Columns with suffix 4 match the suffix-2 item columns by name and add RefundReason4, the
        /// only item column holding a refund reason.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn BillID4;
        private System.Windows.Forms.DataGridViewTextBoxColumn RowNo4;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdID4;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdRowNo4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factor4;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemID4;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemName4;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemSpec4;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitName4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity4;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExecQuantity4;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExecingQuan4;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotAmount4;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsageID4;
        private System.Windows.Forms.DataGridViewTextBoxColumn FreqID4;
        private System.Windows.Forms.DataGridViewTextBoxColumn FreqQuantity4;
        private System.Windows.Forms.DataGridViewTextBoxColumn DosageUnit4;
        private System.Windows.Forms.DataGridViewTextBoxColumn PerDosageQuantity4;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefundReason4;
        /// <summary>
        /// Suffix-1 order columns start with a checkbox column, OrdSelect1, and otherwise match the
        /// suffix-3 set field for field.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn OrdSelect1;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdNotes1;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillID1;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdID1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PatiID1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerialNumber1;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdTypeName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TimesQuantity1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotAmount1;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdDate1;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmpName_Input1;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmpName_Doct1;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrgName_Diag1;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdStatusName_Create1;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdStatusName_Bill1;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdStatusName_Exec1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PcsrptTypeName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PatiCateName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillEmpName1;
        /// <summary>
        /// Suffix-3 columns repeat the suffix-1 set, but PatiCateName3 comes before the status
        /// columns, while PatiCateName1 comes after PcsrptTypeName1.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn OrdSelect3;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdNotes3;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillID3;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdID3;
        private System.Windows.Forms.DataGridViewTextBoxColumn PatiID3;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerialNumber3;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdName3;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdTypeName3;
        private System.Windows.Forms.DataGridViewTextBoxColumn TimesQuantity3;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotAmount3;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdDate3;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmpName_Input3;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmpName_Doct3;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrgName_Diag3;
        private System.Windows.Forms.DataGridViewTextBoxColumn PatiCateName3;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdStatusName_Create3;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdStatusName_Bill3;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdStatusName_Exec3;
        private System.Windows.Forms.DataGridViewTextBoxColumn PcsrptTypeName3;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillEmpName3;
        private System.Windows.Forms.ToolStripButton tsBtnQry;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// These five columns carry no suffix and share names with patient fields, so there is only
        /// one set of them.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn CardID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PatiName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SexName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Age;
        private System.Windows.Forms.DataGridViewTextBoxColumn PatiID;
        /// <summary>
        /// Suffix-2 item columns; Factor2 comes last here, but Factor4 comes right after OrdRowNo4
        /// in the suffix-4 set.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn BillID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn RowNo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdRowNo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemSpec2;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity2;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsageID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn FreqID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn PerDosageQuantity2;
        private System.Windows.Forms.DataGridViewTextBoxColumn DosageUnit2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price2;
        private System.Windows.Forms.DataGridViewTextBoxColumn FreqQuantity2;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotAmount2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExecQuantity2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExecingQuan2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factor2;

        /// <summary>
        /// Private, so only this class can set it; as a field of enum type it starts at the enum's
        /// zero value until set.
        /// </summary>
        private EnumExecType enumDrugOrMedi;        //执行的是药品还是卫生材料
        /// <summary>
        /// Public and unset here, so it is null until some other code assigns it.
        /// </summary>
        public string pEmpID_Readly;
        /// <summary>
        /// A public bool field, so it starts false until some code sets it.
        /// </summary>
        public bool blnEcecOverall;         //所有执行都完成？

        /// <summary>
        /// Starts false as a bool field, so printing is not merged unless a caller sets it to true.
        /// </summary>
        public bool blnOutDrugMergePrt;  //true 为 合并打印; false 为非合并打印

        /// <summary>
        /// Standard WinForms dispose override: disposing is true when called through Dispose() and
        /// false when reached from a finaliser.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed objects are only touched when disposing is true; components is null when no
            // container was created, and the check stops a NullReferenceException.
            if (disposing && components != null)
            {
                // Disposing the container releases every component added to it in one call.
                components.Dispose();
            }
            // Called last and in both cases, so BaseForm and Form still free their own handles and
            // child controls after this form's container.
            base.Dispose(disposing);
        }
    }
}
