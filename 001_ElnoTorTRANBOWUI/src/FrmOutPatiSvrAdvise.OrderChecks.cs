/*
 * Backs an outpatient doctor's order-entry form. It adds an extra visit number for the logged-in
 * doctor, loads an order template and its items into the shared TransMainObj, validates an order
 * before it is saved, advances print status, checks the patient's visit status and lays out the
 * toolbar. Template rows flow through ImportNewMainClass and then ImportNewItemClass, which stamps
 * each item with the ORDID the first call created. CheckOrderIsLegal and CheckOrdRule later read
 * that same object. Failures reach the user either directly through Global.MsgInfo or through
 * DBPub.SetErr, which the caller reports. Values spliced into SQL text go through EscapeSqlText.
 */
using System;
using System.Windows.Forms;
using ElnoTor.BurdenPort;
using ElnoTor.TRAN.BOW.CTL;
using ElnoTor.TRAN.BOW.CTR;
using ElnoTor.TRAN.BOW.ENT;
using Bright.Library.UI.Base;
using Bright.Data;
using ElnoTor.Log;
using ElnoTor.TRAN.BHD.ENT;
using Bright.Library.UI.Controls;

namespace ElnoTor.TRAN.BOW.UI
{
    using Global = ElnoTor.Global.Global;
    /// <summary>
    /// 门诊医生工作站－－医嘱录入窗体
    /// </summary>
	public partial class FrmOutPatiSvrAdvise : Bright.Library.UI.BaseForm
	{
        #region   医嘱相关操作
        /// <summary>
        /// 医生加号
        /// </summary>
        private void AddOutNumber()
        {
            string strSqlAM = "";
            string strSqlPM = "";
            // Only the date part is taken, so the schedule lookups match the CurDate column for
            // today, whatever the current time.
            string strCurTime = ElnoTor.Global.Global.GetServerDateTime("yyyy-MM-dd");

            ResultDataSet RsRetAM = new ResultDataSet();
            ResultDataSet RsRetPM = new ResultDataSet();

            //根据当前登录时间返回就诊午别
            string DateTypeID = ElnoTor.Global.Global.GetDateTypeID(Convert.ToDateTime(ElnoTor.Global.Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss")));
            //上午/起开始-午休 
            strSqlAM = "Select BHD03080.ResourceTypeID,BHD01010.CodeName from BHD03080  Inner Join BHD01010 On BHD03080.ResourceTypeID =BHD01010.CodeID And BHD01010.CodeTypeID='000113' where ResourceID='" + EscapeSqlText(ElnoTor.Global.Global.gOperID) + "' And CurDate='" + EscapeSqlText(strCurTime) + "'  And DateTypeID='" + EscapeSqlText(DateTypeID) + "' And BHD03080.ResourceTypeID Like '0020%' ";

            // The BHD03080 query is tried first. If it fails or returns no rows, control falls
            // through to the BHD03090 query. If it returns rows, only the first row's resource
            // type fills the dialog and BHD03090 is never consulted.
            if (DBPub.DataObj.GetRs(strSqlAM, ref RsRetAM) && RsRetAM.RowCount > 0)
            {
                FrmAddVisitNum FrmAdd = new FrmAddVisitNum();
                // Concatenating with "" turns a null field into empty text instead of throwing.
                FrmAdd.ResourceTypeID = RsRetAM["ResourceTypeID"] + "";
                FrmAdd.ResourceTypeName = RsRetAM["CodeName"] + "";
                // The resource is the logged-in operator, the same ID the query filtered
                // ResourceID on.
                FrmAdd.ResourceID = Global.gOperID;
                FrmAdd.ResourceName = Global.gOperName;
                FrmAdd.OrgID_Used = CurrOrgID;
                // The organisation name comes from a separate single-value lookup, and a null
                // result becomes empty text.
                FrmAdd.OrgID_UsedName = DBPub.DataObj.GetSingleValue("Select OrgName From BHD03010 Where OrgID='" + EscapeSqlText(CurrOrgID) + "'") + "";
                // The dialog is modal. The method returns afterwards whatever the dialog's result,
                // so at most one dialog opens per call.
                FrmAdd.ShowDialog();

                return;
            }

            //上午/午休开始-半夜
            strSqlPM = " Select BHD03090 .ResourceTypeID,BHD01010.CodeName from BHD03090   Inner Join BHD01010 On BHD03090.ResourceTypeID =BHD01010.CodeID And BHD01010.CodeTypeID='000113' where ResourceID='" + EscapeSqlText(ElnoTor.Global.Global.gOperID) + "' And CurDate='" + EscapeSqlText(strCurTime) + "'  And DateTypeID='" + EscapeSqlText(DateTypeID) + "' And BHD03090.ResourceTypeID Like '0020%'  And Note is null ";

            // This differs from the first query by table (BHD03090) and by "Note is null", so
            // schedule rows carrying any note are excluded here.
            if (DBPub.DataObj.GetRs(strSqlPM, ref RsRetPM) && RsRetPM.RowCount > 0)
            {
                FrmAddVisitNum FrmAdd = new FrmAddVisitNum();
                FrmAdd.ResourceTypeID = RsRetPM["ResourceTypeID"] + "";
                FrmAdd.ResourceTypeName = RsRetPM["CodeName"] + "";
                FrmAdd.ResourceID = Global.gOperID;
                FrmAdd.ResourceName = Global.gOperName;
                FrmAdd.OrgID_Used = CurrOrgID;
                FrmAdd.OrgID_UsedName = DBPub.DataObj.GetSingleValue("Select OrgName From BHD03010 Where OrgID='" + EscapeSqlText(CurrOrgID) + "'") + "";
                FrmAdd.ShowDialog();


                return;
            }

            // Reached only when neither query produced a row, including when both GetRs calls
            // failed.
            Global.MsgInfo("没有当前午别的资源信息，无法加号！", Global.EnumMsgType.Warning);
        }
        
        /// <summary>
        /// 导入主分类医嘱数据
        /// </summary>
        /// <param name="RsRet">数据集</param>
        private void ImportNewMainClass(ResultDataSet RsRet)
        {
            // Clear runs first, then a fresh order ID is taken and mirrored into CurrOrdID so the
            // form and the object refer to the same order.
            TransMainObj.Clear();
            TransMainObj.ORDID = TransMainObj.GetNewOrderID();
            CurrOrdID = TransMainObj.ORDID;
            TransMainObj.SERIALNUMBER = PatiOutInfo.SERIALNUMBER;
            // The note joins the form's name, sex and age boxes with commas, giving text like
            // "name,sex,age".
            TransMainObj.PATINOTE = bTxtPatiName.Text + "," + bTxtSex.Text + "," + bTxtAge.Text;
            TransMainObj.PATIID = PatiOutInfo.PATIID;
            TransMainObj.PATICATEID = PatiOutInfo.PATICATEID;
            TransMainObj.PCSRPTTYPEID = RsRet["PcsrptTypeID"].ToString();
            TransMainObj.ORDDATE = Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
            TransMainObj.ORDNAME = RsRet["OrdName"].ToString();
            TransMainObj.ORDDES = RsRet["OrdDes"].ToString();
            TransMainObj.USAGEID = RsRet["UsageID"].ToString();
            // Convert.ToInt32 on the string throws on empty or non-integer text, so the template's
            // TimesQuantity must hold a whole number.
            TransMainObj.TIMESQUANTITY = Convert.ToInt32(RsRet["TimesQuantity"].ToString());
            TransMainObj.ORDTYPEID = RsRet["OrdTypeID"].ToString();
            // The diagnosing organisation is the form's current one. The location and executing
            // organisations come from the template row.
            TransMainObj.ORGID_DIAG = CurrOrgID;
            TransMainObj.ORGID_LOC = RsRet["OrgID_Loc"].ToString();
            TransMainObj.ORGID_EXECS = RsRet["OrgID_Execs"].ToString();
            // Both the entering employee and the ordering doctor are set to the logged-in
            // operator.
            TransMainObj.EMPID_INPUT = Global.gOperID;
            TransMainObj.EMPID_DOCT = Global.gOperID;
            TransMainObj.CODEBAR = RsRet["CodeBar"].ToString();
            // All three status flags start at "0". UpdatePrintStatus later moves
            // OrdStatusID_Create from "0" to "1" and from "1" to "2".
            TransMainObj.ORDSTATUSID_CREATE = "0";
            TransMainObj.ORDSTATUSID_BILL = "0";
            TransMainObj.ORDSTATUSID_EXEC = "0";
            TransMainObj.PRINTTIMES = 0;
            TransMainObj.DICTORDID = RsRet["DictOrdID"].ToString();
            TransMainObj.HOSPID = this.HospID;
            // int.Parse throws when SkinTestFlag is not integer text.
            TransMainObj.SkinTestFlag = int.Parse(RsRet["SkinTestFlag"].ToString());
            // SkinType is copied in both branches. Only type "000" presets the skin test result to
            // "01", and any other type leaves the result null.
            if (RsRet["SkinType"].ToString() == "000")
            {
                TransMainObj.SkinType = RsRet["SkinType"].ToString();
                TransMainObj.SkinTestResult = "01";
            }
            else
            {
                TransMainObj.SkinType = RsRet["SkinType"].ToString();
                TransMainObj.SkinTestResult = null;
            }
        }
        /// <summary>
        /// 导入新子分作医嘱项目数据
        /// </summary>
        /// <param name="RsRet">数据集</param>
        private bool ImportNewItemClass(ResultDataSet RsRet)
        {
            // Existing items are cleared before the template rows are read. A row whose ItemID
            // fails SelectData is skipped without a message, so the item count can be below
            // RsRet.RowCount, and ROWNO values from the source can then have gaps.
            TransMainObj.TransItemObj.Clear();
            for (int Row = 0; Row < RsRet.RowCount; Row++)
            {
                // ItemObj is a form field reassigned per row, so after the loop it holds the last
                // item attempted.
                ItemObj = new CItem();
                if (ItemObj.SelectData(RsRet[Row, "ItemID"].ToString()))
                {
                    TransMainObj.TransItemObj.Add();
                    // The row just added is addressed as Count - 1, and every assignment below
                    // writes into it.
                    int ItemRow = TransMainObj.TransItemObj.Count - 1;
                    TransMainObj.TransItemObj[ItemRow].ORDID = TransMainObj.ORDID;
                    TransMainObj.TransItemObj[ItemRow].ROWNO = Convert.ToInt32(RsRet[Row, "RowNo"].ToString());
                    TransMainObj.TransItemObj[ItemRow].ITEMID = ItemObj.ItemID;
                    TransMainObj.TransItemObj[ItemRow].ItemName = ItemObj.ItemName;
                    TransMainObj.TransItemObj[ItemRow].UnitTypeID = RsRet[Row, "UnitTypeID"] + "";
                    TransMainObj.TransItemObj[ItemRow].UNITNAME = RsRet[Row, "UnitName"] + "";
                    TransMainObj.TransItemObj[ItemRow].UNITQUANTITY = Convert.ToDecimal(RsRet[Row, "UnitQuantity"].ToString());
                    TransMainObj.TransItemObj[ItemRow].QUANTITY = Convert.ToDecimal(RsRet[Row, "Quantity"].ToString());
                    TransMainObj.TransItemObj[ItemRow].PRICE = ItemObj.SalesPrice;
                    TransMainObj.TransItemObj[ItemRow].FACTOR = Convert.ToDecimal(RsRet[Row, "Factor"].ToString());
                    // The total uses the dictionary sales price, not a template price. For
                    // example, price 2.50 and quantity 4 give 10.00. FACTOR and PRICEFACTOR do not
                    // enter this product.
                    TransMainObj.TransItemObj[ItemRow].TOTAMOUNT = TransMainObj.TransItemObj[ItemRow].PRICE * TransMainObj.TransItemObj[ItemRow].QUANTITY;

                    //医保医院自付金额 需要根据医嘱项目的医保医院自负比例配置档自动计算
                    decimal RcvAmountScale = BurdenPort.Global.getRcvAmount(PatiOutInfo.PATIPAYTYPEID, ItemObj.ItemID);
                    // The value from getRcvAmount is multiplied by quantity. For example, 0.8 with
                    // quantity 5 gives RCVAMOUNT 4.0.
                    TransMainObj.TransItemObj[ItemRow].RCVAMOUNT = RcvAmountScale * TransMainObj.TransItemObj[ItemRow].QUANTITY;

                    //---第二步、获取医嘱执行科室；
                    string OrgID_Exec = RsRet[Row, "OrgID_Exec"] + "";

                    //诊疗项目的时候、执行科室不写死、调用方法取 诊疗项目维护的执行科室
                    DateTime dtOrdDate = DateTime.Parse(DBPub.DataObj.GetServerTime("yyyy-MM-dd HH:mm:ss").ToString());

                    //获取医嘱执行科室
                    if (ItemObj.CateTypeID.StartsWith("00"))
                    {
                        OrgID_Exec = Global.GetOutDrugExecOrgID(ItemObj.ItemID, CurrOrgID, dtOrdDate, Org_FlowType);
                    }
                    else if (ItemObj.CateTypeID.Equals("1100"))//医用材料需要根据物理设备的配置档获取流向科室
                    {
                        OrgID_Exec = Global.GetOutItemExecOrgID(ItemObj.ItemID, CurrOrgID);
                    }
                    // An empty executing organisation stops the whole import with false and the
                    // message in DBPub. Rows added before it, and the current partly filled row,
                    // stay in TransItemObj.
                    if (string.IsNullOrEmpty(OrgID_Exec))
                    {
                        DBPub.SetErr("获取" + TransMainObj.TransItemObj[ItemRow].ItemName + "流向科室错误！请与信息中心联系");
                        return false;
                    }
                    TransMainObj.TransItemObj[ItemRow].ORGID_EXEC = OrgID_Exec;
                    TransMainObj.TransItemObj[ItemRow].OrgID_ExecName = Global.GetOrgName(OrgID_Exec);

                    // Each Convert call below throws on empty or non-numeric column text, so these
                    // template columns must be filled.
                    TransMainObj.TransItemObj[ItemRow].BILLFLAG = Convert.ToInt32(RsRet[Row, "BillFlag"].ToString());
                    TransMainObj.TransItemObj[ItemRow].ITEMGROUP = Convert.ToInt32(RsRet[Row, "ItemGroup"].ToString());
                    TransMainObj.TransItemObj[ItemRow].USAGEID = RsRet[Row, "UsageID"].ToString();
                    TransMainObj.TransItemObj[ItemRow].PRICEFACTOR = Convert.ToDecimal(RsRet[Row, "PriceFactor"].ToString());
                    TransMainObj.TransItemObj[ItemRow].NODISPFLAG = Convert.ToInt32(RsRet[Row, "NODispFlag"].ToString());
                    TransMainObj.TransItemObj[ItemRow].FIXFLAG = Convert.ToInt32(RsRet[Row, "FixFlag"].ToString());
                    TransMainObj.TransItemObj[ItemRow].DOSAGEUNIT = RsRet[Row, "DosageUnit"].ToString();
                    TransMainObj.TransItemObj[ItemRow].DOSAGEQUANTITY = Convert.ToDecimal(RsRet[Row, "DosageQuantity"].ToString());
                    TransMainObj.TransItemObj[ItemRow].FREQID = RsRet[Row, "FreqID"].ToString();
                    TransMainObj.TransItemObj[ItemRow].FREQQUANTITY = Convert.ToInt32(RsRet[Row, "FreqQuantity"].ToString());
                    TransMainObj.TransItemObj[ItemRow].PERQUANTITY = Convert.ToDecimal(RsRet[Row, "PerQuantity"].ToString());
                    TransMainObj.TransItemObj[ItemRow].PERDOSAGEQUANTITY = Convert.ToDecimal(RsRet[Row, "PerDosageQuantity"].ToString());
                    // The pay value depends on the patient's pay type as well as the item.
                    TransMainObj.TransItemObj[ItemRow].PAYVALUE = Global.GetItemPayValue(ItemObj.ItemID, PatiOutInfo.PATIPAYTYPEID);
                }
            }
            // Returns true even when every row was skipped or RsRet had no rows.
            return true;
        }
        /// <summary>
        /// 打印医嘱单，打开打印界面
        /// </summary>
        /// <param name="strvalue">打印参数</param>
        /// <param name="isOrder">打印类型:true(医嘱) false(处方)</param>
        private void UpdatePrintStatus(string strvalue, bool isOrder)
        {
            // strSql stays empty on the order path when no row is found or the status is neither
            // "0" nor "1".
            string strSql = "";
            string PrintSql = "";
            ResultDataSet RsRet = new ResultDataSet();
            // With isOrder set, strvalue is an order ID. Otherwise it is a visit serial number.
            if (isOrder)
            {
                PrintSql = "Select OrdStatusID_Create  From BOW02010 Where OrdID='" + EscapeSqlText(strvalue) + "'";
                if (DBPub.DataObj.GetRs(PrintSql, ref RsRet) && RsRet.RowCount > 0)
                {
                    // The order path advances the create status by one step: "0" becomes "1", and
                    // "1" becomes "2".
                    if (RsRet["OrdStatusID_Create"].ToString().Equals("0"))
                    {
                        strSql = "Update BOW02010   Set OrdStatusID_Create='1' Where  OrdID='" + EscapeSqlText(strvalue) + "'  ";
                    }
                    else if (RsRet["OrdStatusID_Create"].ToString().Equals("1"))
                    {
                        strSql = "Update BOW02010   Set OrdStatusID_Create='2'  Where  OrdID='" + EscapeSqlText(strvalue) + "'";
                    }
                }
            }
            else
            {
                // The prescription path moves every order of the visit still at "0" to "1" and
                // leaves orders already at "1" or "2" untouched.
                strSql = "Update BOW02010   Set OrdStatusID_Create='1'  Where  Serialnumber='" + EscapeSqlText(strvalue) + "' And OrdStatusID_Create='0'  ";
            }
            // The named transaction is rolled back only when CommitTrans reports failure.
            DBPub.DataObj.BeginTrans("Update_PrintTimes");
            DBPub.DataObj.Exec(strSql);
            if (!DBPub.DataObj.CommitTrans("Update_PrintTimes"))
            {
                DBPub.DataObj.RollBack("Update_PrintTimes");
            }
        }
        /// <summary>
        /// 检查医嘱数据是否合法
        /// </summary>
        /// <returns>true 成功,false 失败</returns>
        private bool CheckOrderIsLegal()
        {
            int MAXITEMCNT;
            int DelItemCnt = 0;
            int YesItemCnt = 0;
            string usageID = "";
            string preUsageID = "";
            string freqID = "";
            string FreQIDPrefixs = "";

            // A missing ID is filled through the form's own GetNewOrderID rather than the one on
            // TransMainObj.
            if (string.IsNullOrEmpty(TransMainObj.ORDID))
            {
                TransMainObj.ORDID = GetNewOrderID();
            }
            //---开单后规定时间内可修改 
            if (!TransMainObj.IsNew)
            {
                // The edit window in minutes defaults to 0 when OutOrderIndate is not configured,
                // so any existing order older than zero minutes is refused.
                int outTime = 0;
                if (Global.SysConfigs["OutOrderIndate"] != null)
                {
                    outTime = Convert.ToInt32(Global.SysConfigs["OutOrderIndate"].CfgValue);
                }
                DateTime nowTime = DateTime.Parse(Global.GetServerDateTime("yyyy-MM-dd HH:mm:ss"));
                DateTime orderTime = DateTime.Parse(TransMainObj.ORDDATE);
                TimeSpan Istimer = nowTime.Subtract(orderTime);

                // The comparison is strict. With a window of 30, an order entered at 10:00 is
                // refused at 10:31 (31 > 30) but accepted at exactly 10:30.
                if (outTime < Istimer.TotalMinutes)
                {
                    Global.MsgInfo("该医嘱已经超过修改期限,不能修改!如需修改请删除后再重新录入!", Global.EnumMsgType.Warning);
                    return false;
                }
            }

            //---开始循环检查细小条目的数据 1、统计非删除条目；2、一条医嘱中只能有一个用法；
            string freq = Convert.ToString(DBPub.DataObj.GetSingleValue("Select Ctr1 From BHD01010 Where CodeTypeID = '070071' And CodeID = '0100'"));
            // The query above loads a configured text of usage IDs that also demand one frequency.
            // The loop counts deleted items, counts kept ones and checks each kept item.
            for (int i = 0; i < TransMainObj.TransItemObj.Count; i++)
            {
                if (TransMainObj.TransItemObj[i].IsDeleted)
                {
                    DelItemCnt++;
                    continue;
                }
                else
                {
                    // A kept item without an executing organisation blocks the whole order.
                    if (string.IsNullOrEmpty(TransMainObj.TransItemObj[i].ORGID_EXEC))
                    {
                        Global.MsgInfo("该医嘱中项目:{" + TransMainObj.TransItemObj[i].ItemName + "} 没有执行科室,请与信息中心联系!", Global.EnumMsgType.Warning);
                        return false;
                    }
                    //检查用法是否冲突
                    if (bCboOrdTypeID.ReturnKey.Equals("01"))
                    {
                        // For type "01", every kept item must share one usage, and an empty first
                        // usage is stored too. Usages "", "A", "B" pass the first two items and
                        // fail on "B" against "A". A usage of "" after "A" also fails.
                        usageID = TransMainObj.TransItemObj[i].USAGEID ?? "";
                        if (!preUsageID.Equals("") && !preUsageID.Equals(usageID))
                        {
                            Global.MsgInfo("一组医嘱不能有两个以上用法！");
                            return false;
                        }
                        else
                        {
                            preUsageID = usageID;
                        }
                        // The match is a case-insensitive substring test on the configured text.
                        // An empty usage is contained in any string, so it always enters the
                        // frequency check.
                        if (freq.ToUpper().Contains(usageID.ToUpper()))
                        {
                            freqID = TransMainObj.TransItemObj[i].FREQID ?? "";
                            // Frequencies follow the same first-value rule as usages, but only
                            // among items whose usage matched the configured text.
                            if (!FreQIDPrefixs.Equals("") && !FreQIDPrefixs.Equals(freqID))
                            {
                                Global.MsgInfo(freq + "  这几种用法的医嘱不能有两个以上频率！");
                                return false;
                            }
                            else
                            {
                                FreQIDPrefixs = freqID;
                            }
                        }

                    }

                    // Only kept items count toward the limit checked below.
                    YesItemCnt++;
                }
            }
            // This also holds when the list is empty (0 equals 0), so an order with no items is
            // refused.
            if (TransMainObj.TransItemObj.Count == DelItemCnt)
            {
                Global.MsgInfo("医嘱条目不能为空！", Global.EnumMsgType.Warning);
                return false;
            }

            //---2、检查条目数是否超过系统设置
            if (Global.SysConfigs["OrderItemNum"] == null)
            {
                // When OrderItemNum is not configured, the limit falls back to 5 kept items.
                MAXITEMCNT = 5; //配置出错，默认最多5个
            }
            else
            {
                MAXITEMCNT = Convert.ToInt32(Global.SysConfigs["OrderItemNum"].CfgValue);
            }
            // Only types "01" and "02" get the checks below. Any other type passes straight
            // through.
            switch (bCboOrdTypeID.ReturnKey)
            {
                case "01":
                    if (YesItemCnt > MAXITEMCNT)
                    {
                        Global.MsgInfo("一条医嘱中项目不能超过" + MAXITEMCNT + "个！", Global.EnumMsgType.Warning);
                        return false;
                    }
                    //---选中皮试，但皮试类型为空
                    if (ChkSkinTest.Checked && !(!string.IsNullOrEmpty(btxtSkinHelp.ReturnKey.ToString()) && !string.IsNullOrEmpty(btxtSkinHelp.Text.Trim())))
                    {
                        // Reached when the skin-test box is ticked but either the help box's
                        // ReturnKey or its trimmed text is empty.
                        Global.MsgInfo("皮试类型不能为空！", Global.EnumMsgType.Warning);
                        return false;
                    }
                    break;
                case "02":
                    // Type "02" validates the herbal control's usage, frequency and dose-count
                    // boxes, not the item rows.
                    if (uCtrDurgItem1.bhTextHerBalUsageID.Text.Length == 0)
                    {
                        Global.MsgInfo("医嘱用法不能为空！", Global.EnumMsgType.Warning);
                        uCtrDurgItem1.bhTextHerBalUsageID.ShowHelp();
                        uCtrDurgItem1.bhTextHerBalUsageID.Focus();
                        return false;
                    }
                    if (uCtrDurgItem1.bhTextHerBalFreqID.Text.Length == 0)
                    {
                        Global.MsgInfo("医嘱频率不能为空！", Global.EnumMsgType.Warning);
                        uCtrDurgItem1.bhTextHerBalFreqID.ShowHelp();
                        uCtrDurgItem1.bhTextHerBalFreqID.Focus();
                        return false;
                    }
                    if (uCtrDurgItem1.bTextHerBalQuantity.Text.Length == 0)
                    {
                        Global.MsgInfo("草药医嘱付数不能少于1", Global.EnumMsgType.Warning);
                        uCtrDurgItem1.bTextHerBalQuantity.Focus();
                        return false;

                    }
                    // The dose count and usage are written into TransMainObj before the zero test,
                    // so they stay changed even when the test then fails. Convert.ToInt32 throws
                    // on non-integer text such as "1.5".
                    TransMainObj.TIMESQUANTITY = Convert.ToInt32(uCtrDurgItem1.bTextHerBalQuantity.Text);
                    TransMainObj.USAGEID = uCtrDurgItem1.bhTextHerBalUsageID.ReturnKey;
                    if (TransMainObj.TIMESQUANTITY == 0)
                    {
                        Global.MsgInfo("草药医嘱付数不能少于1", Global.EnumMsgType.Warning);
                        uCtrDurgItem1.bTextHerBalQuantity.Focus();
                        return false;
                    }
                    break;
            }
            // The shared error text is cleared only on the success path.
            DBPub.PubErr.Clear(); //清空返回信息
            return true;
        }
        /// <summary>
        /// 检查医嘱录入规则
        /// </summary>
        /// <param name="OrdTypeID">医嘱类型</param>
        /// <returns></returns>
        private bool CheckOrdRule(string OrdTypeID)
        {
            //---开医生的医嘱收费限制
            if (!TransMainObj.cDocCtl.CheckDocCanOrder(Global.gOperID)) //---医生收费不通过就不能保存医嘱
            {
                // The checks run in a fixed order and stop at the first failure. This method adds
                // no message of its own for this check or for the status and billing checks below.
                return false;
            }

            //---检查患者的接诊状态 已是门诊完成
            if (!CheckPatiStatus(PatiOutInfo.SERIALNUMBER, CheckType.checkOrder))
            {
                // Delegates to CheckPatiStatus with the order check type, which sets a DBPub error
                // for visits not yet received or already finished.
                return false;
            }
            //---检查医嘱是否已经收费 -- 修改时检查调用
            if (!TransMainObj.IsNew)
            {
                // The billing check applies only when an existing order is being edited.
                if (!TransMainObj.CheckOrderIsBill(TransMainObj.ORDID))
                {
                    return false;
                }
            }
            //---必须要按医嘱类型检查
            if (Global.CheckExecOrgIsOnly())
            {
                //---检查一条医嘱的流向科室是否同一个
                if (!TransMainObj.CheckOrgIsUnify(0, "", "", false, OrdTypeID))
                {
                    // The same-executing-organisation rule is enforced only while the global
                    // setting asks for it.
                    return false;
                }
            }
            // Each kept item must have an executing organisation that is not stopped for it and
            // must be allowed for the patient's pay type. The pay-type message is passed on
            // through DBPub.
            for (int i = 0; i < TransMainObj.TransItemObj.Count; i++)
            {
                if (TransMainObj.TransItemObj[i].IsDeleted) continue;
                if (TransMainObj.CheckItemOrgIsStop(TransMainObj.TransItemObj[i].ITEMID, TransMainObj.TransItemObj[i].ORGID_EXEC))
                {
                    return false;
                }
                string retmsg = "";
                if (!PayTypeCtr.CheckItem_PayTypeCtr(PatiOutInfo.PATIPAYTYPEID, TransMainObj.TransItemObj[i].ITEMID, ref retmsg))
                {
                    DBPub.SetErr(retmsg);
                    return false;
                }
            }

            // Types "01" and "02" get the drug check and the stock check per kept item. All other
            // types take the merge and surgery branch.
            if (OrdTypeID.Equals("01") || OrdTypeID.Equals("02"))
            {
                for (int i = 0; i < TransMainObj.TransItemObj.Count; i++)
                {
                    if (TransMainObj.TransItemObj[i].IsDeleted) continue;

                    if (!TransMainObj.DrugControl(PatiOutInfo.SERIALNUMBER, TransMainObj.TransItemObj[i].ITEMID, TransMainObj.TransItemObj[i].ItemName))
                    {
                        return false;
                    }
                    //---医用材料 药房品种目录如果没有医用材料--则不能走库存系统
                    string cateTypeID = ElnoTor.Global.Global.GetCateTypeID(TransMainObj.TransItemObj[i].ITEMID);
                    // The category type and category ID are looked up per item from the
                    // dictionary, not from the item row.
                    string cateID = ElnoTor.Global.Global.GetCateID(TransMainObj.TransItemObj[i].ITEMID);
                    string pherMateComma = "";
                    // Medical materials skip the stock check when PharmacyMaterialCateID is
                    // non-empty and does not contain the item's category ID. With a list of
                    // "A1,B2", a category of "B2" is stock-checked, while "C3" is skipped. The
                    // test is a substring match.
                    if (cateTypeID.Equals("1100") && (Global.SysConfigs["PharmacyMaterialCateID"] != null))//医用材料
                    {
                        pherMateComma = Global.SysConfigs["PharmacyMaterialCateID"].CfgValue; //药房维护的医用材料分类
                        if (!string.IsNullOrEmpty(pherMateComma) && !pherMateComma.Contains(cateID))
                            continue;
                    }
                    //---检查药品库存
                    if (!TransMainObj.StorageControl(TransMainObj.TransItemObj[i].ORGID_EXEC, TransMainObj.TransItemObj[i].ITEMID, TransMainObj.TransItemObj[i].QUANTITY))
                    {
                        return false;
                    }
                }
            }
            else
            {
                // The single-treatment-item merge rule runs only when the order has no DICTORDID,
                // so orders loaded from a template skip it.
                if (string.IsNullOrEmpty(TransMainObj.DICTORDID)) //预生成医嘱不用检查
                {
                    //---检查一条医嘱只能有一个诊疗项目
                    if (!TransMainObj.CheckIsCanMerge("", false))
                    {
                        return false;
                    }
                }
                // Type "07" additionally checks each kept item against the surgery-grade role
                // rules for the outpatient visit location.
                if (OrdTypeID.Equals("07"))
                {
                    //---检查手术的项目在手术分级管理设置的角色
                    for (int i = 0; i < TransMainObj.TransItemObj.Count; i++)
                    {
                        if (TransMainObj.TransItemObj[i].IsDeleted) continue;
                        if (!TransMainObj.cDocCtl.CheckOperCtr(TransMainObj.TransItemObj[i].ITEMID, TransMainObj.TransItemObj[i].ItemName, Global.EnumVisitLoc.Outp))
                        {
                            return false;
                        }
                    }

                }

            }
            return true;
        }
        /// <summary>
        /// 判断当前患者状态
        /// </summary>
        /// <param name="Seialnumber">就诊号</param>
        /// <param name="mchecktype">检查类型</param>
        /// <returns></returns>
        private bool CheckPatiStatus(string Seialnumber, CheckType mchecktype)
        {
            // The visit status is a code string. "07", "01", "02" and "09" are the codes handled
            // below.
            string iStatus = TransMainObj.CheckOutStatus(Seialnumber);
            // For status "07", the doctor on the visit's first row must be the operator. Otherwise
            // an error names the receiving doctor and the check fails.
            if (iStatus.Equals("07")) //---已接诊的患者看看是否存在同一医生两端操作
            {
                string strsql = " Select BOW01010.DoctorEmpID,BHD03030.EmpName From BOW01010 " +
                                " Inner Join BHD03030  On BOW01010.DoctorEmpID= BHD03030.EmpID " +
                                " Where  SerialNumber='" + EscapeSqlText(Seialnumber) + "'";
                ResultDataSet RsTmp = new ResultDataSet();
                if (DBPub.DataObj.GetRs(strsql, ref RsTmp) && RsTmp.RowCount > 0)
                {
                    if (!RsTmp["DoctorEmpID"].Equals(Global.gOperID))
                    {
                        DBPub.SetErr("该患者已经被" + RsTmp["EmpName"].ToString() + "医生接诊!" + "\n" + "请及时刷新界面!");
                        return false;
                    }
                }
            }
            // The diagnosis and order branches refuse the same codes, "01"/"02" and "09",
            // differing only in message. Every other status, and every other check type, passes.
            switch (mchecktype)
            {
                case CheckType.checkaDiag:
                    switch (iStatus) //诊断不考虑退诊的情况
                    {
                        case "01":
                        case "02":
                            DBPub.SetErr("当前患者还没有接诊,不能添加、删除、修改诊断！");
                            return false;
                        case "09":
                            DBPub.SetErr("当前患者已经就诊结束，不能添加、删除、修改诊断！");
                            return false;
                    }
                    break;
                case CheckType.checkOrder:
                    switch (iStatus) //医嘱不考虑退诊的情况
                    {
                        case "01":
                        case "02":
                            DBPub.SetErr("当前患者还没有接诊,不能添加、删除、修改医嘱！");
                            return false;
                        case "09":
                            DBPub.SetErr("当前患者已经就诊结束，不能添加、删除、修改医嘱！");
                            return false;
                    }
                    break;
                default:
                    break;
            }

            return true;
        }
        /// <summary>
        /// 设置工具栏按钮显示
        /// </summary>
        private void InitFromUI()
        {
            //---根据诊疗模式工具界面布局
            this.toolStripBtnCancelTake.Enabled = false;
            // A fixed set of buttons is disabled or hidden first. The role switch below then only
            // decides auto-loading and the add-number button.
            this.toolStripSeparator1.Visible = false;
            this.toolStripBtnDelDiag.Visible = false;
            this.toolStripbtnSaveDiag.Visible = false;

            this.toolStripBtnInhosNote.Enabled = false;
            this.toolStripBtnEndTake.Enabled = false;
            this.toolStripBtnNew.Visible = false;

            this.toolStripSeparator5.Visible = false;
            this.toolStripBtnSave.Visible = false;
            this.toolStripButtonDeleteAdv.Visible = false;

            this.toolStripBtnDetail.Visible = false;
            this.toolStripSeparator4.Visible = false;


            this.toolStripBtnPrint.Visible = false;
            this.toolStripBtnQueryVisit.Visible = false;

            // The common-doctor role reads IsAutoLoadPati, and the expert role reads
            // IsLoadPatiByExpert. Only "TRUE" in any case sets auto-load, and any other value
            // clears it. When the setting is absent, the field keeps its earlier value.
            switch (this.mCurRsrcType)
            {
                case Global.EnumRsrcTypeCate.CommonDoctRole://普通医生
                    if (Global.SysConfigs["IsAutoLoadPati"] != null)
                    {
                        string IsAuto = Global.SysConfigs["IsAutoLoadPati"].CfgValue.ToUpper();
                        if (IsAuto.Equals("TRUE"))
                        {
                            IsAutoLoadPati = true;
                        }
                        else
                            IsAutoLoadPati = false;
                    }
                    // Only the expert role shows the add-number button, which leads to
                    // AddOutNumber.
                    this.toolStripBtnAddNumber.Visible = false;
                    break;
                case Global.EnumRsrcTypeCate.ExperDoctRole: //专家医生
                    if (Global.SysConfigs["IsLoadPatiByExpert"] != null)
                    {
                        string IsAuto = Global.SysConfigs["IsLoadPatiByExpert"].CfgValue.ToUpper();
                        if (IsAuto.Equals("TRUE"))
                        {
                            IsAutoLoadPati = true;
                        }
                        else
                            IsAutoLoadPati = false;
                    }
                    this.toolStripBtnAddNumber.Visible = true;
                    break;
                // The observer role changes neither the auto-load flag nor the add-number button.
                case Global.EnumRsrcTypeCate.ObserDoctRole: //---观察医生--不允许录入医嘱
                    break;
                default:
                    break;
            }

            // The diagnosis tree, order tree and order types are set up before any patient list is
            // filled.
            this.InitDiagTree();
            this.InitOrdGRTree();
            this.InitOrderType();

            // Auto-load selects the waiting-list option and fills it. Otherwise the
            // continuing-patient option is selected and no list is filled here.
            if (IsAutoLoadPati)
            {
                this.RadBtnWatiPati.Checked = true;
                this.FillPatiWaitList(IsAutoLoadPati);
            }
            else
            {
                IsAutoLoadPati = false;
                this.RadBtnContinuePati.Checked = true;
            }
            // Without order printing, both print entries are hidden. toolStripBtnPrint was already
            // hidden above for every role.
            if (!IsPrintOrd)
            {
                this.toolStripBtnPrint.Visible = false;
                this.ToolStripPrint.Visible = false;
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value">原始值</param>
        /// <returns>可放入SQL字符串的值</returns>
        private static string EscapeSqlText(string value)
        {
            // A null value becomes empty text, and each single quote is doubled. For example, a'b
            // becomes a''b, which keeps the value inside its quoted SQL literal.
            return (value ?? "").Replace("'", "''");
        }
        #endregion
    }
}
