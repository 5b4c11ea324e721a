/*
 * Builds the outpatient doctor screen's data: it fills the diagnosis and drug trees, sets up the
 * quick-search navigator, reads the system configuration flags, loads the waiting and continuing
 * patient grids and the order grid, and handles taking a patient. InitSysConfig sets mOrgClass,
 * IsNeedReg, DiagCheckModel and the flow settings, and InitDiagTree, InitbNavigatorRegOrPati and
 * the double-click handler read them, so it has to run before those. Both patient-list loaders
 * clear the grid and TransRegObj before refilling them, then reselect the row at PatiIndex. Taking
 * a patient saves PatiOutInfo with status "07", the operator and the current department, then
 * moves the screen to the continuing queue and its tabs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Bright.Library.UI;
using Bright.Library.UI.Controls;
using static Bright.Library.UI.Controls.BTreeView;
using FarPoint.Win.Spread;
using Bright.Library.UI.FarPoint;
using Bright.Data;
using ElnoTor.TRAN.BOW.ENT;
using Bright.Library.UI.InputHelp;
using ElnoTor.TRAN.BOW.CTR;
using ElnoTor.BurdenPort.CTL;
using ElnoTor.BurdenPort.CTL.ComtrolInputHelp;

namespace ElnoTor.TRAN.BOW.UI
{
    using Global = ElnoTor.Global.Global;
    public partial class FrmOutPatiSvrAdvise : BaseForm
    {
        /// <summary>
        /// 初始化诊断树
        /// </summary>
        private void InitDiagTree()
        {
            // Joins each diagnosis row with its ICD type row and keeps only rows for the current
            // organisation. The query is built here but runs only after the tree roots are set and
            // refreshed.
            string s_SQL = "Select * From BHD07060  Inner Join BHD07012 On BHD07060.CodeCateID =BHD07012.ICDTypeID Where OrgID='" + CurrOrgID + "'";
            ResultDataSet v_rsInfo = new ResultDataSet();
            // The root labels depend on mOrgClass from InitSysConfig. A hospital keeps two trees,
            // western and Chinese medicine. A clinic keeps only the first tree and removes the
            // second, which is why the Chinese-medicine branch below checks the class before it
            // touches Nodes[1].
            switch (mOrgClass)
            {
                case Global.EnumOrgClass.Hos:
                    bTreeViewDiag.BTrees[0].RootText = Global.GetOrgName(CurrOrgID) + "--西医诊断";
                    bTreeViewDiag.BTrees[1].RootText = Global.GetOrgName(CurrOrgID) + "--中医诊断";
                    break;
                case Global.EnumOrgClass.Clinic:
                    bTreeViewDiag.BTrees[0].RootText = Global.GetOrgName(CurrOrgID);
                    bTreeViewDiag.BTrees.RemoveAt(1);
                    break;
            }

            bTreeViewDiag.RefreshAll(true);

            // Nodes are added only when the query succeeds and returns rows. On a failed or empty
            // query the trees keep just their roots, and the first root is still expanded at the
            // end.
            if (DBPub.DataObj.GetRs(s_SQL, ref v_rsInfo) && v_rsInfo.RowCount > 0)
            {
                for (int i_n = 0; i_n < v_rsInfo.RowCount; i_n++)
                {
                    BTreeNode v_Node = new BTreeNode();
                    // The category comes from Global.GetDiagClassID applied to the ICD ID, not
                    // from the joined CodeCateID column. Every node is a leaf with image 3 for
                    // both normal and selected states. A category outside the four cases below
                    // matches no case, so that row is dropped.
                    String v_CodeCateID = Global.GetDiagClassID(v_rsInfo[i_n, "ICDID"] + "");
                    v_Node.ItemID = v_rsInfo[i_n, "ICDID"] + "";
                    v_Node.ItemText = v_rsInfo[i_n, "DiagDes"] + "";
                    v_Node.Leaf = true;
                    v_Node.SelectedImageIndex = 3;
                    v_Node.ImageIndex = 3;
                    switch (v_CodeCateID)
                    {
                        case "1":
                        case "201"://西医诊断
                            bTreeViewDiag.Nodes[0].Nodes.Add(v_Node);
                            break;
                        case "1001":
                        case "1101"://中医诊断
                            // For a clinic the second tree was removed above, so Chinese-medicine
                            // rows are skipped rather than added.
                            if (mOrgClass != Global.EnumOrgClass.Clinic)
                            {
                                bTreeViewDiag.Nodes[1].Nodes.Add(v_Node);
                            }
                            break;
                    }
                }
            }
            bTreeViewDiag.Nodes[0].Expand();
        }
        /// <summary>
        /// 初始化药品树
        /// </summary>
        private void InitOrdGRTree()
        {
            //机构调配单节点过滤
            string v_filteOrgCond = "";
            // The inner query finds the supplier-type relations in which the current organisation
            // is downstream. The outer query returns every distinct organisation that is
            // downstream in those same relations, which includes the current organisation itself.
            string s_relateSQL = "Select Distinct OrgID From BHD03021  Where OrgRelateTypeID='0002' And OrgRelateID in "
                               + " (select OrgRelateID from BHD03021  where "
                               + " OrgRelateRoleID='00' " //合作企业类型：0001-医保企业，0002-供应商，0003-协作机构，0004-转诊机构
                               + " and OrgRelateTypeID='0002' and BHD03021.OrgID = '" + CurrOrgID + "') And OrgRelateRoleID='00' "; //合作机构角色：00-下游，01-上游
            ResultDataSet v_rsRelation = new ResultDataSet();
            if (DBPub.DataObj.GetRs(s_relateSQL, ref v_rsRelation))
            {
                if (v_rsRelation.RowCount > 0)
                {
                    v_rsRelation.MoveFirst();

                    while (!v_rsRelation.EOF)
                    {
                        // Each related organisation becomes a prefix match on EmpOrgID, joined by
                        // OR. For example, organisations A and B give "…like 'A%'  OR …like 'B%'
                        // OR ", and the trailing connector is cut below.
                        v_filteOrgCond += "BHD06030 .EmpOrgID like '" + v_rsRelation["OrgID"] + "%'  OR ";
                        v_rsRelation.MoveNext();
                    }
                }

                // The last "OR" is always the trailing connector, because every appended piece
                // ends with "OR ". With no rows the string stays empty, LastIndexOf returns -1 and
                // nothing is cut. If the query fails, the filter also stays empty.
                int v_del = v_filteOrgCond.LastIndexOf("OR");
                if (v_del != -1)
                {
                    v_filteOrgCond = v_filteOrgCond.Substring(0, v_del);
                }
            }

            // Sets three tree sources: the dictionary for all organisations, the local
            // organisation's dictionary narrowed by the filter built above (which may be empty),
            // and the current operator's own dictionary. Only the third tree is fully expanded
            // after the refresh.
            bTreeViewOrdGr.BTrees[0].FillTreeSQL = this.TransMainObj.GetAllOrgDictOrd();
            bTreeViewOrdGr.BTrees[1].FillTreeSQL = this.TransMainObj.GetLocalOrgDictOrd(CurrOrgID, v_filteOrgCond);
            bTreeViewOrdGr.BTrees[2].FillTreeSQL = this.TransMainObj.GetEmpDictOrd(Global.gOperID);
            bTreeViewOrdGr.RefreshAll(true);
            bTreeViewOrdGr.Nodes[2].ExpandAll();
        }
        /// <summary>
        /// 初始化快速查询
        /// </summary>
        private void InitbNavigatorRegOrPati()
        {
            string v_RsrcTypeCate = "";
            // The first navigator item depends on the site type. GH passes "001" with no operator,
            // GZ passes "002" with the operator ID, and ZJ passes an empty category with the
            // operator ID. GZ and ZJ share the column layout with a doctor column. Any other value
            // leaves item 0 as it was designed.
            switch (mCurRsrcType)
            {
                case Global.EnumRsrcTypeCate.GH://现场类别为挂号
                    v_RsrcTypeCate = "001";
                    bNavigatorRegOrPati.NavItems[0].ColFormat = "|<就诊卡号 |<患者姓名 |<性别 |<挂号日期  |<付款类型 |<就诊科室  |<就诊午别  |";
                    this.bNavigatorRegOrPati.NavItems[0].NavSQL = this.TransMainObj.GetRegiNavigatorSQL(v_RsrcTypeCate, CurrOrgID, "");
                    bNavigatorRegOrPati.NavItems[0].DispRatio = 2.5;
                    break;
                case Global.EnumRsrcTypeCate.GZ://现场类别为挂诊
                    v_RsrcTypeCate = "002";
                    bNavigatorRegOrPati.NavItems[0].ColFormat = "|<就诊卡号  |<患者姓名 |<性别 |<挂号日期    |<付款类型  |<就诊科室   |<医生  |";
                    this.bNavigatorRegOrPati.NavItems[0].NavSQL = this.TransMainObj.GetRegiNavigatorSQL(v_RsrcTypeCate, CurrOrgID, ElnoTor.Global.Global.gOperID);
                    bNavigatorRegOrPati.NavItems[0].DispRatio = 2.6;
                    break;
                case Global.EnumRsrcTypeCate.ZJ://现场类别为诊间
                    bNavigatorRegOrPati.NavItems[0].ColFormat = "|<就诊卡号  |<患者姓名 |<性别 |<挂号日期    |<付款类型  |<就诊科室   |<医生  |";
                    this.bNavigatorRegOrPati.NavItems[0].NavSQL = this.TransMainObj.GetRegiNavigatorSQL("", CurrOrgID, ElnoTor.Global.Global.gOperID);
                    bNavigatorRegOrPati.NavItems[0].DispRatio = 2.6;
                    break;
            }
            // When registration is required, the second navigator item (the patient-master search)
            // is removed, so only registered visits can be searched. Otherwise that item gets its
            // column layout and SQL.
            if (IsNeedReg)
            {
                bNavigatorRegOrPati.NavItems.RemoveAt(1);
            }
            else
            {
                bNavigatorRegOrPati.NavItems[1].ColFormat = "|<就诊卡号     |<患者姓名 |<性别  | 出生日期  |<患者身份   |";
                this.bNavigatorRegOrPati.NavItems[1].NavSQL = this.TransMainObj.GetPatiNavigatorSQL();
                bNavigatorRegOrPati.NavItems[1].DispRatio = 2;
            }
            bNavigatorRegOrPati.Focus();//让快速查询文本框获取焦点
        }
        /// <summary>
        /// 医嘱中的医生默认为当前医生
        /// </summary>
        private void InitOrderUI()
        {
            // Text shows the operator's name and SetKey holds the ID. The creation date is server
            // time, fetched as a formatted string and parsed back into a DateTime, so the local
            // clock is not used.
            this.bhTxtEmpID_Doct.Text = ElnoTor.Global.Global.gOperName;
            this.bhTxtEmpID_Doct.SetKey = ElnoTor.Global.Global.gOperID;
            this.bDateCreate.Value = Convert.ToDateTime(DBPub.DataObj.GetServerTime("yyyy-MM-dd HH:mm:ss"));
        }
        void InitbCboOrgID_Exec(string itemID)
        {
        }
        /// <summary>
        /// 初始化系统参数设置
        /// </summary>
        public bool InitSysConfig()
        {
            // Each flag is read by its configuration key. The operating-room flag uses the
            // outpatient key "blnApply_Oper_Out".
            blnApply_LISFlag = TransMainObj.Apply_SysConfig("blnApply_LIS");
            blnAutoApply_LISFlag = TransMainObj.Apply_SysConfig("blnAutoApply_LIS");
            blnApply_RISFlag = TransMainObj.Apply_SysConfig("blnApply_RIS");
            blnAutoApply_RISFlag = TransMainObj.Apply_SysConfig("blnAutoApply_RIS");
            blnApply_OperFlag = TransMainObj.Apply_SysConfig("blnApply_Oper_Out");
            blnDefinedDiag = TransMainObj.Apply_SysConfig("IsDefinedDiag");

            IsCheckDrugExist = TransMainObj.IsCheckDrugExist();

            mOrgClass = TransMainObj.GetOrgClass();
            IsNeedReg = TransMainObj.IsNeedReg();
            IsPrintOrd = TransMainObj.IsPrintOrder();
            Org_FlowType = TransMainObj.Org_FlowType();
            // An empty flow type ends the method with false before the unit-type scope, the unit
            // type and the diagnosis control mode are read, so those keep their earlier values.
            if (string.IsNullOrEmpty(Org_FlowType))
            {
                return false;
            }
            Org_UnitTypeScope = TransMainObj.Org_UnitTypeScope();
            Org_UnitType = TransMainObj.Org_UnitType();

            // If the DiagBeforeOrdCtrMod entry is missing, or its value is not "0", "1" or "2",
            // DiagCheckModel stays unchanged. The double-click handler reads this model to choose
            // between the diagnosis tab and the order tab.
            if (Global.SysConfigs["DiagBeforeOrdCtrMod"] != null)
            {
                string v_CtrlMode = Global.SysConfigs["DiagBeforeOrdCtrMod"].CfgValue;
                //根据系统配置表控制诊断的优先级
                //优先级为性质为【全局】的配置信息
                switch (v_CtrlMode)
                {
                    case "0"://不控制
                        DiagCheckModel = CtrModel.NoCtr;
                        break;
                    case "1"://诊断必填
                        DiagCheckModel = CtrModel.Ctr;
                        break;
                    case "2"://提示诊断
                        DiagCheckModel = CtrModel.Notify;
                        break;
                }
            }

            return true;
        }
        /// <summary>
        /// 初始化门诊待诊病人列表
        /// </summary>
        /// <param name="IsAutoLoad">true:自动招募医生调配单病人</param>
        public void FillPatiWaitList(bool IsAutoLoad)
        {
            // Both the grid and TransRegObj are cleared first, so any early return below leaves an
            // empty list.
            bDataGridWaitList.Clear();
            TransRegObj.Clear();
            if (IsAutoLoad)//自动招募时需要按照登录时选择的现场类别加载调配单病人
            {
                // Only GH and GZ map to a category code. For ZJ or any other value,
                // FillAutoExpertDoct receives an empty category string.
                string v_RsrcTypeCate = "";
                switch (mCurRsrcType)
                {
                    case Global.EnumRsrcTypeCate.GH:
                        v_RsrcTypeCate = "001";
                        break;
                    case Global.EnumRsrcTypeCate.GZ:
                        v_RsrcTypeCate = "002";
                        break;
                }
                if (!TransRegObj.FillAutoExpertDoct(Global.gOperID, v_RsrcTypeCate, CurrOrgID))
                {
                    return;
                }
            }
            else
            {
                // Builds a quoted, comma-separated list of WatiPati keys. For example, keys K1 and
                // K2 give ",'K1','K2'", and dropping the first comma leaves "'K1','K2'". With no
                // keys, IndexOf returns -1, Substring(0) keeps the empty string, and the method
                // returns with a cleared grid.
                string v_SerialNO = "";
                for (int i_n = 0; i_n < WatiPati.Count; i_n++)
                {
                    v_SerialNO = v_SerialNO + ",'" + WatiPati.GetKey(i_n) + "'";
                }
                int idx = v_SerialNO.IndexOf(",");
                v_SerialNO = v_SerialNO.Substring(idx + 1);
                if (string.IsNullOrEmpty(v_SerialNO))
                {
                    bDataGridWaitList.Clear();
                    return;
                }
                if (!TransRegObj.FillWatiPati(v_SerialNO))
                {
                    return;
                }
            }

            // Grid row i matches TransRegObj[i] because the grid was cleared before the loop. The
            // birth date is parsed and shown as yyyy-MM-dd.
            for (int i = 0; i < TransRegObj.Count; i++)
            {
                bDataGridWaitList.Rows.Add();
                bDataGridWaitList.Rows[i].Cells["SerialNo"].Value = TransRegObj[i].SERIALNO;
                bDataGridWaitList.Rows[i].Cells["CardID"].Value = TransRegObj[i].CARDID;
                bDataGridWaitList.Rows[i].Cells["PatiName"].Value = TransRegObj[i].PatiName;
                bDataGridWaitList.Rows[i].Cells["PatiID"].Value = TransRegObj[i].PATIID;
                bDataGridWaitList.Rows[i].Cells["PatiCateName"].Value = TransRegObj[i].PatiCateName;
                bDataGridWaitList.Rows[i].Cells["SexName"].Value = TransRegObj[i].SexName;
                bDataGridWaitList.Rows[i].Cells["BirthDate"].Value = Convert.ToDateTime(TransRegObj[i].BirthDate).ToString("yyyy-MM-dd");
                bDataGridWaitList.Rows[i].Cells["DateType"].Value = TransRegObj[i].DateTypeName;
                bDataGridWaitList.Rows[i].Cells["RsrcTypeID"].Value = TransRegObj[i].RsrcTypeName;
                bDataGridWaitList.Rows[i].Cells["DiagOrg"].Value = TransRegObj[i].DiagOrgName;
                bDataGridWaitList.Rows[i].Cells["OutStatusID"].Value = TransRegObj[i].OUTSTATUSID;
                bDataGridWaitList.Rows[i].Cells["SerialNumber"].Value = TransRegObj[i].SERIALNUMBER;
                //把病人的付款类型信息放到病人列表上，因为加载病人列表的时候已经连接了这个字段了，所以方便加上了显示
                //并不会真正用到的
                bDataGridWaitList.Rows[i].Cells["PatiPayID"].Value = TransRegObj[i].PATIPAYTYPEID;
            }

            //刷新之后还原原来的选中行
            if (PatiIndex != -1)
            {
                // Reselects the row that was selected before the refresh. The empty catch ignores
                // a PatiIndex that no longer fits a shorter list.
                try
                {
                    bDataGridWaitList.Rows[PatiIndex].Selected = true;
                }
                catch
                { }
            }
        }
        /// <summary>
        /// 自动加载续诊病人
        /// </summary>
        public void FillPatiContinueList()
        {
            // Follows the same path as the waiting list, but loads from FillContinuePati. ZJ and
            // other site types again pass an empty category.
            string v_RsrcTypeCate = "";
            bDataGridWaitList.Clear();
            TransRegObj.Clear();
            switch (mCurRsrcType)
            {
                case Global.EnumRsrcTypeCate.GH://现场类别为挂号
                    v_RsrcTypeCate = "001";
                    break;
                case Global.EnumRsrcTypeCate.GZ://现场类别为挂诊
                    v_RsrcTypeCate = "002";
                    break;
            }
            if (!TransRegObj.FillContinuePati(CurrOrgID, Global.gOperID, v_RsrcTypeCate))
            {
                return;
            }
            for (int i = 0; i < TransRegObj.Count; i++)
            {
                bDataGridWaitList.Rows.Add();
                bDataGridWaitList.Rows[i].Cells["SerialNumber"].Value = TransRegObj[i].SERIALNUMBER;
                bDataGridWaitList.Rows[i].Cells["SerialNo"].Value = TransRegObj[i].SERIALNO;
                bDataGridWaitList.Rows[i].Cells["CardID"].Value = TransRegObj[i].CARDID;
                bDataGridWaitList.Rows[i].Cells["PatiName"].Value = TransRegObj[i].PatiName;
                bDataGridWaitList.Rows[i].Cells["PatiID"].Value = TransRegObj[i].PATIID;
                bDataGridWaitList.Rows[i].Cells["PatiCateName"].Value = TransRegObj[i].PatiCateName;
                bDataGridWaitList.Rows[i].Cells["SexName"].Value = TransRegObj[i].SexName;
                bDataGridWaitList.Rows[i].Cells["BirthDate"].Value = Convert.ToDateTime(TransRegObj[i].BirthDate).ToString("yyyy-MM-dd");
                bDataGridWaitList.Rows[i].Cells["DateType"].Value = TransRegObj[i].DateTypeName;
                bDataGridWaitList.Rows[i].Cells["RsrcTypeID"].Value = TransRegObj[i].RsrcTypeName;
                bDataGridWaitList.Rows[i].Cells["DiagOrg"].Value = TransRegObj[i].DiagOrgName;
                bDataGridWaitList.Rows[i].Cells["OutStatusID"].Value = TransRegObj[i].OUTSTATUSID;
                //把病人的付款类型信息放到病人列表上，因为加载病人列表的时候已经连接了这个字段了，所以方便加上了显示
                //并不会真正用到的
                bDataGridWaitList.Rows[i].Cells["PatiPayID"].Value = TransRegObj[i].PATIPAYTYPEID;
                // Finished visits ("09") turn dark violet. The RESINFLAG check runs afterwards, so
                // a row with RESINFLAG 1 shows red even when its visit has finished.
                if (TransRegObj[i].OUTSTATUSID == "09")//就诊结束
                {
                    bDataGridWaitList.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.DarkViolet;
                }
                if (TransRegObj[i].RESINFLAG == 1)
                {
                    bDataGridWaitList.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                }
            }
            //刷新之后还原原来的选中行
            if (PatiIndex != -1)
            {
                try
                {
                    bDataGridWaitList.Rows[PatiIndex].Selected = true;
                }
                catch
                { }
            }
        }

        /// <summary>
        /// 加载子医嘱
        /// </summary>
        /// <param name="CurrOrdID"></param>
        public void FillOrderBOToDataGrid(string CurrOrdID)
        {
            string V_SQL;
            ResultDataSet v_rs = new ResultDataSet();

            // The current visit's serial number is assigned to TransMainObj before the order SQL
            // is built with the operator ID.
            TransMainObj.serialnumber = PatiOutInfo.SERIALNUMBER;
            V_SQL = TransMainObj.FillOrderListSQL(Global.gOperID);

            bDataGridOrdList.Clear();
            if (DBPub.DataObj.GetRs(V_SQL, ref v_rs))
            {
                if (v_rs.RowCount > 0)
                {
                    for (int i = 0; i < v_rs.RowCount; i++)
                    {
                        bDataGridOrdList.Rows.Add();
                        bDataGridOrdList.Rows[i].Cells["OrdID"].Value = v_rs[i, "OrdID"];
                        // The row whose OrdID matches CurrOrdID as a string is selected and
                        // scrolled to the top. If no row matches, this step selects nothing.
                        if (v_rs[i, "OrdID"].ToString().Equals(CurrOrdID))
                        {
                            bDataGridOrdList.Rows[i].Selected = true;
                            bDataGridOrdList.FirstDisplayedScrollingRowIndex = i;
                        }
                        bDataGridOrdList.Rows[i].Cells["OrdDate"].Value = v_rs[i, "OrdDate"];
                        bDataGridOrdList.Rows[i].Cells["OrdTypeID"].Value = v_rs[i, "OrdTypeID"];
                        bDataGridOrdList.Rows[i].Cells["OrdDes"].Value = v_rs[i, "OrdDes"];
                        bDataGridOrdList.Rows[i].Cells["OrdTypeName"].Value = v_rs[i, "OrdTypeName"];
                        bDataGridOrdList.Rows[i].Cells["OrdStatusID_Create"].Value = v_rs[i, "OrdStatusID_CreateName"];
                        bDataGridOrdList.Rows[i].Cells["OrdStatusID_Bill"].Value = v_rs[i, "OrdStatusID_BillName"];
                        bDataGridOrdList.Rows[i].Cells["OrdStatusID_Exec"].Value = v_rs[i, "OrdStatusID_ExecName"];
                        bDataGridOrdList.Rows[i].Cells["EmpID_Input"].Value = v_rs[i, "EmpID_InputName"];
                        // Only skin-test orders are coloured: "00" (positive) is red, "01"
                        // (negative) is green, and any other value, including an empty result, is
                        // blue.
                        if (Convert.ToUInt32(v_rs[i, "SkinTestFlag"]) == 1)
                        {

                            switch (v_rs[i, "SkinTestResult"] + "")
                            {
                                case "00"://皮试阳性
                                    bDataGridOrdList.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                                    break;
                                case "01"://皮试阴性
                                    bDataGridOrdList.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Green;
                                    break;
                                default://皮试但没有结果
                                    bDataGridOrdList.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                                    break;
                            }
                        }
                    }
                }
            }
            // For a new record, the last row is selected and scrolled into view after the loop,
            // which replaces the scroll position set for CurrOrdID.
            if (TransMainObj.IsNew)
            {
                bDataGridOrdList.FirstDisplayedScrollingRowIndex = bDataGridOrdList.Rows.Count - 1;
                bDataGridOrdList.Rows[bDataGridOrdList.Rows.Count - 1].Selected = true;
            }
        }

        /// <summary>
        /// 按搜索条件重新加载病人可用的历史病历
        /// </summary>
        private void FillPatiHistoryVisitList()
        {
            // The history grid is cleared, given SQL built from the current patient's card ID, and
            // then fills itself from that SQL.
            this.bDataGridHistoryVisitList.Clear();
            this.bDataGridHistoryVisitList.FillDataSQL = this.TransMainObj.GetPatiHistoryVisitSQL(this.PatiOutInfo.CARDID);
            this.bDataGridHistoryVisitList.FillDataFromSQL();
        }
        /// <summary>
        /// 双击病人列表接诊病人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bDataGridWaitList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores double-clicks on the header row (RowIndex -1) and on the grid's new-row
            // placeholder.
            if (e.RowIndex == -1 || bDataGridWaitList.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }
            PatiOutInfo.Clear();
            PatiOutInfo.SERIALNUMBER = bDataGridWaitList.Rows[e.RowIndex].Cells["SerialNumber"].Value.ToString();
            if (string.IsNullOrEmpty(PatiOutInfo.SERIALNUMBER))
            {
                Global.MsgInfo("请选择需要接诊的患者！", Global.EnumMsgType.Warn);
                return;
            }
            // Reloads the diagnosis object for this visit before either queue branch runs.
            TranDiagObj.Clear();
            TranDiagObj.SerialNumber = PatiOutInfo.SERIALNUMBER;
            TranDiagObj.SelectData();
            //在续诊患者队列中
            if (RadBtnContinuePati.Checked)
            {
                // In the continuing queue the three tabs are attached again by setting their
                // Parent. If PatiOutInfo.SelectData fails, no status is saved, but a tab is still
                // chosen below.
                tabPageDiag.Parent = tabCtrlPatiCare;
                tabPageAdvice.Parent = tabCtrlPatiCare;
                tabPagePatiHistory.Parent = tabCtrlPatiCare;
                if (this.PatiOutInfo.SelectData())
                {
                    if (PatiOutInfo.OUTSTATUSID.Equals("09"))//已经就诊结束
                    {
                        if (Global.MsgInfo("当前患者已经就诊结束，是否继续接诊？", Global.EnumMsgType.Confirm) == DialogResult.No)
                        {
                            return;
                        }
                        else//重置病人已经结束的颜色
                        {
                            // After the doctor confirms, the finished-visit colour is reset to the
                            // grid's default, because the visit is about to become active again.
                            bDataGridWaitList.Rows[e.RowIndex].DefaultCellStyle.ForeColor = bDataGridWaitList.DefaultCellStyle.ForeColor;
                        }
                    }

                    // Saves the visit as taken ("07") with server time, the operator as doctor and
                    // the current department. If the save fails, the error is shown and no tab is
                    // changed.
                    PatiOutInfo.VISITDATE1 = Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");//接诊时间
                    PatiOutInfo.OUTSTATUSID = "07";//接诊状态
                    PatiOutInfo.DOCTOREMPID = Global.gOperID;//接诊医生
                    PatiOutInfo.DIAGORGID = CurrOrgID;//接诊科室
                    if (!PatiOutInfo.Save())
                    {
                        Global.MsgInfo(PatiOutInfo.ErrDes, Global.EnumMsgType.Warn);
                        return;
                    }
                }
                // With no diagnosis text, mandatory mode (Ctr) opens the diagnosis tab, while the
                // no-control and notify modes open the order tab. When a diagnosis is present, the
                // order tab opens whatever the mode.
                if (bTxtDiagName.Text.Length == 0)
                {
                    switch (this.DiagCheckModel)
                    {
                        case CtrModel.Ctr:
                            tabCtrlPatiCare.SelectedIndex = (int)EnumAdviceTabPageIndex.DiagTabPage;
                            break;
                        case CtrModel.NoCtr:
                        case CtrModel.Notify:
                            tabCtrlPatiCare.SelectedIndex = (int)EnumAdviceTabPageIndex.AdviceTabPage;
                            break;
                    }
                }
                else
                {
                    tabCtrlPatiCare.SelectedIndex = (int)EnumAdviceTabPageIndex.AdviceTabPage; //打开医嘱界面
                }
            }
            else
            {
                // Waiting-queue branch. The status check must pass, otherwise DBPub.PubErr.Message
                // is shown. The confirmation text uses whatever is currently in the name and age
                // boxes.
                if (!CheckPatiStatus(PatiOutInfo.SERIALNUMBER, CheckType.other))
                {
                    Global.MsgInfo(DBPub.PubErr.Message, Global.EnumMsgType.Warn);
                    return;
                }
                if (Global.MsgInfo("当前患者： " + this.bTxtPatiName.Text + "  年龄 ： " + this.bTxtAge.Text + "\r\n是否接诊此患者？", Global.EnumMsgType.Confirm) == DialogResult.Yes)
                {
                    if (this.PatiOutInfo.SelectData())
                    {
                        // A visit already taken by this operator is refused. The navigator is
                        // cleared and the view switches to the continuing queue, which raises its
                        // CheckedChanged handler and reloads that list. A visit taken by another
                        // doctor needs confirmation before it is taken over.
                        if (PatiOutInfo.OUTSTATUSID.Equals("07"))//选择的病人已经被接诊
                        {
                            if (PatiOutInfo.DOCTOREMPID.Equals(Global.gOperID))
                            {
                                Global.MsgInfo("该患者已经被你接诊！请不要重复接诊！", Global.EnumMsgType.Warn);
                                bNavigatorRegOrPati.Clear();
                                RadBtnContinuePati.Checked = true;
                                return;
                            }
                            if (Global.MsgInfo("该患者已经被 " + PatiOutInfo.DoctorEmpName + "  医生接诊，是否继续接诊该患者？", Global.EnumMsgType.Confirm) == DialogResult.No)
                            {
                                return;
                            }
                        }
                        // A finished visit also needs confirmation. An already-taken visit that is
                        // confirmed reaches this check too, but its status is "07", so the check
                        // passes.
                        if (PatiOutInfo.OUTSTATUSID.Equals("09") && Global.MsgInfo("当前患者已经就诊结束，是否继续接诊？", Global.EnumMsgType.Confirm) == DialogResult.No)
                        {
                            return;
                        }
                        PatiOutInfo.VISITDATE1 = Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");//接诊时间
                        PatiOutInfo.OUTSTATUSID = "07";//接诊状态
                        PatiOutInfo.DOCTOREMPID = Global.gOperID;//接诊医生
                        PatiOutInfo.DIAGORGID = CurrOrgID;//接诊科室
                        if (!PatiOutInfo.Save())
                        {
                            Global.MsgInfo(this.PatiOutInfo.ErrDes, Global.EnumMsgType.Warn);
                            return;
                        }
                        try
                        {
                            // Removes the taken visit's serial number from WatiPati, so the next
                            // waiting-list load no longer includes it. Any exception from the
                            // removal is ignored.
                            WatiPati.Remove(PatiOutInfo.SERIALNUMBER);
                        }
                        catch { }
                        // Attaches the tabs, opens the diagnosis tab and switches to the
                        // continuing queue. Setting Checked raises
                        // RadBtnContinuePati_CheckedChanged, which reloads the continuing list and
                        // enables the buttons for that queue.
                        tabPageDiag.Parent = tabCtrlPatiCare;
                        tabPageAdvice.Parent = tabCtrlPatiCare;
                        tabPagePatiHistory.Parent = tabCtrlPatiCare; //打开病历历史记录
                        tabCtrlPatiCare.SelectedIndex = (int)EnumAdviceTabPageIndex.DiagTabPage;
                        RadBtnContinuePati.Checked = true;
                    }
                }
            }
        }
        /// <summary>
        /// 在待诊队列选择后初始化快速查询和孤儿病人选择窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RadBtnWatiPati_CheckedChanged(object sender, EventArgs e)
        {
            // Runs only for the button being checked, not when it is unchecked. It reloads the
            // waiting list in auto or manual mode according to IsAutoLoadPati, leaves only the
            // take button enabled, and detaches the three care tabs so they disappear until a
            // patient is taken.
            if (RadBtnWatiPati.Checked)
            {
                FillPatiWaitList(IsAutoLoadPati);
                toolStripBtnCancelTake.Enabled = false;
                toolStripBtnTakePati.Enabled = true;
                toolStripBtnEndTake.Enabled = false;
                toolStripBtnInhosNote.Enabled = false;
                groupBoxPatiList.Text = "待诊患者列表";
                tabPageDiag.Parent = null;
                tabPageAdvice.Parent = null;
                tabPagePatiHistory.Parent = null;
            }
        }

        /// <summary>
        /// 在续诊队列选择后初始化快速查询和续诊病人选择窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RadBtnContinuePati_CheckedChanged(object sender, EventArgs e)
        {
            // The opposite of the waiting-queue setup: reloads the continuing list, enables
            // cancel, end and the inpatient-note button, disables take, and attaches the three
            // care tabs again.
            if (RadBtnContinuePati.Checked)
            {
                FillPatiContinueList();
                toolStripBtnCancelTake.Enabled = true;
                toolStripBtnTakePati.Enabled = false;
                toolStripBtnEndTake.Enabled = true;
                toolStripBtnInhosNote.Enabled = true;
                groupBoxPatiList.Text = "续诊患者列表";
                tabPageDiag.Parent = tabCtrlPatiCare;
                tabPageAdvice.Parent = tabCtrlPatiCare;
                tabPagePatiHistory.Parent = tabCtrlPatiCare;
            }
        }
        /// <summary>
        /// 在键入就诊卡号后按【F1】或者【Enter】键时，先把就诊卡当成身份证格式转一下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bNavigatorRegOrPati_HelpBefor(object sender, EventArgs e)
        {
            // The typed text is replaced in place by Global.GetCardID's result before the help
            // lookup runs, so the lookup uses the converted value.
            string v_CardId = this.bNavigatorRegOrPati.Text;
            bNavigatorRegOrPati.Text = Global.GetCardID(v_CardId);
        }
    }
}
