/*
 * Handles the orders of the outpatient advice form, with TransMainObj as the shared object graph
 * that every step reads or fills. LoadOrder takes the order ID and type from a row of the order
 * grid. It selects the order, its items and any linked application records, then passes that graph
 * to the drug item control or the execution item control. DeleteOrder reloads the order named by
 * CurrOrdID and stamps cancellation fields on it and on its applications; nothing in it writes to
 * the database. AddOrderByStack and AddOrderByItem add item rows to TransMainObj.TransItemObj, and
 * GetMaterOrgID_Exec picks the executing department for material items. The smaller helpers read
 * visit counts, and SaveDiag saves the diagnoses in TranDiagObj inside one named transaction.
 */
using System;
using System.Windows.Forms;
using ElnoTor.TRAN.BOW.CTL;
using BH.UI.Components;
using Bright.Library.UI;

using ElnoTor.TRAN.BOW.ENT;
using ElnoTor.TRAN.BOC.CTL;
using System.Data.OleDb;
using BH.DB.LZDB.Components;
using System.Data.SqlClient;
using Bright.Library.UI.InputHelp;
using ElnoTor.BurdenPort;
using ElnoTor.TRAN.BOW.CTR;
using ElnoTor.Control;
using BH.Data.DB;
using BH.Data.Common;

using Bright.Data;
using ElnoTor.TRAN.BHD.ENT;
using ElnoTor.Control.PayTypeCtr;
using ElnoTor.Global;
using ElnoTor.Control.Doctor;
using ElnoTor.TRAN.BOW.UI;
using ElnoTor.BurdenPort.CTL;
using ElnoTor.BurdenPort.ENT;
using ElnoTor.TRAN.BHD.CTL;

namespace ElnoTor.TRAN.BOW.UI
{
    using Global = ElnoTor.Global.Global;
    public partial class FrmOutPatiSvrAdvise : Bright.Library.UI.BaseForm
    {
        /// <summary>
        /// Precondition: RowIndex must be a valid row of bDataGridOrdList. The method loads that
        /// row's order into TransMainObj and then configures the item control, the doctor field,
        /// the skin-test controls and the creation date.
        /// </summary>
        private void LoadOrder(int RowIndex)
        {
            // When either cell is empty, only CurrOrdID is reset to an empty string. ClearTransObj
            // is not reached, so whatever was loaded before stays in TransMainObj.
            if (bDataGridOrdList.Rows[RowIndex].Cells["OrdID"].Value == null || bDataGridOrdList.Rows[RowIndex].Cells["OrdTypeID"].Value == null)
            {
                CurrOrdID = "";
                return; 
            }
            // ClearTransObj runs only once the row is known to hold an order, and before the new
            // ID is assigned and its data selected.
            ClearTransObj();

            CurrOrdID = bDataGridOrdList.Rows[RowIndex].Cells["OrdID"].Value.ToString();
            // The order of these steps matters. The main record is selected first, and the item
            // collection is then keyed by the ORDID held on TransMainObj after that select.
            TransMainObj.ORDID = CurrOrdID;
            TransMainObj.SelectData();
            TransMainObj.TransItemObj.OrdID = TransMainObj.ORDID;
            TransMainObj.TransItemObj.SelectData();

            // The application objects are loaded only when a relation row exists for this order.
            // That row supplies the APPLYID that keys the operation application records below.
            TransMainObj.ApplyRelateObj.ORDID = TransMainObj.ORDID;
            if (TransMainObj.ApplyRelateObj.SelectData() == true)
            {
                //非手术类申请单
                TransMainObj.RisOrLisApplyObj.OrdID = TransMainObj.ORDID;
                // The RIS/LIS application is looked up by order ID, and its content is keyed by
                // that application's own APPLYID. The content is loaded only when the application
                // is found.
                if (TransMainObj.RisOrLisApplyObj.SelectData() == true)
                {
                    TransMainObj.RisOrLisApplyObj.ContenObj.APPLYID = TransMainObj.RisOrLisApplyObj.APPLYID;
                    TransMainObj.RisOrLisApplyObj.ContenObj.SelectData();
                }

                // The operation application and its three child lists are keyed by the relation's
                // APPLYID. They are selected whether or not the RIS/LIS lookup succeeded, and
                // their SelectData results are not checked.
                TransMainObj.OperApplyObj.objEnBOW03010.APPLYID = TransMainObj.ApplyRelateObj.APPLYID;
                TransMainObj.OperApplyObj.objEnBOW03010.SelectData();


                TransMainObj.OperApplyObj.objCBOW03012s.ApplyID = TransMainObj.ApplyRelateObj.APPLYID;
                TransMainObj.OperApplyObj.objCBOW03012s.SelectData();

                TransMainObj.OperApplyObj.objCBOW03013s.ApplyID = TransMainObj.ApplyRelateObj.APPLYID;
                TransMainObj.OperApplyObj.objCBOW03013s.SelectData();

                TransMainObj.OperApplyObj.objCBOW03014s.ApplyID = TransMainObj.ApplyRelateObj.APPLYID;
                TransMainObj.OperApplyObj.objCBOW03014s.SelectData();

            }
            // OrderTypeChange is reset just before the combo is set. The switch below fills an
            // item control only while the flag is still false after SetCboListIndex returns, so
            // anything that sets it during that call skips the filling.
            OrderTypeChange = false;
            string _OrdTypeID = bDataGridOrdList.Rows[RowIndex].Cells["OrdTypeID"].Value.ToString();
            bCboOrdTypeID.SetCboListIndex(_OrdTypeID,true);
            bCboOrdTypeID.Enabled = false;

            switch (OrderTypeChange)
            {
                case false:
                    // Type IDs beginning "01" or "02" both go to the drug item control, which
                    // receives only the two-character prefix. For example, "0102" is passed as
                    // "01". Any other type ID goes to the execution item control unchanged.
                    if (_OrdTypeID.StartsWith("01"))
                    {
                        uCtrDurgItem1.OrdTypeID = "01";
                        uCtrDurgItem1.TransMainObj = this.TransMainObj;
                        uCtrDurgItem1.TranDiagObj = TranDiagObj;
                        uCtrDurgItem1.PatiOutInfo = PatiOutInfo;
                        uCtrDurgItem1.CurrOrgID = this.CurrOrgID;
                        uCtrDurgItem1.TransItemObj = TransMainObj.TransItemObj;
                        uCtrDurgItem1.ItemObj =ItemObj;
                        // Show is called only in the "01" branch; the "02" branch fills the
                        // control without calling it.
                        uCtrDurgItem1.Show();
                        uCtrDurgItem1.FIllAllUI();
                    }
                    else if (_OrdTypeID.StartsWith("02"))
                    {
                        uCtrDurgItem1.OrdTypeID = "02";
                        uCtrDurgItem1.TransMainObj = this.TransMainObj;
                        uCtrDurgItem1.TranDiagObj = TranDiagObj;
                        uCtrDurgItem1.PatiOutInfo = PatiOutInfo;
                        uCtrDurgItem1.CurrOrgID = this.CurrOrgID;
                        uCtrDurgItem1.TransItemObj = TransMainObj.TransItemObj;
                        uCtrDurgItem1.ItemObj = ItemObj;
                        uCtrDurgItem1.FIllAllUI();
                    }
                    else
                    {
                        uCtrExecItem1.OrdTypeID = _OrdTypeID;
                        uCtrExecItem1.TransMainObj = this.TransMainObj;
                        uCtrExecItem1.TranDiagObj = TranDiagObj;
                        uCtrExecItem1.PatiOutInfo = PatiOutInfo;
                        uCtrExecItem1.CurrOrgID = this.CurrOrgID;
                        uCtrExecItem1.TransItemObj = TransMainObj.TransItemObj;
                        uCtrExecItem1.ItemObj = ItemObj;
                        uCtrExecItem1.FillAllUI();
                    }
                    break;
                case true:
                    break;
            }

            // The doctor box shows the input employee's name, and its key holds that employee's
            // ID.
            bhTxtEmpID_Doct.Text = TransMainObj.EmpID_InputName;
            bhTxtEmpID_Doct.SetKey = TransMainObj.EMPID_INPUT;


            // The skin-test controls are shown only for "01" orders. For other types only
            // ChkSkinTest is hidden, and the visibility of btxtSkinHelp is left as it was.
            if (_OrdTypeID.StartsWith("01"))
            {
                ChkSkinTest.Visible = true;
                btxtSkinHelp.Visible = true;
                // Any nonzero SkinTestFlag checks the box. A flag of 0 empties and disables the
                // help box; otherwise the box shows the SkinType key and its dictionary name.
                ChkSkinTest.Checked = Convert.ToBoolean(TransMainObj.SkinTestFlag);

                if ((int)TransMainObj.SkinTestFlag == 0)
                {
                    btxtSkinHelp.Clear();
                    btxtSkinHelp.Enabled = false;
     
                }
                else
                {
                    btxtSkinHelp.Enabled = true;
                    btxtSkinHelp.SetKey = TransMainObj.SkinType;
                    btxtSkinHelp.Text = Global.GetDictCodeName("070070", TransMainObj.SkinType);
                }
            }
            else
            {
                ChkSkinTest.Visible = false;

            }
            // ORDDATE must hold a value that Convert.ToDateTime can parse, or this line throws
            // after all the loading above has already happened.
            bDateCreate.Value = Convert.ToDateTime(TransMainObj.ORDDATE);
        }

        /// <summary>
        /// Reloads the order by CurrOrdID, so LoadOrder must have set that ID first. It then stamps
        /// the operator, the server time, cancel type "0" and status "3" for both the create and
        /// execute statuses. The fields are only assigned here; no save call follows.
        /// </summary>
        private void DeleteOrder()
        {
            TransMainObj.ORDID =CurrOrdID ;
            TransMainObj.SelectData();
            TransMainObj.CANCEMPID = Global.gOperID;
            TransMainObj.CANCDATE = Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
            TransMainObj.CANCTYPEID = "0";
            TransMainObj.ORDSTATUSID_CREATE = "3";
            TransMainObj.ORDSTATUSID_EXEC = "3";

            // ORDTYPEID must be numeric, or Convert.ToInt32 throws. An order type that matches
            // none of the cases below keeps only the main-record changes above.
            switch ((Global.EnumOrderType)Convert.ToInt32(TransMainObj.ORDTYPEID))
            { 
                case  Global.EnumOrderType.Check:
                case Global.EnumOrderType.Curobj:
                case Global.EnumOrderType.Treat :
                    // For these three types, the relation row and the RIS/LIS application, when
                    // found, get the Cancel status. The operation objects are not touched.
                    TransMainObj.ApplyRelateObj.ORDID = TransMainObj.ORDID;
                    if (TransMainObj.ApplyRelateObj.SelectData() == true)
                    {
                        TransMainObj.RisOrLisApplyObj.OrdID = TransMainObj.ORDID;
                        //'将申请单置成取消状态
                        TransMainObj.ApplyRelateObj.APPLYSTATUSID = Convert.ToInt32(Global.EnumApplyStatus.Cancel ).ToString();
                        if (TransMainObj.RisOrLisApplyObj.SelectData() == true)
                        {
                            TransMainObj.RisOrLisApplyObj.APPLYSTATUSID = Convert.ToInt32(Global.EnumApplyStatus.Cancel).ToString();
                        }
                    }
                    break ;
                // For operations, the relation row and the operation application, when found, get
                // the Cancel status. The link between them is the relation's APPLYID.
                case Global.EnumOrderType.Operation :
                    TransMainObj.ApplyRelateObj.ORDID = TransMainObj.ORDID;
                    if (TransMainObj.ApplyRelateObj.SelectData() == true)
                    {
                        TransMainObj.ApplyRelateObj.APPLYSTATUSID = Convert.ToInt32(Global.EnumApplyStatus.Cancel).ToString();
                        TransMainObj.OperApplyObj.objEnBOW03010.APPLYID = TransMainObj.ApplyRelateObj.APPLYID;
                        if (TransMainObj.OperApplyObj.objEnBOW03010.SelectData() == true)
                        {
                            TransMainObj.OperApplyObj.objEnBOW03010.APPLYSTATUSID = Convert.ToInt32(Global.EnumApplyStatus.Cancel).ToString();
                        }
                    }
                    break ;
            }

        }

        ///<summary>
        /// 按字典的诊疗项目ID向医嘱栈里面添加内容,一次可以添加多个项目
        /// 参数strCurrOrdID当前医嘱ID
        /// 参数DictOrdID:字典表医嘱ID
        /// 参数OrgID_Exec:执行科室ID
        /// 参数DictOrdName：字典医嘱名称
        /// 参数DictQuenty：字典医嘱数量
        /// </summary>
        private void AddOrderByStack(string strCurrOrdID,string DictOrdID,string OrgID_Exec,string DictOrdName,decimal DictQuenty )
        { 
            //'### 取得字典医嘱的组合项目信息
            string strSql="",NewItemID="",_ExecOrgID="";
            // RowNo numbers the generated item rows from 1, and NewItemID is built from it.
            int RowNo;

            ResultDataSet objRsItem = new ResultDataSet();
            ResultDataSet objRsDictOrdIM = new ResultDataSet();
            // The SQL returned here lists the composite items of the dictionary order. The same
            // result set is later reused for the dictionary order's own settings.
            strSql = TransMainObj.GetInfoFromDictOrdID(DictOrdID);

            // IsClearDictOrdName becomes true only when CheckIsAllowEdit is true, the config
            // IsStackIfCanMod exists, and its value is "FALSE" in any letter case. A missing
            // config leaves it false.
            bool IsClearDictOrdName = false;   //是否清除医嘱单的医嘱名称
            if (TransMainObj.CheckIsAllowEdit(DictOrdID) == true)
            {
                if (Global.SysConfigs["IsStackIfCanMod"] != null)
                {
                    string VarCfgValue = Global.SysConfigs["IsStackIfCanMod"].CfgValue.ToUpper();
                    if (VarCfgValue.Equals("FALSE") == true)
                    {
                        IsClearDictOrdName = true;
                    }
                    else
                    {
                        IsClearDictOrdName = false;
                    }
                }
            }
          

            //'### 取得诊疗组合项目
            if (DBPub.DataObj.GetRs(strSql, ref objRsItem) && objRsItem.RowCount > 0)
            {
                // Each composite row becomes one item keyed strCurrOrdID + "_" + RowNo. For
                // example, order "A" with three rows gets "A_1", "A_2" and "A_3".
                for (int IM = 0; IM < objRsItem.RowCount ; IM++)
                {
                    RowNo = IM + 1;
                    NewItemID = strCurrOrdID + "_" + RowNo;
                    TransMainObj.TransItemObj.Add(NewItemID);
                    TransMainObj.TransItemObj[NewItemID].ORDID = strCurrOrdID;
                    TransMainObj.TransItemObj[NewItemID].ROWNO = RowNo;
                    TransMainObj.TransItemObj[NewItemID].ITEMID = objRsItem[IM, "ItemID"].ToString();
                    TransMainObj.TransItemObj[NewItemID].ItemName = objRsItem[IM, "ItemName"].ToString();
                    TransMainObj.TransItemObj[NewItemID].CateID = objRsItem[IM, "CateID"] + "";
                    TransMainObj.TransItemObj[NewItemID].FACTOR = Convert.ToDecimal(objRsItem[IM, "Factor"].ToString());
                    TransMainObj.TransItemObj[NewItemID].UnitTypeID = objRsItem[IM, "UnitTypeID"] + "";
                    // UNITQUANTITY is the row's unit quantity multiplied by DictQuenty; QUANTITY
                    // is FACTOR × UNITQUANTITY, and TOTAMOUNT is PRICE × QUANTITY. For example,
                    // UnitQuantity 2, DictQuenty 3, Factor 10 and price 0.5 give 6, 60 and 30.
                    TransMainObj.TransItemObj[NewItemID].UNITQUANTITY =Convert.ToDecimal( objRsItem[IM, "UnitQuantity"].ToString())*DictQuenty;
                    TransMainObj.TransItemObj[NewItemID].UNITNAME = objRsItem[IM, "UnitName"].ToString();
                    // The sales price is kept to 8 decimal places. SalesPrice below is the string
                    // form of this rounded value.
                    TransMainObj.TransItemObj[NewItemID].PRICE = Global.MoneyRound(Convert.ToDecimal(objRsItem[IM, "SalesPrice"].ToString()),8);
                    TransMainObj.TransItemObj[NewItemID].PRICEFACTOR=Convert.ToDecimal(objRsItem[IM,"PriceFactor"].ToString()) ; 
                    TransMainObj.TransItemObj[NewItemID].QUANTITY = TransMainObj.TransItemObj[NewItemID].FACTOR * TransMainObj.TransItemObj[NewItemID].UNITQUANTITY;
                    TransMainObj.TransItemObj[NewItemID].TOTAMOUNT = TransMainObj.TransItemObj[NewItemID].PRICE * TransMainObj.TransItemObj[NewItemID].QUANTITY;
                    // RCVAMOUNT depends on the patient's pay type, the item and TOTAMOUNT, so it
                    // must be computed after TOTAMOUNT.
                    TransMainObj.TransItemObj[NewItemID].RCVAMOUNT = ElnoTor.BurdenPort.Global.getRcvAmount(PatiOutInfo.PATIPAYTYPEID, TransMainObj.TransItemObj[NewItemID].ITEMID, TransMainObj.TransItemObj[NewItemID].TOTAMOUNT);
                    TransMainObj.TransItemObj[NewItemID].BILLFLAG = Convert.ToInt32(objRsItem[IM, "BillFlag"].ToString());
                    TransMainObj.TransItemObj[NewItemID].NODISPFLAG = Convert.ToInt32(objRsItem[IM, "NoDispFlag"].ToString());
                    TransMainObj.TransItemObj[NewItemID].FREQID = objRsItem[IM, "FreqID"] + "";
                    TransMainObj.TransItemObj[NewItemID].FreqName = Global.GetDictCodeName("000003", objRsItem[IM, "FreqID"] + "");
                    TransMainObj.TransItemObj[NewItemID].USAGEID = objRsItem[IM, "UsageID"] + "";
                    TransMainObj.TransItemObj[NewItemID].UsageName = Global.GetDictCodeName("070003", objRsItem[IM, "UsageID"] + "");
                    TransMainObj.TransItemObj[NewItemID].SalesPrice = TransMainObj.TransItemObj[NewItemID].PRICE.ToString();
                    TransMainObj.TransItemObj[NewItemID].PackageUnit = objRsItem[IM, "PackageUnit"] + "";
                    TransMainObj.TransItemObj[NewItemID].PayCateType = Global.GetPayCateType(PatiOutInfo.PATIPAYTYPEID, objRsItem[IM, "ItemID"].ToString());
                    // A CateTypeID beginning with "0" takes the drug path. The per-dose quantity
                    // is converted with unit type "0000" and rounded to 2 places.
                    if ((objRsItem[IM, "CateTypeID"] + "").StartsWith("0") == true)
                    {
                        TransMainObj.TransItemObj[NewItemID].PERDOSAGEQUANTITY = Convert.ToDecimal(objRsItem[IM, "PerDosageQuantity"]);
                        TransMainObj.TransItemObj[NewItemID].PERQUANTITY = Global.MoneyRound(Global.GetQuanFromDose(objRsItem[IM, "ItemID"].ToString(), "0000", TransMainObj.TransItemObj[NewItemID].PERDOSAGEQUANTITY), 2);
                        TransMainObj.TransItemObj[NewItemID].PerQuantityUnit = objRsItem[IM, "PackageUnit"] + "";
                        // Count is read after Add. Only when this new row is the sole item is the
                        // executing department computed, from the item, the current department,
                        // the server time and Org_FlowType. Every other row copies it from item 0,
                        // including every row when the collection already held items.
                        if (TransMainObj.TransItemObj.Count != 1)
                        {
                            TransMainObj.TransItemObj[NewItemID].ORGID_EXEC = TransMainObj.TransItemObj[0].ORGID_EXEC;
                            TransMainObj.TransItemObj[NewItemID].OrgID_ExecName = TransMainObj.TransItemObj[0].OrgID_ExecName;
                        }
                        else
                        {
                            TransMainObj.TransItemObj[NewItemID].ORGID_EXEC = Global.GetOutDrugExecOrgID(TransMainObj.TransItemObj[NewItemID].ITEMID, CurrOrgID,Convert.ToDateTime( Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss")), Org_FlowType);
                            TransMainObj.TransItemObj[NewItemID].OrgID_ExecName =Global.GetOrgName(TransMainObj.TransItemObj[NewItemID].ORGID_EXEC);
                        }
                        TransMainObj.TransItemObj[NewItemID].DOSAGEUNIT = objRsItem[IM, "DosageUnit"] + "";
                        TransMainObj.TransItemObj[NewItemID].PDFactor = Convert.ToDecimal(objRsItem[IM, "PDFactor"]);
                        TransMainObj.TransItemObj[NewItemID].ItemSpec = objRsItem[IM, "ItemSpec"] + "";
                        // DOSAGEQUANTITY is derived from UNITQUANTITY, which already includes the
                        // DictQuenty multiplier.
                        TransMainObj.TransItemObj[NewItemID].DOSAGEQUANTITY = Global.GetDoseFromQuan(objRsItem[IM, "ItemID"].ToString(), TransMainObj.TransItemObj[NewItemID].UnitTypeID, TransMainObj.TransItemObj[NewItemID].UNITQUANTITY);
                    }
                    else
                    {
                        // Non-drug rows get fixed defaults. UnitTypeID is overwritten with "0000",
                        // replacing the value read from the row above.
                        TransMainObj.TransItemObj[NewItemID].DOSAGEUNIT = "";
                        TransMainObj.TransItemObj[NewItemID].PDFactor = 1;
                        TransMainObj.TransItemObj[NewItemID].PERQUANTITY = 1;
                        TransMainObj.TransItemObj[NewItemID].UnitTypeID = "0000";
                        TransMainObj.TransItemObj[NewItemID].ItemSpec = objRsItem[IM, "ItemSpec"] + "";
                        
                        // A material row (CateTypeID beginning "1100") gets its department from
                        // GetMaterOrgID_Exec only when IsClearDictOrdName is true. All other
                        // non-drug rows take OrgID_Exec as passed in.
                        if (IsClearDictOrdName == true && (objRsItem[IM, "CateTypeID"] + "").StartsWith("1100") == true)
                        {
                            _ExecOrgID = GetMaterOrgID_Exec(OrgID_Exec, TransMainObj.TransItemObj[NewItemID].ITEMID);
                            TransMainObj.TransItemObj[NewItemID].ORGID_EXEC = _ExecOrgID;
                            TransMainObj.TransItemObj[NewItemID].OrgID_ExecName = Global.GetOrgName(_ExecOrgID);
                            TransMainObj.TransItemObj[NewItemID].PerQuantityUnit = objRsItem[IM, "PackageUnit"] + "";
                        }
                        else
                        {
                            TransMainObj.TransItemObj[NewItemID].ORGID_EXEC = OrgID_Exec;
                            TransMainObj.TransItemObj[NewItemID].OrgID_ExecName = Global.GetOrgName(OrgID_Exec);
                        }
                    }
                   // PAYVALUE is looked up for each row by item and pay type, and FREQQUANTITY is
                   // always 1.
                   TransMainObj.TransItemObj[NewItemID].PAYVALUE=Global.GetItemPayValue (objRsItem[IM,"ItemID"].ToString(),PatiOutInfo.PATIPAYTYPEID );
                   TransMainObj.TransItemObj[NewItemID].FREQQUANTITY=1;
                }
            }

            //'### 如果组合项目中包含用法、频次和用药途径，则取组合项目的值，否则取字典设置的值，同时将用法、频次、用药途径的值保存到医嘱表中
            strSql = TransMainObj.GetDictOrdInfo(DictOrdID);

            // This query reuses objRsItem and reads its first row. The order-level usage and times
            // come from the dictionary order, but the first item's frequency is filled only when
            // it has none.
            if (DBPub.DataObj.GetRs(strSql, ref objRsItem) && objRsItem.RowCount > 0)
            {
                TransMainObj.USAGEID = objRsItem["UseTypeID"] + "";
                TransMainObj.UsageName = objRsItem["UseType"] + "";
                // TimesQuantity must hold an integer string, or int.Parse throws.
                TransMainObj.TIMESQUANTITY =int.Parse(objRsItem["TimesQuantity"]+"");
                if (string.IsNullOrEmpty(TransMainObj.TransItemObj[0].FREQID) == true)
                {
                    TransMainObj.TransItemObj[0].FREQID = objRsItem["FreqID"]+"";
                }
            }
            // With IsClearDictOrdName set, the order keeps no dictionary order ID or name.
            // Otherwise it records the ones passed in.
            if (IsClearDictOrdName == true)
            {
                TransMainObj.DICTORDID = "";
                TransMainObj.DictOrdName = "";
            }
            else
            {
                TransMainObj.DICTORDID = DictOrdID;
                TransMainObj.DictOrdName = DictOrdName;
            }
        }

        /// <summary>
        /// 获耗材执行科室
        /// </summary>
        private string GetMaterOrgID_Exec(string OrgID_Exec,string ItemID)
        {
           //首先查看OrgID_Exec是否可以备用
           string _SQL="",VarCfgValue="",CateID="",_OutMaterSpecificOrg="",_ReturnVlue="";
           // Picks the executing department for a material item. The checks run in a fixed order,
           // and the first one that applies supplies the answer.
           ResultDataSet objRs = new ResultDataSet();


          // First choice: the requested department, when BHD04060 lists it as exclusive for this
          // item.
          _SQL="Select *  From BHD04060  Where BHD04060.ItemID='" + SqlQuote(ItemID) + "' And OrgID='" + SqlQuote(OrgID_Exec) + "'  AND ISEXCLUSIVE=1 ";
          if (DBPub.DataObj.GetRs(_SQL, ref objRs) && objRs.RowCount > 0)
          {
              return  OrgID_Exec;
          }

          VarCfgValue = "";
          // Second choice: when PharmacyMaterialCateID contains the item's CateID, the first
          // comma-separated entry of OutPharmacyMaterialOrgID is used. Contains is a substring
          // test, so a CateID of "120" also matches a config value of "1201". An empty OrgID
          // config falls through to the next step.
          CateID = Global.GetCateID(ItemID);
          if (Global.SysConfigs["PharmacyMaterialCateID"] != null)
          {
              VarCfgValue = Global.SysConfigs["PharmacyMaterialCateID"].CfgValue;
          }
          if (string.IsNullOrEmpty(VarCfgValue) == false && VarCfgValue.Contains(CateID) == true)
          {
              VarCfgValue = "";
              if (Global.SysConfigs["OutPharmacyMaterialOrgID"] != null)
              {
                  VarCfgValue = Global.SysConfigs["OutPharmacyMaterialOrgID"].CfgValue;
              }
              if (string.IsNullOrEmpty(VarCfgValue) == false)
              {
                  return VarCfgValue.Split(',')[0];
              }
          }

          // OutMaterialFlowType defaults to "1" when the config is missing. A value of "0", or any
          // value without a case, ends at the final return with an empty string.
          VarCfgValue="1";
          if(Global.SysConfigs["OutMaterialFlowType"]!=null )
          {
           VarCfgValue=Global.SysConfigs["OutMaterialFlowType"].CfgValue ; 
          }
          switch (VarCfgValue)
          {
              case "0":
                  break;
              // Flow type "1" takes the exclusive department with the highest SortMark. When there
              // is none it uses CurrOrgID, and a failed query gives "".
              case "1":
                  //'获取当前记录医嘱ID对应明细的医嘱确认科室ID
                  _SQL="Select BHD04060.OrgID,BHD03010.OrgName   From BHD04060  Inner join BHD03010 On BHD04060.OrgID=BHD03010.OrgID Where BHD04060.ItemID='" + SqlQuote(ItemID) + "' And ISEXCLUSIVE=1  Order by SortMark desc ";
                  ResultDataSet objRsPr = new ResultDataSet();
                  if (DBPub.DataObj.GetRs(_SQL, ref objRsPr) == true)
                  {
                      if (objRsPr.RowCount == 0)
                      {
                          return CurrOrgID;
                      }
                      else
                      {
                          return objRsPr["OrgID"] + "";
                      }
                  }
                  else
                  {
                      return "";
                  }

              // Flow type "2" runs the same lookup without ordering and takes the first row
              // returned. When there is none it uses the OutMaterSpecificOrg config if that config
              // exists, even if its value is empty, otherwise CurrOrgID.
              case "2":
                //'获取耗材的专门执行科室
               _SQL="Select BHD04060.OrgID,BHD03010.OrgName   From BHD04060  Inner join BHD03010 On BHD04060.OrgID=BHD03010.OrgID Where BHD04060.ItemID='" + SqlQuote(ItemID) + "' And ISEXCLUSIVE=1  ";
                if (DBPub.DataObj.GetRs(_SQL, ref objRs) == true)
                {
                    if (objRs.RowCount == 0)
                    {
                        _OutMaterSpecificOrg = "";
                        if (Global.SysConfigs["OutMaterSpecificOrg"] != null)
                        {
                            _OutMaterSpecificOrg = Global.SysConfigs["OutMaterSpecificOrg"].CfgValue;
                        }
                        else
                        {
                            _OutMaterSpecificOrg = CurrOrgID;
                        }

                        return _OutMaterSpecificOrg;

                    }
                    else
                    {
                        return objRs["OrgID"] + "";
                    }
                }
                else
                {
                    return "";
                }
          }

            return _ReturnVlue;
        }

        ///<summary>
        ///按诊疗项目添加医嘱
        ///</summary>
        private void AddOrderByItem()
        { 
         //字典项目ID
            string ItemID="";
            // ItemID starts empty and is passed unchanged to GetInfoFromItemID and to the
            // CateTypeID lookups below.
            string strSql,NewItemID;
            int RowNo;

            ResultDataSet objRs = new ResultDataSet();
            strSql = TransMainObj.GetInfoFromItemID(ItemID);
            if (DBPub.DataObj.GetRs(strSql, ref objRs) && objRs.RowCount > 0)
            {
                // A new order gets an ID from GetNewOrderID, its items are cleared, and numbering
                // starts at 1. Otherwise the next row number is the item count plus 1; for
                // example, 2 items give 3.
                if (string.IsNullOrEmpty(TransMainObj.ORDID) == true)
                {
                    //'### 如果是新建医嘱
                    RowNo = 1; 
                    TransMainObj.ORDID = GetNewOrderID();
                    TransMainObj.TransItemObj.Clear();
                }
                else
                {
                    //'### 医嘱记录号+1
                    RowNo=TransMainObj.TransItemObj.Count;
                    RowNo = RowNo + 1;
                }
                //'判断增加的项目是否存在检验科开立的诊疗项目
                 string  VarCateTypeID = System.Convert.ToString(DBPub.DataObj.GetSingleValue("Select CateTypeID From BHD04010  Where ItemID='" + SqlQuote(ItemID) + "'"));
                 // When the new item's CateTypeID is non-empty and does not begin "1100", any
                 // existing item with the same CateTypeID stops the method with a message, and
                 // nothing is added. Each existing item costs one lookup query.
                 if (string.IsNullOrEmpty(VarCateTypeID) == false && VarCateTypeID.StartsWith("1100") == false)
                 {
                    for (int IM = 0; IM < TransMainObj.TransItemObj.Count ; IM++)
                    {
                        string  _CateTypeID = System.Convert.ToString(DBPub.DataObj.GetSingleValue("Select CateTypeID From BHD04010  Where ItemID='" + SqlQuote(TransMainObj.TransItemObj[IM].ITEMID) + "'"));
                        if (VarCateTypeID.Equals(_CateTypeID))
                        {
                            Global.MsgInfo("此类医嘱不能合并，请重新开立新医嘱！", Global.EnumMsgType.Info);
                            return;
                        }
                    }
                 }
                // The new item key follows the same ORDID_RowNo pattern as AddOrderByStack.
                TransMainObj.TransItemObj.Add(TransMainObj.ORDID + "_" + RowNo);

                NewItemID = TransMainObj.ORDID + "_" + RowNo;
                TransMainObj.TransItemObj[NewItemID].ORDID = TransMainObj.ORDID;
                TransMainObj.TransItemObj[NewItemID].ROWNO = RowNo;
                TransMainObj.TransItemObj[NewItemID].ITEMID = objRs["ItemID"].ToString();
                TransMainObj.TransItemObj[NewItemID].ItemName = objRs["ItemName"].ToString();
                TransMainObj.TransItemObj[NewItemID].PRICE=Global.MoneyRound(Convert.ToDecimal (objRs["SalesPrice"].ToString()),8);
                TransMainObj.TransItemObj[NewItemID].UNITNAME = objRs["PackageUnit"].ToString();
                TransMainObj.TransItemObj[NewItemID].PRICEFACTOR=Convert.ToDecimal(objRs["PriceFactor"].ToString()) ; 
                // FACTOR and PRICEFACTOR both come from PriceFactor. UNITQUANTITY and TOTAMOUNT
                // are read from the new item without being set in this method, so QUANTITY and
                // RCVAMOUNT use whatever the item holds.
                TransMainObj.TransItemObj[NewItemID].FACTOR=Convert.ToDecimal(objRs["PriceFactor"].ToString()) ;
                TransMainObj.TransItemObj[NewItemID].QUANTITY = TransMainObj.TransItemObj[NewItemID].FACTOR * TransMainObj.TransItemObj[NewItemID].UNITQUANTITY;
                TransMainObj.TransItemObj[NewItemID].RCVAMOUNT = ElnoTor.BurdenPort.Global.getRcvAmount(PatiOutInfo.PATIPAYTYPEID, TransMainObj.TransItemObj[NewItemID].ITEMID, TransMainObj.TransItemObj[NewItemID].TOTAMOUNT);
                TransMainObj.TransItemObj[NewItemID].PAYVALUE=Global.GetItemPayValue(objRs["ItemID"].ToString(),PatiOutInfo.PATIPAYTYPEID);

            }
        }

        /// <summary>
        /// Returns OutHospTimes from BPI01080 for the patient and hospital as a string, or "" when
        /// the query yields null.
        /// </summary>
        private string GetTolVisitTimes(string PatiID, string HospID)
        {
            string retVal="";
            object obj = Bright.Data.DBPub.DataObj.GetSingleValue("Select OutHospTimes From  BPI01080 Where PatiID='" + SqlQuote(PatiID) + "'  And HospID='" + SqlQuote(HospID) + "'");
            if (obj == null)
            {
                retVal = "";
            }
            else
            {
                retVal = Convert.ToString(obj);
            }
            return retVal;
        }
        /// <summary>
        /// 取得就诊次数
        /// </summary>
        private string GetCurrVisitTimes(string SerialNumber)
        {
            // Returns OutNo from BOW01010 for the visit serial number as a string, or "" when the
            // query yields null.
            string retVal;
            object obj = Bright.Data.DBPub.DataObj.GetSingleValue("Select OutNo From  BOW01010  Where SerialNumber='" + SqlQuote(SerialNumber) + "'");
            if (obj == null)
            {
                retVal = "";
            }
            else
            {
                retVal = Convert.ToString(obj);
            }
            return retVal;
        }
        ///<summary>
        ///保存诊断
        /// </summary>
        private bool  SaveDiag()
        {

            // Checks run in order before anything is saved: a non-empty diagnosis list,
            // CheckISExitPati, then the visit status. Each failure reports through DBPub.SetErr
            // and returns false; "00" stops the save.
            if (TranDiagObj.Count < 1)
            {
                DBPub.SetErr("诊断明细不能为空！");
                return false;
            }

            if (CheckISExitPati() == false)
            {
                return false;
            }

            string _CheckOutResultID = TransMainObj.CheckOutStatus(PatiOutInfo.SERIALNUMBER);
            if (_CheckOutResultID == "00")
            {
                DBPub.SetErr("当前患者还没有接诊，不可以下诊断！");
                return false;
            }

            // The transaction name must match in BeginTrans, CommitTrans and RollBack. The success
            // message also goes through SetErr, and UpdateDiagRowNo runs only after a successful
            // commit.
            DBPub.DataObj.BeginTrans("SaveDiag");
            TranDiagObj.Save();
            if (DBPub.DataObj.CommitTrans("SaveDiag"))
            {
                DBPub.SetErr("保存成功！");
                UpdateDiagRowNo();
                return true;
            }
            else
            {
                DBPub.DataObj.RollBack("SaveDiag");
                DBPub.SetErr("添加诊断失败！");
                return false  ;
            }

        }
    }
}
