/*
 * Handles the diagnosis and order part of the outpatient order form and keeps the edit controls in
 * step with the shared TransMainObj, TranDiagObj and PatiOutInfo objects. When a help box returns
 * a row, the matching node in the diagnosis or order-group tree is found, checked and selected.
 * Grid clicks load the picked diagnosis or order into the editors. Changing the order type shows
 * either the drug tab or the exam tab and rebinds the matching item control before it refills.
 * FillClassMainOrder copies patient, operator and form values into TransMainObj, and SaveOrder
 * fills the type-specific apply objects before TransMainObj persists the order. Double-clicking a
 * leaf in the order-group tree builds a whole order from that set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Bright.Data;
using Bright.Library.UI;
using Bright.Library.BO.Pub;
using Bright.Library.UI.Controls;
using Bright.Library.UI.Controls.TreeView;
using Bright.Library.UI.InputHelp;

using ElnoTor.Control.Part;

using ElnoTor.Global;

using ElnoTor.TRAN.BPI.CTL;
using ElnoTor.TRAN.BOW.CTL;
using ElnoTor.TRAN.BOW.ENT;
using ElnoTor.TRAN.BOC.CTL;
using ElnoTor.TRAN.BHD.CTL;
using ElnoTor.BurdenPort.CTL;

namespace ElnoTor.TRAN.BOW.UI
{
    using Global = ElnoTor.Global.Global;
    public partial class FrmOutPatiSvrAdvise : BaseForm
    {
        /// <summary>
        /// Runs when the diagnosis help box closes. A null RetRow means nothing was chosen, so the
        /// tree is left as it is.
        /// </summary>
        private void bhTxtDiagNameQuey_SingleHelpRet(object sender, SingleSelectRetEventArgs e)
        {
            if (e.RetRow == null)
            {
                return;
            }

            // The search starts at the root nodes and compares the returned DiagID, as text, with
            // each node's ItemID.
            this.FindDiagNode(bTreeViewDiag.Nodes, e.RetRow["DiagID"].ToString());
        }
        /// <summary>
        /// Searches the tree depth-first and recursively by ItemID. Each node is tested before its
        /// children. On a match the node is scrolled into view, checked and selected, its parent is
        /// expanded, and the tree takes focus. The break only ends the loop at the current level,
        /// so the outer levels keep scanning. If a later node has the same ID, it is also checked
        /// and becomes the selected node.
        /// </summary>
        private void FindDiagNode(TreeNodeCollection treelist, string value)
        {
            if (treelist == null)
            {
                return;
            }
            // The foreach casts every node to BTreeView.BTreeNode, so the tree must hold only that
            // node type or the loop throws InvalidCastException.
            foreach (BTreeView.BTreeNode tt in treelist)
            {
                if (tt.ItemID == value)
                {
                    tt.EnsureVisible();
                    tt.Checked = true;
                    // Root nodes have a null Parent, so only nested matches expand an ancestor.
                    if (tt.Parent != null)
                    {
                        tt.Parent.Expand();
                    }
                    bTreeViewDiag.SelectedNode = tt;
                    bTreeViewDiag.Focus();
                    break;
                }

                // A leaf has an empty Nodes collection, which ends the recursion without a null
                // case.
                this.FindDiagNode(tt.Nodes, value);
            }
        }

        /// <summary>
        /// Clears the text box and shows the name of the first TranDiagObj row, scanned up to
        /// RealCount, whose DIAGROLEID is "10". For InOrg, a row with a non-empty CHINSEDIAGTYPEID
        /// also qualifies, whichever comes first. For example, with rows [role "20" with a Chinese
        /// type, role "10"], InOrg shows row 0 and OutOrg shows row 1. Any other org class, or no
        /// qualifying row, leaves the box empty.
        /// </summary>
        private void UpdateDiagNameText()
        {
            // ----- 根据诊断管理维护更新显示诊断名称。
            bTxtDiagName.Clear();

            switch (mOrgClass)
            {
                case Global.EnumOrgClass.InOrg:
                    for (int i = 0; i < this.TranDiagObj.RealCount; i++)
                    {
                        if (TranDiagObj[i].DIAGROLEID.Equals("10"))
                        {
                            bTxtDiagName.Text = this.TranDiagObj[i].DIAGNAME;
                            break;
                        }
                        else if (!string.IsNullOrEmpty(TranDiagObj[i].CHINSEDIAGTYPEID))
                        {
                            bTxtDiagName.Text = this.TranDiagObj[i].DIAGNAME;
                            break;
                        }
                    }
                    break;
                case Global.EnumOrgClass.OutOrg:
                    for (int i = 0; i < this.TranDiagObj.RealCount; i++)
                    {
                        if (TranDiagObj[i].DIAGROLEID.Equals("10"))
                        {
                            bTxtDiagName.Text = this.TranDiagObj[i].DIAGNAME;
                            break;
                        }
                    }
                    break;
            }
        }

        private bool DeleteDiag()
        {
            return true;
        }

        /// <summary>
        /// Keeps the clicked row in DiagListIndex and uses it directly as an index into
        /// TranDiagObj, so the grid rows and TranDiagObj entries must be in the same order. A
        /// header click (-1) or the new-row placeholder clears the editors instead.
        /// </summary>
        private void bDataGridDiagList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DiagListIndex = e.RowIndex;
            if (DiagListIndex == -1 || bDataGridDiagList.Rows[this.DiagListIndex].IsNewRow)
            {
                this.ClearDiagUI();
                return;
            }
            // The class and Chinese-diagnosis combos are locked while an existing diagnosis is
            // shown, so those two fields can't be changed from here.
            bComboDiagClass.Enabled = false;
            bComboChinesDiag.Enabled = false;

            // The true argument is passed to every SetCboListIndex call here, so each combo is
            // positioned by the stored key rather than by display text.
            bComboDiagClass.SetCboListIndex(TranDiagObj[this.DiagListIndex].DIAGCLASSID, true);
            bTxtDiagRowNo.Text = TranDiagObj[this.DiagListIndex].ROWNO + "";
            bComDiagRoleID.SetCboListIndex(TranDiagObj[this.DiagListIndex].DIAGROLEID, true);
            bhTxtDiagName.Text = TranDiagObj[this.DiagListIndex].DIAGNAME;
            //记录HelpKey
            bhTxtDiagName.SetKey = TranDiagObj[this.DiagListIndex].DIAGID;
            bComboDiagSite.SetCboListIndex(TranDiagObj[this.DiagListIndex].DIAGSITE, true);
            bComboDiagResult.SetCboListIndex(TranDiagObj[this.DiagListIndex].DIAGRESULTID, true);
            bComboChinesDiag.SetCboListIndex(TranDiagObj[this.DiagListIndex].CHINSEDIAGTYPEID, true);

            bDateDisease.Text = TranDiagObj[this.DiagListIndex].DiseaseDate;
            bChkFirstVisit.Checked = Convert.ToBoolean(TranDiagObj[this.DiagListIndex].FirstVisit);
        }

        /// <summary>
        /// Same pattern as the diagnosis help box, but it matches DICTORDID against the order-group
        /// tree.
        /// </summary>
        private void bhTxtDoctorAdName_SingleHelpRet(object sender, SingleSelectRetEventArgs e)
        {
            if (e.RetRow == null)
            {
                return;
            }

            this.FindOrdGrNode(bTreeViewOrdGr.Nodes, e.RetRow["DICTORDID"].ToString());
        }
        /// <summary>
        /// Works like FindDiagNode but on bTreeViewOrdGr, including the same depth-first order and
        /// the same behaviour on duplicate IDs.
        /// </summary>
        private void FindOrdGrNode(TreeNodeCollection treelist, string value)
        {
            if (treelist == null)
            {
                return;
            }
            foreach (BTreeView.BTreeNode tt in treelist)
            {
                if (tt.ItemID == value)
                {
                    tt.EnsureVisible();
                    tt.Checked = true;
                    if (tt.Parent != null)
                    {
                        tt.Parent.Expand();
                    }
                    bTreeViewOrdGr.SelectedNode = tt;
                    bTreeViewOrdGr.Focus();
                    break;
                }

                this.FindOrdGrNode(tt.Nodes, value);
            }
        }

        /// <summary>
        /// Raises OrderTypeChange and shows btnApply, which the Herb and Drug branches hide again.
        /// The item control for the new type must get its TransMainObj, TransItemObj, TranDiagObj,
        /// PatiOutInfo and CurrOrgID references before its fill call, because the fill reads from
        /// them.
        /// </summary>
        private void bCboOrdTypeID_SelectedIndexChanged(object sender, EventArgs e)
        {
            OrderTypeChange = true;
            btnApply.Visible = true;
            //如果是手工新增医嘱，则可能为改变医嘱类型；由于 EN 类对象在改变医嘱类型方法中已经克隆对象作处理，所以
            //这里需要重新生成新的医嘱编码
            if (TransMainObj.IsNew)
            {
                this.ClearTransObj();
                TransMainObj.ORDID = TransMainObj.GetNewOrderID();
            }

            // ReturnKey must be numeric text. For example, "01" parses to 1 and is cast to
            // EnumOrderType, while non-numeric text makes int.Parse throw.
            switch ((Global.EnumOrderType)int.Parse(bCboOrdTypeID.ReturnKey))
            {
                case Global.EnumOrderType.Herb:
                    // Setting a tab page's Parent to null takes it off the tab control, and
                    // assigning it puts it back, so only one of the drug and exam pages is present
                    // at a time.
                    tabPageExamine.Parent = null;
                    tabPageDrug.Parent = this.tabControlOrd;
                    this.tabPageDrug.Text = "草药";
                    btnApply.Visible = false;
                    // Herbal orders have no skin test, so the checkbox and its help box are hidden
                    // and reset.
                    ChkSkinTest.Checked = false;
                    ChkSkinTest.Visible = false;
                    btxtSkinHelp.Visible = false;
                    btxtSkinHelp.Clear();
                    btxtSkinHelp.Enabled = false;

                    this.uCtrDurgItem1.OrdTypeID = "02";
                    this.uCtrDurgItem1.TransMainObj = TransMainObj;
                    this.uCtrDurgItem1.TranDiagObj = TranDiagObj;
                    this.uCtrDurgItem1.PatiOutInfo = PatiOutInfo;
                    this.uCtrDurgItem1.CurrOrgID = this.CurrOrgID;

                    //改变医嘱类型需要重新加载医嘱明细和明细对象
                    this.uCtrDurgItem1.TransItemObj = TransMainObj.TransItemObj;
                    this.uCtrDurgItem1.FIllAllUI();
                    break;
                case Global.EnumOrderType.Drug:
                    tabPageExamine.Parent = null;
                    tabPageDrug.Parent = this.tabControlOrd;
                    this.tabPageDrug.Text = "药品";
                    btnApply.Visible = false;
                    ChkSkinTest.Checked = false;
                    // Drug orders show the skin-test controls, but the help box is cleared and
                    // left disabled here.
                    ChkSkinTest.Visible = true;
                    btxtSkinHelp.Visible = true;
                    btxtSkinHelp.Clear();
                    btxtSkinHelp.Enabled = false;
                    // Fixed pixel positions for the skin-test checkbox and help box on the drug
                    // layout.
                    ChkSkinTest.Location = new Point(563, 5);
                    btxtSkinHelp.Location = new Point(623, 3);
                    this.uCtrDurgItem1.OrdTypeID = "01";
                    this.uCtrDurgItem1.TransMainObj = TransMainObj;

                    //需要把TransItemObj指向新的对象
                    this.uCtrDurgItem1.TransItemObj = TransMainObj.TransItemObj;
                    this.uCtrDurgItem1.TranDiagObj = TranDiagObj;
                    this.uCtrDurgItem1.PatiOutInfo = PatiOutInfo;
                    this.uCtrDurgItem1.CurrOrgID = this.CurrOrgID;                    
                    //改变医嘱类型需要重新加载医嘱明细和明细对象
                    this.uCtrDurgItem1.FIllAllUI();
                    break;
                default:
                    tabPageExamine.Parent = this.tabControlOrd;
                    tabPageDrug.Parent = null;
                    ChkSkinTest.Checked = false;
                    ChkSkinTest.Visible = false;
                    btxtSkinHelp.Visible = false;
                    btxtSkinHelp.Clear();
                    btxtSkinHelp.Enabled = false;

                    // Every non-drug type shares uCtrExecItem1 and passes the raw combo key
                    // through, while the drug branches pass the literals "01" or "02".
                    this.uCtrExecItem1.OrdTypeID = bCboOrdTypeID.ReturnKey;
                    this.uCtrExecItem1.TransMainObj = TransMainObj;
                    this.uCtrExecItem1.TransItemObj = TransMainObj.TransItemObj;
                    this.uCtrExecItem1.TranDiagObj = TranDiagObj;
                    this.uCtrExecItem1.PatiOutInfo = PatiOutInfo;
                    this.uCtrExecItem1.CurrOrgID = this.CurrOrgID;                    
                    //改变医嘱类型需要重新加载医嘱明细和明细对象
                    this.uCtrExecItem1.FillAllUI();
                    break;
            }
            // Focus goes back to the combo after the swap so keyboard entry can go on.
            bCboOrdTypeID.Focus();

        }

        /// <summary>
        /// On Enter, focus jumps to the first input of the active item control. Key "09" is left
        /// alone and the event stays unhandled. Setting Handled stops any further processing of
        /// that Enter.
        /// </summary>
        private void bCboOrdTypeID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                switch (bCboOrdTypeID.ReturnKey)
                {
                    case "09":
                        break;
                    case "01":
                    case "02":
                        this.uCtrDurgItem1.bhTxtItemID.Focus();
                        e.Handled = true;
                        break;
                    default:
                        this.uCtrExecItem1.bNavigatorItemOrExam.Focus();
                        e.Handled = true;
                        break;
                }
            }
        }

        #region 医嘱处理
        /// <summary>
        /// 获取新的医嘱号
        /// </summary>
        /// <returns>医嘱号</returns>
        public string GetNewOrderID()
        {
            // Only delegates to TransMainObj.GetNewOrder. The type-change handler calls
            // TransMainObj.GetNewOrderID directly instead.
            string ret = "";
            ret = TransMainObj.GetNewOrder();
            return ret;
        }

        /// <summary>
        /// Returns false when an operation order has no OPID or when TransMainObj.SaveOrder fails,
        /// and the error is left in DBPub. ORDTYPEID must be numeric text. Convert.ToInt32 turns a
        /// null string into 0, and any other non-numeric value throws.
        /// </summary>
        public bool SaveOrder()
        {
            // ------------ 特殊库表保存-------------
            switch ((Global.EnumOrderType)Convert.ToInt32(TransMainObj.ORDTYPEID))
            {
                case Global.EnumOrderType.Examine:
                    // Examine orders get their RIS/LIS apply object filled, but no apply dialog is
                    // shown for them here.
                    this.FillRisOrLisApplyClass();
                    break;
                case Global.EnumOrderType.Test:    //检验
                case Global.EnumOrderType.Ray:    //放射
                case Global.EnumOrderType.DangerRay:    //危险放射
                    this.FillRisOrLisApplyClass();
                    // The apply dialog appears only when all three hold: blnApply_RISFlag is set,
                    // the apply object is new, and blnAutoApply_RISFlag is set.
                    if (blnApply_RISFlag && TransMainObj.RisOrLisApplyObj.IsNew && blnAutoApply_RISFlag)
                    {
                        this.ShowApplyDialog();
                    }
                    break;
                case Global.EnumOrderType.Oper:
                    // If FillOperClass returns false, the OPID check and dialog are skipped and
                    // execution falls through to the main save.
                    if (this.FillOperClass())
                    {
                        if (string.IsNullOrEmpty(TransMainObj.OperApplyObj.objEnBOW03010.OPID))
                        {
                            // SetErr stores the message where callers can read it after the false
                            // return.
                            DBPub.SetErr("手术类医嘱必须含有手术项目！请重新开立！");
                            return false;
                        }
                        if (blnApply_OperFlag && TransMainObj.OperApplyObj.objEnBOW03010.IsNew)
                        {
                            this.ShowApplyDialog();
                        }
                    }
                    break;
                // Drug and herbal orders need no extra tables and go straight to the main save.
                case Global.EnumOrderType.Drug:
                    break;
                case Global.EnumOrderType.Herb:
                    break;
            }

            if (!TransMainObj.SaveOrder())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies patient data from PatiOutInfo, uses the current operator as both input employee
        /// and doctor, and uses CurrOrgID as both diagnosing and location org. It always returns
        /// true.
        /// </summary>
        public bool FillClassMainOrder()
        {
            TransMainObj.SERIALNUMBER = this.PatiOutInfo.SERIALNUMBER;
            TransMainObj.HOSPID = this.HospID;
            TransMainObj.PATIID = PatiOutInfo.PATIID;
            TransMainObj.PATICATEID = PatiOutInfo.PATICATEID;
            TransMainObj.PCSRPTTYPEID = "02";
            TransMainObj.EMPID_INPUT = Global.gOperID;
            TransMainObj.EMPID_DOCT = Global.gOperID;
            TransMainObj.ORGID_DIAG = this.CurrOrgID;
            TransMainObj.ORGID_LOC = this.CurrOrgID;
            // Stored as "name,sex,age", taken straight from the three text boxes.
            TransMainObj.PATINOTE = bTxtPatiName.Text + "," + bTxtSex.Text + "," + bTxtAge.Text;
            string strSK;
            // New orders get the date from bDateCreate and all three status codes set to "0".
            // Existing orders keep their date and only get UpdateDate from server time.
            if (TransMainObj.IsNew)
            {
                TransMainObj.ORDDATE = bDateCreate.Value.ToString();
                TransMainObj.ORDSTATUSID_EXEC = "0";
                TransMainObj.ORDSTATUSID_BILL = "0";
                TransMainObj.ORDSTATUSID_CREATE = "0";
            }
            else
            {
                TransMainObj.UpdateDate = Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
            }
            // Builds the comma-wrapped executing-org list from the item rows; see MakeOrgID_Execs.
            TransMainObj.ORGID_EXECS = this.MakeOrgID_Execs();
            TransMainObj.ORDTYPEID = bCboOrdTypeID.ReturnKey;
            // Only key "02", which this file uses for herbal orders, keeps its entered
            // TIMESQUANTITY. MakeOrdDes reads that value for the herbal description.
            if (!TransMainObj.ORDTYPEID.Equals("02"))
            {
                TransMainObj.TIMESQUANTITY = 1;
            }
            // Must run after ORDTYPEID is set, because MakeOrdDes switches on
            // TransMainObj.ORDTYPEID.
            TransMainObj.ORDDES = this.MakeOrdDes();
            TransMainObj.SkinTestFlag = Convert.ToInt32(ChkSkinTest.Checked);
            // Reads the CTR1 control value of the selected skin-test entry under dictionary code
            // "070070". A trimmed value of "1" presets SkinTestResult to "01", and anything else
            // leaves it null. SkinType is stored either way.
            strSK = Global.GetDictCodeCtrValue("070070", btxtSkinHelp.ReturnKey, "CTR1");
            if (strSK.Trim().Equals("1"))
            {
                TransMainObj.SkinTestResult = "01";
                TransMainObj.SkinType = btxtSkinHelp.ReturnKey.ToString();
            }
            else
            {
                TransMainObj.SkinType = btxtSkinHelp.ReturnKey.ToString();
                TransMainObj.SkinTestResult = null;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Left click on the order grid: records the row and loads it with IsCheck set to true.
        /// </summary>
        private void bDataGridOrdList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            OrdIndex = e.RowIndex;
            this.bDataGridOrdListCellClick(OrdIndex, true);

        }

        /// <summary>
        /// Builds the order description from the current type and items. A DICTORDID means the
        /// order came from a set, and its name is read from BHD06010. Quotes are doubled so the ID
        /// stays one SQL literal, and appending "" turns a null result into an empty string.
        /// </summary>
        private string MakeOrdDes()
        {
            int i;
            string str;
            string ret = "";
            switch ((Global.EnumOrderType)Convert.ToInt32(TransMainObj.ORDTYPEID))
            {
                case Global.EnumOrderType.Drug:
                    string num;
                    if ((!string.IsNullOrEmpty(TransMainObj.DICTORDID)))
                    {
                        ret = DBPub.DataObj.GetSingleValue("Select DictOrdName From BHD06010  Where DictOrdID='" + TransMainObj.DICTORDID.Replace("'", "''") + "'") + "";
                        // Only this Drug path and the default path set ORDNAME. The itemized drug
                        // text and the herbal text leave ORDNAME unchanged.
                        TransMainObj.ORDNAME = ret;
                    }
                    else
                    {
                        // Each shown item adds "[name,qtyunit];[". For example, items A and B give
                        // "[A,1mg];[B,2ml];[", and cutting at the last ';' leaves
                        // "[A,1mg];[B,2ml]".
                        ret = "[";
                        for (i = 0; i < TransMainObj.TransItemObj.Count; i++)
                        {
                            // Deleted items and items with NODISPFLAG 1 stay out of the
                            // description.
                            if (!TransMainObj.TransItemObj[i].IsDeleted
                                && TransMainObj.TransItemObj[i].NODISPFLAG != 1)
                            {
                                num = Global.RemoveTailZero(TransMainObj.TransItemObj[i].UNITQUANTITY);
                                ret = ret + TransMainObj.TransItemObj[i].ItemName + "," + num + TransMainObj.TransItemObj[i].UNITNAME + "];[";
                            }
                        }

                        int intIndex = ret.LastIndexOf(';');
                        // With no shown items, the text is just "[", which has no ';', so the
                        // method returns "" at once.
                        if (intIndex < 0)
                        {
                            return "";
                        }
                        ret = ret.Substring(0, intIndex);
                    }
                    break;
                case Global.EnumOrderType.Herb:
                    // Herbal orders are described as "中草药" plus TIMESQUANTITY converted by
                    // BString.StrConvToChina, plus "剂".
                    ret = "中草药" + BString.StrConvToChina(TransMainObj.TIMESQUANTITY) + "剂";
                    break;
                default:
                    if (string.IsNullOrEmpty(TransMainObj.DICTORDID))
                    {
                        for (i = 0; i < TransMainObj.TransItemObj.Count; i++)
                        {
                            if (!TransMainObj.TransItemObj[i].IsDeleted
                                && TransMainObj.TransItemObj[i].NODISPFLAG != 1)
                            {
                                // Each item adds "name/ ". For example, A and B give "A/ B/ ", and
                                // the cut at the last '/' leaves "A/ B". With no items the text
                                // stays "".
                                ret += TransMainObj.TransItemObj[i].ItemName + "/ ";
                            }
                        }

                        int intIndex = ret.LastIndexOf('/');
                        if (intIndex >= 0)
                        {
                            ret = ret.Substring(0, intIndex);
                        }
                    }
                    else
                    {
                        ret = DBPub.DataObj.GetSingleValue("Select DictOrdName From BHD06010 Where DictOrdID='" + TransMainObj.DICTORDID.Replace("'", "''") + "'") + "";

                    }
                    TransMainObj.ORDNAME = ret;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Returns the distinct ORGID_EXEC values of all items, including deleted ones, in
        /// first-seen order and wrapped in commas. For example, items with orgs A, B, A give
        /// ",A,B,", and no items gives ",". OrgID_Execs is cleared on each call and only serves as
        /// a seen-set. An item whose key lookup or add throws is left out.
        /// </summary>
        private string MakeOrgID_Execs()
        {
            string ret = ",";
            this.OrgID_Execs.Clear();
            for (int i = 0; i < this.TransMainObj.TransItemObj.Count; i++)
            {
                try
                {
                    if (this.OrgID_Execs.IndexOfKey(this.TransMainObj.TransItemObj[i].ORGID_EXEC) == -1)
                    {
                        this.OrgID_Execs.Add(this.TransMainObj.TransItemObj[i].ORGID_EXEC, "");
                        ret = ret + this.TransMainObj.TransItemObj[i].ORGID_EXEC + ",";
                    }
                }
                catch (Exception err) { }
            }
            return ret;
        }

        /// <summary>
        /// Lets the item control trigger the toolbar save. A null sender is ignored.
        /// </summary>
        void frmOutItemordr_SaveItemOrder(object sender, EventArgs e)
        {

            if (sender != null)
            {
                this.toolStripBtnSave_Click(sender, e);
            }
        }

        /// <summary>
        /// Only a right click loads the row here, so the context menu works on the row under the
        /// pointer. Left clicks go through CellClick.
        /// </summary>
        private void bDataGridOrdList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                OrdIndex = e.RowIndex;
                this.bDataGridOrdListCellClick(OrdIndex, true);
            }
        }
        /// <summary>
        /// For the header or new row, the delete, copy and print menu items are turned off, the
        /// skin test is reset, and paste is enabled only when the clipboard holds text. If
        /// NewOrder_Before then refuses, the whole menu is disabled and the method returns before
        /// the panel and focus steps. An existing row instead enables the row actions and loads the
        /// order at Index.
        /// </summary>
        private void bDataGridOrdListCellClick(int Index, bool IsCheck)
        {
            if (Index == -1 || bDataGridOrdList.Rows[Index].IsNewRow)
            {
                DataListMenu.Items["ToolStripDeleteOrder"].Enabled = false;
                DataListMenu.Items["ToolStripCopy"].Enabled = false;
                DataListMenu.Items["ToolStripPrint"].Enabled = false;
                ChkSkinTest.Checked = false;
                btxtSkinHelp.Clear();
                btxtSkinHelp.Enabled = false;

                if (System.Windows.Forms.Clipboard.ContainsData(DataFormats.Text))
                {
                    DataListMenu.Items["ToolStrippaste"].Enabled = true;
                }
                else
                {
                    DataListMenu.Items["ToolStrippaste"].Enabled = false;
                }
                if (!this.NewOrder_Before(IsCheck))
                {
                    DataListMenu.Enabled = false;
                    return;
                }
            }
            else
            {
                DataListMenu.Items["ToolStripDeleteOrder"].Enabled = true;
                DataListMenu.Items["ToolStripCopy"].Enabled = true;
                DataListMenu.Items["ToolStripPrint"].Enabled = true;
                DataListMenu.Items["ToolStrippaste"].Enabled = false;
                LoadOrder(Index);

                bDataGridOrdList.Focus();
            }

            // For rows from 5 up, a hidden detail panel is shown and the clicked row is scrolled
            // to the top and selected again. For example, row 7 scrolls to the top, while row 3 or
            // -1 only shows the panel.
            if (Index != -1 && Index >= 5)
            {
                if (panelItemMingxi.Visible == false)
                {
                    panelItemMingxi.Visible = true;
                    bDataGridOrdList.FirstDisplayedScrollingRowIndex = Index;
                    bDataGridOrdList.Rows[Index].Selected = true;
                }
            }
            else
            {
                panelItemMingxi.Visible = true;
            }

            // A new order puts focus on the type combo so its type can be picked first. An
            // existing order keeps focus in the grid.
            if (Index == -1 || bDataGridOrdList.Rows[Index].IsNewRow)
            {
                bCboOrdTypeID.Focus();
            }
            else
            {
                bDataGridOrdList.Focus();
            }


        }
        /// <summary>
        /// Creates an order from the selected order-group leaf. The permission and patient-status
        /// checks report their error text from DBPub.PubErr. Branch nodes and an empty selection
        /// are ignored silently. The order type is read from BHD06010 for the set's ID, and an
        /// empty result is reported as a set-type error.
        /// </summary>
        private void bTreeViewOrdGr_DoubleClick(object sender, EventArgs e)
        {
            ResultDataSet rds = new ResultDataSet();
            if (!TransMainObj.cDocCtl.CheckDocCanOrder(Global.gOperID))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Error);
                return;
            }
            if (!this.CheckPatiStatus((this.PatiOutInfo).SERIALNUMBER, CheckType.checkOrder))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Error);
                return;
            }
            if (bTreeViewOrdGr.SelectedNode == null)
            {
                return;
            }
            if (!bTreeViewOrdGr.SelectedNode.Leaf)
            {
                return;
            }
            string strDictOrdID;
            string strOrdName;
            string strOrdSubClassID;
            string strOrgID_Exec;
            bool Istackifcanmod = false;
            strDictOrdID = bTreeViewOrdGr.SelectedNode.ItemID;
            strOrdName = bTreeViewOrdGr.SelectedNode.ItemText;
            strOrdSubClassID = DBPub.DataObj.GetSingleValue("Select OrdTypeID From BHD06010  Where DictOrdID='" + strDictOrdID.Replace("'", "''") + "'") + "";
            if (string.IsNullOrEmpty(strOrdSubClassID))
            {
                Global.MsgInfo("组套:" + strOrdName + "类型维护错误！", Global.EnumMsgType.Error);
                return;
            }
            // An empty executing org means no org could be found for this set, and the reason is
            // taken from DBPub.PubErr.
            strOrgID_Exec = TransMainObj.GetOrgID_ExecByDictOrdID(strOrdSubClassID, strDictOrdID, CurrOrgID);
            if (string.IsNullOrEmpty(strOrgID_Exec))
            {
                Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Error);
                return;
            }
            if (!NewOrder_Before(false))
            {
                return;
            }


            // Istackifcanmod becomes true only when the set passes CheckIsAllowEdit and the
            // IsStackIfCanMod config exists with the value "FALSE", compared without case. A
            // missing config leaves it false.
            if (TransMainObj.CheckIsAllowEdit(strDictOrdID))
            {
                if (Global.SysConfigs["IsStackIfCanMod"] != null)
                {
                    string strIsStackIfCanMod = Global.SysConfigs["IsStackIfCanMod"].CfgValue.ToUpper();
                    if (strIsStackIfCanMod.Equals("FALSE"))
                    {
                        Istackifcanmod = true;
                    }
                    else
                        Istackifcanmod = false;
                }
            }

            // The quantity stays 1 unless the type is "03", the flag above is set, and the dialog
            // ends with OK.
            decimal Quenty = 1;
            if (strOrdSubClassID.Equals("03"))
            {
                if (Istackifcanmod)
                {
                    FrmDictOrdQuenty frm = new FrmDictOrdQuenty();
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        Quenty = frm.Quenty;
                    }
                }
            }
            // --------生成医嘱对象----------
            bCboOrdTypeID.SetCboListIndex(strOrdSubClassID, true);
            AddOrderByStack(TransMainObj.ORDID, strDictOrdID, strOrgID_Exec, strOrdName, Quenty);

            panelItemMingxi.Visible = true;
            // Rebinds the matching item control to the rebuilt objects, as in the type-change
            // handler. Here the default branch leaves the tab pages and skin-test controls as they
            // are.
            switch ((Global.EnumOrderType)System.Convert.ToInt32(strOrdSubClassID))
            {
                case Global.EnumOrderType.Herb:
                    tabPageExamine.Parent = null;
                    tabPageDrug.Parent = this.tabControlOrd;
                    this.tabPageDrug.Text = "草药";
                    btnApply.Visible = false;

                    this.uCtrDurgItem1.OrdTypeID = "02";
                    this.uCtrDurgItem1.TransMainObj = TransMainObj;
                    this.uCtrDurgItem1.TranDiagObj = TranDiagObj;
                    this.uCtrDurgItem1.PatiOutInfo = PatiOutInfo;
                    this.uCtrDurgItem1.CurrOrgID = this.CurrOrgID;
                    this.uCtrDurgItem1.TransItemObj = TransMainObj.TransItemObj;
                    this.uCtrDurgItem1.FIllAllUI();
                    break;
                case Global.EnumOrderType.Drug:
                    tabPageExamine.Parent = null;
                    tabPageDrug.Parent = this.tabControlOrd;
                    this.tabPageDrug.Text = "药品";
                    btnApply.Visible = false;

                    this.uCtrDurgItem1.OrdTypeID = "01";
                    this.uCtrDurgItem1.TransMainObj = TransMainObj;
                    this.uCtrDurgItem1.TransItemObj = TransMainObj.TransItemObj;
                    this.uCtrDurgItem1.TranDiagObj = TranDiagObj;
                    this.uCtrDurgItem1.PatiOutInfo = PatiOutInfo;
                    this.uCtrDurgItem1.CurrOrgID = this.CurrOrgID;
                    //改变医嘱类型需要重新加载医嘱明细和明细对象                      
                    this.uCtrDurgItem1.FIllAllUI();
                    break;
                default:

                    this.uCtrExecItem1.OrdTypeID = strOrdSubClassID;
                    this.uCtrExecItem1.TransMainObj = TransMainObj;
                    this.uCtrExecItem1.TransItemObj = TransMainObj.TransItemObj;
                    this.uCtrExecItem1.TranDiagObj = TranDiagObj;
                    this.uCtrExecItem1.PatiOutInfo = PatiOutInfo;
                    this.uCtrExecItem1.CurrOrgID = this.CurrOrgID;
                    //改变医嘱类型需要重新加载医嘱明细和明细对象
                    this.uCtrExecItem1.FillAllUI();
                    break;
            }

            // Scrolls to and selects the last grid row.
            bDataGridOrdList.FirstDisplayedScrollingRowIndex = bDataGridOrdList.Rows.Count - 1;
            bDataGridOrdList.Rows[bDataGridOrdList.Rows.Count - 1].Selected = true;
        }
    }
}
