/*
 * Runs an outpatient visit workstation: it lists waiting or in-progress patients, takes a patient
 * in, ends or cancels the visit, and records diagnoses and orders with their fees. ShowForm checks
 * the hospital, the logged-in organisation, the workstation start parameter, the system settings
 * and, when required, the operator's resource rights for today, and only then shows the form; the
 * Load handler then hides the diagnosis, order and history tabs. Toolbar handlers act on the
 * patient held in PatiOutInfo, keyed by its SERIALNUMBER. Most of them first ask TransMainObj for
 * the visit status or an allowed action, then save through TransMainObj or TranDiagObj and reload
 * the grids.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Bright.Library.UI;
using ElnoTor.TRAN.BOW.CTL;
using Bright.Library.UI.Controls;
using ElnoTor.TRAN.BOW.ENT;
using ElnoTor.TRAN.BHD.ENT;
using Bright.Library.UI.InputHelp;
using Bright.Library.UI.Controls.GridView.Suppot;
using ElnoTor.TRAN.BOW.CTR;
using FarPoint.Win.Spread;
using ElnoTor.BurdenPort.CTL;
using ElnoTor.BurdenPort.ENT;
using ElnoTor.TRAN.BIW.UI;
using Bright.Data;
using Bright.Library.UI.Controls.TreeView;
using Bright.BH.UI.SP;
using ElnoTor.TRAN.boc;
using ElnoTor.TRAN.BHD.CTL;
using ElnoTor.TRAN.BHD.UI;
using ElnoTor.Control.Doctor;
using Bright.BH.UI.ctr.DataList;
using Bright.BH.UI.ctr.DataTreeView;
using static BH.WinForm.BHGrid;
using Bright.Library.UI.Controls.GridView;
using ElnoTor.TRAN.BPI.CTL;
using ElnoTor.TRAN.BPI.ENT;
using ElnoTor.Control.PayTypeCtr;


namespace ElnoTor.TRAN.BOW.UI
{
    using Global = ElnoTor.Global.Global;
    public partial class FrmOutPatiSvrAdvise : BaseForm
    {
        #region 类成员
        private Rectangle tabArea;
        private RectangleF tabTextArea;

        //核查过敏窗口对象
        private CtrModel DiagCheckModel;

        //当前医嘱ID
        string CurrOrdID;

        //检验是否自动提交申请
        private bool blnAutoApply_RISFlag = false;

        //手术是否护理确认
        private bool blnApply_OperFlag = false;

        //是否是门诊诊断
        private bool blnDefinedDiag = false;

        //是否修改医嘱类型
        private bool OrderTypeChange = false;

        //是否要核对库存
        private bool mCheckDrugExist = false;

        private Global.EnumOrgClass mOrgClass;

        #region 工作台启动参数,门诊工作台用默认为接诊患者为患者列表
        /// <summary>
        /// Passed to FillPatiWaitList whenever the waiting list is refreshed; it stays false unless
        /// something sets it before a refresh.
        /// </summary>
        private bool IsAutoLoadPati = false;
        #endregion

        #region 是否核查收费执行权限
        bool mIsCheckResure = false;
        #endregion

        #region 是否由机构切换到专家挂号类型
        private bool mIsRepartOrgOrExpert = false;
        #endregion

        #region 是否需要挂号

        bool mIsNeedReg = false;

        #endregion

        #region 是否需要打印单据
        bool mIsPrintOrd = false;
        #endregion

        #region 转换对象
        /// <summary>
        /// Holds the patient currently being treated; an empty SERIALNUMBER means no patient is
        /// loaded, and every action handler checks for that before calling the back end.
        /// </summary>
        CBOW01010 PatiOutInfo = new CBOW01010();
        private CBOW01010s TransRegObj = new CBOW01010s();
        /// <summary>
        /// Diagnoses of the current visit, addressed by DiagListIndex; rows are marked deleted and
        /// then persisted through SaveDiag, and the collection is reloaded by serial number
        /// afterwards.
        /// </summary>
        private CBOW01060s TranDiagObj = new CBOW01060s();
        /// <summary>
        /// Main order object shared by every handler: it answers status and permission queries,
        /// carries the doctor control built in the Load handler, and persists orders.
        /// </summary>
        private CBOW02010 TransMainObj = new CBOW02010();
        private CBOW02010s PrintObj = new CBOW02010s();
        private CPayTypeCtr PayTypeCtr = new CPayTypeCtr();
        private CItem ItemObj = new CItem();

        #endregion

        #region 索引
        //诊断列表的当前行索引
        int DiagListIndex = -1;

        //当前病人的索引
        int PatiIndex = -1;

        //当前医嘱索引
        int OrdIndex = -1;

        #endregion

        #region 其他变量


        //定义系统参数：本机构登录
        string CurrOrgID = "";

        //定义系统参数：当前的HospID
        string HospID = "";

        //定义系统参数:门诊诊断类型ID
        string DiagTypeID = "0100";

        //等待接诊病人的患者ID
        SortedList WatiPati = new SortedList();//key=SERIALNUMBER病历号

        #region 缓存的执行科室列表
        /// <summary>
        ///缓存的执行科室列表
        /// </summary>
        SortedList OrgID_Execs = new SortedList();
        #endregion
        #region 当前工作台资源类型
        /// <summary>
        /// Defaults to Doct and is overwritten by ShowForm when the start parameter is "1", "2" or
        /// "3"; any other non-empty value leaves this default in place.
        /// </summary>
        public Global.EnumRsrcTypeCate mCurRsrcType = Global.EnumRsrcTypeCate.Doct;
        #endregion
        #region 自动提交检验申请
        private bool blnApply_LISFlag = true;
        private bool blnAutoApply_LISFlag = true;
        
        #endregion
        #region 是否提交申请
        private bool blnApply_RISFlag = true;
        #endregion

        #region 域 单位分类

        private string Org_UnitTypeScope = "";//单位分类范围
        private string Org_UnitType = "";//当前登录单位类型
        private string Org_FlowType = "";//当前登录单位业务流程

        #endregion

        #endregion

        #region 执行单位数据

        /// <summary>
        /// 记录医嘱的执行单位
        /// </summary>
        SortedList UnitNameList = new SortedList(); 

        #endregion
    
        #endregion

        #region 控件
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripBtnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripBtnTakePati;
        private System.Windows.Forms.ToolStripButton toolStripBtnCancelTake;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripBtnEndTake;
        private System.Windows.Forms.ToolStripButton toolStripBtnInhosNote;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripBtnNew;
        private System.Windows.Forms.ToolStripButton toolStripBtnSave;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeleteAdv;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripBtnDelDiag;
        private System.Windows.Forms.ToolStripButton toolStripBtnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripBtnExit;
        private System.Windows.Forms.ToolStripButton toolStripbtnSaveDiag;
        private System.Windows.Forms.Panel panel1;
        private Bright.Library.UI.Controls.BText bTxtPatiPayType;
        private Bright.Library.UI.Controls.BText bTxtAge;
        private Bright.Library.UI.Controls.BText bTxtDiagName;
        private Bright.Library.UI.Controls.BText bTxtPatiName;
        private Bright.Library.UI.Controls.BText bTxtSex;
        private System.Windows.Forms.TabControl tabCtrlPatiCare;
        private System.Windows.Forms.TabPage tabPagePatiList;
        private System.Windows.Forms.RadioButton RadBtnContinuePati;
        private System.Windows.Forms.RadioButton RadBtnWatiPati;
        private System.Windows.Forms.TabPage tabPageDiag;
        private System.Windows.Forms.Splitter splitter3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button btnAddDiag;
        private Bright.Library.UI.Controls.BHText bhTxtDiagName;
        private Bright.Library.UI.Controls.BCombo bComDiagRoleID;
        private System.Windows.Forms.GroupBox groupBoxDiagList;
        private Bright.Library.UI.Controls.BDataGrid bDataGridDiagList;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.Panel panel2;
        private Bright.Library.UI.Controls.BHText bhTxtDiagNameQuey;
        private System.Windows.Forms.TabPage tabPageAdvice;
        private System.Windows.Forms.GroupBox groupBox1;
        private Bright.Library.UI.Controls.BText bTxtTallyFee;
        private Bright.Library.UI.Controls.BText bTxtOwnFee;
        private Bright.Library.UI.Controls.BText bTxtTotalFee;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel3;
        private Bright.Library.UI.Controls.BHText bhTxtDoctorAdName;
        private System.Windows.Forms.TabPage tabPagePatiHistory;
        private Bright.Library.UI.Controls.BLine bLine1;
        private Bright.Library.UI.Controls.BLine bLine3;
        private System.Windows.Forms.Panel panel10;
        private Bright.Library.UI.Controls.BTreeView bTreeViewDiag;
        private System.Windows.Forms.GroupBox groupBoxPatiList;
        private Bright.Library.UI.Controls.BDataGrid bDataGridWaitList;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel7;
        private Bright.Library.UI.Controls.BTreeView bTreeViewOrdGr;
        private Bright.Library.UI.Controls.BNavigator bNavigatorRegOrPati;
        private System.Windows.Forms.GroupBox groupBox3;
        private Bright.Library.UI.Controls.BDataGrid bDataGridHistoryOrder;
        private System.Windows.Forms.GroupBox groupBox5;
        private Bright.Library.UI.Controls.BText bTxtHistory_DoctorEmp;
        private Bright.Library.UI.Controls.BText bTxtHistory_DiagOrg;
        private Bright.Library.UI.Controls.BText bTxtHistory_DateType;
        private Bright.Library.UI.Controls.BText bTxtHistory_DiagName;
        private Bright.Library.UI.Controls.BText bTxtHistory_Age;
        private Bright.Library.UI.Controls.BText bTxtHistory_PatiName;
        private Bright.Library.UI.Controls.BText bTxtHistory_RsrcType;
        private Bright.Library.UI.Controls.BText bTxtHistory_PatiPayType;
        private System.Windows.Forms.Splitter splitter4;
        private System.Windows.Forms.GroupBox groupBoxDigHistory;
        private Bright.Library.UI.Controls.BDataGrid bDataGridHistoryVisitList;
        private System.Windows.Forms.ToolStripButton toolStripBtnQueryVisit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labCurrTimes;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labTolVisit;
        private System.Windows.Forms.ContextMenuStrip GroupTreeMenu;
        private System.Windows.Forms.ToolStripMenuItem EditGroupTree;
        private System.Windows.Forms.ToolStripMenuItem RefurshGroupTree;
        private System.Windows.Forms.ContextMenuStrip DataListMenu;
        private System.Windows.Forms.ToolStripMenuItem ToolStripRefurshOrder;
        private System.Windows.Forms.ToolStripMenuItem ToolStripDeleteOrder;
        private System.Windows.Forms.ToolStripMenuItem ToolStripCopy;
        private System.Windows.Forms.ToolStripMenuItem ToolStrippaste;
        private System.Windows.Forms.ToolStripButton toolStripBtnDetail;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panelItemMingxi;
        private System.Windows.Forms.TabControl tabControlOrd;
        private System.Windows.Forms.TabPage tabPageDrug;
        private System.Windows.Forms.TabPage tabPageExamine;
        private System.Windows.Forms.Panel panel8;
        private Bright.Library.UI.Controls.BHText bhTxtEmpID_Doct;
        private Bright.Library.UI.Controls.BCombo bCboOrdTypeID;
        private Bright.Library.UI.Controls.BDate bDateCreate;
        private Bright.Library.UI.Controls.BDataGrid bDataGridOrdList;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.ToolStripMenuItem ToolStripPrint;
        private System.Windows.Forms.ContextMenuStrip DiagMenu;
        private System.Windows.Forms.ToolStripMenuItem ToolStripDeleteDiag;
        private System.Windows.Forms.ToolStripButton QuyCardID;
        private System.Windows.Forms.ToolStripButton toolStripBtnAddNumber;
        private ElnoTor.TRAN.BOW.CTR.UCtrDurgItem uCtrDurgItem1;
        private ElnoTor.TRAN.BOW.CTR.UCtrExecItem uCtrExecItem1;
        private System.Windows.Forms.Button btnDiagClear;
        private Bright.Library.UI.Controls.BText bDateHistory_VisitDate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private Bright.Library.UI.Controls.BCombo bComboDiagSite;
        private Bright.Library.UI.Controls.BCombo bComboDiagResult;
        private Bright.Library.UI.Controls.BCombo bComboDiagClass;
        private Bright.Library.UI.Controls.BCombo bComboChinesDiag;
        private Bright.Library.UI.Controls.BText bTxtDiagRowNo;
        private System.Windows.Forms.ContextMenuStrip PatiListMenu;
        private System.Windows.Forms.ToolStripMenuItem RefurshPatiToolStrip;
        private System.Windows.Forms.DataGridViewTextBoxColumn HistoryPatiName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DigDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiagOrgName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoctorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn HistoryPatiPayName;
        private System.Windows.Forms.DataGridViewTextBoxColumn HistorySerialnumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn HistoryRsrcTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn HistoryDiagName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn HistoryBirthDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn HistPatiID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerialNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PatiPayID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn PatiName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PatiCateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SexName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BirthDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateType;
        private System.Windows.Forms.DataGridViewTextBoxColumn RsrcTypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiagOrg;
        private System.Windows.Forms.DataGridViewTextBoxColumn OutStatusID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PatiID;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdID;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdTypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdDes;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdStatusID_Create;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdStatusID_Bill;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdStatusID_Exec;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmpID_Input;
        private System.Windows.Forms.Splitter splitter5;
        private ElnoTor.TRAN.BOW.CTR.UCtrPatiColor uCtrPatiColor1;
        private ElnoTor.TRAN.BOW.CTR.UCtrPatiColor uCtrPatiColor2;
        private Bright.Library.UI.Controls.BText bTextSerialnumber;
        private System.Windows.Forms.ContextMenuStrip PatiOrdHistryMenu;
        private System.Windows.Forms.ToolStripMenuItem TSOrdHistryParst;
        private System.Windows.Forms.CheckBox ChkSkinTest;
        private System.Windows.Forms.DataGridViewTextBoxColumn HistoryOrdDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn HistoryOrdType;
        private System.Windows.Forms.DataGridViewTextBoxColumn HistoryOrdDes;
        private System.Windows.Forms.DataGridViewTextBoxColumn HistoryOrdCreate;
        private System.Windows.Forms.DataGridViewTextBoxColumn HistoryOrdBill;
        private System.Windows.Forms.DataGridViewTextBoxColumn HistoryOrdExec;
        private System.Windows.Forms.DataGridViewTextBoxColumn HistoryOrdID;
        private System.Windows.Forms.DataGridViewTextBoxColumn HistoryOrdTypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SkinTestResult;
        private Bright.Library.UI.Controls.BHText btxtSkinHelp;
        private Bright.Library.UI.Controls.BDate bDateDisease;
        private System.Windows.Forms.CheckBox bChkFirstVisit;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiagClassName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChinseDiagType;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiagRole;
        private System.Windows.Forms.DataGridViewTextBoxColumn RowNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiagID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiagName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiseaseDate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn FirstVisit;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiagSite;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiagResultID;
        #endregion

        #region 构造函数

        /// <summary>
        /// InitializeComponent must run first, because the controls it creates are the ones the
        /// following lines attach handlers to and configure.
        /// </summary>
        public FrmOutPatiSvrAdvise()
        {
            InitializeComponent();
            // The HelpBefor handlers are attached in code rather than in the designer, so they are
            // wired once per form instance.
            this.bNavigatorRegOrPati.HelpBefor += new EventHandler(bNavigatorRegOrPati_HelpBefor);
            this.uCtrDurgItem1.bTextHerBalQuantity.KeyDown +=new KeyEventHandler(bTextHerBalQuantity_KeyDown);
            bhTxtDoctorAdName.HelpBefor += new EventHandler(bhTxtDoctorAdName_HelpBefor);
            bhTxtDiagName.HelpBefor += new EventHandler(bhTxtDiagName_HelpBefor);
            bhTxtDiagNameQuey.HelpBefor += new EventHandler(bhTxtDiagNameQuey_HelpBefor);
          
            // With auto-generation off, these grids show only the columns declared in the
            // designer; data-source fields that no column maps to are not displayed.
            bDataGridHistoryVisitList.AutoGenerateColumns = false;
            bDataGridHistoryOrder.AutoGenerateColumns = false;
            bDataGridOrdList.AutoGenerateColumns = false;
        }

        #endregion

        #region 窗口加载
        /// <summary>
        /// Runs after ShowForm has called Show, so the hospital, organisation and workstation type
        /// read there are already set when this prepares the UI.
        /// </summary>
        private void FrmOutPatiSvrAdvise_Load(object sender, EventArgs e)
        {
            InitFromUI();
            // Empties the system clipboard, discarding whatever any application had placed on it
            // before this form opened.
            Clipboard.Clear();

            // In owner-draw mode the tab headers are painted only by a DrawItem handler; without
            // one the order tabs would show blank captions.
            this.tabControlOrd.DrawMode = TabDrawMode.OwnerDrawFixed;//改变标签的显示模式
            // The doctor control is built for the logged-in operator; the delete-order handler
            // later uses it to check that this operator may issue orders.
            TransMainObj.cDocCtl = new CDoctorCtl(Global.gOperID);
            // Clearing Parent removes these tab pages from tabCtrlPatiCare, so only the patient
            // list tab stays visible until the pages are reattached.
            this.tabPageDiag.Parent = null;
            this.tabPageAdvice.Parent = null;
            this.tabPagePatiHistory.Parent = null;

            // Copies the current unit classification values into the drug item control; if the
            // form's fields change later, the control keeps the old values unless they are copied
            // again.
            this.uCtrDurgItem1.Org_FlowType = this.Org_FlowType;
            this.uCtrDurgItem1.Org_UnitType = this.Org_UnitType;
            this.uCtrDurgItem1.Org_UnitTypeScope = this.Org_UnitTypeScope;
            // MakeNav(1) is called only when registration is not required; otherwise the navigator
            // keeps the state InitbNavigatorRegOrPati gave it.
            if (!this.IsNeedReg)
            {
                this.bNavigatorRegOrPati.MakeNav(1);
            }
            this.bNavigatorRegOrPati.Focus();
            
        }
        #endregion
        #region 窗口开始调用函数
        /// <summary>
        /// 供调用 自动初始化
        /// </summary>
        public void ShowForm(object CurRsrcType)
        {
            // Every failed check below shows DBPub.PubErr.Message and returns before this.Show, so
            // the form never opens half-initialised.
            HospID = TransMainObj.GetHospID();
            if (string.IsNullOrEmpty(HospID))
            {

                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Error);
                return;
            }

            CurrOrgID = TransMainObj.GetCurrOrgID();
            if (string.IsNullOrEmpty(CurrOrgID))
            {

                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Error);
                return;
            }
            #region 工作台启动参数配置
            // Convert.ToString turns a null argument into an empty string, so both null and ""
            // reach the configuration error; for example "2" selects ExeDoct, while "5" passes
            // this check but matches no case.
            if (Convert.ToString(CurRsrcType).Length > 0)
            {
                switch (CurRsrcType.ToString())
                {
                    case "1":
                        this.mCurRsrcType = Global.EnumRsrcTypeCate.Doct;
                        break;
                    case "2":
                        this.mCurRsrcType = Global.EnumRsrcTypeCate.ExeDoct;
                        break;
                    case "3":
                        this.mCurRsrcType = Global.EnumRsrcTypeCate.Exe;
                        break;
                }
            }
            else
            {
                Global.MsgInfo("工作台启动参数配置错误！请与管理员联系！", Global.EnumMsgType.Error);
                return;
            }
            #endregion
            //系统参数
            if (!this.InitSysConfig())
            {
                // System settings are loaded before the navigator is initialised and before the
                // resource check, which needs mCurRsrcType and CurrOrgID set above.
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Warring);
                return;
            }

            this.InitbNavigatorRegOrPati();

            this.IsCheckResure = TransMainObj.IsCheckResoure();
            if (this.IsCheckResure)
            {
                // The resource check uses the server's date, formatted as yyyy-MM-dd, not the
                // client clock, so a wrong workstation clock does not change the result.
                string OperDate = Global.GetServerDateTime("yyyy-MM-dd");

                if (!TransMainObj.CheckResource(OperDate, Global.gOperID, CurrOrgID, mCurRsrcType))
                {
                    Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Error);
                    return;
                }

            }
            // Reached only after all checks pass; the Load handler fires at this point.
            this.Show();
        }

        #endregion

        #region 功能函数

        /// <summary>
        /// 初始化门诊医嘱医生可以开立的医嘱类型
        /// </summary>
        private void InitOrderType()
        {
            // On any failure the form closes; otherwise the order type combo is reloaded with only
            // the types that TransMainObj returns for the organisation.
            string OrderTyeIDList = "";
            string[] OrderTypeID_Array ;
            string OrderZifu = "";
            OrderTyeIDList = TransMainObj.GetOrg_OrderType();
            if (string.IsNullOrEmpty(OrderTyeIDList))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Error);
                this.Close();
                return;
                

            }
            // For a returned list "01,02" the loop builds "'01','02',"; any apostrophe inside an
            // ID is doubled so it stays inside its SQL literal.
            OrderTypeID_Array = OrderTyeIDList.Split(',');
            for (int i = 0; i < OrderTypeID_Array.Length; i++)
            {
                OrderZifu += "'" + OrderTypeID_Array[i].Replace("'", "''") + "'" + ",";
            }

            // Finds the trailing comma so Substring can drop it; for "'01','02'," the IN clause
            // receives "'01','02'".
            int index = OrderZifu.LastIndexOf(',');

            this.bCboOrdTypeID.ClearAll();//清空已经加载的内容  如果重复加载而没有清空的话会不断叠加
            // Limits the combo to code rows of type 070001 whose IDs are in the organisation's
            // list.
            this.bCboOrdTypeID.ListSQL = "Select CodeID,CodeName from BHD01010 where CodeTypeID='070001' And CodeID In (" + OrderZifu.Substring(0, index) + ") ";
            this.bCboOrdTypeID.InitList();
        }

        #endregion

       
        #region 按钮
        //关闭
        private void toolStripBtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 接诊
        /// </summary>
        private void toolStripBtnTakePati_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception thrown while taking a patient in is reported as "no patient
                // selected", whatever its real cause, and the form stays open.
                TakePati();
            }
            catch
            {
                Global.MsgInfo("您还没有选择需要接诊的患者！", Global.EnumMsgType.Error);
            }

        }

        /// <summary>
        /// 取消接诊
        /// </summary>
        private void toolStripBtnCancelTake_Click(object sender, EventArgs e)
        {

            // The checks run in order: a patient must be loaded, the visit must already be taken
            // in and not finished, no order may exist, and the doctor must confirm.
            if (string.IsNullOrEmpty(PatiOutInfo.SERIALNUMBER))
            {
                Global.MsgInfo("您还没有选择需要取消接诊的患者！", Global.EnumMsgType.Error);
                return;
            }

            // The handler treats status "00" or "02" as not yet taken in and "09" as finished; any
            // other status lets the cancel go ahead.
            string status = TransMainObj.CheckOutStatus(PatiOutInfo.SERIALNUMBER);

            if (status.Equals("00") || status.Equals("02"))
            {
                Global.MsgInfo("当前患者:" + PatiOutInfo.PatiName + "还没有接诊，无需取消接诊！", Global.EnumMsgType.Error);
                this.RadBtnWatiPati.Checked = true;
                return;
            }

            if (status.Equals("09"))
            {
                Global.MsgInfo("当前患者:" + PatiOutInfo.PatiName + " 已经就诊结束，不能取消接诊！", Global.EnumMsgType.Error);
                return;
            }

            // Once an order has been issued for the visit, the cancel is refused, so orders are
            // never left attached to an untaken visit.
            if (TransMainObj.CheckISExistAdvice(PatiOutInfo.SERIALNUMBER))
            {
                Global.MsgInfo("当前患者" + PatiOutInfo.PatiName + "已经过开立医嘱，不能取消接诊！", Global.EnumMsgType.Error);
                return;
            }

            if (Global.MsgInfo("是否取消接诊当前患者:" + PatiOutInfo.PatiName + "(Y/N)?", Global.EnumMsgType.YesOrNo) == DialogResult.No)
            {
                return;
            }

          
            // The visit status is changed in storage first; the waiting list and the tabs are
            // changed only when that update succeeds.
            if (UpdateOutStatusCancelTake())
            {
                try
                {
                    // SortedList.Add throws when the serial number is already a key; the empty
                    // catch skips that case and the existing entry is kept.
                    WatiPati.Add(PatiOutInfo.SERIALNUMBER, this.bTxtPatiName.ReturnKey);//将还原到等待就诊序列
                }
                catch { }
                // Returns to the patient list tab with the waiting list option selected.
                this.tabCtrlPatiCare.SelectedIndex = 0;
                this.RadBtnWatiPati.Checked = true;
            }
            else
            {
                Global.MsgInfo("取消接诊失败！", Global.EnumMsgType.Error);
            }
        }

        /// <summary>
        /// 接诊结束
        /// </summary>
        private void toolStripBtnEndTake_Click(object sender, EventArgs e)
        {
            // Ending a visit needs a loaded patient whose status is neither "00"/"02" (not taken
            // in) nor "09" (already finished).
            if (string.IsNullOrEmpty(PatiOutInfo.SERIALNUMBER))
            {
                Global.MsgInfo("您还没有选择需要接诊结束的患者！", Global.EnumMsgType.Error);
                return;
            }

            string status = TransMainObj.CheckOutStatus(PatiOutInfo.SERIALNUMBER);
            switch (status)
            {
                case "00":
                case "02":
                    Global.MsgInfo("当前患者" + PatiOutInfo.PatiName + "还没有接诊！", Global.EnumMsgType.Error);
                    return;
                case "09":
                    Global.MsgInfo("当前患者" + PatiOutInfo.PatiName + "已经就诊结束！", Global.EnumMsgType.Error);
                    return;
            }
            // Because of the short-circuit, the confirmation is asked only when the visit has no
            // orders; a visit with orders ends without a question.
            if (!TransMainObj.CheckISExistAdvice(PatiOutInfo.SERIALNUMBER) && Global.MsgInfo("当前患者" + PatiOutInfo.PatiName + "没有下医嘱，是否就诊结束?", Global.EnumMsgType.YesOrNo) == DialogResult.No)
            {
                return;
            }

            if (UpdateOutStatuesEndTake())
            {
                // After the visit ends, the view switches to the in-progress list and the patient
                // list tab.
                this.RadBtnContinuePati.Checked = true;
                this.tabCtrlPatiCare.SelectedIndex = 0;
                try
                {
                    // When the stored patient index lies past the last row of the waiting grid,
                    // the refresh is skipped and the lists keep their current contents.
                    if (PatiIndex > this.bDataGridWaitList.Rows.Count - 1)
                    {
                        return;
                    }
                    // Reuses the refresh handler, which clears the UI and reloads whichever list
                    // the radio buttons now select; any exception it throws is swallowed.
                    toolStripBtnRefresh_Click(sender, e);
                }
                catch { }
            }
        }

        /// <summary>
        /// 保存诊断
        /// </summary>
        private void toolStripbtnSaveDiag_Click(object sender, EventArgs e)
        {
            // Diagnoses can be saved only while CheckPatiStatus allows a diagnosis change for the
            // visit; a refusal shows the back end's error message.
            if (!CheckPatiStatus(PatiOutInfo.SERIALNUMBER, CheckType.checkaDiag))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Error);
                return;
            }

            if (!SaveDiag())
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Error);
                return;
            }
            // The header diagnosis text is updated before the editor is cleared and the grid
            // refilled, and the view then moves to the tab at index 2 of the currently attached
            // pages.
            UpdateDiagNameText();
            this.ClearDiagUI();
            FillDiagListBOToUI();
            this.tabCtrlPatiCare.SelectedIndex = 2;
        }

        #region 删除诊断
        private void toolStripBtnDelDiag_Click(object sender, EventArgs e)
        {
            // Guards against a stale index, for example index 3 when the grid has only 3 rows,
            // which would otherwise throw below.
            if (DiagListIndex == -1 || DiagListIndex >= this.bDataGridDiagList.Rows.Count
                || DiagListIndex >= this.TranDiagObj.Count)
            {
                return;
            }

            if (!CheckPatiStatus(PatiOutInfo.SERIALNUMBER, CheckType.checkaDiag))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Error);
                return;
            }

            if (Global.MsgInfo("是否删除当前诊断?(Y/N)", Global.EnumMsgType.YesOrNo) == DialogResult.No)
            {
                return;
            }

            // The row is only marked here; SaveDiag writes the deletion, and on failure the method
            // returns with the mark still set in memory.
            this.TranDiagObj[DiagListIndex].IsDeleted = true;

            if (SaveDiag())
            {
                Global.MsgInfo("删除成功！", Global.EnumMsgType.Info);
            }
            else
            {
                Global.MsgInfo("删除失败！", Global.EnumMsgType.Info);
                return;
            }

            // The diagnosis list is reloaded by serial number from storage, so the grid shows what
            // was saved rather than the edited collection.
            this.TranDiagObj.Clear();
            this.TranDiagObj.SerialNumber = PatiOutInfo.SERIALNUMBER;
            this.TranDiagObj.SelectData();
            ClearDiagUI();
            this.UpdateDiagNameText();
            FillDiagListBOToUI();
        }
        #endregion

        #region 初始化开立一张新的空白医嘱单
        //新开医嘱单
        private void toolStripBtnNew_Click(object sender, EventArgs e)
        {
            // Passes true, which the save handler does not, to start a blank order for the current
            // patient.
            this.NewOrder_Before(true);
        }
        #endregion

        #region 保存医嘱
        private void toolStripBtnSave_Click(object sender, EventArgs e)
        {
            // Checks run in order: order legality, then the rule check for the selected order
            // type; each failure stops the save before anything is written.
            if (!CheckOrderIsLegal())
            {
                return;
            }

            if (!CheckOrdRule(bCboOrdTypeID.ReturnKey))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Error);
                return;
            }
            
            // Copies the UI into the main order object; only when that succeeds is the data
            // synchronised, saved, and given updated row numbers.
            if (FillClassMainOrder())
            {
                SynchData();
                if (!SaveOrder())
                {
                    Global.MsgInfo("保存失败！"+DBPub.PubErr.Message, Global.EnumMsgType.Error);
                    return;
                }
                UpdateOrdRowNo();
            }
            else
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Error);
                return;
            }
            // After a successful save, the grid and fee totals are refreshed from the saved data
            // and a new order is prepared with false.
            FillOrderBOToDataGrid("");
            UpdateFeeUI();
            this.NewOrder_Before(false);
        }
        #endregion

        #region 删除医嘱
        private void toolStripButtonDeleteAdv_Click(object sender, EventArgs e)
        {
            // Deletion needs a selected row that is already saved, a doctor allowed to issue
            // orders, and a patient status that allows order changes.
            if (OrdIndex == -1)
            {
                Global.MsgInfo("请选择需要删除的医嘱！", Global.EnumMsgType.Error);
                return;
            }

            // An unsaved order, or the grid's placeholder new row, has nothing in storage to
            // delete.
            if (TransMainObj.IsNew || (OrdIndex < this.bDataGridOrdList.Rows.Count && this.bDataGridOrdList.Rows[OrdIndex].IsNewRow))
            {
                Global.MsgInfo("当前医嘱未保存，无需删除！", Global.EnumMsgType.Warring);
                return;
            }

            if (!TransMainObj.cDocCtl.CheckDocCanOrder(Global.gOperID))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Error);
                return;
            }

            if (!CheckPatiStatus(PatiOutInfo.SERIALNUMBER, CheckType.checkOrder))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Error);
                return;
            }
            string curOrdID = "";
            try
            {
                // An out-of-range row or a missing OrdID column throws; the catch makes the
                // handler return without a message.
                curOrdID = this.bDataGridOrdList.Rows[OrdIndex].Cells["OrdID"].Value + "";
            }
            catch
            {
                return;
            }

            if (string.IsNullOrEmpty(curOrdID))
            {
                return;
            }

            // A false result blocks deletion with the back end's message; when the call succeeds,
            // the ORDSTATUSID_CREATE and ORDDES values used below are read from TransMainObj.
            if (!TransMainObj.CheckOrderIsBill(curOrdID))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Error);
                return;
            }
            else
            {
                // A create status other than "0" produces only a warning that the sheet was
                // already printed; deletion can still continue after the confirmation.
                if (!TransMainObj.ORDSTATUSID_CREATE.Equals("0"))
                {
                    Global.MsgInfo("该医嘱单已经打印，如果删除此医嘱请必须要收回原打印单!", Global.EnumMsgType.Warring);
                }

            }

            if (Global.MsgInfo("是否删除医嘱: " + TransMainObj.ORDDES + "?", Global.EnumMsgType.YesOrNo) == DialogResult.No)
            {
                return;
            }

            // DeleteOrder changes the order in memory, and TransMainObj.SaveOrder then writes that
            // change to storage.
            DeleteOrder();

            if (TransMainObj.SaveOrder())
            {
                // After a successful save, the transient order data is cleared, the fees and grid
                // are refreshed, and a blank order is prepared.
                ClearTransObj();
                UpdateFeeUI();
                FillOrderBOToDataGrid("");
                if (!NewOrder_Before(true))
                {
                    return;
                }
            }
            else
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Error);
                return;
            }

        }
        #endregion

        #region 刷新
        //刷新
        private void toolStripBtnRefresh_Click(object sender, EventArgs e)
        {
            // Clears every panel first, so no data from the previous patient stays visible while
            // the chosen list is reloaded.
            ClearAllUI();
            if (RadBtnContinuePati.Checked)
            {
                FillPatiContinueList();
            }
            else
            {
                FillPatiWaitList(IsAutoLoadPati);
            }

            // The diagnosis collection is emptied as well, so the next patient starts with no
            // diagnoses carried over.
            TranDiagObj.Clear();

            this.bNavigatorRegOrPati.Focus();

        }
        #endregion

        #endregion


    }


}
