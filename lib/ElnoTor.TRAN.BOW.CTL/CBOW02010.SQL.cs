/*
 * Builds SQL text for the doctor workstation's lists, navigators, order-set trees and set item
 * lookups. Most methods only return a string, and values pass through Q, which quotes them and
 * doubles embedded quotes, because callers run the text without parameters. Navigator statements
 * keep ## inside quotes for the caller to replace. GetOrgRelation, GetOrgID_ExecByDictOrdID and
 * the two Paste methods instead query the database directly, with parameters.
 */
using System;
using Bright.Data;

namespace ElnoTor.TRAN.BOW.CTL
{
    using Global = ElnoTor.Global.Global;

    /// <summary>
    /// 医生工作台的列表、导航、组套树与组套项目的查询语句。调用者直接执行这些语句，值已作为文字写在语句中；导航语句中的 ## 由导航框换成键入的文本
    /// </summary>
    public partial class CBOW02010
    {
        /// <summary>
        /// Shared joins for the order type and the create, bill and execute status names. They
        /// claim aliases T, C, B and E, so queries that append this must not reuse those aliases.
        /// </summary>
        private const string StatusNames = "Left Join BHD01010 T On T.CodeTypeID='070001' And T.CodeID=A.OrdTypeID " +
            "Left Join BHD01010 C On C.CodeTypeID='070033' And C.CodeID=A.OrdStatusID_Create " +
            "Left Join BHD01010 B On B.CodeTypeID='070034' And B.CodeID=A.OrdStatusID_Bill " +
            "Left Join BHD01010 E On E.CodeTypeID='070035' And E.CodeID=A.OrdStatusID_Exec ";

        #region 医嘱与就诊列表
        /// <summary>
        /// 就诊 serialnumber 中医生 empID 开立的未作废医嘱：医嘱号、日期、类型及名称、描述、开立/收费/执行状态名称、录入人、皮试
        /// </summary>
        public string FillOrderListSQL(string empID)
        {
            // Reads the serialnumber property rather than a parameter, so it must be set before
            // this is built; cancelled orders are excluded.
            return "Select A.OrdID,A.OrdDate,A.OrdTypeID,A.OrdDes,T.CodeName OrdTypeName,C.CodeName OrdStatusID_CreateName,B.CodeName OrdStatusID_BillName," +
                   "E.CodeName OrdStatusID_ExecName,M.EmpName EmpID_InputName,A.SkinTestFlag,A.SkinTestResult From BOW02010 A " + StatusNames +
                   "Left Join BHD03030 M On M.EmpID=A.EmpID_Input Where A.SerialNumber=" + Q(serialnumber) + " And A.EmpID_Input=" + Q(empID) +
                   " And A.CancDate Is Null Order By A.OrdDate,A.OrdID";
        }

        /// <summary>
        /// 一次以往就诊 serialNumber 的未作废医嘱（历史医嘱表格的列）
        /// </summary>
        public string FillPatiHistoryOrdSQL(string serialNumber)
        {
            // Adds alias R for skin test result names, a letter the shared status joins leave
            // free.
            return "Select A.OrdDate HistoryOrdDate,T.CodeName HistoryOrdType,A.OrdDes HistoryOrdDes,C.CodeName HistoryOrdCreate,B.CodeName HistoryOrdBill," +
                   "E.CodeName HistoryOrdExec,A.OrdID HistoryOrdID,A.OrdTypeID HistoryOrdTypeID,R.CodeName SkinTestResult From BOW02010 A " + StatusNames +
                   "Left Join BHD01010 R On R.CodeTypeID='070069' And R.CodeID=A.SkinTestResult Where A.SerialNumber=" + Q(serialNumber) +
                   " And A.CancDate Is Null Order By A.OrdDate,A.OrdID";
        }

        /// <summary>
        /// 就诊卡 cardID 接诊过的就诊（历史就诊表格的列），近的在前
        /// </summary>
        public string GetPatiHistoryVisitSQL(string cardID)
        {
            // Only visits with a visit date are listed, so registrations never seen are left out.
            // The diagnosis join takes type 0100 role 10, and a visit with more than one such row
            // appears once for each.
            return "Select A.VisitDate1 DigDate,F.OrgName DiagOrgName,D.EmpName DoctorName,G.DiagName HistoryDiagName,P.CodeName HistoryPatiPayName," +
                   "R.CodeName HistoryRsrcTypeName,A.SerialNumber HistorySerialnumber,B.PatiName HistoryPatiName,E.CodeName DateTypeName," +
                   "B.BirthDate HistoryBirthDate,A.PatiID HistPatiID From BOW01010 A Inner Join BPI01010 B On B.PatiID=A.PatiID " +
                   "Left Join BHD03010 F On F.OrgID=A.DiagOrgID Left Join BHD03030 D On D.EmpID=A.DoctorEmpID " +
                   "Left Join BOW01060 G On G.SerialNumber=A.SerialNumber And G.DiagTypeID='0100' And G.DiagRoleID='10' " +
                   "Left Join BHD01010 P On P.CodeTypeID='010001' And P.CodeID=A.PatiPayTypeID Left Join BHD01010 R On R.CodeTypeID='000113' And R.CodeID=A.RsrcTypeID " +
                   "Left Join BHD01010 E On E.CodeTypeID='000117' And E.CodeID=A.DateTypeID Where A.CardID=" + Q(cardID) +
                   " And A.VisitDate1 Is Not Null Order By A.VisitDate1 Desc";
        }
        #endregion

        #region 导航
        /// <summary>
        /// 挂号导航：今天有效、未退号、未就诊结束的挂号，按卡号或姓名（##）找。号型类别 001 为科室 orgID 的普通号（末列为午别），
        /// 002 为医生 empID 的专家号，空串为科室 orgID 的全部挂号（末列为医生）。列：卡号、姓名、性别、挂号日期、付款类型、科室、午别或医生、流水号、病人编码
        /// </summary>
        public string GetRegiNavigatorSQL(string rsrcTypeCate, string orgID, string empID)
        {
            // The scope fragment is chosen by category: 001 limits to the department's ordinary
            // numbers, 002 to this doctor's expert numbers, and any other value to every
            // registration of the department regardless of type.
            string scope;
            switch (rsrcTypeCate)
            {
                case "001":
                    scope = "A.RsrcTypeID Like '001%' And A.DiagOrgID=" + Q(orgID);
                    break;
                case "002":
                    scope = "A.RsrcTypeID Like '002%' And A.DoctorEmpID=" + Q(empID);
                    break;
                default:
                    scope = "A.DiagOrgID=" + Q(orgID);
                    break;
            }
            // The seventh column changes with the category, so callers must not rely on its name;
            // status 07 keeps patients already in consultation on the list.
            return "Select A.CardID,B.PatiName,B.SexName,A.RegDate,P.CodeName PatiPayName,F.OrgName," +
                   (rsrcTypeCate == "001" ? "E.CodeName DateTypeName" : "D.EmpName DoctorName") + ",A.SerialNumber,A.PatiID " +
                   "From BOW01010 A Inner Join BPI01010 B On B.PatiID=A.PatiID Left Join BHD01010 P On P.CodeTypeID='010001' And P.CodeID=A.PatiPayTypeID " +
                   "Left Join BHD03010 F On F.OrgID=A.DiagOrgID Left Join BHD01010 E On E.CodeTypeID='000117' And E.CodeID=A.DateTypeID " +
                   "Left Join BHD03030 D On D.EmpID=A.DoctorEmpID Where A.CancDate Is Null And A.OutStatusID In ('00','02','07') " +
                   "And Date(A.RValidDate1)=CurDate() And (A.CardID='##' Or B.PatiName Like '##%') And " + scope + " Order By A.SerialNo";
        }

        /// <summary>
        /// 病人导航：按卡号或姓名（##）找在用的就诊卡。列：卡号、姓名、性别、出生日期、身份，及身份编码、病人编码
        /// </summary>
        public string GetPatiNavigatorSQL()
        {
            // Only cards with both pause and fail flags at 0 are listed.
            return "Select A.CardID,B.PatiName,B.SexName,B.BirthDate,C.CodeName PatiCateName,B.PatiCateID,A.PatiID From BPI02010 A " +
                   "Inner Join BPI01010 B On B.PatiID=A.PatiID Left Join BHD01010 C On C.CodeTypeID='000007' And C.CodeID=B.PatiCateID " +
                   "Where A.PauseFlag=0 And A.FailFlag=0 And (A.CardID='##' Or B.PatiName Like '##%') Order By A.CardID";
        }

        /// <summary>
        /// 组套导航：医嘱类型 ordTypeID 的在用组套中，全院的、科室在 orgRelation（已加引号的科室列表）中的、本人的，按输入码或名称（##）找。
        /// 列：类型、组套名称、包装、维护科室，及组套编码
        /// </summary>
        public string GetStackNavigatorSQL(string ordTypeID, string orgRelation)
        {
            // Distinct because one set can belong to several groups through BHD06020. Privilege 0
            // is hospital-wide; 1 needs the maintaining department in orgRelation, where an empty
            // list becomes '' so the In clause stays valid; 2 needs EmpOrgID equal to
            // Global.gOperID.
            return "Select Distinct T.CodeName,A.DictOrdName,'套' Pack,O.OrgName,A.DictOrdID From BHD06010 A " +
                   "Inner Join BHD06020 L On L.DictOrdID=A.DictOrdID Inner Join BHD06030 G On G.OrdGrID=L.OrdGrID " +
                   "Left Join BHD01010 T On T.CodeTypeID='070001' And T.CodeID=A.OrdTypeID Left Join BHD03010 O On O.OrgID=G.EmpOrgID " +
                   "Where A.OrdTypeID=" + Q(ordTypeID) + " And A.StopFlag=0 And (G.UsePrivilegeID='0' Or (G.UsePrivilegeID='1' And G.EmpOrgID In (" +
                   (string.IsNullOrEmpty(orgRelation) ? "''" : orgRelation) + ")) Or (G.UsePrivilegeID='2' And G.EmpOrgID=" + Q(Global.gOperID) + ")) " +
                   "And (A.InputStr Like '##%' Or A.DictOrdName Like '##%') Order By A.DictOrdID";
        }

        /// <summary>
        /// 科室 orgID 及与它有合作关系的科室（BHD03021），写成已加引号的列表，如 '0101','0201'
        /// </summary>
        public string GetOrgRelation(string orgID)
        {
            // The department itself always comes first and related ones follow, so the result is
            // never empty; if the query fails, only the department is returned.
            string list = Q(orgID);
            ResultDataSet rs = new ResultDataSet();
            if (DBPub.DataObj.GetRs("Select OrgRelateID From BHD03021 Where OrgID=@p0", ref rs, orgID))
            {
                for (int i = 0; i < rs.RowCount; i++) list += "," + Q(rs[i, "OrgRelateID"].ToString());
            }
            return list;
        }
        #endregion

        #region 组套树
        /// <summary>
        /// 全院组套树（使用权限 0）：组为分支（编码前加 G），组套为叶子
        /// </summary>
        public string GetAllOrgDictOrd()
        {
            // Privilege 0 only, with no department or person check.
            return TreeSQL("BHD06030.UsePrivilegeID='0'");
        }

        /// <summary>
        /// 科室组套树（使用权限 1）：维护科室为 orgID，或符合调配单位条件 filter（写 BHD06030.EmpOrgID 的条件，可为空）
        /// </summary>
        public string GetLocalOrgDictOrd(string orgID, string filter)
        {
            // filter is appended raw as an Or branch; example: orgID 0101 and no filter gives
            // EmpOrgID='0101'.
            return TreeSQL("BHD06030.UsePrivilegeID='1' And (BHD06030.EmpOrgID=" + Q(orgID) + (string.IsNullOrEmpty(filter) ? "" : " Or " + filter) + ")");
        }

        /// <summary>
        /// 个人组套树（使用权限 2，维护人为 empID）
        /// </summary>
        public string GetEmpDictOrd(string empID)
        {
            return TreeSQL("BHD06030.UsePrivilegeID='2' And BHD06030.EmpOrgID=" + Q(empID));
        }

        /// <summary>
        /// Group rows have an empty parent and Leaf 0; set rows point to 'G' plus their group and
        /// have Leaf 1. The G prefix keeps group and set codes from clashing. The same group
        /// condition applies to both halves, so sets appear only under listed groups, and a set in
        /// two groups appears twice. Stopped sets are dropped, but their groups stay even if left
        /// empty.
        /// </summary>
        private static string TreeSQL(string groups)
        {
            return "Select Concat('G',BHD06030.OrdGrID) ID,BHD06030.OrdGrName Name,'' UpID,0 Leaf From BHD06030 Where " + groups +
                   " Union All Select A.DictOrdID,A.DictOrdName,Concat('G',BHD06030.OrdGrID),1 From BHD06010 A Inner Join BHD06020 L On L.DictOrdID=A.DictOrdID " +
                   "Inner Join BHD06030 On BHD06030.OrdGrID=L.OrdGrID Where A.StopFlag=0 And " + groups;
        }
        #endregion

        #region 组套与项目
        /// <summary>
        /// 组套 dictOrdID 的项目：项目、名称、规格、分类、项目类型、单位类型与单位名称、换算系数、每套数量、单价、价格系数、基本单位、
        /// 每基本单位剂量与剂量单位、频次、用法、单次剂量、计费与不显示、固定标志
        /// </summary>
        public string GetInfoFromDictOrdID(string dictOrdID)
        {
            // Left joins with IfNull defaults keep items that lack price or unit rows: the unit
            // name falls back to the package unit, factors to 1 and the price to 0.
            return "Select S.ItemID,I.ItemName,I.ItemSpec,I.CateID,I.CateTypeID,S.UnitTypeID,IfNull(U.UnitName,P.PackageUnit) UnitName,IfNull(U.Factor,1) Factor," +
                   "S.UnitQuantity,IfNull(P.SalesPrice,0) SalesPrice,IfNull(P.PriceFactor,1) PriceFactor,P.PackageUnit,IfNull(P.PDFactor,1) PDFactor,P.DosageUnit," +
                   "S.FreqID,S.UsageID,S.PerDosageQuantity,S.BillFlag,S.NoDispFlag,S.FixFlag From BHD06011 S Inner Join BHD04010 I On I.ItemID=S.ItemID " +
                   "Left Join BHD04012 P On P.ItemID=S.ItemID Left Join BHD04040 U On U.ItemID=S.ItemID And U.UnitTypeID=S.UnitTypeID " +
                   "Where S.DictOrdID=" + Q(dictOrdID) + " Order By S.RowNo";
        }

        /// <summary>
        /// 组套 dictOrdID 的缺省用法（编码 UseTypeID、名称 UseType）、付数与频次
        /// </summary>
        public string GetDictOrdInfo(string dictOrdID)
        {
            // A missing times quantity counts as one; a missing usage name becomes an empty
            // string.
            return "Select A.UsageID UseTypeID,IfNull(U.CodeName,'') UseType,IfNull(A.TimesQuantity,1) TimesQuantity,A.FreqID From BHD06010 A " +
                   "Left Join BHD01010 U On U.CodeTypeID='070003' And U.CodeID=A.UsageID Where A.DictOrdID=" + Q(dictOrdID);
        }

        /// <summary>
        /// 项目 itemID 的名称、单价、基本单位与价格系数
        /// </summary>
        public string GetInfoFromItemID(string itemID)
        {
            // An item without a price row is still returned, with price 0 and price factor 1.
            return "Select A.ItemID,A.ItemName,IfNull(B.SalesPrice,0) SalesPrice,B.PackageUnit,IfNull(B.PriceFactor,1) PriceFactor From BHD04010 A " +
                   "Left Join BHD04012 B On B.ItemID=A.ItemID Where A.ItemID=" + Q(itemID);
        }

        /// <summary>
        /// 同 GetInfoFromItemID
        /// </summary>
        public string GetInfoFromItmID(string itemID)
        {
            return GetInfoFromItemID(itemID);
        }

        /// <summary>
        /// 按组套开立时的执行科室：药品组套（01、02）为第一个药品的发药药房；其他为组套设定的执行科室，
        /// 没有时为第一个项目的执行科室，再没有时为开立科室 currOrgID。药品没有药房时为空串并设置 DBPub 错误
        /// </summary>
        public string GetOrgID_ExecByDictOrdID(string ordTypeID, string dictOrdID, string currOrgID)
        {
            // Only the first item by row number is used; a set with no items gives an empty string
            // here.
            string item = Text("Select ItemID From BHD06011 Where DictOrdID=@p0 Order By RowNo Limit 1", dictOrdID);
            if (ordTypeID == "01" || ordTypeID == "02")
            {
                // Drug orders (01, 02) take the dispensing pharmacy for that item at the server
                // time under this bench's flow type; an empty result is returned as is after the
                // error is set.
                string pharmacy = Global.GetOutDrugExecOrgID(item, currOrgID, Global.GetServerDateTime(), Global.GetBenchConfigValue("Org_FlowType"));
                if (pharmacy == "") DBPub.SetErr("组套中的药品没有维护发药药房！");
                return pharmacy;
            }
            string org = Text("Select OrgID_Exec From BHD06010 Where DictOrdID=@p0", dictOrdID);
            // Falls back to the item's active execution department, preferring exclusive ones and
            // then the highest sort mark; if there is none, the ordering department is used.
            if (org == "") org = Text("Select OrgID From BHD04060 Where ItemID=@p0 And StopFlag=0 Order By IsExclusive Desc,SortMark Desc Limit 1", item);
            return org == "" ? currOrgID : org;
        }
        #endregion

        #region 复制医嘱
        /// <summary>
        /// 读出医嘱 ordID 的主表（BOW02010 各列）供复制
        /// </summary>
        public void PasteMainOrder(string ordID, ref ResultDataSet rs)
        {
            // Fills rs through GetRs; callers learn the outcome only from its rows.
            DBPub.DataObj.GetRs("Select * From BOW02010 Where OrdID=@p0", ref rs, ordID);
        }

        /// <summary>
        /// 读出医嘱 ordID 的项目（BOW02011 各列，按序号）供复制
        /// </summary>
        public void PasteItemOrder(string ordID, ref ResultDataSet rs)
        {
            // Rows come in RowNo order, so a paste keeps the stored item sequence.
            DBPub.DataObj.GetRs("Select * From BOW02011 Where OrdID=@p0 Order By RowNo", ref rs, ordID);
        }
        #endregion

        private static string Q(string value)
        {
            // Example: O'Neil becomes 'O''Neil', and null becomes ''.
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }
    }
}
