/*
 * Builds SQL for the outpatient execution screens from one shared detail source (RowsFrom) and one
 * filter (RowsWhere). Both depend on the direction and on OutReceiveExecOrgIDs, which must be set
 * before any query or no detail matches. The configuration getters read system and workstation
 * settings through Global. The navigation methods return SQL templates with a ## placeholder,
 * while the data methods run their queries at once through DBPub.DataObj. The save helpers give
 * callers step numbers and completion checks for writing execution records.
 */
using System;
using Bright.Data;

namespace ElnoTor.TRAN.BOW.CTL
{
    using Global = ElnoTor.Global.Global;

    /// <summary>
    /// 门诊执行（药房发药、退药，医技执行、取消）：已收费的记帐明细 BOW04041 中执行科室在本工作站可接受的库存地点
    /// （OutReceiveExecOrgIDs）之内的。执行方向 1 为还有未执行数量的明细，-1 为已有执行数量可退的明细。
    /// 执行记录写 BOW02030（CBOW02030s），明细的已执行数量写 BOW04041，医嘱执行状态（070035）写 BOW02010
    /// </summary>
    public class CBOW02030
    {
        /// <summary>
        /// 本工作站可接受的库存地点（执行科室），逗号分隔
        /// </summary>
        public string OutReceiveExecOrgIDs { get; set; }

        #region 配置
        /// <summary>
        /// 系统配置 ExecOverall 为 TRUE：整张处方执行，不能修改执行数量，退时共用一个退原因
        /// </summary>
        public bool GetEcecOverall()
        {
            // The comparison ignores case, so "true" also turns the option on; an unset or
            // different value gives false.
            return string.Equals(Global.GetSysConfigValue("ExecOverall"), "TRUE", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 系统配置 OutDrugMergePrt 为 TRUE：一个医生的处方合并打印
        /// </summary>
        public bool GetOutDrugMergePrt()
        {
            // Uses the same case-insensitive test for TRUE as GetEcecOverall.
            return string.Equals(Global.GetSysConfigValue("OutDrugMergePrt"), "TRUE", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 本工作站可接受的库存地点（工作站配置 OutReceiveExecOrgIDs，逗号分隔）；没有设置时为空串
        /// </summary>
        public string GetReceiveDrugExecOrgID()
        {
            // The value is returned as it is and is not stored in OutReceiveExecOrgIDs, which
            // callers set themselves.
            return Global.GetBenchConfigValue("OutReceiveExecOrgIDs");
        }

        /// <summary>
        /// 特殊药品打印窗口的地址（系统配置 DefaultDrugWindowIP，逗号分隔）；这些工作站取第一个窗口，不按地址找窗口
        /// </summary>
        public string GetDefaultDrugWindowIP()
        {
            return Global.GetSysConfigValue("DefaultDrugWindowIP");
        }

        /// <summary>
        /// 医技执行是否须选设备（系统配置 MedicalExecMustFaciStatus）：1 必须，2 未选时询问，0 不必；没有设置时为空串
        /// </summary>
        public string GetMedicalEcecMustFaciStatus()
        {
            return Global.GetSysConfigValue("MedicalExecMustFaciStatus");
        }
        #endregion

        #region 导航
        /// <summary>
        /// 执行导航：0 按就诊卡（##）找病人，列：卡号、姓名、性别、出生日期、病人编码；
        /// 1 按发票号（##）找有待执行明细的有效发票，列：发票号、姓名、性别、出生日期、病人编码
        /// </summary>
        public string GetSQLNavExec(int index)
        {
            // Any index other than 0 returns the invoice query, so 2 behaves like 1. Direction 1
            // keeps invoices that still have quantity left to execute.
            return index == 0 ? CardNavSQL() : InvoiceNavSQL(1);
        }

        /// <summary>
        /// 取消导航：0 按就诊卡，1 按发票号找有已执行明细的有效发票（列同执行导航）
        /// </summary>
        public string GetSQLNavCanc(int index)
        {
            // Direction -1 keeps invoices whose details already have an executed quantity.
            return index == 0 ? CardNavSQL() : InvoiceNavSQL(-1);
        }

        /// <summary>
        /// Only cards that are neither paused nor failed match. ## is literal text that the caller
        /// replaces with the card number.
        /// </summary>
        private static string CardNavSQL()
        {
            return "Select A.CardID,B.PatiName,B.SexName,B.BirthDate,A.PatiID From BPI02010 A Inner Join BPI01010 B On B.PatiID=A.PatiID " +
                   "Where A.PauseFlag=0 And A.FailFlag=0 And A.CardID='##'";
        }

        /// <summary>
        /// The result is a template with no parameters, so the org list is built in as a quoted
        /// literal with its single quotes doubled. A null list becomes '', which Find_In_Set never
        /// matches. Distinct turns the many detail rows of one invoice into a single row.
        /// </summary>
        private string InvoiceNavSQL(int direct)
        {
            return "Select Distinct X.InvoiceID,C.PatiName,C.SexName,C.BirthDate,A.PatiID " + RowsFrom +
                   "Inner Join BOW04080 X On X.SettleID=A.SettleID Inner Join BPI01010 C On C.PatiID=A.PatiID " +
                   "Where " + RowsWhere(direct, "'" + (OutReceiveExecOrgIDs ?? "").Replace("'", "''") + "'") + " And X.InvoiceID='##'";
        }
        #endregion

        #region 待执行的病人、医嘱与明细
        /// <summary>
        /// 收费日期 date（yyyy-MM-dd）有待执行明细的病人：卡号、病人编码、姓名、性别、出生日期
        /// </summary>
        public ResultDataSet GetRSExecPati(string date)
        {
            ResultDataSet rs = new ResultDataSet();
            // Arguments are matched by position: @p0 is the date and @p1 the org list. Date()
            // compares only the day part of the settlement time.
            if (!DBPub.DataObj.GetRs("Select Distinct V.CardID,A.PatiID,C.PatiName,C.SexName,C.BirthDate " + RowsFrom +
                                     "Inner Join BOW01010 V On V.SerialNumber=B.SerialNumber Inner Join BPI01010 C On C.PatiID=A.PatiID " +
                                     "Where " + RowsWhere(1, "@p1") + " And Date(S.SettleDate)=@p0 Order By V.CardID", ref rs, date, OutReceiveExecOrgIDs))
                return null;
            // A failed read returns null rather than an empty set, so callers must check for null.
            return rs;
        }

        /// <summary>
        /// 病人 patiID 在收费日期 date 有没有方向 direct（1 执行，-1 取消）的明细；没有时提示
        /// </summary>
        public bool blHaveOrd(string patiID, string date, int direct)
        {
            // Here @p2 carries the org list, after the patient ID and the date.
            object count = DBPub.DataObj.GetSingleValue("Select Count(*) " + RowsFrom + "Where " + RowsWhere(direct, "@p2") + " And A.PatiID=@p0 And Date(S.SettleDate)=@p1",
                                                        patiID, date, OutReceiveExecOrgIDs);
            if (Convert.ToInt32(count) > 0) return true;
            // Any direct value other than 1 uses the refund wording.
            Global.MsgInfo("该病人 " + date + " 收费的项目中没有" + (direct == 1 ? "待执行" : "可退") + "的！", Global.EnumMsgType.Info);
            return false;
        }

        /// <summary>
        /// 方向 direct 的医嘱（一张记帐单中一张医嘱为一行；手工记帐的项目医嘱号为空）：有发票号 invoiceID 时为该发票的，
        /// 否则为病人 patiID 在收费日期 date 的。列：记帐单号、医嘱号、病人、流水号、医嘱描述与类型、付数、开立日期、记帐日期、
        /// 记帐人、录入人、医生、科室、开立/收费/执行状态、处方类型、病人身份、皮试
        /// </summary>
        public ResultDataSet GetRsExecOrdData(string date, string patiID, string invoiceID, int direct)
        {
            // When an invoice ID is given, the patient and date are ignored, but they are still
            // passed as @p0 and @p1 because the arguments are fixed by position. An invoice can
            // cover several settlements through BOW04080.
            string scope = string.IsNullOrEmpty(invoiceID) ? "A.PatiID=@p1 And Date(S.SettleDate)=@p0" : "A.SettleID In (Select SettleID From BOW04080 Where InvoiceID=@p2)";
            ResultDataSet rs = new ResultDataSet();
            // The join works at detail level, and Distinct turns it back into one row per bill and
            // order.
            DBPub.DataObj.GetRs("Select Distinct A.BillID,B.OrdID,A.PatiID,B.SerialNumber,C.OrdDes,T.CodeName OrdTypeName,C.TimesQuantity,C.OrdDate,A.BillDate," +
                                "N.EmpName BillEmpName,F.EmpName EmpName_Input,G.EmpName EmpName_Doct,H.OrgName OrgName_Diag,K.CodeName OrdStatusName_Create," +
                                "L.CodeName OrdStatusName_Bill,E.CodeName OrdStatusName_Exec,I.CodeName PcsrptTypeName,M.CodeName PatiCateName," +
                                "IfNull(C.SkinTestFlag,0) SkinTestFlag,C.SkinTestResult " + RowsFrom +
                                "Left Join BOW02010 C On C.OrdID=B.OrdID Left Join BHD01010 T On T.CodeTypeID='070001' And T.CodeID=C.OrdTypeID " +
                                "Left Join BHD03030 N On N.EmpID=A.BillEmpID Left Join BHD03030 F On F.EmpID=C.EmpID_Input Left Join BHD03030 G On G.EmpID=C.EmpID_Doct " +
                                "Left Join BHD03010 H On H.OrgID=C.OrgID_Diag Left Join BHD01010 K On K.CodeTypeID='070033' And K.CodeID=C.OrdStatusID_Create " +
                                "Left Join BHD01010 L On L.CodeTypeID='070034' And L.CodeID=C.OrdStatusID_Bill Left Join BHD01010 E On E.CodeTypeID='070035' And E.CodeID=C.OrdStatusID_Exec " +
                                "Left Join BHD01010 I On I.CodeTypeID='020009' And I.CodeID=C.PcsrptTypeID Left Join BHD01010 M On M.CodeTypeID='000007' And M.CodeID=A.PatiCateID " +
                                "Where " + RowsWhere(direct, "@p3") + " And " + scope + " Order By A.BillDate,A.BillID,B.OrdID",
                                ref rs, date, patiID, invoiceID, OutReceiveExecOrgIDs);
            return rs;
        }

        /// <summary>
        /// 记帐单 billID 中医嘱 ordID（空串为手工记帐的项目）方向 direct 的明细：序号、项目、规格、单位、包装单价、数量、已执行、
        /// 本次执行（未执行的数量）、金额、用法、频次、每次剂量、换算系数
        /// </summary>
        public ResultDataSet GetRsExecOrdItemData(string billID, string ordID, int direct)
        {
            ResultDataSet rs = new ResultDataSet();
            // Price is the line amount divided by the quantity, rounded to two places; for
            // example, 10.00 over 3 units gives 3.33. ExecingQuan is the quantity still left; for
            // example, 5 minus 2 executed gives 3. A null ordID becomes '' so it matches manual
            // items through IfNull.
            DBPub.DataObj.GetRs("Select B.BillID,B.RowNo,B.OrdID,B.OrdRowNo,B.ItemID,D.ItemName,D.ItemSpec,B.UnitName,Round(B.TotAmount/B.UnitQuantity,2) Price," +
                                "Cast(B.UnitQuantity As Decimal(18,2)) UnitQuantity,Cast(B.ExecQuantity As Decimal(18,2)) ExecQuantity," +
                                "Cast(B.UnitQuantity-B.ExecQuantity As Decimal(18,2)) ExecingQuan,B.TotAmount,B.UsageID,B.FreqID,B.FreqQuantity,B.DosageUnit," +
                                "B.PerDosageQuantity,B.Factor From BOW04041 B Left Join BHD04010 D On D.ItemID=B.ItemID " +
                                "Where " + RowsWhere(direct, "@p2") + " And B.BillID=@p0 And IfNull(B.OrdID,'')=@p1 Order By B.RowNo",
                                ref rs, billID, ordID ?? "", OutReceiveExecOrgIDs);
            return rs;
        }

        /// <summary>
        /// 记帐单 billID 中医嘱 ordID（空串为手工记帐的项目）未退费明细的金额合计
        /// </summary>
        public decimal TotAmount(string billID, string ordID)
        {
            // Unlike the execution queries, this does not check the settlement flag or the
            // execution org, so every row not refunded counts. With no rows, the sum is 0.
            return Convert.ToDecimal(DBPub.DataObj.GetSingleValue("Select IfNull(Sum(TotAmount),0) From BOW04041 Where BillID=@p0 And IfNull(OrdID,'')=@p1 And CancFlag=0",
                                                                  billID, ordID ?? ""));
        }

        /// <summary>
        /// 就诊 serialNumber 的门诊诊断，主要诊断在前，逗号分隔
        /// </summary>
        public string GetDiagName(string serialNumber)
        {
            // Only diagnoses of type '0100' are included. With no rows, Group_Concat returns NULL,
            // and Convert.ToString turns that into an empty string.
            return Convert.ToString(DBPub.DataObj.GetSingleValue("Select Group_Concat(DiagName Order By DiagRoleID,RowNo Separator ',') From BOW01060 " +
                                                                 "Where SerialNumber=@p0 And DiagTypeID='0100'", serialNumber));
        }
        #endregion

        #region 存盘用
        /// <summary>
        /// 记帐明细（billID、rowNo）已有执行记录的最大步号，没有时为 0
        /// </summary>
        public int GetMaxStepNo(string billID, int rowNo)
        {
            // Direct is not filtered, so steps from execution and from refunds share one
            // numbering. Max over no rows is NULL, which IfNull turns into 0.
            return Convert.ToInt32(DBPub.DataObj.GetSingleValue("Select IfNull(Max(StepNo),0) From BOW02030 Where BillID=@p0 And RowNo=@p1", billID, rowNo));
        }

        /// <summary>
        /// 医嘱 ordID 中医嘱项目序号不在 ordRowNos（逗号分隔，即本次执行的）之内的明细都已执行完
        /// </summary>
        public bool IsExecFinish(string ordID, string ordRowNos)
        {
            // Find_In_Set(...)=0 leaves out the rows executed in this call. For example, with
            // ordRowNos "1,3", row 2 still short of its quantity makes the result false. The list
            // must have no spaces after its commas.
            return Convert.ToInt32(DBPub.DataObj.GetSingleValue("Select Count(*) From BOW04041 Where OrdID=@p0 And CancFlag=0 And ExecQuantity<UnitQuantity " +
                                                                "And Find_In_Set(OrdRowNo,@p1)=0", ordID, ordRowNos)) == 0;
        }

        /// <summary>
        /// 医嘱 ordID 中医嘱项目序号不在 ordRowNos（逗号分隔，即本次退的）之内的明细都没有执行数量
        /// </summary>
        public bool IsCancFinish(string ordID, string ordRowNos)
        {
            // This mirrors IsExecFinish: any row outside the list with ExecQuantity > 0 makes the
            // result false. An empty list checks every row.
            return Convert.ToInt32(DBPub.DataObj.GetSingleValue("Select Count(*) From BOW04041 Where OrdID=@p0 And CancFlag=0 And ExecQuantity>0 " +
                                                                "And Find_In_Set(OrdRowNo,@p1)=0", ordID, ordRowNos)) == 0;
        }

        /// <summary>
        /// 记帐单 billID 最近一次执行所用的设备（或窗口）；没有时为空串
        /// </summary>
        public string GetFaciIDCanc(string billID)
        {
            // Only execution records (Direct=1) are used, and the highest step wins. When no
            // record is found, Convert.ToString gives an empty string.
            return Convert.ToString(DBPub.DataObj.GetSingleValue("Select FaciID From BOW02030 Where BillID=@p0 And Direct=1 Order By StepNo Desc Limit 1", billID));
        }
        #endregion

        #region 明细的条件
        /// <summary>
        /// 明细 B、记帐单 A 与结算 S
        /// </summary>
        private const string RowsFrom = "From BOW04041 B Inner Join BOW04040 A On A.BillID=B.BillID Inner Join BOW04050 S On S.SettleID=A.SettleID ";

        /// <summary>
        /// 已收费未退费、执行科室在 orgs（逗号分隔的列表，参数或文字）之内、方向 direct 的明细
        /// </summary>
        private static string RowsWhere(int direct, string orgs)
        {
            // orgs is inserted as raw SQL, so callers pass either a parameter name such as "@p2"
            // or a quoted literal. Direction 1 keeps quantity not yet executed; any other value
            // keeps quantity already executed.
            return "B.BHSettleFlag=1 And B.CancFlag=0 And Find_In_Set(B.OrgID_Exec," + orgs + ")>0 And " +
                   (direct == 1 ? "B.ExecQuantity<B.UnitQuantity" : "B.ExecQuantity>0");
        }
        #endregion
    }
}
