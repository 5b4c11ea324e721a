/*
 * Implements outpatient charging as a chain of steps over one Global.strDaten passed by reference.
 * DataPrepareForPati_Out_Settle checks the IDs, the invoice number and the visit and loads items,
 * and CalcForPati_Out_Settle runs CalcItems. CommitForPati_Out_Settle records the insurance
 * transaction, SaveForPati_Out_Settle writes bills, the settlement and the cash payment, and
 * SaveOutRecInvoice issues the invoice. The order matters because later steps read what earlier
 * ones filled, such as PatiID and BillID. SaveForPati_Out_Bill reuses the same helpers to post
 * charges without settling. SaveForPati_Out_Settle_Cancel voids an invoice, cancels the old lines
 * and replays the whole chain for the kept quantities.
 */
using System;
using System.Collections.Generic;
using Bright.Data;
using ElnoTor.BurdenPort.CTL;
using ElnoTor.Data.Connection;
using ElnoTor.TRAN.BOW.CTL;
using ElnoTor.TRAN.BOW.ENT;
using SysGlobal = ElnoTor.Global.Global;

namespace ElnoTor.BurdenPort
{
    /// <summary>
    /// 门诊收费（业务 11）：收费的项目先成记帐单 BOW04040（一张医嘱一张，手工记帐的项目合为一张）与记帐明细 BOW04041；
    /// 结算写 BOW04050（结算）、BOW04051（付款：现金 0000）、BOW04052（结算与记帐单）与医保交易 BOW04060，明细为已结算，
    /// 医嘱收费状态 1 已收费；发票 BOW04070（票据类型 0300）与 BOW04080（结算与发票）用掉操作员的一个门诊收费发票号。
    /// 门诊记帐（SaveForPati_Out_Bill）只写未结算的记帐单，结算时不给项目即取该就诊已记帐未结算的项目。
    /// 退费作废发票、退掉各明细（CANCFLAG 1，医嘱收费状态 2 已退费），不退的部分重新结算并另开发票
    /// </summary>
    public partial class CMainBurden
    {
        #region 门诊收费
        /// <summary>
        /// 第 1 步：检查结算号、医保交易号、发票号（须为操作员当前可用的门诊收费发票号）与就诊，填写病人；
        /// 没有给项目（itemInfo 为 null）时取该就诊已记帐未结算的项目；检查项目，填写付款类型
        /// </summary>
        public bool DataPrepareForPati_Out_Settle(ref Global.strDaten dt)
        {
            // Both IDs come from the caller; a refund reuses the new settlement ID as the
            // insurance transaction ID.
            if (string.IsNullOrEmpty(dt.patiInfo.SettleID) || string.IsNullOrEmpty(dt.SettleInfo.BurdenTranID))
                return Err("结算信息不完整！");
            if (string.IsNullOrEmpty(dt.patiInfo.InvoiceID)) return Err("没有发票号！");
            // The number must equal the operator's current invoice number at this moment, so a
            // number fetched earlier fails once another charge has used it.
            if (dt.patiInfo.InvoiceID != Global.getOutInvNow(CBOW04050.InvType, SysGlobal.gOperID))
                return Err("发票号 " + dt.patiInfo.InvoiceID + " 不是当前可用的发票号！");
            if (!PrepareVisit(ref dt)) return false;
            // A null list means settling what is already posted: every uncancelled line of an
            // unsettled bill for this visit, in bill and row order.
            if (dt.itemInfo == null)
            {
                ResultDataSet rs = new ResultDataSet();
                if (!DBPub.DataObj.GetRs("Select A.BillID,A.ItemID,A.Quantity From BOW04041 A Inner Join BOW04040 B On B.BillID=A.BillID " +
                                         "Where A.SerialNumber=@p0 And B.SettleID Is Null And A.CancFlag=0 Order By A.BillID,A.RowNo", ref rs, dt.patiInfo.SerialNumber))
                    return false;
                // Only BillID, ItemID and Quanty are filled; the non-empty BillID makes
                // InsertBills skip these items and lets the save step settle their bills.
                dt.itemInfo = new Global.strItemInfo[rs.RowCount];
                for (int i = 0; i < rs.RowCount; i++)
                {
                    dt.itemInfo[i].BillID = rs[i, "BillID"].ToString();
                    dt.itemInfo[i].ItemID = rs[i, "ItemID"].ToString();
                    dt.itemInfo[i].Quanty = Convert.ToDecimal(rs[i, "Quantity"]);
                }
            }
            return PrepareItems(ref dt);
        }

        /// <summary>
        /// 第 2 步：算各项目与合计的金额及病人应付
        /// </summary>
        public bool CalcForPati_Out_Settle(ref Global.strDaten dt)
        {
            // Always reports success; only what CalcItems writes into dt matters.
            CalcItems(ref dt);
            return true;
        }

        /// <summary>
        /// 第 3 步：医保结算，记下医保交易 SettleInfo.BurdenTranID：基金支付为费用合计减病人应付
        /// （医保中心的替身答复“不是医保”，为 0），医保中心返回的交易号 RetID 为空
        /// </summary>
        public bool CommitForPati_Out_Settle(ref Global.strDaten dt)
        {
            // RetID is always cleared, so the stored record carries an empty returned ID.
            dt.SettleInfo.RetID = "";
            CBOW04060 burden = new CBOW04060();
            burden.BURDENSERIAL = dt.SettleInfo.BurdenTranID;
            burden.SETTLEID = dt.patiInfo.SettleID;
            // Fund share is the total minus the patient's share; e.g. total 120.00 and patient
            // 80.00 give 40.00.
            burden.FUNDAMOUNT = dt.SettleInfo.TotAmount - dt.SettleInfo.RcvAmount;
            burden.RETID = dt.SettleInfo.RetID;
            return burden.Save();
        }

        /// <summary>
        /// 取消医保交易 SettleInfo.BurdenTranID（记下取消时间）；没有该交易或已经取消时返回 false
        /// </summary>
        public bool CommitForPati_Out_Settle_Cancel(ref Global.strDaten dt)
        {
            CBOW04060 burden = new CBOW04060();
            burden.BURDENSERIAL = dt.SettleInfo.BurdenTranID;
            // The record must exist and have an empty CANCDATE, so a second cancel is refused.
            if (!burden.SelectData() || burden.CANCDATE != "")
                return Err("医保交易 " + dt.SettleInfo.BurdenTranID + " 不存在或已经取消！");
            burden.CANCDATE = SysGlobal.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
            return burden.Save();
        }

        /// <summary>
        /// 第 4 步：没有记帐单的项目先记帐，各记帐单挂到本次结算（明细为已结算），医嘱收费状态为 1 已收费；
        /// 写结算（费用合计、病人现金支付、医保交易号）与现金付款
        /// </summary>
        public bool SaveForPati_Out_Settle(ref Global.strDaten dt)
        {
            // Posting first gives every item a BillID, so the loop below can settle each bill
            // once.
            if (!InsertBills(ref dt)) return false;
            ClsData db = DBPub.DataObj;
            string settleID = dt.patiInfo.SettleID;
            List<string> bills = new List<string>();
            foreach (Global.strItemInfo item in dt.itemInfo)
            {
                // Several items share a bill, so each bill is updated and linked only once.
                if (bills.Contains(item.BillID)) continue;
                bills.Add(item.BillID);
                // The SettleID Is Null guard claims the bill only if it is still unsettled; zero
                // affected rows means another settlement already holds it.
                if (!db.Exec("Update BOW04040 Set SettleID=@p0 Where BillID=@p1 And SettleID Is Null", settleID, item.BillID)) return false;
                if (db.RowAffected != 1) return Err("记帐单 " + item.BillID + " 已经结算！");
                // Every line of the bill is flagged as settled, then the bill is linked to the
                // settlement in BOW04052.
                if (!db.Exec("Update BOW04041 Set BHSettleFlag=1 Where BillID=@p0", item.BillID) ||
                    !db.Exec("Insert Into BOW04052(SettleID,BillID) Values(@p0,@p1)", settleID, item.BillID))
                    return false;
                //一张记帐单只有一张医嘱的项目
                if (!string.IsNullOrEmpty(item.OrdID) && !db.Exec("Update BOW02010 Set OrdStatusID_Bill='1' Where OrdID=@p0", item.OrdID))
                    return false;
            }

            // The only payment row is cash (mode 0000) for the patient amount; e.g. total 120 and
            // patient 80 give one 80.00 payment, while the 40.00 fund share lives in BOW04060.
            CBOW04050 settle = new CBOW04050();
            settle.SETTLEID = settleID;
            settle.SERIALNUMBER = dt.patiInfo.SerialNumber;
            settle.PATIID = dt.patiInfo.PatiID;
            settle.PATICATEID = dt.patiInfo.PatiTypeID;
            settle.BURDENTRANID = dt.SettleInfo.BurdenTranID;
            settle.EMPID = SysGlobal.gOperID;
            settle.SETTLEDATE = SysGlobal.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
            settle.SETTLEAMOUNT = dt.SettleInfo.TotAmount;
            settle.PATIAMOUNT = dt.SettleInfo.RcvAmount;
            //未日结的结算日结号为空（NULL）
            settle.FOOTID = null;
            // The payment insert runs only if the settlement saved, because && stops at the first
            // false.
            return settle.Save() &&
                   db.Exec("Insert Into BOW04051(SettleID,PayModeID,PayAmount) Values(@p0,'0000',@p1)", settleID, dt.SettleInfo.RcvAmount);
        }

        /// <summary>
        /// 为结算 settleID 开发票：操作员当前可用的门诊收费发票号，金额取自结算，结算与发票的序号为 1，用掉该发票号
        /// </summary>
        public bool SaveOutRecInvoice(string settleID)
        {
            string operID = SysGlobal.gOperID;
            // Read again here rather than taken from dt, and consumed by UseInvoiceID only after
            // both inserts succeed.
            string invoiceID = Global.getOutInvNow(CBOW04050.InvType, operID);
            if (invoiceID == "") return Err("没有门诊收费发票号！");
            ClsData db = DBPub.DataObj;
            // INSERT…SELECT copies the amounts from the saved settlement, so this must run after
            // SaveForPati_Out_Settle; an unknown settlement inserts nothing.
            if (!db.Exec("Insert Into BOW04070(InvoiceID,InvType,InvDate,EmpID,TotAmount,RcvAmount) " +
                         "Select @p0,@p1,@p2,@p3,SettleAmount,PatiAmount From BOW04050 Where SettleID=@p4",
                         invoiceID, CBOW04050.InvType, SysGlobal.GetServerDateTime("yyyy-MM-dd HH:mm:ss"), operID, settleID))
                return false;
            if (db.RowAffected != 1) return Err("没有结算 " + settleID + "！");
            // RoleValue 1 marks the settlement's first invoice; PrintOutSettleBill orders by it
            // and can filter on it.
            return db.Exec("Insert Into BOW04080(SettleID,InvoiceID,RoleValue) Values(@p0,@p1,1)", settleID, invoiceID) &&
                   SysGlobal.UseInvoiceID(operID, CBOW04050.InvType, invoiceID);
        }

        /// <summary>
        /// 门诊记帐：检查就诊与项目，算金额，写记帐单与明细（未结算）
        /// </summary>
        public bool SaveForPati_Out_Bill(ref Global.strDaten dt)
        {
            // A bad visit stops before the item check. The bills are written without SettleID, so
            // a later settlement with a null item list picks them up.
            if (!PrepareVisit(ref dt) || !PrepareItems(ref dt)) return false;
            CalcItems(ref dt);
            return InsertBills(ref dt);
        }

        /// <summary>
        /// 退费：作废结算 UnSettleInfo.SettleID 的发票（票据类型 UnSettleInfo.InvType，记下作废人与时间），退掉其各明细（CANCFLAG 1），
        /// 医嘱收费状态为 2 已退费。itemInfo 为各明细（BillID、RowNo）的退数量（包装数量 UnitQuantity），不在其中的明细退到已执行的数量
        /// （部分执行的发票在系统配置 OutRefundWhole 为 False 时可退）。不退的数量按病人身份 patiInfo.PatiTypeID 以收费的各步重新结算，
        /// 开一张新发票（其结算号填入 patiInfo.SettleID），新明细的已执行数量照旧明细。发票已作废时返回 false
        /// </summary>
        public bool SaveForPati_Out_Settle_Cancel(ref Global.strDaten dt)
        {
            ClsData db = DBPub.DataObj;
            string operID = SysGlobal.gOperID;
            // Voiding also guards the refund: because of CancDate Is Null, a second refund of the
            // same settlement updates nothing and stops at the next check.
            if (!db.Exec("Update BOW04070 A Inner Join BOW04080 B On B.InvoiceID=A.InvoiceID Set A.CancEmpID=@p2,A.CancDate=@p3 " +
                         "Where B.SettleID=@p0 And A.InvType=@p1 And A.CancDate Is Null",
                         dt.UnSettleInfo.SettleID, dt.UnSettleInfo.InvType, operID, SysGlobal.GetServerDateTime("yyyy-MM-dd HH:mm:ss")))
                return false;
            if (db.RowAffected == 0) return Err("结算 " + dt.UnSettleInfo.SettleID + " 没有有效的发票！");

            // Loads every line of the old settlement; each is cancelled in memory, and all are
            // saved together after the loop.
            CBOW04041s lines = new CBOW04041s();
            lines.SettleID = dt.UnSettleInfo.SettleID;
            if (!lines.SelectData()) return false;
            Global.strDaten again = new Global.strDaten();
            List<Global.strItemInfo> executed = new List<Global.strItemInfo>();
            List<decimal> execQuantities = new List<decimal>();
            for (int i = 0; i < lines.Count; i++)
            {
                EnBOW04041 line = lines[i];
                line.CANCFLAG = 1;
                // The new settlement's visit comes from the lines, and the last line read wins.
                again.patiInfo.SerialNumber = line.SERIALNUMBER;
                // Each line's order gets status 2, even when part of the line is kept.
                if (line.ORDID != "" && !db.Exec("Update BOW02010 Set OrdStatusID_Bill='2' Where OrdID=@p0", line.ORDID)) return false;
                // Without a matching refund entry, the kept amount is what was executed; with one,
                // it is the package quantity minus the refund, e.g. 10 charged and 3 refunded keep
                // 7. dt.itemInfo must not be null here.
                decimal kept = line.EXECQUANTITY;
                foreach (Global.strItemInfo refund in dt.itemInfo)
                    if (refund.BillID == line.BILLID && refund.RowNo == line.ROWNO) kept = line.UNITQUANTITY - refund.UnitQuantity;
                // Only positive kept amounts are recharged, and the old executed quantity is
                // stored at the same index for the matching new line.
                if (kept > 0)
                {
                    executed.Add(Executed(line, kept));
                    execQuantities.Add(line.EXECQUANTITY);
                }
            }
            if (!lines.Save()) return false;
            // Nothing kept: the refund ends with the old lines cancelled and no new settlement.
            if (executed.Count == 0) return true;

            again.patiInfo.PatiTypeID = dt.patiInfo.PatiTypeID;
            // The ID is the operator ID, '_' and the server time in yyyyMMddHHmmssfffff form.
            again.patiInfo.SettleID = operID + "_" + SysGlobal.GetServerDateTime("yyyyMMddHHmmssfffff");
            again.patiInfo.InvoiceID = Global.getOutInvNow(CBOW04050.InvType, operID);
            // The settlement ID doubles as the insurance transaction ID, which satisfies the first
            // check of step 1.
            again.SettleInfo.BurdenTranID = again.patiInfo.SettleID;
            // Kept items carry no BillID, so InsertBills posts them to new bills, one per order.
            again.itemInfo = executed.ToArray();
            // The caller gets the new ID through dt even if a later step fails.
            dt.patiInfo.SettleID = again.patiInfo.SettleID;
            // The invoice number taken above is the current one, so it passes step 1, and the
            // chain then uses it up.
            if (!(DataPrepareForPati_Out_Settle(ref again) && CalcForPati_Out_Settle(ref again) && CommitForPati_Out_Settle(ref again) &&
                  SaveForPati_Out_Settle(ref again) && SaveOutRecInvoice(again.patiInfo.SettleID)))
                return false;
            //新明细的序号为项目在本次的顺序
            for (int i = 0; i < again.itemInfo.Length; i++)
                if (!db.Exec("Update BOW04041 Set ExecQuantity=@p0,FinishFlag=(UnitQuantity=@p0) Where BillID=@p1 And RowNo=@p2",
                             execQuantities[i], again.itemInfo[i].BillID, i + 1))
                    return false;
            // Reached after every new line has its old executed quantity back, with FinishFlag set
            // when that equals the line's package quantity.
            return true;
        }

        /// <summary>
        /// 就诊 SerialNumber 存在且未退号，填写其病人
        /// </summary>
        private static bool PrepareVisit(ref Global.strDaten dt)
        {
            // Only a visit without CancDate counts; a missing row and a NULL PatiID get the same
            // message.
            object patiID = DBPub.DataObj.GetSingleValue("Select PatiID From BOW01010 Where SerialNumber=@p0 And CancDate Is Null", dt.patiInfo.SerialNumber);
            if (patiID == null || patiID == DBNull.Value) return Err("没有就诊 " + dt.patiInfo.SerialNumber + "，或者已经退号！");
            dt.patiInfo.PatiID = patiID.ToString();
            return true;
        }

        /// <summary>
        /// 给还没有记帐单的项目记帐：每张医嘱一张记帐单（编号类型 16，以日期开头），手工记帐的项目合为一张；
        /// 明细的序号为项目在本次的顺序，记帐单未结算
        /// </summary>
        private static bool InsertBills(ref Global.strDaten dt)
        {
            ClsData db = DBPub.DataObj;
            // One timestamp is shared by every bill written in this call.
            string now = SysGlobal.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
            // Maps each order ID to its new bill; items without an order share the key "" and so
            // one manual bill.
            Dictionary<string, string> bills = new Dictionary<string, string>();
            CBOW04041s lines = new CBOW04041s();
            for (int i = 0; i < dt.itemInfo.Length; i++)
            {
                Global.strItemInfo item = dt.itemInfo[i];
                // Skipped items still use up a row number, because ROWNO follows position i; e.g.
                // items [billed, new, new] give rows 2 and 3.
                if (!string.IsNullOrEmpty(item.BillID)) continue;
                string billID;
                if (!bills.TryGetValue(item.OrdID ?? "", out billID))
                {
                    billID = SysGlobal.GetNewNumber(16, true);
                    if (!db.Exec("Insert Into BOW04040(BillID,PatiID,PatiCateID,BillEmpID,BillDate) Values(@p0,@p1,@p2,@p3,@p4)",
                                 billID, dt.patiInfo.PatiID, dt.patiInfo.PatiTypeID, SysGlobal.gOperID, now))
                        return false;
                    bills.Add(item.OrdID ?? "", billID);
                }
                // Lines are collected and saved together at the end, after every bill header is
                // inserted.
                EnBOW04041 line = lines.Add();
                line.BILLID = billID;
                line.ROWNO = i + 1;
                line.SERIALNUMBER = dt.patiInfo.SerialNumber;
                line.ORDID = item.OrdID;
                line.ORDROWNO = item.OrdRowNo;
                line.ITEMID = item.ItemID;
                line.UNITNAME = item.UnitName;
                line.UNITQUANTITY = item.UnitQuantity;
                line.FACTOR = item.Factor;
                line.PRICEFACTOR = item.PriceFactor;
                line.QUANTITY = item.Quanty;
                line.PRICE = item.Price;
                line.TOTAMOUNT = item.TotAmount;
                line.RCVAMOUNT = item.RcvAmount;
                line.ORGID_DIAG = item.OrgID_Diag;
                line.ORGID_LOC = item.OrgID_Loc;
                line.ORGID_EXEC = item.OrgID_Exec;
                line.ORGID_CHG = item.OrgID_Chg;
                line.EMPID_DOCT = item.EmpID_Doct;
                line.DOSAGEUNIT = item.DosageUnit;
                line.DOSAGEQUANTITY = item.DosageQuantity;
                line.FREQID = item.FreqID;
                line.FREQQUANTITY = item.FreqQuantity;
                line.PERDOSAGEQUANTITY = item.PerDosageQuantity;
                line.PERQUANTITY = item.PerQuantity;
                line.USAGEID = item.UsageID;
                line.DICTORDID = item.DictOrdID;
                // Writing BillID back into dt lets the settle step link these bills.
                dt.itemInfo[i].BillID = billID;
            }
            return lines.Save();
        }

        /// <summary>
        /// 明细 line 不退的部分：包装数量为 unitQuantity，基本单位数量按比例，其余照抄
        /// </summary>
        private static Global.strItemInfo Executed(EnBOW04041 line, decimal unitQuantity)
        {
            // BillID, price and amounts stay unset, so the replayed chain posts new bills and
            // recalculates.
            Global.strItemInfo item = new Global.strItemInfo();
            item.OrdID = line.ORDID;
            item.OrdRowNo = line.ORDROWNO;
            item.ItemID = line.ITEMID;
            item.UnitName = line.UNITNAME;
            item.UnitQuantity = unitQuantity;
            // The base quantity scales with the kept package quantity; e.g. 20 for 10 packages,
            // keeping 7, gives 14.
            item.Quanty = line.QUANTITY * unitQuantity / line.UNITQUANTITY;
            item.Factor = line.FACTOR;
            item.PriceFactor = line.PRICEFACTOR;
            item.OrgID_Diag = line.ORGID_DIAG;
            item.OrgID_Loc = line.ORGID_LOC;
            item.OrgID_Exec = line.ORGID_EXEC;
            item.OrgID_Chg = line.ORGID_CHG;
            item.EmpID_Doct = line.EMPID_DOCT;
            item.DosageUnit = line.DOSAGEUNIT;
            item.DosageQuantity = line.DOSAGEQUANTITY;
            item.FreqID = line.FREQID;
            item.FreqQuantity = line.FREQQUANTITY;
            item.PerDosageQuantity = line.PERDOSAGEQUANTITY;
            item.PerQuantity = line.PERQUANTITY;
            item.UsageID = line.USAGEID;
            item.DictOrdID = line.DICTORDID;
            return item;
        }

        /// <summary>
        /// 打印收费票据（模板 Print\Out\门诊收费票据.xml）：病人、身份、就诊科室与医师、收费项目（包装数量与单价）、合计与现金、医保支付
        /// </summary>
        private static bool PrintOutSettleBill(string settleID, int roleValue)
        {
            ResultDataSet header = new ResultDataSet();
            ResultDataSet detail = new ResultDataSet();
            // Gives one header row per invoice of the settlement, all when roleValue is 0, and
            // derives the fund share as settlement minus patient amount.
            if (!DBPub.DataObj.GetRs("Select E.InvoiceID,Date_Format(A.SettleDate,'%Y-%m-%d %H:%i:%s') SettleDate,C.PatiName,B.CardID,F.CodeName PatiCateName," +
                                     "H.OrgName,I.EmpName DoctorName,A.SettleAmount TotAmount,A.PatiAmount,A.SettleAmount-A.PatiAmount FundAmount," +
                                     "K.EmpName,Date_Format(Now(),'%Y-%m-%d %H:%i:%s') PrintDate " +
                                     "From BOW04050 A Inner Join BOW01010 B On B.SerialNumber=A.SerialNumber " +
                                     "Inner Join BPI01010 C On C.PatiID=A.PatiID " +
                                     "Inner Join BOW04080 E On E.SettleID=A.SettleID " +
                                     "Left Join BHD01010 F On F.CodeTypeID='000007' And F.CodeID=A.PatiCateID " +
                                     "Left Join BHD03010 H On H.OrgID=B.DiagOrgID " +
                                     "Left Join BHD03030 I On I.EmpID=B.DoctorEmpID " +
                                     "Left Join BHD03030 K On K.EmpID=A.EmpID " +
                                     "Where A.SettleID=@p0 And (@p1=0 Or E.RoleValue=@p1) Order By E.RoleValue", ref header, settleID, roleValue))
                return false;
            // Lists the uncancelled lines of the settlement's bills. The quantity loses trailing
            // zeros and point (3.000 becomes "3") before the unit, and the unit price is the
            // amount over the quantity, rounded to 2 places.
            if (!DBPub.DataObj.GetRs("Select B.ItemName,Concat(Trim(Trailing '.' From Trim(Trailing '0' From A.UnitQuantity)),IfNull(A.UnitName,'')) Quantity," +
                                     "Round(A.TotAmount/A.UnitQuantity,2) Price,A.TotAmount " +
                                     "From BOW04041 A Inner Join BOW04052 W On W.BillID=A.BillID Inner Join BHD04010 B On B.ItemID=A.ItemID " +
                                     "Where W.SettleID=@p0 And A.CancFlag=0 Order By A.BillID,A.RowNo", ref detail, settleID))
                return false;
            return PrintGrid("Print\\Out\\门诊收费票据.xml", "门诊收费票据", header, detail);
        }
        #endregion
    }
}
