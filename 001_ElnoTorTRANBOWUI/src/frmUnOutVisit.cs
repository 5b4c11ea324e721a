/*
 * Runs the outpatient registration cancel-and-refund screen. Picking an invoice in the help box
 * loads the patient header and the registration serial number, then FillToUI reads that
 * registration, rejects it if it has been seen, already cancelled or has expired, fills the
 * one-row grid and looks up the settlement ID. The refund button opens a transaction; Refund then
 * reverses the settlement, stamps the registration as cancelled and returns its booking resource,
 * in that order. The fields serialnumber, SettleID and isRefund carry state from the lookup to the
 * refund, so a lookup must come before a refund.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Bright.Library.UI.InputHelp;
using Bright.Library.BO.Pub;
using BH.WinForm;
using Bright.Data;

using ElnoTor.TRAN.BOC.CTL;
using ElnoTor.TRAN.BOW.CTL;
using ElnoTor.TRAN.BOW.ENT;
using Bright.Library.UI;

using ElnoTor.BurdenPort;
using ElnoTor.TRAN.BOW.CTR;
using ElnoTor.TRAN.BHD.ENT;

namespace ElnoTor.TRAN.BOW.UI
{
    using Global = ElnoTor.Global.Global;
    /// <summary>
    /// 门诊退号窗口
    /// </summary>
    public class frmUnOutVisit : Bright.Library.UI.BaseForm
    {
        #region 声明部分

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtnClear;
        private System.Windows.Forms.ToolStripButton tsbtnOutVisit;
        private System.Windows.Forms.ToolStripButton tsbtnExit;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel3;
        private BH.WinForm.BHGrid bhGrid1;
        private Bright.Library.UI.Controls.BHText txtInvoiceID;
        private Bright.Library.UI.Controls.BText txtName;
        private Bright.Library.UI.Controls.BText txtAge;
        private Bright.Library.UI.Controls.BText txtSex;
        private FarPoint.Win.Spread.SheetView bhGrid1_Sheet1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

        //挂号流水号
        private string serialnumber = "";
        private string patiID = "";
        /// <summary>
        /// Gate checked by the refund button; set false when the lookup finds no row, the query
        /// fails or a check rejects the registration, and set back to true by Clear and ClearPart.
        /// </summary>
        private bool isRefund = true;
        /// <summary>
        /// Rebuilt on each Refund call and passed by reference to the burden object, which receives
        /// the unsettle request in it.
        /// </summary>
        private ElnoTor.BurdenPort.Global.strDaten dataset = new ElnoTor.BurdenPort.Global.strDaten();
        private CMainBurden BurdenObj = new CMainBurden();
        /// <summary>
        /// Settlement found for the current invoice by FillSettleInfoToUI; stays empty when no
        /// settlement row matches, and is then passed on empty to the unsettle call.
        /// </summary>
        private string SettleID = "";
        #endregion

        #region 构造及析构
        public frmUnOutVisit()
        {
            InitializeComponent();
      
        }

        #endregion

        #region 事件响应代码

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsbtnOutVisit_Click(object sender, EventArgs e)
        {
            // Refuses to start a transaction when the last lookup was rejected or no invoice key
            // is selected.
            if (!this.isRefund || this.txtInvoiceID.ReturnKey.Equals(""))
            {
                Global.MsgInfo("无退费项目！");
                return;
            }
            // The && short-circuits, so CommitTrans runs only after Refund returns true; Refund
            // rolls back under this same transaction name when the registration update or the
            // resource return fails.
            DBPub.DataObj.BeginTrans("tsbtnOutVisit_Click");
            if(this.Refund()
                && DBPub.DataObj.CommitTrans("tsbtnOutVisit_Click"))
            {
                
                   Global.MsgInfo("退费成功！");
                   Clear();
                
            }
               
                else
                Global.MsgInfo("退费失败！" + DBPub.DataObj.ErrDes);

 
        }

       
        private void tsbtnClear_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// 清除当前窗口，恢复初始状态
        /// </summary>
        private void Clear()
        {
            txtInvoiceID.Clear();
          
            txtName.Clear();
            txtSex.Clear();
            txtAge.Clear();
            // Reloading the template file resets the single grid row, including the Flag check
            // box, to its designed state.
            bhGrid1.ReLoadTemplateFile();
            this.isRefund = true;
          
        }

        /// <summary>
        /// Resets only the grid and the gate, keeping the name, sex and age that the help lookup
        /// has just written.
        /// </summary>
        private void ClearPart()
        {

            bhGrid1.ReLoadTemplateFile();
          
            this.isRefund = true;
        }
        
        #endregion

        /// <summary>
        /// Ignores an empty selection; otherwise serialnumber must be stored before FillToUI,
        /// because FillToUI and later UnResource query BOW01010 by it.
        /// </summary>
        private void txtInvoiceID_SingleHelpRet(object sender, Bright.Library.UI.InputHelp.SingleSelectRetEventArgs e)
        {
            if (e.RetRow != null && e.RetRow.Count > 0)
            {

                this.txtName.Text = e.RetRow["PATINAME"].ToString();
                this.txtSex.Text = e.RetRow["SEXNAME"].ToString();
                // Age is worked out from the server clock rather than the local one, against the
                // birth date in the selected row.
                this.txtAge.Text = BString.StrGetAgeFromBirthday(Global.GetServerDateTime(), e.RetRow["BirthDate"].ToString());
                this.serialnumber = e.RetRow["serialnumber"].ToString();
                ClearPart();
                this.FillToUI();
            }
        }

        /// <summary>
        /// Starts the form in the same cleared state the clear button gives.
        /// </summary>
        private void frmUnOutVisit_Load(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// 将选中病人挂号取消退费信息填入UI
        /// </summary>
        public void FillToUI()
        {
            ResultDataSet ds = new ResultDataSet();
            // Single quotes in the serial number are doubled so the string literal stays closed; a
            // null serial number becomes an empty key that matches no row.
            string sql = "SELECT PATIID,REGDATE,RVALIDDATE1,RVALIDDATE2,RSRCTYPEID,DIAGORGID,DOCTOREMPID,EMPID,DATETYPEID,OutStatusID,CancDate " +
                "FROM BOW01010 " +
                "WHERE SERIALNUMBER = '" + (serialnumber ?? "").Replace("'", "''") + "' ";
            if (DBPub.DataObj.GetRs(sql, ref ds))
            {
                if (ds.RowCount > 0)
                {
                    patiID = ds["PATIID"].ToString();
                    // Only status "00" or "02" may be refunded; any other status marks the Flag
                    // cell "1", warns and clears the form.
                    if (ds["OutStatusID"].ToString() == "00" ||ds["OutStatusID"].ToString() == "02")
 
                    {
                        this.bhGrid1.Cell("Flag", 0).Text = "0";
                    }
                    else
                    {
                        this.bhGrid1.Cell("Flag", 0).Text = "1";
                        this.isRefund = false;
                        Global.MsgInfo("该病人已经接诊！不可以退费");
                        Clear();
                        return;
                    }
                    // A non-null cancellation date means the registration was already cancelled,
                    // so the refund is refused.
                    if (!(ds["CancDate"] is DBNull) && this.isRefund)
                    {
                        this.isRefund = false;
                        Global.MsgInfo("该病人已经退号！不可以退费");
                        this.bhGrid1.Cell("Flag", 0).Text = "1";
                        Clear();
                        return;
                    }
                    // Server time is compared with the end of the validity window; one second past
                    // RVALIDDATE2 already refuses the refund, and both values must parse as
                    // DateTime or an exception is thrown.
                    DateTime dN = DateTime.Parse(Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss")); 
                    if (dN > DateTime.Parse(ds["RVALIDDATE2"].ToString()))
                    {
                        this.isRefund = false;
                        Global.MsgInfo("该票据已经过有效期！不可以退费");
                        Clear();
                        return;
                    }
                   

                    // Cells are addressed by the ColID names set in the designer tags; the RegType
                    // and DateType columns are left as the template has them.
                    this.bhGrid1.Cell("PatiName", 0).Text = this.txtName.Text;
                    this.bhGrid1.Cell("RegDate", 0).Text = ds["REGDATE"].ToString();
                    this.bhGrid1.Cell("RValidDate1", 0).Text = ds["RVALIDDATE1"].ToString();
                    this.bhGrid1.Cell("RValidDate2", 0).Text = ds["RVALIDDATE2"].ToString();
                    this.bhGrid1.Cell("DiagOrgID", 0).Text = Global.GetOrgName(ds["DIAGORGID"].ToString());
                    this.bhGrid1.Cell("DoctorEmpID", 0).Text = Global.GetEmpName(ds["DOCTOREMPID"].ToString());
                    this.bhGrid1.Cell("EmpID", 0).Text = Global.GetEmpName(ds["EMPID"].ToString());
                    this.bhGrid1.Cell("InvoiceID", 0).Text = this.txtInvoiceID.ReturnKey;

                    // Runs only after every check has passed, so SettleID is refreshed only for a
                    // registration that can be refunded.
                    FillSettleInfoToUI();
                    
                    return;
                }
                else
                {
                    // No registration row for this serial number leaves nothing to refund.
                    this.isRefund = false;
                }
            }
            else
            {
                this.isRefund = false;
            }
        }
        /// <summary>
        /// 取得总计价费用表信息
        /// </summary>
        public void FillSettleInfoToUI()
        {
            // Joins the invoice table to the settlement tables to find the settlement that the
            // invoice in the help box belongs to; only the first row's SettleID is used.
            string sql = @"SELECT " +
                         " BOW01022.*,SettleAmount,PatiAmount " +
                         " FROM BOW01022 INNER JOIN  BOW01050 ON BOW01050.SETTLEID = BOW01022.SETTLEID " + 
                         " inner JOIN BOW01020 ON BOW01020.SettleID = BOW01022.SettleID " +
                         " WHERE BOW01050.INVOICEID = '" + (this.txtInvoiceID.ReturnKey ?? "").Replace("'", "''") + "'";
            // Cleared first so that a settlement from an earlier invoice is not reused when this
            // query finds nothing.
            SettleID = "";
            ResultDataSet ds = new ResultDataSet();
            if (DBPub.DataObj.GetRs(sql, ref ds)
                && ds.RowCount > 0)
            {
                SettleID = ds["SettleID"].ToString();
            }
        }

     
        /// <summary>
        /// 前台退费
        /// </summary>
        public bool Refund()
        {
            //先退费
                dataset = new ElnoTor.BurdenPort.Global.strDaten();
                // The unsettle request carries the settlement, the invoice and the fixed invoice
                // type "0100".
                dataset.UnSettleInfo.SettleID = this.SettleID;
                dataset.UnSettleInfo.InvoiceID = this.txtInvoiceID.ReturnKey;
                dataset.UnSettleInfo.InvType = "0100";

                 BurdenObj = new CMainBurden();
                // Settlement reversal comes first; on failure Refund returns false before the
                // registration is touched.
                if (!BurdenObj.CommitForPati_Out_Visit_Cancel(ref dataset))
                {
                    return false;
                }


       
            
            //再取消挂号
            CBOW01010 bow01010 = new CBOW01010();
            bow01010.SERIALNUMBER = this.serialnumber;
            // Loads the stored registration by serial number before the cancellation time and
            // operator are stamped on it and saved.
            bow01010.SelectData();
            bow01010.CANCDATE = Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
            bow01010.CANCEMPID = Global.gOperID;
            if (!bow01010.Save())
            {
                // The name matches the BeginTrans in the refund button so the same transaction is
                // rolled back.
                DBPub.DataObj.RollBack("tsbtnOutVisit_Click");
                return false;
            }
            // The resource is returned only after the cancellation has saved, and its failure also
            // rolls back the transaction.
            if (!this.UnResource())
            {
                DBPub.DataObj.RollBack("tsbtnOutVisit_Click");
                return false;
            }
            return true;
        }
        /// <summary>
        /// 取消时还的源
        /// </summary>
        public bool UnResource()
        {
            ResultDataSet ds = new ResultDataSet();
            // Re-reads the registration and requires exactly one row; zero or several rows return
            // false so the caller rolls back.
            string sql = @"SELECT RSRCTYPEID,DIAGORGID,DOCTOREMPID,DATETYPEID,RVALIDDATE1 " +
                         " FROM BOW01010 " +
                         " WHERE SERIALNUMBER = '" + (serialnumber ?? "").Replace("'", "''") + "' ";
            if (!Bright.Data.DBPub.DataObj.GetRs(sql, ref ds))
                return false;

            if (ds.RowCount != 1)
                return false;
            CBHD03080 ctl = new CBHD03080();

            // Resource type is matched by substring: a type containing "001" returns a department
            // resource keyed by DIAGORGID, and "002" a doctor resource keyed by DOCTOREMPID. "001"
            // is tested first, and a type containing neither returns true without releasing
            // anything.
            if (ds["RSRCTYPEID"].ToString().IndexOf("001") != -1)
            {
                // Only the date part of the validity start is used as the resource day, for
                // example a RVALIDDATE1 with a time of 08:00 becomes just its yyyy-MM-dd date.
                ctl.CURDATE = DateTime.Parse(ds["RVALIDDATE1"].ToString()).ToString("yyyy-MM-dd");
                ctl.DATETYPEID = ds["DATETYPEID"].ToString();
                ctl.RESOURCETYPEID = ds["RSRCTYPEID"].ToString();
                ctl.RESOURCEID = ds["DIAGORGID"].ToString();
                //还源
                if (!ctl.UnUseResoure())
                    return false;
            }
            else if (ds["RSRCTYPEID"].ToString().IndexOf("002") != -1)
            {
                // Same fields as the department branch, except the resource ID is the doctor.
                ctl.CURDATE = DateTime.Parse(ds["RVALIDDATE1"].ToString()).ToString("yyyy-MM-dd");
                ctl.DATETYPEID = ds["DATETYPEID"].ToString();
                ctl.RESOURCETYPEID = ds["RSRCTYPEID"].ToString();
                ctl.RESOURCEID = ds["DOCTOREMPID"].ToString();
                //还源
                if (!ctl.UnUseResoure())
                    return false;
            }

            return true;
        }


        /// <summary>
        /// Shortcuts mirror the toolbar tooltips: F6 clears, F11 runs the refund with the same
        /// checks as the button, and Alt+Q closes the form.
        /// </summary>
        private void frmUnOutVisit_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F6:
                    tsbtnClear_Click(this, new EventArgs());
                    break;

                case Keys.F11:
                    tsbtnOutVisit_Click(this, new EventArgs());
                    break;

                case Keys.Q:
                    if (e.Alt)
                    {
                        this.tsbtnExit_Click(this, new EventArgs());
                    }
                    break;
            }
            
        }


        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on explicit disposal, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUnOutVisit));
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle1 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType1 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.NamedStyle namedStyle2 = new FarPoint.Win.Spread.NamedStyle("ColumnHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle3 = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle4 = new FarPoint.Win.Spread.NamedStyle("CornerEnhanced");
            FarPoint.Win.Spread.CellType.EnhancedCornerRenderer enhancedCornerRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle5 = new FarPoint.Win.Spread.NamedStyle("Style1");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType2 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.SpreadSkin spreadSkin1 = new FarPoint.Win.Spread.SpreadSkin();
            FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer enhancedFocusIndicatorRenderer1 = new FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer();
            FarPoint.Win.Spread.EnhancedInterfaceRenderer enhancedInterfaceRenderer1 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer1 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            FarPoint.Win.Spread.TipAppearance tipAppearance1 = new FarPoint.Win.Spread.TipAppearance();
            FarPoint.Win.Spread.CellType.CheckBoxCellType checkBoxCellType1 = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType1 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType2 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType3 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType3 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType4 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType5 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType6 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType7 = new FarPoint.Win.Spread.CellType.TextCellType();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnOutVisit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtAge = new Bright.Library.UI.Controls.BText();
            this.txtSex = new Bright.Library.UI.Controls.BText();
            this.txtName = new Bright.Library.UI.Controls.BText();
            this.txtInvoiceID = new Bright.Library.UI.Controls.BHText();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel3 = new System.Windows.Forms.Panel();
            this.bhGrid1 = new BH.WinForm.BHGrid();
            this.bhGrid1_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "a1.PNG");
            this.imageList1.Images.SetKeyName(1, "a2.PNG");
            this.imageList1.Images.SetKeyName(2, "a3.PNG");
            this.imageList1.Images.SetKeyName(3, "a4.PNG");
            this.imageList1.Images.SetKeyName(4, "a5.png");
            // 
            // enhancedColumnHeaderRenderer1
            // 
            enhancedColumnHeaderRenderer1.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            enhancedColumnHeaderRenderer1.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer1.Name = "enhancedColumnHeaderRenderer1";
            enhancedColumnHeaderRenderer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer1.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer1
            // 
            enhancedRowHeaderRenderer1.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            enhancedRowHeaderRenderer1.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer1.Name = "enhancedRowHeaderRenderer1";
            enhancedRowHeaderRenderer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer1.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer2
            // 
            enhancedColumnHeaderRenderer2.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            enhancedColumnHeaderRenderer2.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer2.Name = "enhancedColumnHeaderRenderer2";
            enhancedColumnHeaderRenderer2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer2.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer2
            // 
            enhancedRowHeaderRenderer2.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            enhancedRowHeaderRenderer2.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer2.Name = "enhancedRowHeaderRenderer2";
            enhancedRowHeaderRenderer2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer2.TextRotationAngle = 0D;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnOutVisit,
            this.toolStripSeparator2,
            this.tsbtnClear,
            this.toolStripSeparator1,
            this.tsbtnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1028, 37);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbtnOutVisit
            // 
            this.tsbtnOutVisit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbtnOutVisit.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.挂号;
            this.tsbtnOutVisit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnOutVisit.Name = "tsbtnOutVisit";
            this.tsbtnOutVisit.Size = new System.Drawing.Size(35, 34);
            this.tsbtnOutVisit.Text = "退号";
            this.tsbtnOutVisit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnOutVisit.ToolTipText = "退号-[F11]";
            this.tsbtnOutVisit.Click += new System.EventHandler(this.tsbtnOutVisit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 37);
            // 
            // tsbtnClear
            // 
            this.tsbtnClear.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbtnClear.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.清屏;
            this.tsbtnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClear.Name = "tsbtnClear";
            this.tsbtnClear.Size = new System.Drawing.Size(35, 34);
            this.tsbtnClear.Text = "清屏";
            this.tsbtnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnClear.ToolTipText = "清屏-[F6]";
            this.tsbtnClear.Click += new System.EventHandler(this.tsbtnClear_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 37);
            // 
            // tsbtnExit
            // 
            this.tsbtnExit.Image = global::ElnoTor.TRAN.BOW.UI.Properties.Resources.关闭;
            this.tsbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnExit.Name = "tsbtnExit";
            this.tsbtnExit.Size = new System.Drawing.Size(35, 34);
            this.tsbtnExit.Text = "退出";
            this.tsbtnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnExit.ToolTipText = "退出-[Alt+Q]";
            this.tsbtnExit.Click += new System.EventHandler(this.tsbtnExit_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtAge);
            this.panel1.Controls.Add(this.txtSex);
            this.panel1.Controls.Add(this.txtName);
            this.panel1.Controls.Add(this.txtInvoiceID);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1028, 40);
            this.panel1.TabIndex = 1;
            // 
            // txtAge
            // 
            this.txtAge.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAge.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAge.LabelText = "年龄：";
            this.txtAge.Location = new System.Drawing.Point(646, 7);
            this.txtAge.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAge.Name = "txtAge";
            this.txtAge.ReadOnly = true;
            this.txtAge.Size = new System.Drawing.Size(152, 26);
            this.txtAge.TabIndex = 8;
            // 
            // txtSex
            // 
            this.txtSex.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtSex.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSex.LabelText = "性别：";
            this.txtSex.Location = new System.Drawing.Point(529, 8);
            this.txtSex.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtSex.Name = "txtSex";
            this.txtSex.ReadOnly = true;
            this.txtSex.Size = new System.Drawing.Size(99, 26);
            this.txtSex.TabIndex = 7;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtName.LabelText = "姓名：";
            this.txtName.Location = new System.Drawing.Point(305, 8);
            this.txtName.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(203, 26);
            this.txtName.TabIndex = 6;
            // 
            // txtInvoiceID
            // 
            this.txtInvoiceID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtInvoiceID.DataBindingsID = "INVOICEID";
            this.txtInvoiceID.DataBindingsValue = "INVOICEID";
            this.txtInvoiceID.HelpDispColsFormat = "|^姓名     |^日期    |";
            this.txtInvoiceID.HelpSQL = resources.GetString("txtInvoiceID.HelpSQL");
            this.txtInvoiceID.LabelText = "发票号：";
            this.txtInvoiceID.Location = new System.Drawing.Point(16, 7);
            this.txtInvoiceID.Margin = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.txtInvoiceID.Name = "txtInvoiceID";
            this.txtInvoiceID.Size = new System.Drawing.Size(279, 26);
            this.txtInvoiceID.TabIndex = 5;
            this.txtInvoiceID.SingleHelpRet += new Bright.Library.UI.Controls.BHText.HelpSingleInputEventHandle(this.txtInvoiceID_SingleHelpRet);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 743);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1028, 3);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.bhGrid1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 77);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1028, 666);
            this.panel3.TabIndex = 4;
            // 
            // bhGrid1
            // 
            this.bhGrid1.AccessibleDescription = "bhGrid1, Sheet1, Row 0, Column 0, ";
            this.bhGrid1.BackColor = System.Drawing.SystemColors.Control;
            this.bhGrid1.BindingObject = null;
            this.bhGrid1.BindingProperty = null;
            this.bhGrid1.BindingShowProperty = null;
            this.bhGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bhGrid1.EditModeReplace = true;
            this.bhGrid1.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.bhGrid1.Location = new System.Drawing.Point(0, 0);
            this.bhGrid1.MaxCols = 11;
            this.bhGrid1.MaxRows = 1;
            this.bhGrid1.Name = "bhGrid1";
            namedStyle1.BackColor = System.Drawing.SystemColors.Window;
            namedStyle1.CellType = generalCellType1;
            namedStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            namedStyle1.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle1.Renderer = generalCellType1;
            namedStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(220)))), ((int)(((byte)(233)))));
            namedStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle2.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle2.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle2.Renderer = enhancedColumnHeaderRenderer2;
            namedStyle2.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(236)))), ((int)(((byte)(247)))));
            namedStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle3.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle3.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle3.Renderer = enhancedRowHeaderRenderer2;
            namedStyle3.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(196)))), ((int)(((byte)(233)))));
            namedStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle4.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle4.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle4.Renderer = enhancedCornerRenderer1;
            namedStyle4.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle5.BackColor = System.Drawing.Color.White;
            namedStyle5.CellType = generalCellType2;
            namedStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            namedStyle5.Locked = false;
            namedStyle5.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle5.Renderer = generalCellType2;
            this.bhGrid1.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle1,
            namedStyle2,
            namedStyle3,
            namedStyle4,
            namedStyle5});
            this.bhGrid1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.bhGrid1.ScrollBarShowMax = false;
            this.bhGrid1.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.bhGrid1_Sheet1});
            this.bhGrid1.Size = new System.Drawing.Size(1028, 666);
            spreadSkin1.ColumnHeaderDefaultStyle = namedStyle2;
            spreadSkin1.CornerDefaultStyle = namedStyle4;
            spreadSkin1.DefaultStyle = namedStyle5;
            spreadSkin1.FocusRenderer = enhancedFocusIndicatorRenderer1;
            enhancedInterfaceRenderer1.GrayAreaColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(227)))), ((int)(((byte)(255)))));
            enhancedInterfaceRenderer1.ScrollBoxBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            enhancedInterfaceRenderer1.SheetTabLowerActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(210)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer1.SheetTabLowerNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer1.SheetTabUpperActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer1.SheetTabUpperNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(229)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer1.TabStripBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            spreadSkin1.InterfaceRenderer = enhancedInterfaceRenderer1;
            spreadSkin1.Name = "CustomSkin1";
            spreadSkin1.RowHeaderDefaultStyle = namedStyle3;
            spreadSkin1.ScrollBarRenderer = enhancedScrollBarRenderer1;
            spreadSkin1.SelectionRenderer = new FarPoint.Win.Spread.DefaultSelectionRenderer();
            this.bhGrid1.Skin = spreadSkin1;
            this.bhGrid1.TabIndex = 0;
            this.bhGrid1.TemplateFile = "C:\\Program Files\\ElnoTor\\Template\\Settle\\Out\\门诊取消挂号.xml";
            tipAppearance1.BackColor = System.Drawing.Color.Silver;
            tipAppearance1.Font = new System.Drawing.Font("宋体", 12F);
            tipAppearance1.ForeColor = System.Drawing.Color.Blue;
            this.bhGrid1.TextTipAppearance = tipAppearance1;
            this.bhGrid1.TextTipDelay = 100;
            this.bhGrid1.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            // 
            // bhGrid1_Sheet1
            // 
            this.bhGrid1_Sheet1.Reset();
            this.bhGrid1_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.bhGrid1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.bhGrid1_Sheet1.ColumnCount = 11;
            this.bhGrid1_Sheet1.RowCount = 1;
            this.bhGrid1_Sheet1.AutoCalculation = false;
            this.bhGrid1_Sheet1.Cells.Get(0, 0).CellType = checkBoxCellType1;
            this.bhGrid1_Sheet1.Cells.Get(0, 0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.bhGrid1_Sheet1.Cells.Get(0, 0).Tag = "OldValue[True]OldText[True]";
            this.bhGrid1_Sheet1.Cells.Get(0, 0).Value = false;
            this.bhGrid1_Sheet1.Cells.Get(0, 0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType1.MaxLength = 1000;
            this.bhGrid1_Sheet1.Cells.Get(0, 1).CellType = textCellType1;
            this.bhGrid1_Sheet1.Cells.Get(0, 1).Font = new System.Drawing.Font("宋体", 10.5F);
            this.bhGrid1_Sheet1.Cells.Get(0, 1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.bhGrid1_Sheet1.Cells.Get(0, 1).Tag = "OldValue[False]OldText[False]";
            this.bhGrid1_Sheet1.Cells.Get(0, 1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            dateTimeCellType1.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType1.Calendar")));
            dateTimeCellType1.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType1.DateDefault = new System.DateTime(2009, 8, 10, 16, 31, 42, 0);
            dateTimeCellType1.DateSeparator = "-";
            dateTimeCellType1.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.DateTime;
            dateTimeCellType1.MaximumDate = new System.DateTime(2100, 1, 7, 0, 0, 0, 0);
            dateTimeCellType1.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType1.MinimumDate = new System.DateTime(1900, 1, 7, 0, 0, 0, 0);
            dateTimeCellType1.TimeDefault = new System.DateTime(2009, 8, 10, 16, 31, 42, 0);
            dateTimeCellType1.TimeSeparator = ":";
            this.bhGrid1_Sheet1.Cells.Get(0, 2).CellType = dateTimeCellType1;
            this.bhGrid1_Sheet1.Cells.Get(0, 2).Font = new System.Drawing.Font("宋体", 10.5F);
            this.bhGrid1_Sheet1.Cells.Get(0, 2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.bhGrid1_Sheet1.Cells.Get(0, 2).Tag = "OldValue[False]OldText[False]";
            this.bhGrid1_Sheet1.Cells.Get(0, 2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            dateTimeCellType2.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType2.Calendar")));
            dateTimeCellType2.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType2.DateDefault = new System.DateTime(2009, 8, 10, 16, 31, 42, 0);
            dateTimeCellType2.DateSeparator = "-";
            dateTimeCellType2.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.DateTime;
            dateTimeCellType2.MaximumDate = new System.DateTime(2100, 1, 7, 0, 0, 0, 0);
            dateTimeCellType2.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType2.MinimumDate = new System.DateTime(1900, 1, 7, 0, 0, 0, 0);
            dateTimeCellType2.TimeDefault = new System.DateTime(2009, 8, 10, 16, 31, 42, 0);
            dateTimeCellType2.TimeSeparator = ":";
            this.bhGrid1_Sheet1.Cells.Get(0, 3).CellType = dateTimeCellType2;
            this.bhGrid1_Sheet1.Cells.Get(0, 3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.bhGrid1_Sheet1.Cells.Get(0, 3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            dateTimeCellType3.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType3.Calendar")));
            dateTimeCellType3.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType3.DateDefault = new System.DateTime(2009, 8, 10, 16, 31, 42, 0);
            dateTimeCellType3.DateSeparator = "-";
            dateTimeCellType3.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.DateTime;
            dateTimeCellType3.MaximumDate = new System.DateTime(2100, 1, 7, 0, 0, 0, 0);
            dateTimeCellType3.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType3.MinimumDate = new System.DateTime(1900, 1, 7, 0, 0, 0, 0);
            dateTimeCellType3.TimeDefault = new System.DateTime(2009, 8, 10, 16, 31, 42, 0);
            dateTimeCellType3.TimeSeparator = ":";
            this.bhGrid1_Sheet1.Cells.Get(0, 4).CellType = dateTimeCellType3;
            this.bhGrid1_Sheet1.Cells.Get(0, 4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.bhGrid1_Sheet1.Cells.Get(0, 4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType2.MaxLength = 1000;
            this.bhGrid1_Sheet1.Cells.Get(0, 5).CellType = textCellType2;
            this.bhGrid1_Sheet1.Cells.Get(0, 5).Font = new System.Drawing.Font("宋体", 10.5F);
            this.bhGrid1_Sheet1.Cells.Get(0, 5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.bhGrid1_Sheet1.Cells.Get(0, 5).Tag = "";
            this.bhGrid1_Sheet1.Cells.Get(0, 5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType3.MaxLength = 1000;
            this.bhGrid1_Sheet1.Cells.Get(0, 6).CellType = textCellType3;
            this.bhGrid1_Sheet1.Cells.Get(0, 6).Font = new System.Drawing.Font("宋体", 10.5F);
            this.bhGrid1_Sheet1.Cells.Get(0, 6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.bhGrid1_Sheet1.Cells.Get(0, 6).Tag = "OldValue[False]OldText[False]";
            this.bhGrid1_Sheet1.Cells.Get(0, 6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType4.MaxLength = 1000;
            this.bhGrid1_Sheet1.Cells.Get(0, 7).CellType = textCellType4;
            this.bhGrid1_Sheet1.Cells.Get(0, 7).Font = new System.Drawing.Font("宋体", 10.5F);
            this.bhGrid1_Sheet1.Cells.Get(0, 7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.bhGrid1_Sheet1.Cells.Get(0, 7).Tag = "OldValue[False]OldText[False]";
            this.bhGrid1_Sheet1.Cells.Get(0, 7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType5.MaxLength = 1000;
            this.bhGrid1_Sheet1.Cells.Get(0, 8).CellType = textCellType5;
            this.bhGrid1_Sheet1.Cells.Get(0, 8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.bhGrid1_Sheet1.Cells.Get(0, 8).Tag = "OldValue[False]OldText[False]";
            this.bhGrid1_Sheet1.Cells.Get(0, 8).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType6.MaxLength = 1000;
            this.bhGrid1_Sheet1.Cells.Get(0, 9).CellType = textCellType6;
            this.bhGrid1_Sheet1.Cells.Get(0, 9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.bhGrid1_Sheet1.Cells.Get(0, 9).Tag = "OldValue[False]OldText[False]";
            this.bhGrid1_Sheet1.Cells.Get(0, 9).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            textCellType7.MaxLength = 1000;
            this.bhGrid1_Sheet1.Cells.Get(0, 10).CellType = textCellType7;
            this.bhGrid1_Sheet1.Cells.Get(0, 10).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.bhGrid1_Sheet1.Cells.Get(0, 10).Tag = "OldValue[False]OldText[False]";
            this.bhGrid1_Sheet1.Cells.Get(0, 10).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.bhGrid1_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "退费";
            this.bhGrid1_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "病人姓名";
            this.bhGrid1_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "挂号日期";
            this.bhGrid1_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "号型有效开始时间";
            this.bhGrid1_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "号型有效结束时间";
            this.bhGrid1_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "挂号类别";
            this.bhGrid1_Sheet1.ColumnHeader.Cells.Get(0, 6).Value = "科室";
            this.bhGrid1_Sheet1.ColumnHeader.Cells.Get(0, 7).Value = "医师";
            this.bhGrid1_Sheet1.ColumnHeader.Cells.Get(0, 8).Value = "午别";
            this.bhGrid1_Sheet1.ColumnHeader.Cells.Get(0, 9).Value = "挂号员";
            this.bhGrid1_Sheet1.ColumnHeader.Cells.Get(0, 10).Value = "收据号";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Default.MergePolicy = FarPoint.Win.Spread.Model.MergePolicy.None;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(1).BackColor = System.Drawing.Color.Silver;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(1).ForeColor = System.Drawing.Color.Black;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(1).Label = "病人姓名";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(1).Tag = "NextCol[0]PrevCol[0]ColID[PatiName]";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(2).BackColor = System.Drawing.Color.Silver;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(2).ForeColor = System.Drawing.Color.Black;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(2).Label = "挂号日期";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(2).Tag = "NextCol[3]PrevCol[3]ColID[RegDate]";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(5).BackColor = System.Drawing.Color.Silver;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(5).ForeColor = System.Drawing.Color.Black;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(5).Label = "挂号类别";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(5).Tag = "ColID[RegType]";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(6).BackColor = System.Drawing.Color.Silver;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(6).ForeColor = System.Drawing.Color.Black;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(6).Label = "科室";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(6).Tag = "NextCol[1]PrevCol[1]ColID[DiagOrgID]";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(7).BackColor = System.Drawing.Color.Silver;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(7).ForeColor = System.Drawing.Color.Black;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(7).Label = "医师";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(7).Tag = "ColID[DoctorEmpID]";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(8).BackColor = System.Drawing.Color.Silver;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(8).ForeColor = System.Drawing.Color.Black;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(8).Label = "午别";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(8).Tag = "ColID[DateType]";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(9).BackColor = System.Drawing.Color.Silver;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(9).ForeColor = System.Drawing.Color.Black;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(9).Label = "挂号员";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(9).Tag = "ColID[EmpID]";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(10).BackColor = System.Drawing.Color.Silver;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(10).ForeColor = System.Drawing.Color.Black;
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(10).Label = "收据号";
            this.bhGrid1_Sheet1.ColumnHeader.Columns.Get(10).Tag = "ColID[InvoiceID]";
            this.bhGrid1_Sheet1.ColumnHeader.Rows.Get(0).Height = 22F;
            this.bhGrid1_Sheet1.Columns.Default.MergePolicy = FarPoint.Win.Spread.Model.MergePolicy.None;
            this.bhGrid1_Sheet1.Columns.Get(0).Label = "退费";
            this.bhGrid1_Sheet1.Columns.Get(0).Tag = "ColID[Flag]";
            this.bhGrid1_Sheet1.Columns.Get(0).Width = 58F;
            this.bhGrid1_Sheet1.Columns.Get(1).Label = "病人姓名";
            this.bhGrid1_Sheet1.Columns.Get(1).Locked = true;
            this.bhGrid1_Sheet1.Columns.Get(1).Tag = "NextCol[0]PrevCol[0]ColID[PatiName]";
            this.bhGrid1_Sheet1.Columns.Get(1).Width = 118F;
            this.bhGrid1_Sheet1.Columns.Get(2).Label = "挂号日期";
            this.bhGrid1_Sheet1.Columns.Get(2).Locked = true;
            this.bhGrid1_Sheet1.Columns.Get(2).Tag = "NextCol[3]PrevCol[3]ColID[RegDate]";
            this.bhGrid1_Sheet1.Columns.Get(2).Width = 128F;
            this.bhGrid1_Sheet1.Columns.Get(3).Label = "号型有效开始时间";
            this.bhGrid1_Sheet1.Columns.Get(3).Tag = "ColID[RValidDate1]";
            this.bhGrid1_Sheet1.Columns.Get(3).Width = 161F;
            this.bhGrid1_Sheet1.Columns.Get(4).Label = "号型有效结束时间";
            this.bhGrid1_Sheet1.Columns.Get(4).Tag = "ColID[RValidDate2]";
            this.bhGrid1_Sheet1.Columns.Get(4).Width = 178F;
            this.bhGrid1_Sheet1.Columns.Get(5).Label = "挂号类别";
            this.bhGrid1_Sheet1.Columns.Get(5).Locked = true;
            this.bhGrid1_Sheet1.Columns.Get(5).Tag = "ColID[RegType]";
            this.bhGrid1_Sheet1.Columns.Get(5).Width = 108F;
            this.bhGrid1_Sheet1.Columns.Get(6).Label = "科室";
            this.bhGrid1_Sheet1.Columns.Get(6).Locked = true;
            this.bhGrid1_Sheet1.Columns.Get(6).Tag = "NextCol[1]PrevCol[1]ColID[DiagOrgID]";
            this.bhGrid1_Sheet1.Columns.Get(6).Width = 115F;
            this.bhGrid1_Sheet1.Columns.Get(7).Label = "医师";
            this.bhGrid1_Sheet1.Columns.Get(7).Locked = true;
            this.bhGrid1_Sheet1.Columns.Get(7).Tag = "ColID[DoctorEmpID]";
            this.bhGrid1_Sheet1.Columns.Get(7).Width = 118F;
            this.bhGrid1_Sheet1.Columns.Get(8).Label = "午别";
            this.bhGrid1_Sheet1.Columns.Get(8).Locked = true;
            this.bhGrid1_Sheet1.Columns.Get(8).Tag = "ColID[DateType]";
            this.bhGrid1_Sheet1.Columns.Get(8).Width = 111F;
            this.bhGrid1_Sheet1.Columns.Get(9).Label = "挂号员";
            this.bhGrid1_Sheet1.Columns.Get(9).Locked = true;
            this.bhGrid1_Sheet1.Columns.Get(9).Tag = "ColID[EmpID]";
            this.bhGrid1_Sheet1.Columns.Get(9).Width = 107F;
            this.bhGrid1_Sheet1.Columns.Get(10).Label = "收据号";
            this.bhGrid1_Sheet1.Columns.Get(10).Locked = true;
            this.bhGrid1_Sheet1.Columns.Get(10).Tag = "ColID[InvoiceID]";
            this.bhGrid1_Sheet1.Columns.Get(10).Width = 85F;
            this.bhGrid1_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.bhGrid1_Sheet1.DefaultStyle.Parent = "Style1";
            this.bhGrid1_Sheet1.OperationMode = FarPoint.Win.Spread.OperationMode.ExtendedSelect;
            this.bhGrid1_Sheet1.RowHeader.Columns.Default.Resizable = true;
            this.bhGrid1_Sheet1.RowHeader.Columns.Get(0).Width = 22F;
            this.bhGrid1_Sheet1.RowHeader.Rows.Default.MergePolicy = FarPoint.Win.Spread.Model.MergePolicy.None;
            this.bhGrid1_Sheet1.RowHeader.Rows.Get(0).BackColor = System.Drawing.Color.Silver;
            this.bhGrid1_Sheet1.RowHeader.Rows.Get(0).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(135)))), ((int)(((byte)(198)))));
            this.bhGrid1_Sheet1.Rows.Default.MergePolicy = FarPoint.Win.Spread.Model.MergePolicy.None;
            this.bhGrid1_Sheet1.Rows.Get(0).Height = 28F;
            this.bhGrid1_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            this.bhGrid1_Sheet1.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
            this.bhGrid1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // frmUnOutVisit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 746);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmUnOutVisit";
            this.Text = "门诊退号";
            this.Load += new System.EventHandler(this.frmUnOutVisit_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmUnOutVisit_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bhGrid1_Sheet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion



    }
}
